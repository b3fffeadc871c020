/*
 * Wraps the native download and release calls and, on each Update, turns native state into
 * callbacks. Start, Stop and Release only forward to the native library. Update reports download
 * completion, release completion and changed progress, in that order.
 */
using System;
using System.Runtime;

namespace nordaro.impl
{
    public class Fetcher
    {
        public delegate void OnDoneHandler();
        public delegate void OnProgressChangedHandler(utilDownloadui.Fetcher.DownloadProgress progress);

        private OnDoneHandler onDownloadDone;
        private OnDoneHandler onReleaseDone;
        private OnProgressChangedHandler onProgressChanged;
        private utilDownloadui.Fetcher.DownloadProgress m_progress;

        public Fetcher()
        {
            // Starts at 0 of 0 segments in Prepare, so the first Update raises OnProgressChanged
            // as soon as native progress differs.
            m_progress.NumSegs = 0;
            m_progress.TotalSegs = 0;
            m_progress.State = utilDownloadui.Fetcher.DownloadState.Prepare;
        }

        public OnDoneHandler OnDownloadDone
        {
            get { return onDownloadDone; }
            set { onDownloadDone = value; }
        }

        public OnDoneHandler OnReleaseDone
        {
            get { return onReleaseDone; }
            set { onReleaseDone = value; }
        }

        public OnProgressChangedHandler OnProgressChanged
        {
            get { return onProgressChanged; }
            set { onProgressChanged = value; }
        }

        public utilDownloadui.Fetcher.DownloadProgress Progress
        {
            get { return m_progress; }
        }

        /// <summary>
        /// 再開または開始
        /// </summary>
        public void Start()
        {
            utilDownloadui.Fetcher.StartDownload();
        }

        /// <summary>
        /// 中断
        /// </summary>
        public void Stop()
        {
            utilDownloadui.Fetcher.StopDownload();
        }

        /// <summary>
        /// リリース
        /// </summary>
        public void Release()
        {
            utilDownloadui.Fetcher.StartRelease();
        }

        /// <summary>
        /// ダウンロード完了可否
        /// </summary>
        /// <returns>ダウンロード完了可否</returns>
        public bool Releasable()
        {
            return utilDownloadui.Fetcher.IsReleasable();
        }

        public void Update()
        {
            // ダウンロード完了
            if (utilDownloadui.Fetcher.IsDownloadDone() && onDownloadDone != null) {
                // Runs on every Update for as long as the native call returns true, not only once.
                onDownloadDone();
            }

            if (utilDownloadui.Fetcher.IsReleaseDone() && onReleaseDone != null) {
                onReleaseDone();
            }

            utilDownloadui.Fetcher.DownloadProgress progress;

            utilDownloadui.Fetcher.GetProgress(out progress);
            // m_progress is updated only when a handler is attached, so without one Progress keeps
            // its old value and a later handler sees the difference at once.
            if (!progress.Equals(m_progress) && onProgressChanged != null) {
                m_progress = progress;
                onProgressChanged(m_progress);
            }
        }
    }
}
