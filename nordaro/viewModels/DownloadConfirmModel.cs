using nordaro.common;

namespace nordaro.viewModels
{
    /// <summary>
    /// Server's offer of a download: its version, and the page the start tile opens.
    /// </summary>
    internal class DownloadConfirmModel : PageModel
    {
        private bool m_bFocusStart = false;

        public bool FocusStart
        {
            get { return m_bFocusStart; }
            private set { SetValue(value, ref m_bFocusStart); }
        }

        /// <summary>
        /// The warning screen first when the library asks for it, else straight to downloading.
        /// </summary>
        public string DownloadLink
        {
            get { return Core.Param.IsShowWarning ? TextResource.XAML_PATH_DOWNLOAD_WARNING : TextResource.XAML_PATH_DOWNLOADING; }
        }

        protected override void OnLoad()
        {
            FocusStart = true;
            Version = (Core.Param.DownloadVersion == "") ? "" :
                TextResource.VERSION + " " + Core.Param.DownloadVersion;
        }
    }
}
