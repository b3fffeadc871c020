using System;
using System.Windows;
using System.Windows.Input;
using System.Timers;

using melrirex.common;

using solririx.share;

using util.share;
using util.io;
using util.wrp;

namespace melrirex
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
        private util.share.Manager m_manager = util.share.Manager.getInstance();
		private util.io.Manager m_io = util.io.Manager.getInstance();
		private DaemonLauncher m_daemonLauncher = DaemonLauncher.getInstance();
		
		private Client m_client = Client.getInstance();
		
		private static bool m_bTimeout;
		private static bool m_bTestMode;
		
        public App()
        {
			// Clears WPF's built-in key gestures for the navigation and zoom commands so that no
			// key press triggers them.
			NavigationCommands.BrowseBack.InputGestures.Clear();
			NavigationCommands.BrowseForward.InputGestures.Clear();
			NavigationCommands.BrowseHome.InputGestures.Clear();
			NavigationCommands.DecreaseZoom.InputGestures.Clear();
			NavigationCommands.Favorites.InputGestures.Clear();
			NavigationCommands.FirstPage.InputGestures.Clear();
			NavigationCommands.GoToPage.InputGestures.Clear();
			NavigationCommands.IncreaseZoom.InputGestures.Clear();
			NavigationCommands.LastPage.InputGestures.Clear();
			NavigationCommands.NavigateJournal.InputGestures.Clear();
			NavigationCommands.NextPage.InputGestures.Clear();
			NavigationCommands.PreviousPage.InputGestures.Clear();
			NavigationCommands.Refresh.InputGestures.Clear();
			NavigationCommands.Search.InputGestures.Clear();
			NavigationCommands.Zoom.InputGestures.Clear();
			
			m_manager.Interval = 16;
			parseArgs();
			
			// parseArgs must run first so the daemon is launched with the test-mode flag already
			// set.
			m_daemonLauncher.start( m_bTestMode );

            m_bTimeout = false;
            Timer timer = new Timer();

            timer.Elapsed += new ElapsedEventHandler(onElapsedEventHandler);
            timer.Interval = 10000;
            timer.Start();

            // Waits until all three settings are acquired, or until the 10-second timer sets
            // m_bTimeout from a timer thread.
            while (
				!m_manager.SequenceData.m_bAcquiredLanguageSetting ||
				!m_manager.DisplayData.m_bAcquired ||
				!m_manager.InputAssignData.m_bAcquired
            )
            {
                if (m_bTimeout)
				{
                    break;
				}

				// Yields the rest of the time slice on each pass while polling.
				System.Threading.Thread.Sleep(0);
            }

            timer.Stop();
			
			// Even after a timeout, the input assignment is applied if it did arrive.
			if( m_manager.InputAssignData.m_bAcquired )
			{
				m_io.setInputAssign( m_manager.InputAssignData );
			}
			
            // On timeout the language falls back to Japanese, even if the language setting itself
            // was acquired.
            if (m_bTimeout)
            {
                TextResource.Setting = LanguageSetting.SETTING.JAPANESE;
            }
            else
            {
                TextResource.Setting = m_manager.SequenceData.m_languageSetting.m_setting;
            }

            timer.Close();
            timer.Dispose();
        }

        private static void onElapsedEventHandler(object sender, ElapsedEventArgs e)
        {
            m_bTimeout = true;
        }
		
		private static void parseArgs()
		{
            string[] args = Environment.GetCommandLineArgs();
			
			m_bTestMode = false;
			// args[0] is the program path. Test mode requires exactly "-s" then "test" as the
			// first two arguments; extra arguments are ignored.
			if( args.Length >=3 )
			{
				if( args[1] == "-s" )
				{
					if( args[2] == "test" )
					{
						m_bTestMode = true;
					}
				}
			}
		}
		//テスト起動かどうか
		public static bool isTestMode()
		{
			return m_bTestMode;
		}
    }
}
