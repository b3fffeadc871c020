/*
 * Drives a status window that follows a daemon-driven startup sequence. It shows a logo and a
 * loading GIF and copies the sequence's step or error number and its message into bindable
 * properties. It closes the window after steps 30 or 31 have made the daemon exit. The constructor
 * subscribes to the manager's sequence and system-info events and to the daemon's exit event, then
 * reads the current data once; onRelease removes the same three handlers. A daemon exit outside
 * steps 30 and 31 latches error 10, and later updates that carry no error of their own keep
 * showing it.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;

using melrirex.Htoolbox.Controls;
using solririx.share;
using melrirex.common;
using util.share;
using util.wrp;
using Prop = melrirex.Properties.common_resources;

namespace melrirex.logomode
{
	internal class ViewModel : SolririxViewModel
	{
		/// <summary>
		/// Instance returned by DaemonLauncher.getInstance(). The constructor reads its start and
		/// exit state and subscribes to its daemonExited event, and exitDaemonAndWait blocks on it.
		/// </summary>
		private DaemonLauncher m_daemon = DaemonLauncher.getInstance() ;
		/// <summary>
		/// Gate for the EnterTest command. It is set by onPushTest and by the develop flag of each
		/// sequence update.
		/// </summary>
		private bool m_bEnableEnterTest = false ;
		

		/// <summary>
		/// Holds the loading animation only when its file existed at construction; otherwise it
		/// stays null.
		/// </summary>
		public GifImage GifImage { get ; set ; }

		/// <summary>
		/// Full path of the logo file, or empty when the file was absent at construction.
		/// </summary>
		public string LogoFileName
		{
			get { return m_logoFileName; }
			private set { setValue( value , ref m_logoFileName , "LogoFileName" ); }
		}
		/// <summary>
		/// Becomes true only after step 30 or 31 has waited for the daemon to exit.
		/// </summary>
		public bool CloseWindow
		{
			get { return m_bCloseWindow; }
			private set { setValue(value, ref m_bCloseWindow, "CloseWindow" ); }
		}
		public bool IsError 
		{
			get { return m_bError; }
			private set { setValue(value, ref m_bError, "IsError" ); }
		}
		public string Message
		{
			get { return m_message; }
			private set { setValue( value , ref m_message , "Message" ); }
		}
		public string Step
		{
			get { return m_step; }
			private set { setValue( value , ref m_step , "Step" ); }
		}

		public string PlatformName
		{
			get { return m_platformName; }
			private set { setValue( value , ref m_platformName , "PlatformName" ) ; }
		}
		public ICommand EnterTest
		{
			get
			{
				return getCommand( ref m_enterTest ,
					parameter =>
					{
						// Navigation to the test page runs only while m_bEnableEnterTest is set,
						// and it needs the parameter to be an element inside a NavigationWindow.
						// EnterTestCommandDone is set in either case, so completion is reported
						// even when nothing navigated.
						if ( m_bEnableEnterTest )
						{
							((Window.GetWindow( parameter as DependencyObject ) as NavigationWindow )).Navigate( new Uri(Prop.LINK_SYSTEM_TEST_MAIN, UriKind.Relative) );
						}
						EnterTestCommandDone = true ;
					}
					);
			}
		}

		public bool EnterTestCommandDone
		{
			get { return getCommandDone( ref m_bEnterTestCommandDone ); }
			set { setValue( value, ref m_bEnterTestCommandDone, "EnterTestCommandDone" ); }
		}

		/// <summary>
		/// Static, so every instance shares it. onSequenceChange reads it to decide whether app and
		/// system errors take the error branches.
		/// </summary>
		public static bool EnteredTestMode { get; set; }

		private string m_logoFileName	 = "" ;
		private string m_message		 = "" ;
		private string m_step			 = "" ;
		private string m_platformName	 = "" ;
		private bool m_bEnterTestCommandDone = false;
		private GifImage m_loading;

		private bool m_bCloseWindow = false;
		private bool m_bError = false;
		/// <summary>
		/// Makes getErrorMessageOrWorkaround return workaround text instead of the error message.
		/// onPushService sets it and no code here clears it, so after one press every later error
		/// also shows its workaround.
		/// </summary>
		private bool m_bDisplayErrorWorkaround = false;
		/// <summary>
		/// Zero means no forced error. daemonExited latches it to 10. After that, sequence updates
		/// without an error of their own go to errorSequence with this number instead of showing a
		/// step.
		/// </summary>
		private uint m_forceErrorNumber = 0x0;

		private ICommand m_enterTest;

		public ViewModel()
		{
			if ( File.Exists( Prop.LOGO_FILE_NAME ) )
			{
				LogoFileName = Path.GetFullPath( Prop.LOGO_FILE_NAME );
			}

			if(File.Exists(Prop.LOGO_LOADING_FILE_NAME))
			{
				string path = Path.GetFullPath(Prop.LOGO_LOADING_FILE_NAME);
				m_loading = new GifImage(path, GifImage.ImageMode.Original);
				m_loading.LoadImage();
				this.GifImage = m_loading;
			}

			// Handlers are attached before the current state is read below. onRelease detaches
			// these same three.
			m_manager.isSequenceChanged += onSequenceChange;
			m_manager.isSystemInfoChanged += onSystemInfoChange;

			m_daemon.daemonExited += daemonExited ;

			// There are three cases. If the daemon is running, the current data is shown as it is.
			// If the daemon has already exited, the data is shown and then overwritten with error
			// 10. If the daemon never started, only error 10 is shown and the step data is not
			// read. These paths leave m_forceErrorNumber at 0, so a later update with no error
			// replaces the error 10 display.
			if ( m_daemon.isStart() && !m_daemon.isExited() )
			{
				onSequenceChange( m_manager.Data.m_sequencer );
				onSystemInfoChange( m_manager.Data.m_systemInfo );
			}
			else
			{ 
                if ( m_daemon.isExited() )
                {
				    onSequenceChange( m_manager.Data.m_sequencer );
				    onSystemInfoChange( m_manager.Data.m_systemInfo );
				    errorSequence( 10 );
                }
                else
                {
                    errorSequence( 10 );
                }
            }
		}

        protected override void onPushTest()
        {
            // Set before the base call. The next run of onSequenceChange overwrites it with the
            // sequence's develop flag, so one press only lasts until that update.
            m_bEnableEnterTest = true;
            base.onPushTest();
        }
        protected override void onPushService()
        {
            #region Display Error WorkAround
            // Acts only while an error is on screen; otherwise the service button does nothing
            // here.
            if ( IsError == true )
            {
                // The app error number is preferred and the system error number is the fallback,
                // the same order as onSequenceChange, so the error shown keeps its number.
                uint errorNum = m_manager.Data.m_sequencer.m_appErrorNumber != 0 ? m_manager.Data.m_sequencer.m_appErrorNumber : m_manager.Data.m_sequencer.m_errorNumber;
                this.Step = "ERROR " + string.Format( "{0:0000}" , errorNum );

                // Set before the lookup so that getErrorMessageOrWorkaround returns the workaround
                // text. A code with no workaround text still gets its plain message.
                m_bDisplayErrorWorkaround = true;

                this.Message = getErrorMessageOrWorkaround(errorNum);
            }

            #endregion
        }
        protected override void onPushSw1()
        {
        }

        protected override void onRelease()
        {
			
			// Detaches the three handlers the constructor attached, so neither the manager nor the
			// daemon launcher calls into this instance afterwards.
			m_manager.isSequenceChanged -= onSequenceChange;
			m_manager.isSystemInfoChanged -= onSystemInfoChange;
			m_daemon.daemonExited -= daemonExited ;
		}

		/// <summary>
		/// Maps one sequence update onto Step, Message and IsError, and the order of the branches
		/// decides which one wins. An app error beats a system error, and either is shown only
		/// outside test mode. With no system error and no forced error, the step is shown; anything
		/// else goes to errorSequence. For example, in test mode with app error 5 and system error
		/// 0 the step is shown; with system error 7 instead, the last branch calls
		/// errorSequence(7).
		/// </summary>
		private async void	onSequenceChange( Sequence sequence )
		{
			if ( sequence.m_appErrorNumber != 0 && !EnteredTestMode )
			{
				Step = "ERROR " + string.Format( "{0:0000}" , sequence.m_appErrorNumber );
				// For app errors, a non-empty user message from the sequence replaces the table
				// lookup. System errors have no such override.
				Message = sequence.m_wszUserErrorMessage != "" ? sequence.m_wszUserErrorMessage : getErrorMessageOrWorkaround (sequence.m_appErrorNumber);
				IsError = true ;
			}
			else if ( sequence.m_errorNumber != 0 && !EnteredTestMode )
			{
				Step = "ERROR " + string.Format( "{0:0000}" , sequence.m_errorNumber );
				Message = getErrorMessageOrWorkaround(sequence.m_errorNumber);
				IsError = true ;
			}
			else if ( sequence.m_errorNumber == 0 && m_forceErrorNumber == 0 )
			{
				// Step keeps its old text for step 0. Steps missing from the switch update Step
				// but leave the previous Message in place.
				IsError = false ;
				if ( sequence.m_stepNumber != 0 )
					Step = "STEP " + sequence.m_stepNumber.ToString() ;

				switch ( sequence.m_stepNumber )
				{
				case 1 :
					Message = TextResource.STEP_01_MESSAGE ;
					break ;
				case 4 :
					Message = TextResource.STEP_04_MESSAGE ;
					break ;
				case 10 :
					Message = TextResource.STEP_10_MESSAGE ;
					break ;
				case 11 :
					Message = TextResource.STEP_11_MESSAGE ;
					break ;
				case 12 :
					string message = TextResource.STEP_12_MESSAGE ;
					{
						var step12 = sequence.m_step12 ;

						// Example: 3 of 10 images at progress 42.5 gives "  3 / 10  42.50 %". The
						// alignment of 0 adds no padding.
						message += string.Format( "  {0} / {1}  {2,0:f2} %" ,
							step12.m_installingImageCount ,
							step12.m_totalImageCount ,
							step12.m_progress ) ;
					}
					Message = message ; break ;
				case 13 :
					string message2 = TextResource.STEP_13_MESSAGE ;
					{
						var step13 = sequence.m_step13 ;
						// The shown number is m_discNumber plus one, so 0 appears as " 1".
						message2 += string.Format( " {0}" ,
							step13.m_discNumber + 1);
					}
					Message = message2 ; break ;
				case 21 :
					Message = TextResource.STEP_21_MESSAGE ;
					break ;
				case 30 :
				case 31 :
					if ( 30 == sequence.m_stepNumber )
						Message = TextResource.STEP_30_MESSAGE ;
					else if ( 31 == sequence.m_stepNumber )
						Message = TextResource.STEP_31_MESSAGE ;

					//Application.Current.Shutdown() だとブロックされた

					// Runs exitDaemonAndWait off the UI thread, so waiting for the daemon does not
					// freeze the window. CloseWindow is set only after that wait returns.
					await Task.Run( exitDaemonAndWait );
					CloseWindow = true;
					break ;
				case 32 :
					Message = TextResource.STEP_32_MESSAGE ;
					break ;
				}
			}
			else
			{
				// The forced number wins. After daemonExited, error 10 is shown even when the
				// sequence carries a different system error in test mode.
				errorSequence(m_forceErrorNumber != 0 ? m_forceErrorNumber: sequence.m_errorNumber);
			}

			// Runs after every branch, including after the wait in steps 30 and 31. This is why
			// the test gate follows the most recent sequence.
			m_bEnableEnterTest = sequence.m_bDevelopSequence;
		}


		/// <summary>
		/// Called by the constructor, by daemonExited and by the last branch of onSequenceChange.
		/// {0:0000} pads to four digits, so 10 becomes "ERROR 0010", and numbers above 9999 print
		/// in full.
		/// </summary>
		private void errorSequence( uint errorNum )
		{
			IsError = true;
			Step = "ERROR " + string.Format("{0:0000}", errorNum);
			Message = getErrorMessageOrWorkaround(errorNum);
		}

		/// <summary>
		/// Once the service button has been pressed, returns the workaround text when one exists.
		/// Before that press, returns the plain message plus a line pointing to the service button.
		/// Codes with an empty workaround get only the plain message, and unknown codes get an
		/// empty string from both tables. Every branch passes its result through convertEscape.
		/// </summary>
		private string getErrorMessageOrWorkaround(uint errorNum)
		{
			string message = "";

			string workaroundMessage = getErrorWorkaround(errorNum);

			if (workaroundMessage != "")
			{
				if (m_bDisplayErrorWorkaround)
				{
					message = workaroundMessage;
				}
				else
				{
					message = getErrorMessage(errorNum);
					message += "\nサービスボタンを押すと対処方法を表示します。";
				}
			}
			else
			{
				message = getErrorMessage(errorNum);
			}

			return convertEscape(message);
		}

		/// <summary>
		/// Unlisted numbers, including 0, return an empty string. The listed numbers match those in
		/// getErrorWorkaround, so whether the service hint appears depends on the workaround
		/// resource being non-empty.
		/// </summary>
		private string getErrorMessage( uint errorNum )
		{
			string message = "" ;

			switch ( errorNum )
			{
			case 1 :
				message = TextResource.ERROR_0001_MESSAGE ;
				break ;
			case 2 :
				message = TextResource.ERROR_0002_MESSAGE ;
				break ;
			case 4 :
				message = TextResource.ERROR_0004_MESSAGE ;
				break ;
			case 8 :
				message = TextResource.ERROR_0008_MESSAGE ;
				break ;
			case 10 :
				message = TextResource.ERROR_0010_MESSAGE ;
				break ;
			case 20 :
				message = TextResource.ERROR_0020_MESSAGE ;
				break ;
			case 21 :
				message = TextResource.ERROR_0021_MESSAGE ;
				break ;
			case 22 :
				message = TextResource.ERROR_0022_MESSAGE ;
				break ;
			case 23 :
				message = TextResource.ERROR_0023_MESSAGE ;
				break ;
			case 24 :
				message = TextResource.ERROR_0024_MESSAGE ;
				break ;
			case 25 :
				message = TextResource.ERROR_0025_MESSAGE ;
				break ;
			case 26 :
				message = TextResource.ERROR_0026_MESSAGE ;
				break ;
			case 27 :
				message = TextResource.ERROR_0027_MESSAGE ;
				break ;
			case 28 :
				message = TextResource.ERROR_0028_MESSAGE ;
				break ;
			case 29 :
				message = TextResource.ERROR_0029_MESSAGE ;
				break ;
			case 30 :
				message = TextResource.ERROR_0030_MESSAGE ;
				break ;
			case 32 :
				message = TextResource.ERROR_0032_MESSAGE ;
				break ;
			case 41 :
				message = TextResource.ERROR_0041_MESSAGE ;
				break ;
			case 42 :
				message = TextResource.ERROR_0042_MESSAGE ;
				break ;
			case 49 :
				message = TextResource.ERROR_0049_MESSAGE ;
				break ;
			case 52 :
				message = TextResource.ERROR_0052_MESSAGE ;
				break ;
			case 55 :
				message = TextResource.ERROR_0055_MESSAGE ;
				break ;
			case 64 :
				message = TextResource.ERROR_0064_MESSAGE ;
				break ;
			case 66 :
				message = TextResource.ERROR_0066_MESSAGE ;
				break ;
			case 81 :
				message = TextResource.ERROR_0081_MESSAGE ;
				break ;
			case 82 :
				message = TextResource.ERROR_0082_MESSAGE ;
				break ;
			case 83 :
				message = TextResource.ERROR_0083_MESSAGE ;
				break ;
			case 84 :
				message = TextResource.ERROR_0084_MESSAGE ;
				break ;
			case 85 :
				message = TextResource.ERROR_0085_MESSAGE ;
				break ;
			case 86 :
				message = TextResource.ERROR_0086_MESSAGE ;
				break ;
			case 87 :
				message = TextResource.ERROR_0087_MESSAGE ;
				break ;
			case 88 :
				message = TextResource.ERROR_0088_MESSAGE ;
				break ;
			case 89 :
				message = TextResource.ERROR_0089_MESSAGE ;
				break ;
			case 90 :
				message = TextResource.ERROR_0090_MESSAGE ;
				break ;
			case 91 :
				message = TextResource.ERROR_0091_MESSAGE ;
				break ;
			case 901 :
				message = TextResource.ERROR_0901_MESSAGE ;
				break ;
			case 902 :
				message = TextResource.ERROR_0902_MESSAGE ;
				break ;
			case 903 :
				message = TextResource.ERROR_0903_MESSAGE ;
				break ;
			case 904 :
				message = TextResource.ERROR_0904_MESSAGE ;
				break ;
			case 905 :
				message = TextResource.ERROR_0905_MESSAGE ;
				break ;
			case 906 :
				message = TextResource.ERROR_0906_MESSAGE ;
				break ;
			case 907 :
				message = TextResource.ERROR_0907_MESSAGE ;
				break ;
			case 908 :
				message = TextResource.ERROR_0908_MESSAGE ;
				break ;
			case 909 :
				message = TextResource.ERROR_0909_MESSAGE ;
				break ;
			case 910 :
				message = TextResource.ERROR_0910_MESSAGE ;
				break ;
			case 911 :
				message = TextResource.ERROR_0911_MESSAGE ;
				break ;
			case 912 :
				message = TextResource.ERROR_0912_MESSAGE ;
				break ;
			case 914 :
				message = TextResource.ERROR_0914_MESSAGE ; break ;
			case 915 :
				message = TextResource.ERROR_0915_MESSAGE ;
				break ;
			case 916 :
				message = TextResource.ERROR_0916_MESSAGE ;
				break ;
			case 918 :
				message = TextResource.ERROR_0918_MESSAGE ;
				break ;
			case 949 :
				message = TextResource.ERROR_0949_MESSAGE ;
				break ;
			case 951 :
				message = TextResource.ERROR_0951_MESSAGE ;
				break ;
			case 952 :
				message = TextResource.ERROR_0952_MESSAGE ;
				break ;
			case 953 :
				message = TextResource.ERROR_0953_MESSAGE ;
				break ;
			case 954 :
				message = TextResource.ERROR_0954_MESSAGE ;
				break ;
			case 955 :
				message = TextResource.ERROR_0955_MESSAGE ;
				break ;
			case 956 :
				message = TextResource.ERROR_0956_MESSAGE ;
				break ;
			case 957 :
				message = TextResource.ERROR_0957_MESSAGE ;
				break ;
			case 958 :
				message = TextResource.ERROR_0958_MESSAGE ;
				break ;
			case 959 :
				message = TextResource.ERROR_0959_MESSAGE ;
				break ;
			case 961 :
				message = TextResource.ERROR_0961_MESSAGE ;
				break ;
			case 962 :
				message = TextResource.ERROR_0962_MESSAGE ;
				break ;
			case 963 :
				message = TextResource.ERROR_0963_MESSAGE ;
				break ;
			case 964 :
				message = TextResource.ERROR_0964_MESSAGE ;
				break ;
			case 965 :
				message = TextResource.ERROR_0965_MESSAGE ;
				break ;
			case 966 :
				message = TextResource.ERROR_0966_MESSAGE ;
				break ;
			case 967 :
				message = TextResource.ERROR_0967_MESSAGE ;
				break ;
			case 968 :
				message = TextResource.ERROR_0968_MESSAGE ;
				break ;
			case 969 :
				message = TextResource.ERROR_0969_MESSAGE ;
				break ;
			case 8001 :
				message = TextResource.ERROR_8001_MESSAGE ;
				break ;
			case 8002 :
				message = TextResource.ERROR_8002_MESSAGE ;
				break ;
			case 8003 :
				message = TextResource.ERROR_8003_MESSAGE ;
				break ;
			case 8004 :
				message = TextResource.ERROR_8004_MESSAGE ;
				break ;
			case 8051 :
				message = TextResource.ERROR_8051_MESSAGE ;
				break ;
			case 8052 :
				message = TextResource.ERROR_8052_MESSAGE ;
				break ;
			case 8053 :
				message = TextResource.ERROR_8053_MESSAGE ;
				break ;
			case 8054 :
				message = TextResource.ERROR_8054_MESSAGE ;
				break ;
			}

			return message;
		}

		/// <summary>
		/// Returns an empty string for any unlisted number, and getErrorMessageOrWorkaround treats
		/// empty as meaning no workaround.
		/// </summary>
		private string getErrorWorkaround(uint errorNum)
		{
			string message = "";

			switch (errorNum)
			{
				case 1:
					message = TextResource.ERROR_0001_WORKAROUND;
					break;
				case 2:
					message = TextResource.ERROR_0002_WORKAROUND;
					break;
				case 4:
					message = TextResource.ERROR_0004_WORKAROUND;
					break;
				case 8:
					message = TextResource.ERROR_0008_WORKAROUND;
					break;
				case 10:
					message = TextResource.ERROR_0010_WORKAROUND;
					break;
				case 20:
					message = TextResource.ERROR_0020_WORKAROUND;
					break;
				case 21:
					message = TextResource.ERROR_0021_WORKAROUND;
					break;
				case 22:
					message = TextResource.ERROR_0022_WORKAROUND;
					break;
				case 23:
					message = TextResource.ERROR_0023_WORKAROUND;
					break;
				case 24:
					message = TextResource.ERROR_0024_WORKAROUND;
					break;
				case 25:
					message = TextResource.ERROR_0025_WORKAROUND;
					break;
				case 26:
					message = TextResource.ERROR_0026_WORKAROUND;
					break;
				case 27:
					message = TextResource.ERROR_0027_WORKAROUND;
					break;
				case 28:
					message = TextResource.ERROR_0028_WORKAROUND;
					break;
				case 29:
					message = TextResource.ERROR_0029_WORKAROUND;
					break;
				case 30:
					message = TextResource.ERROR_0030_WORKAROUND;
					break;
				case 32:
					message = TextResource.ERROR_0032_WORKAROUND;
					break;
				case 41:
					message = TextResource.ERROR_0041_WORKAROUND;
					break;
				case 42:
					message = TextResource.ERROR_0042_WORKAROUND;
					break;
				case 49:
					message = TextResource.ERROR_0049_WORKAROUND;
					break;
				case 52:
					message = TextResource.ERROR_0052_WORKAROUND;
					break;
				case 55:
					message = TextResource.ERROR_0055_WORKAROUND;
					break;
				case 64:
					message = TextResource.ERROR_0064_WORKAROUND;
					break;
				case 66:
					message = TextResource.ERROR_0066_WORKAROUND;
					break;
				case 81:
					message = TextResource.ERROR_0081_WORKAROUND;
					break;
				case 82:
					message = TextResource.ERROR_0082_WORKAROUND;
					break;
				case 83:
					message = TextResource.ERROR_0083_WORKAROUND;
					break;
				case 84:
					message = TextResource.ERROR_0084_WORKAROUND;
					break;
				case 85:
					message = TextResource.ERROR_0085_WORKAROUND;
					break;
				case 86:
					message = TextResource.ERROR_0086_WORKAROUND;
					break;
				case 87:
					message = TextResource.ERROR_0087_WORKAROUND;
					break;
				case 88:
					message = TextResource.ERROR_0088_WORKAROUND;
					break;
				case 89:
					message = TextResource.ERROR_0089_WORKAROUND;
					break;
				case 90:
					message = TextResource.ERROR_0090_WORKAROUND;
					break;
				case 91:
					message = TextResource.ERROR_0091_WORKAROUND;
					break;
				case 901:
					message = TextResource.ERROR_0901_WORKAROUND;
					break;
				case 902:
					message = TextResource.ERROR_0902_WORKAROUND;
					break;
				case 903:
					message = TextResource.ERROR_0903_WORKAROUND;
					break;
				case 904:
					message = TextResource.ERROR_0904_WORKAROUND;
					break;
				case 905:
					message = TextResource.ERROR_0905_WORKAROUND;
					break;
				case 906:
					message = TextResource.ERROR_0906_WORKAROUND;
					break;
				case 907:
					message = TextResource.ERROR_0907_WORKAROUND;
					break;
				case 908:
					message = TextResource.ERROR_0908_WORKAROUND;
					break;
				case 909:
					message = TextResource.ERROR_0909_WORKAROUND;
					break;
				case 910:
					message = TextResource.ERROR_0910_WORKAROUND;
					break;
				case 911:
					message = TextResource.ERROR_0911_WORKAROUND;
					break;
				case 912:
					message = TextResource.ERROR_0912_WORKAROUND;
					break;
				case 914:
					message = TextResource.ERROR_0914_WORKAROUND;
					break;
				case 915:
					message = TextResource.ERROR_0915_WORKAROUND;
					break;
				case 916:
					message = TextResource.ERROR_0916_WORKAROUND;
					break;
				case 918:
					message = TextResource.ERROR_0918_WORKAROUND;
					break;
				case 949:
					message = TextResource.ERROR_0949_WORKAROUND;
					break;
				case 951:
					message = TextResource.ERROR_0951_WORKAROUND;
					break;
				case 952:
					message = TextResource.ERROR_0952_WORKAROUND;
					break;
				case 953:
					message = TextResource.ERROR_0953_WORKAROUND;
					break;
				case 954:
					message = TextResource.ERROR_0954_WORKAROUND;
					break;
				case 955:
					message = TextResource.ERROR_0955_WORKAROUND;
					break;
				case 956:
					message = TextResource.ERROR_0956_WORKAROUND;
					break;
				case 957:
					message = TextResource.ERROR_0957_WORKAROUND;
					break;
				case 958:
					message = TextResource.ERROR_0958_WORKAROUND;
					break;
				case 959:
					message = TextResource.ERROR_0959_WORKAROUND;
					break;
				case 961:
					message = TextResource.ERROR_0961_WORKAROUND;
					break;
				case 962:
					message = TextResource.ERROR_0962_WORKAROUND;
					break;
				case 963:
					message = TextResource.ERROR_0963_WORKAROUND;
					break;
				case 964:
					message = TextResource.ERROR_0964_WORKAROUND;
					break;
				case 965:
					message = TextResource.ERROR_0965_WORKAROUND;
					break;
				case 966:
					message = TextResource.ERROR_0966_WORKAROUND;
					break;
				case 967:
					message = TextResource.ERROR_0967_WORKAROUND;
					break;
				case 968:
					message = TextResource.ERROR_0968_WORKAROUND;
					break;
				case 969:
					message = TextResource.ERROR_0969_WORKAROUND;
					break;
				case 8001:
					message = TextResource.ERROR_8001_WORKAROUND;
					break;
				case 8002:
					message = TextResource.ERROR_8002_WORKAROUND;
					break;
				case 8003:
					message = TextResource.ERROR_8003_WORKAROUND;
					break;
				case 8004:
					message = TextResource.ERROR_8004_WORKAROUND;
					break;
				case 8051:
					message = TextResource.ERROR_8051_WORKAROUND;
					break;
				case 8052:
					message = TextResource.ERROR_8052_WORKAROUND;
					break;
				case 8053:
					message = TextResource.ERROR_8053_WORKAROUND;
					break;
				case 8054:
					message = TextResource.ERROR_8054_WORKAROUND;
					break;
			}

			return message;
		}

		/// <summary>
		/// 起動情報を更新
		/// </summary>
		/// <param name="info"></param>
		private void onSystemInfoChange( SystemInfo info )
		{
			// Called once from the constructor with the current info and again on each manager
			// change.
			PlatformName  = info.m_wszPlatformName;
		}

		/// <summary>
		/// デーモンが終了した
		/// </summary>
		private void daemonExited()
		{
			// Steps 30 and 31 are the normal shutdown path: their handler asks the daemon to exit
			// and waits for it, so an exit during either is expected. An exit at any other step
			// is shown as error 10.
			if ( m_manager.Data.m_sequencer.m_stepNumber != 30 && m_manager.Data.m_sequencer.m_stepNumber != 31 )
			{
				// Latched before errorSequence so that later sequence updates keep showing error
				// 10 instead of going back to the step display. No code here resets it.
				m_forceErrorNumber = 10;

				errorSequence( 10 );
			}
		}

		/// <summary>
		/// Blocks until the daemon launcher's wait returns. Its one caller, the step 30 and 31
		/// branch, runs it through Task.Run and sets CloseWindow only after it finishes.
		/// </summary>
		private void exitDaemonAndWait( )
		{
			Client client = Client.getInstance() ;
			client.sendExitCommand( 1 ) ;
			m_daemon.wait() ;
		}
	}
}
