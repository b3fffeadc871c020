using nordaro.common;

namespace nordaro.viewModels
{
    /// <summary>
    /// Server's offer of a version up with the downloaded data: its version.
    /// </summary>
    internal class VersionUpConfirmModel : PageModel
    {
        private bool m_bFocusStart = false;

        public bool FocusStart
        {
            get { return m_bFocusStart; }
            private set { SetValue(value, ref m_bFocusStart); }
        }

        protected override void OnLoad()
        {
            FocusStart = true;
            Version = (Core.Param.UpdateVersion == "") ? "" :
                TextResource.VERSION + " " + Core.Param.UpdateVersion;
        }
    }
}
