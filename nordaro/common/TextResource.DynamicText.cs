using System;

using impl_error = nordaro.impl.Error;
using utilDownloadui;

namespace nordaro.common
{
    /// <summary>
    /// Setting is cast to int and passed as the language index to GetDynamicText, so JPN=0, EXP=1
    /// and CHN=2 must keep this order. Reordering makes every page read another language's text.
    /// </summary>
    public enum SETTING
    {
        JPN = 0,
        EXP,
        CHN,
        UNKNOWN
    }

    internal partial class TextResource
    {
        /// <summary>
        /// Static and shared by every page. It is set once in MainWindow.windowLoaded, and any text
        /// read before that is Japanese.
        /// </summary>
        public static SETTING Setting = SETTING.JPN;

        public static InitialParam.Language inLangSetting = InitialParam.Language.Jpn;

        //ERROR

        public static string GUIDE_ERROR_OCCURED1
        {
            // Every getter reads Setting at call time. Changing it affects the next read only;
            // strings already assigned to a page keep the old language.
            get
            {

                // The "as String" cast yields null instead of throwing if the lookup returns
                // something other than a string.
                return TextResource.GetDynamicText<EnumERROR_OCCURED_GUIDE_MESSAGE1>((int)Setting) as String;
            }
        }
		
        /// <summary>
        /// ErrorModel shows these guide lines for all codes except Io.
        /// </summary>
        public static string GUIDE_ERROR_OCCURED2
        {
            get
            {
                return TextResource.GetDynamicText<EnumERROR_OCCURED_GUIDE_MESSAGE2>((int)Setting) as String;
            }
        }
        
        /// <summary>
        /// ErrorModel prefixes this word to the padded code. VersionUpModel builds its title from
        /// the fixed word "ERROR" instead.
        /// </summary>
        public static string ERROR
        {
            get
            {
                return TextResource.GetDynamicText<EnumERROR>((int)Setting) as String;
            }
        }

        //Cancel

        public static string CANCEL
        {
            get
            {
                return TextResource.GetDynamicText<EnumCANCEL>((int)Setting) as String;
            }
        }
        
        //Common

        public static string DEFAULT_SERVER_NAME
        {
            // Used when the configured server name for the current language is empty.
            get
            {
                return TextResource.GetDynamicText<EnumDEFAULT_SERVER_NAME>((int)Setting) as String;
            }
        }

        /// <summary>
        /// Used when the configured client name for the current language is empty.
        /// </summary>
        public static string DEFAULT_CLIENT_NAME
        {
            get
            {
                return TextResource.GetDynamicText<EnumDEFAULT_CLIENT_NAME>((int)Setting) as String;
            }
        }

        /// <summary>
        /// Followed by a space and UpdateVersion; shown only when UpdateVersion is not empty.
        /// </summary>
        public static string VERSION
        {
            get
            {
                return TextResource.GetDynamicText<EnumVERSION>((int)Setting) as String;
            }
        }

        //Client

        public static string CLIENT_SERVER_DOWNLOADING_MESSAGE1
        {
            // ClientModel fills #SERVER# and #CLIENT# in all client texts, including notes and
            // cancel guides.
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_SERVER_DOWNLOADING_MESSAGE1>((int)Setting) as String;
            }
        }

        public static string CLIENT_SERVER_DOWNLOADING_MESSAGE2
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_SERVER_DOWNLOADING_MESSAGE2>((int)Setting) as String;
            }
        }

        public static string CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE1
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_SERVER_DOWNLOAD_DONE_MESSAGE1>((int)Setting) as String;
            }
        }

        public static string CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE2
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_SERVER_DOWNLOAD_DONE_MESSAGE2>((int)Setting) as String;
            }
        }

        public static string CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE3
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_SERVER_DOWNLOAD_DONE_MESSAGE3>((int)Setting) as String;
            }
        }

        public static string CLIENT_SERVER_BUSY_MESSAGE1
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_SERVER_BUSY_MESSAGE1>((int)Setting) as String;
            }
        }

        public static string CLIENT_SERVER_BUSY_MESSAGE2
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_SERVER_BUSY_MESSAGE2>((int)Setting) as String;
            }
        }

        public static string CLIENT_SERVER_BUSY_MESSAGE3
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_SERVER_BUSY_MESSAGE3>((int)Setting) as String;
            }
        }

        /// <summary>
        /// Used for the SceneConfirming scene, which has only two lines.
        /// </summary>
        public static string CLIENT_SERVER_VESION_UP_MESSAGE1
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_SERVER_VESION_UP_MESSAGE1>((int)Setting) as String;
            }
        }

        public static string CLIENT_SERVER_VESION_UP_MESSAGE2
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_SERVER_VESION_UP_MESSAGE2>((int)Setting) as String;
            }
        }

        /// <summary>
        /// The four note lines are shown in every client scene.
        /// </summary>
        public static string CLIENT_NOTE_MESSAGE1
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_NOTE_MESSAGE1>((int)Setting) as String;
            }
        }

        public static string CLIENT_NOTE_MESSAGE2
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_NOTE_MESSAGE2>((int)Setting) as String;
            }
        }

        public static string CLIENT_NOTE_MESSAGE3
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_NOTE_MESSAGE3>((int)Setting) as String;
            }
        }

        public static string CLIENT_NOTE_MESSAGE4
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_NOTE_MESSAGE4>((int)Setting) as String;
            }
        }

        /// <summary>
        /// Client cancel guide, shown with the notes in every client scene.
        /// </summary>
        public static string GUIDE_CLIENT_CANCEL1
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_CANCEL_GUIDE_MESSAGE1>((int)Setting) as String;
            }
        }
		
        public static string GUIDE_CLIENT_CANCEL2
        {
            get
            {
                return TextResource.GetDynamicText<EnumCLIENT_CANCEL_GUIDE_MESSAGE2>((int)Setting) as String;
            }
        }

        //Download Warning

        public static string DOWNLOAD_WARNING_MESSAGE1
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOAD_WARNING_MESSAGE1>((int)Setting) as String;
            }
        }

        public static string DOWNLOAD_WARNING_MESSAGE2
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOAD_WARNING_MESSAGE2>((int)Setting) as String;
            }
        }

        public static string GUIDE_DOWNLOAD_WRAN1
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOAD_WARNING_GUIDE_MESSAGE1>((int)Setting) as String;
            }
        }
		
        public static string GUIDE_DOWNLOAD_WRAN2
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOAD_WARNING_GUIDE_MESSAGE2>((int)Setting) as String;
            }
        }

        //Download Confirm

        public static string DOWNLOAD_CONFIRM_MESSAGE1
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOAD_CONFIRM_MESSAGE1>((int)Setting) as String;
            }
        }

        public static string DOWNLOAD_CONFIRM_MESSAGE2
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOAD_CONFIRM_MESSAGE2>((int)Setting) as String;
            }
        }

        public static string GUIDE_DOWNLOAD_CONFIRM1
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOAD_CONFIRM_GUIDE_MESSAGE1>((int)Setting) as String;
            }
        }
		
        public static string GUIDE_DOWNLOAD_CONFIRM2
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOAD_CONFIRM_GUIDE_MESSAGE2>((int)Setting) as String;
            }
        }

        //Downloading

        public static string DOWNLOADING_MESSAGE1
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOADING_MESSAGE1>((int)Setting) as String;
            }
        }

        public static string DOWNLOADING_MESSAGE2
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOADING_MESSAGE2>((int)Setting) as String;
            }
        }

        public static string GUIDE_DOWNLOADING_CLIENT1
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOADING_GUIDE_MESSAGE_CLIENT1>((int)Setting) as String;
            }
        }
		
        public static string GUIDE_DOWNLOADING_CLIENT2
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOADING_GUIDE_MESSAGE_CLIENT2>((int)Setting) as String;
            }
        }

        public static string GUIDE_DOWNLOADING1
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOADING_GUIDE_MESSAGE1>((int)Setting) as String;
            }
        }
		
        public static string GUIDE_DOWNLOADING2
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOADING_GUIDE_MESSAGE2>((int)Setting) as String;
            }
        }

        //Download Done

        public static string DOWNLOAD_DONE_MESSAGE1
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOAD_DONE_MESSAGE1>((int)Setting) as String;
            }
        }

        /// <summary>
        /// VersionUpModel also shows this pair as its guide when an error interrupts the update.
        /// </summary>
        public static string GUIDE_DOWNLOAD_DONE1
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOAD_DONE_GUIDE_MESSAGE1>((int)Setting) as String;
            }
        }
		
        public static string GUIDE_DOWNLOAD_DONE2
        {
            get
            {
                return TextResource.GetDynamicText<EnumDOWNLOAD_DONE_GUIDE_MESSAGE2>((int)Setting) as String;
            }
        }

        //VersionUpWarning

        public static string VERSION_UP_WARNING_MESSAGE1
        {
            get
            {
                return TextResource.GetDynamicText<EnumVERSION_UP_WARNING_MESSAGE1>((int)Setting) as String;
            }
        }

        public static string GUIDE_VERSION_UP_WRAN1
        {
            get
            {
                return TextResource.GetDynamicText<EnumVERSION_UP_WARNING_GUIDE_MESSAGE1>((int)Setting) as String;
            }
        }
		
        public static string GUIDE_VERSION_UP_WRAN2
        {
            get
            {
                return TextResource.GetDynamicText<EnumVERSION_UP_WARNING_GUIDE_MESSAGE2>((int)Setting) as String;
            }
        }

        //VersionUp

        public static string VERSION_UP_CONFIRM_MESSAGE1
        {
            get
            {
                return TextResource.GetDynamicText<EnumVERSION_UP_CONFIRM_MESSAGE1>((int)Setting) as String;
            }
        }

        public static string GUIDE_VERSION_UP_CONFIRM1
        {
            get
            {
                return TextResource.GetDynamicText<EnumVERSION_UP_CONFIRM_GUIDE_MESSAGE1>((int)Setting) as String;
            }
        }
		
        public static string GUIDE_VERSION_UP_CONFIRM2
        {
            get
            {
                return TextResource.GetDynamicText<EnumVERSION_UP_CONFIRM_GUIDE_MESSAGE2>((int)Setting) as String;
            }
        }

        /// <summary>
        /// Shown in Progress1 from load until release finishes or an error occurs.
        /// </summary>
        public static string VERSION_UP_PREPARE_MESSAGE
        {
            get
            {
                return TextResource.GetDynamicText<EnumVERSION_UP_PREPARE_MESSAGE>((int)Setting) as String;
            }
        }

        /// <summary>
        /// Shown in Progress2 with the prepare message until release finishes.
        /// </summary>
        public static string VERSION_UP_WAIT_MESSAGE3
        {
            get
            {
                return TextResource.GetDynamicText<EnumVERSION_UP_WAIT_MESSAGE3>((int)Setting) as String;
            }
        }

        /// <summary>
        /// Replaces the prepare message once ReleaseDone runs.
        /// </summary>
        public static string VERSION_UP_PREPARE_DONE_MESSAGE
        {
            get
            {
                return TextResource.GetDynamicText<EnumVERSION_UP_PREPARE_DONE_MESSAGE>((int)Setting) as String;
            }
        }
		
        /// <summary>
        /// Must contain #COUNT#, or the countdown number never appears. For example, "#COUNT#" with
        /// 3 gives "3".
        /// </summary>
        public static string VERSION_UP_DONE_AND_COUTN_DOWN_MESSAGE
        {
            get
            {
                return TextResource.GetDynamicText<EnumVERSION_UP_DONE_AND_COUNT_DOWN_MESSAGE>((int)Setting) as String;
            }
        }

        /// <summary>
        /// Path values come from common_resources with no language index, so they are the same for
        /// every Setting.
        /// </summary>
        public static string DOWNLOAD_ICON_PATH
        {
            get
            {
                return Properties.common_resources.DOWNLOAD_ICON_PATH;
            }
        }

        /// <summary>
        /// The XAML_PATH_* values are used as relative URIs for NavigationService.Navigate.
        /// </summary>
        public static string XAML_PATH_CLIENT
        {
            get
            {
                return Properties.common_resources.XAML_PATH_CLIENT;
            }
        }

        public static string XAML_PATH_DOWNLOAD_CONFIRM
        {
            get
            {
                return Properties.common_resources.XAML_PATH_DOWNLOAD_CONFIRM;
            }
        }

        /// <summary>
        /// First page for a server starting in SceneStay.
        /// </summary>
        public static string XAML_PATH_DOWNLOAD_DONE
        {
            get
            {
                return Properties.common_resources.XAML_PATH_DOWNLOAD_DONE;
            }
        }

        public static string XAML_PATH_DOWNLOAD_WARNING
        {
            get
            {
                return Properties.common_resources.XAML_PATH_DOWNLOAD_WARNING;
            }
        }

        public static string XAML_PATH_DOWNLOADING
        {
            get
            {
                return Properties.common_resources.XAML_PATH_DOWNLOADING;
            }
        }

        public static string XAML_PATH_ERROR
        {
            get
            {
                return Properties.common_resources.XAML_PATH_ERROR;
            }
        }

        public static string XAML_PATH_VERSIONUP
        {
            get
            {
                return Properties.common_resources.XAML_PATH_VERSIONUP;
            }
        }

        /// <summary>
        /// First page for a server starting in SceneConfirming.
        /// </summary>
        public static string XAML_PATH_VERSIONUP_CONFIRM
        {
            get
            {
                return Properties.common_resources.XAML_PATH_VERSIONUP_CONFIRM;
            }
        }

        public static string XAML_PATH_VERSIONUP_WARNING
        {
            get
            {
                return Properties.common_resources.XAML_PATH_VERSIONUP_WARNING;
            }
        }
    }
}
