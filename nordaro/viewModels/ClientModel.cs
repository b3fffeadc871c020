using System;

using nordaro.common;
using utilDownloadui;


namespace nordaro.viewModels
{
    /// <summary>
    /// Client-side page that mirrors the server scene reported by Core.Catcher and exits when the
    /// catcher asks.
    /// </summary>
    internal class ClientModel : PageModel
    {
        private bool bFocusSkip;
		
        private string mainMessage1;
        private string mainMessage2;
        private string mainMessage3;

        private string noteMessage1;
        private string noteMessage2;
        private string noteMessage3;
        private string noteMessage4;

        private string guideMessage1;
        private string guideMessage2;

        public ClientModel()
        {
            bFocusSkip = false;
        }

        public bool FocusSkip
        {
            get { return bFocusSkip; }
            private set { SetValue(value, ref bFocusSkip); }
        }

        public string MainMessage1
        {
            get { return mainMessage1; }
            private set { SetValue(value, ref mainMessage1); }
        }

        public string MainMessage2
        {
            get { return mainMessage2; }
            private set { SetValue(value, ref mainMessage2); }
        }

        public string MainMessage3
        {
            get { return mainMessage3; }
            private set { SetValue(value, ref mainMessage3); }
        }

        public string NoteMessage1
        {
            get { return noteMessage1; }
            private set { SetValue(value, ref noteMessage1); }
        }

        public string NoteMessage2
        {
            get { return noteMessage2; }
            private set { SetValue(value, ref noteMessage2); }
        }

        public string NoteMessage3
        {
            get { return noteMessage3; }
            private set { SetValue(value, ref noteMessage3); }
        }

        public string NoteMessage4
        {
            get { return noteMessage4; }
            private set { SetValue(value, ref noteMessage4); }
        }

        public string GuideMessage1
        {
            get { return guideMessage1; }
            private set { SetValue(value, ref guideMessage1); }
        }

        public string GuideMessage2
        {
            get { return guideMessage2; }
            private set { SetValue(value, ref guideMessage2); }
        }

		
        /// <summary>
        /// Subscribes first and then applies the current scene at once, so the page has text before
        /// the first change event.
        /// </summary>
        protected override void OnLoad()
        {
            FocusSkip = true;
            Core.Catcher.OnSceneChanged += SceneChanged;
            Core.Catcher.OnExitNeeded += ExitNeeded;
            SceneChanged(Core.Catcher.Scene);
        }

        /// <summary>
        /// Detaches both handlers so a page that was navigated away from no longer reacts to the
        /// catcher.
        /// </summary>
        protected override void OnUnload()
        {
            Core.Catcher.OnSceneChanged -= SceneChanged;
            Core.Catcher.OnExitNeeded -= ExitNeeded;
        }
        
        /// <summary>
        /// Rebuilds every text on each scene change. Names come from PropertySetting indexed by the
        /// language number, so it needs an entry for each language value. Only an empty name falls
        /// back to the localized default. A null name passes through, and Replace with null deletes
        /// the placeholder.
        /// </summary>
        private void SceneChanged(Catcher.Scene scene)
        {
            int langNum = (int)Core.Param.Lang;
            string server = Core.Param.PropertySetting[langNum].ServerName == "" ? TextResource.DEFAULT_SERVER_NAME :
                Core.Param.PropertySetting[langNum].ServerName;
            string client = Core.Param.PropertySetting[langNum].ClientName == "" ? TextResource.DEFAULT_CLIENT_NAME :
                Core.Param.PropertySetting[langNum].ClientName;

            string mes1 = "";
            string mes2 = "";
            string mes3 = "";

            switch (scene) {
                case Catcher.Scene.SceneBusy:
                    mes1 = TextResource.CLIENT_SERVER_BUSY_MESSAGE1;
                    mes2 = TextResource.CLIENT_SERVER_BUSY_MESSAGE2;
                    mes3 = TextResource.CLIENT_SERVER_BUSY_MESSAGE3;
                    break;
                case Catcher.Scene.SceneStay:
                    mes1 = TextResource.CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE1;
                    mes2 = TextResource.CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE2;
                    mes3 = TextResource.CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE3;
                    break;
                case Catcher.Scene.SceneConfirming:
                    mes1 = TextResource.CLIENT_SERVER_VESION_UP_MESSAGE1;
                    mes2 = TextResource.CLIENT_SERVER_VESION_UP_MESSAGE2;
                    // Empty rather than null, so the Replace calls below still work.
                    mes3 = "";
                    break;
                // Downloading and any unlisted scene share the same text.
                case Catcher.Scene.Downloading:
                default:
                    mes1 = TextResource.CLIENT_SERVER_DOWNLOADING_MESSAGE1;
                    mes2 = TextResource.CLIENT_SERVER_DOWNLOADING_MESSAGE2;
                    mes3 = "";
                    break;
            }

            // Both placeholders are filled in every line. For example, "#SERVER# is updating" with
            // server name "PC1" becomes "PC1 is updating".
            mes1 = mes1.Replace("#SERVER#", server);
            mes1 = mes1.Replace("#CLIENT#", client);
            mes2 = mes2.Replace("#SERVER#", server);
            mes2 = mes2.Replace("#CLIENT#", client);
            mes3 = mes3.Replace("#SERVER#", server);
            mes3 = mes3.Replace("#CLIENT#", client);

            MainMessage1 = mes1;
            MainMessage2 = mes2;
            MainMessage3 = mes3;

            string note1 = "";
            string note2 = "";
            string note3 = "";
            string note4 = "";

            // Notes and guides do not depend on the scene. They are rebuilt on each call so they
            // pick up the current names and language.
            note1 = TextResource.CLIENT_NOTE_MESSAGE1;
            note2 = TextResource.CLIENT_NOTE_MESSAGE2;
            note3 = TextResource.CLIENT_NOTE_MESSAGE3;
            note4 = TextResource.CLIENT_NOTE_MESSAGE4;

            note1 = note1.Replace("#SERVER#", server);
            note1 = note1.Replace("#CLIENT#", client);
            note2 = note2.Replace("#SERVER#", server);
            note2 = note2.Replace("#CLIENT#", client);
            note3 = note3.Replace("#SERVER#", server);
            note3 = note3.Replace("#CLIENT#", client);
            note4 = note4.Replace("#SERVER#", server);
            note4 = note4.Replace("#CLIENT#", client);

            NoteMessage1 = note1;
            NoteMessage2 = note2;
            NoteMessage3 = note3;
            NoteMessage4 = note4;

            string guide1 = "";
            string guide2 = "";

            guide1 = TextResource.GUIDE_CLIENT_CANCEL1;
            guide2 = TextResource.GUIDE_CLIENT_CANCEL2;

            guide1 = guide1.Replace("#SERVER#", server);
            guide1 = guide1.Replace("#CLIENT#", client);
            guide2 = guide2.Replace("#SERVER#", server);
            guide2 = guide2.Replace("#CLIENT#", client);

            GuideMessage1 = guide1;
            GuideMessage2 = guide2;
        }

        /// <summary>
        /// The catcher's exit request closes the page the same way the exit command does.
        /// </summary>
        private void ExitNeeded()
        {
            ExitExecute(null);
        }
        
    }
}
