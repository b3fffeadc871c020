namespace nordaro.viewModels
{
    /// <summary>
    /// The download and version-up warnings: fixed texts, YES focused first.
    /// </summary>
    internal class WarningModel : PageModel
    {
        private bool m_bFocusYes = false;

        public bool FocusYes
        {
            get { return m_bFocusYes; }
            private set { SetValue(value, ref m_bFocusYes); }
        }

        protected override void OnLoad()
        {
            FocusYes = true;
        }
    }
}
