using System;
using System.Windows;
using System.Windows.Threading;

// ++ DEBUG
// -- DEBUG

using nordaro.common;
using utilDownloadui;


namespace nordaro.viewModels
{
    /// <summary>
    /// Server-side page that waits for the fetcher to download and release the update, then counts
    /// down from initialCount and exits.
    /// </summary>
    internal class VersionUpModel : PageModel
    {
        private bool bFocusCancel;
        private bool bPreparing;
        private string progress1;
        private string progress2;
        private bool isDone;
		
        private Visibility prepareVisibility;
        private string errorTitle;
        private string error1;
        private string error2;
        private string guide1;
        private string guide2;
        
        private int count;
        private DispatcherTimer timer;

        private readonly int initialCount = 10;
        
        private int preError = -1; //-1:Unknown(ダイアログ非表示) 0:No error(ダイアログ非表示) 
        
        public VersionUpModel()
        {
            bFocusCancel = false;
        }

        public bool FocusCancel
        {
            get { return bFocusCancel; }
            private set { SetValue(value, ref bFocusCancel); }
        }

        public bool Preparing
        {
            get { return bPreparing; }
            private set { SetValue(value, ref bPreparing); }
        }

        public Visibility PrepareVisibility
        {
            get { return prepareVisibility; }
            private set { SetValue(value, ref prepareVisibility); }
        }

        public string ErrorTitle
        {
            get { return errorTitle; }
            private set { SetValue(value, ref errorTitle); }
        }

        public string Error1
        {
            get { return error1; }
            private set { SetValue(value, ref error1); }
        }

        public string Error2
        {
            get { return error2; }
            private set { SetValue(value, ref error2); }
        }

        public string Guide1
        {
            get { return guide1; }
            private set { SetValue(value, ref guide1); }
        }

        public string Guide2
        {
            get { return guide2; }
            private set { SetValue(value, ref guide2); }
        }


        public string Progress1
        {
            get { return progress1; }
            private set { SetValue(value, ref progress1); }
        }

        public string Progress2
        {
            get { return progress2; }
            private set { SetValue(value, ref progress2); }
        }

		
        /// <summary>
        /// Shows any error already recorded before subscribing, so its text is on screen before the
        /// first fetcher event. Only the SceneConfirming scene starts the fetcher here; other
        /// scenes only subscribe.
        /// </summary>
        protected override void OnLoad()
        {
            // Reset so the first ErrorOccured call always repaints, even for code 0.
            preError = -1;

            FocusCancel = true;
            isDone = false;

            Progress1 = TextResource.VERSION_UP_PREPARE_MESSAGE;
            Progress2 = TextResource.VERSION_UP_WAIT_MESSAGE3;

            Preparing = true;

            //front error
            ErrorOccured((int)Core.Error.Code);

            Core.Fetcher.OnReleaseDone += ReleaseDone;
            Core.Fetcher.OnDownloadDone += DownloadDone;
            Core.Fetcher.OnProgressChanged += ProgressChanged;

            if (Core.Param.InitialScene == InitialParam.Scene.SceneConfirming)
                Core.Fetcher.Start();

            // An empty UpdateVersion leaves Version empty rather than showing the label with no
            // number.
            Version = (Core.Param.UpdateVersion == "") ? "" :
                TextResource.VERSION + " " + Core.Param.UpdateVersion;
        }

        /// <summary>
        /// The fetcher is stopped only if ReleaseDone has not run, and the countdown is stopped, so
        /// it never exits from a page that is gone. Handlers are removed so a reloaded page does
        /// not subscribe twice.
        /// </summary>
        protected override void OnUnload()
        {
            //ダウンロード中にページ移動したら中断
            if (!isDone)
                Core.Fetcher.Stop();

            if (timer != null) {
                timer.Stop();
                timer = null;
            }

            Core.Fetcher.OnDownloadDone -= DownloadDone;
            Core.Fetcher.OnReleaseDone -= ReleaseDone;
            Core.Fetcher.OnProgressChanged -= ProgressChanged;
        }


        /// <summary>
        /// Code 0 clears all error texts. Any other code is zero-padded to four digits (42 gives
        /// "ERROR 0042"), clears the progress text and stops the countdown, so exit never fires
        /// while an error is shown.
        /// </summary>
        protected override void ErrorOccured(int number)
        {
            if (number != preError) {
                if (number == 0) {
                    ErrorTitle = "";
                    Error1 = "";
                    Error2 = "";
                    Guide1 = "";
                    Guide2 = "";
                }
                else {
                    ErrorTitle = "ERROR " + number.ToString("0000");
                    Error1 = Core.Error.Message1;
                    Error2 = Core.Error.Message2;
                    Guide1 = TextResource.GUIDE_DOWNLOAD_DONE1;
                    Guide2 = TextResource.GUIDE_DOWNLOAD_DONE2;

                    Progress1 = "";
                    Progress2 = "";
                    Preparing = false;
                    
                    if (timer != null) {
                        timer.Stop();
                        timer = null;
                    }
                }
            }
        }


        /// <summary>
        /// Any progress where NumSegs differs from TotalSegs is recorded as ServerUpdated. The
        /// handler then unsubscribes itself, so this happens at most once per load.
        /// </summary>
        private void ProgressChanged(Fetcher.DownloadProgress progress)
        {
            if (progress.NumSegs != progress.TotalSegs) {
                Core.Error.Code = impl.Error.ErrorCode.ServerUpdated;
                Core.Fetcher.Stop();
                Core.Fetcher.OnProgressChanged -= ProgressChanged;
            }
        }

        /// <summary>
        /// Releases only when the fetcher reports it can. Otherwise it records ServerUpdated and
        /// stops. It unsubscribes in both cases, so a second completion is ignored.
        /// </summary>
        private void DownloadDone()
        {
            if (!Core.Fetcher.Releasable()) {
                Core.Error.Code = impl.Error.ErrorCode.ServerUpdated;
                Core.Fetcher.Stop();
            }
            else {
                Core.Fetcher.Release();

            }
            Core.Fetcher.OnDownloadDone -= DownloadDone;
        }

        private void ReleaseDone()
        {
            isDone = true;
            Progress1 = TextResource.VERSION_UP_PREPARE_DONE_MESSAGE;
            // Shows the starting count straight away, before the first tick.
            Progress2 = CountDownText(count = initialCount); 

            timer = new DispatcherTimer();
            timer.Tick += OnDispatcherTimerTick;
            timer.Interval = new TimeSpan(0, 0, 1);
            timer.Start();

            Core.Fetcher.OnReleaseDone -= ReleaseDone;
            Preparing = false;
        }

        /// <summary>
        /// Fills #COUNT# in the localized countdown text; 7 puts "7" where the placeholder was.
        /// </summary>
        private string CountDownText(int now)
        {
            string back = TextResource.VERSION_UP_DONE_AND_COUTN_DOWN_MESSAGE;    
            string count = string.Format("{0}", now);
            return back.Replace("#COUNT#", count);
        }

        /// <summary>
        /// Each tick shows count - 1, so from 10 the ticks show 9 down to 0. The tick after 0 exits
        /// and resets Core, about eleven seconds after release.
        /// </summary>
        private void OnDispatcherTimerTick(object parameter, EventArgs e)
        {

            // カウントダウンで戻る
            if ( count == 0 ) {
                ExitExecute(null);
                Core.Reset();
            }

            Progress2 = CountDownText(count = count - 1);            
        }

    }
}
