using System;
using System.Windows.Threading;

using nordaro.common;

namespace nordaro.viewModels
{
    /// <summary>
    /// Counts down from initialCount seconds once the download is done, then ends the program.
    /// </summary>
    internal class DownloadDoneModel : PageModel
    {
        private readonly int initialCount = 10;

        private bool m_bFocusSkip = false;
        private string m_countDown;
        private int m_count;
        private DispatcherTimer m_timer;

        public bool FocusSkip
        {
            get { return m_bFocusSkip; }
            private set { SetValue(value, ref m_bFocusSkip); }
        }

        public string CountDown
        {
            get { return m_countDown; }
            private set { SetValue(value, ref m_countDown); }
        }

        protected override void OnLoad()
        {
            FocusSkip = true;
            m_count = initialCount;
            CountDown = TextResource.DOWNLOAD_DONE_AND_COUTN_DOWN_MESSAGE.Replace("#COUNT#", m_count.ToString());

            // A new timer on each load; the previous one was stopped in OnUnload.
            m_timer = new DispatcherTimer();
            m_timer.Tick += OnDispatcherTimerTick;
            m_timer.Interval = new TimeSpan(0, 0, 1);
            m_timer.Start();
        }

        /// <summary>
        /// Stops the countdown so it cannot exit after the page is gone; m_timer is set in OnLoad,
        /// so a load must come first.
        /// </summary>
        protected override void OnUnload()
        {
            m_timer.Stop();
        }

        private void OnDispatcherTimerTick(object parameter, EventArgs e)
        {
            // Decremented before the text is built, so from 10 the ticks show 9 down to 0, and the
            // tick that shows 0 exits, about ten seconds after load.
            m_count--;
            CountDown = TextResource.DOWNLOAD_DONE_AND_COUTN_DOWN_MESSAGE.Replace("#COUNT#", m_count.ToString());
            if (m_count == 0) {
                m_timer.Stop();
                ExitExecute(null);
            }
        }
    }
}
