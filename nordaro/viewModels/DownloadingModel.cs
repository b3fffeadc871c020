using System.Windows.Input;

using nordaro.common;
using utilDownloadui;

namespace nordaro.viewModels
{
    /// <summary>
    /// Starts or resumes the download when the page loads, shows its progress, and opens the
    /// download done page when it is done.
    /// </summary>
    internal class DownloadingModel : PageModel
    {
        private bool m_bFocusCancel = false;
        private string m_progress;
        private double m_progressValue;

        public DownloadingModel()
        {
            CancelCommand = new DelegateCommand(CancelExecute);
        }

        public bool FocusCancel
        {
            get { return m_bFocusCancel; }
            private set { SetValue(value, ref m_bFocusCancel); }
        }

        public string Progress
        {
            get { return m_progress; }
            private set { SetValue(value, ref m_progress); }
        }

        /// <summary>
        /// Segments done, in percent of all segments.
        /// </summary>
        public double ProgressValue
        {
            get { return m_progressValue; }
            private set { SetValue(value, ref m_progressValue); }
        }

        /// <summary>
        /// Stops the download, which resumes from there next time, and ends the program.
        /// </summary>
        public ICommand CancelCommand { get; private set; }

        protected override void OnLoad()
        {
            FocusCancel = true;
            Core.Fetcher.OnProgressChanged += ProgressChanged;
            Core.Fetcher.OnDownloadDone += DownloadDone;
            ProgressChanged(Core.Fetcher.Progress);
            Core.Fetcher.Start();
        }

        protected override void OnUnload()
        {
            Core.Fetcher.OnProgressChanged -= ProgressChanged;
            Core.Fetcher.OnDownloadDone -= DownloadDone;
        }

        /// <summary>
        /// Prepare and Verify show their own text; Downloading shows the segments, e.g. "Progress 5 / 20".
        /// </summary>
        private void ProgressChanged(Fetcher.DownloadProgress progress)
        {
            switch (progress.State) {
            case Fetcher.DownloadState.Prepare:
                Progress = TextResource.DOWNLOAD_PREPARE_MESSAGE;
                break;
            case Fetcher.DownloadState.Verify:
                Progress = TextResource.IMAGE_VERIFY_MESSAGE;
                break;
            default:
                Progress = TextResource.DOWNLOAD_PROGRESS + " " + progress.NumSegs + " / " + progress.TotalSegs;
                break;
            }
            ProgressValue = (progress.TotalSegs == 0) ? 0 : 100.0 * progress.NumSegs / progress.TotalSegs;
        }

        /// <summary>
        /// The fetcher reports done on every tick, so the handler removes itself.
        /// </summary>
        private void DownloadDone()
        {
            Core.Fetcher.OnDownloadDone -= DownloadDone;
            Navigate(TextResource.XAML_PATH_DOWNLOAD_DONE);
        }

        private void CancelExecute(object parameter)
        {
            Core.Fetcher.Stop();
            ExitExecute(parameter);
        }
    }
}
