/*
 * Serves localized display strings and XAML paths from one static class, choosing among English,
 * Japanese and Chinese resource classes through a single process-wide language setting. Each
 * display-text property passes its same-named entries from display_text_en, display_text_jp and
 * display_text_ch to the private selector get, which returns one of them according to the current
 * Setting. The XAML_PATH_ properties instead read common_resources directly and ignore the
 * language. Setting is the only shared state, and every property read consults it again. Assigning
 * it before text is read decides which language that text comes out in, while strings read earlier
 * keep their old language.
 */
using System;

namespace nordaro.common
{
    /// <summary>
    /// 言語定義
    /// </summary>
    public enum SETTING { EXP, JPN, CHN }

    /// <summary>
    /// Holds no instance state: every member besides the empty constructor is static. Callers read
    /// strings as TextResource.NAME without creating an object, and all of them share one language
    /// choice.
    /// </summary>
    public class TextResource
    {
        /// <summary>
        /// Language choice read by get on every display-text access. Until it is assigned, it holds
        /// default(SETTING), which is EXP because EXP is the first enum member, so strings come out
        /// in English. A cast such as (SETTING)7 can store a value outside the three declared
        /// members; get then falls back to English instead of failing.
        /// </summary>
        public static SETTING Setting { get; set; }

        /// <summary>
        /// Empty public constructor. Creating an instance has no effect, because Setting and every
        /// string property are static and shared by all callers.
        /// </summary>
        public TextResource()
        {

        }

        /// <summary>
        /// Picks one of three already-fetched strings by the current Setting: EXP gives en, JPN
        /// gives jp, CHN gives ch, and anything else gives en. Each caller evaluates all three
        /// arguments before the call, so every property read touches all three resource classes
        /// even though only one result is used. For example, with Setting = CHN, START_GAME calls
        /// get with the three START_GAME entries and receives the display_text_ch one. The chosen
        /// argument is returned as given, so if it is null, null is returned.
        /// </summary>
        private static String get(string en, string jp, string ch)
        {
            // The empty initial value is overwritten in every branch of the switch, including
            // default, so it is never what the method returns.
            var local = "";
            // Setting is read once here, so one call never mixes languages. A change made after
            // this point only affects the next property read.
            switch (Setting)
            {
                // EXP is also the default value of Setting, so this branch serves every read made
                // before any language is assigned.
                case SETTING.EXP:
                    local = en;
                    break;
                case SETTING.JPN:
                    local = jp;
                    break;
                case SETTING.CHN:
                    local = ch;
                    break;
                // Reached only for SETTING values outside the three declared members, for example
                // an integer cast. The result is English rather than an exception.
                default:
                    local = en;
                    break;
            }
            // Returns the chosen argument itself, with no formatting or substitution. Any
            // placeholder text in the resource reaches the caller unchanged.
            return local;
        }

        /// <summary>
        /// XAML_PATH_ properties bypass get and Setting. The same common_resources value comes back
        /// whether EXP, JPN or CHN is chosen, and only the display-text properties further down
        /// change with the language.
        /// </summary>
        public static String XAML_PATH_DOWNLOAD_CONFIRM
        {
            get
            {
                return Properties.common_resources.XAML_PATH_DOWNLOAD_CONFIRM;
            }
        }

        public static String XAML_PATH_DOWNLOAD_WARNING
        {
            get
            {
                return Properties.common_resources.XAML_PATH_DOWNLOAD_WARNING;
            }
        }

        public static String XAML_PATH_DOWNLOADING
        {
            get
            {
                return Properties.common_resources.XAML_PATH_DOWNLOADING;
            }
        }

        public static String XAML_PATH_DOWNLOAD_DONE
        {
            get
            {
                return Properties.common_resources.XAML_PATH_DOWNLOAD_DONE;
            }
        }

        /// <summary>
        /// The VERSIONUP paths follow the same rule as the DOWNLOAD ones: they are read straight
        /// from common_resources, with no language selection and no English fallback.
        /// </summary>
        public static String XAML_PATH_VERSIONUP_CONFIRM
        {
            get
            {
                return Properties.common_resources.XAML_PATH_VERSIONUP_CONFIRM;
            }
        }

        public static String XAML_PATH_VERSIONUP_WARNING
        {
            get
            {
                return Properties.common_resources.XAML_PATH_VERSIONUP_WARNING;
            }
        }

        public static String XAML_PATH_VERSIONUP
        {
            get
            {
                return Properties.common_resources.XAML_PATH_VERSIONUP;
            }
        }

        /// <summary>
        /// Returned exactly as stored in common_resources. Since get is not involved, whatever that
        /// class holds is what the caller receives.
        /// </summary>
        public static String XAML_PATH_CLIENT
        {
            get
            {
                return Properties.common_resources.XAML_PATH_CLIENT;
            }
        }

        public static String XAML_PATH_ERROR
        {
            get
            {
                return Properties.common_resources.XAML_PATH_ERROR;
            }
        }



        /// <summary>
        /// From here on, each property passes the same-named entry of the English, Japanese and
        /// Chinese resource classes to get, in the fixed en, jp, ch order that get's parameters
        /// expect. Swapping two arguments would show the wrong language without any compile error,
        /// because all three are plain strings.
        /// </summary>
        public static String VERSION_UP_DATA_EXIST_MESSAGE
        {
            get
            {
                return get(Properties.display_text_en.VERSION_UP_DATA_EXIST_MESSAGE,
                    Properties.display_text_jp.VERSION_UP_DATA_EXIST_MESSAGE,
                    Properties.display_text_ch.VERSION_UP_DATA_EXIST_MESSAGE);
            }
        }

        public static String START_DOWNLOAD_CONFIRM_MESSAGE
        {
            get
            {
                return get(Properties.display_text_en.START_DOWNLOAD_CONFIRM_MESSAGE,
                    Properties.display_text_jp.START_DOWNLOAD_CONFIRM_MESSAGE,
                    Properties.display_text_ch.START_DOWNLOAD_CONFIRM_MESSAGE);
            }
        }

        /// <summary>
        /// Worked case: with Setting = JPN this returns display_text_jp.START_DOWNLOAD. With
        /// Setting never assigned it returns display_text_en.START_DOWNLOAD, because the default is
        /// EXP.
        /// </summary>
        public static String START_DOWNLOAD
        {
            get {
                return get(Properties.display_text_en.START_DOWNLOAD,
                    Properties.display_text_jp.START_DOWNLOAD,
                    Properties.display_text_ch.START_DOWNLOAD);
            }
        }

        public static String START_GAME
        {
            get
            {
                return get(Properties.display_text_en.START_GAME,
                    Properties.display_text_jp.START_GAME,
                    Properties.display_text_ch.START_GAME);
            }
        }

        /// <summary>
        /// Adding a new string means adding the same key to all three display_text classes. Each
        /// property references every language class by member name, so a key missing from any one
        /// of them stops the build at that property.
        /// </summary>
        public static String GUIDE_SELECT_WITH_SERVICE_BUTTON
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_SELECT_WITH_SERVICE_BUTTON,
                    Properties.display_text_jp.GUIDE_SELECT_WITH_SERVICE_BUTTON,
                    Properties.display_text_ch.GUIDE_SELECT_WITH_SERVICE_BUTTON);
            }
        }

        public static String GUIDE_AND_PRESS_TEST_BUTTON
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_AND_PRESS_TEST_BUTTON,
                    Properties.display_text_jp.GUIDE_AND_PRESS_TEST_BUTTON,
                    Properties.display_text_ch.GUIDE_AND_PRESS_TEST_BUTTON);
            }
        }


        /// <summary>
        /// Each read evaluates the language again. A label that stored this value earlier keeps its
        /// old text after Setting changes and must read the property again to switch.
        /// </summary>
        public static String WARNING
        {
            get
            {
                return get(Properties.display_text_en.WARNING,
                    Properties.display_text_jp.WARNING,
                    Properties.display_text_ch.WARNING);
            }
        }

        /// <summary>
        /// MESSAGE1 to MESSAGE3 are separate keys resolved one at a time. A caller that combines
        /// them gets a single language only if Setting stays unchanged between the three reads.
        /// </summary>
        public static String DOWNLOAD_WARNING_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.DOWNLOAD_WARNING_MESSAGE1,
                    Properties.display_text_jp.DOWNLOAD_WARNING_MESSAGE1,
                    Properties.display_text_ch.DOWNLOAD_WARNING_MESSAGE1);
            }
        }

        public static String DOWNLOAD_WARNING_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.DOWNLOAD_WARNING_MESSAGE2,
                    Properties.display_text_jp.DOWNLOAD_WARNING_MESSAGE2,
                    Properties.display_text_ch.DOWNLOAD_WARNING_MESSAGE2);
            }
        }

        public static String DOWNLOAD_WARNING_MESSAGE3
        {
            get
            {
                return get(Properties.display_text_en.DOWNLOAD_WARNING_MESSAGE3,
                    Properties.display_text_jp.DOWNLOAD_WARNING_MESSAGE3,
                    Properties.display_text_ch.DOWNLOAD_WARNING_MESSAGE3);
            }
        }

        public static String START_CONFIRM_MESSAGE
        {
            get
            {
                return get(Properties.display_text_en.START_CONFIRM_MESSAGE,
                    Properties.display_text_jp.START_CONFIRM_MESSAGE,
                    Properties.display_text_ch.START_CONFIRM_MESSAGE);
            }
        }

        /// <summary>
        /// Short captions such as YES and NO go through the same selection as the long messages, so
        /// they change language together with them whenever Setting is reassigned and the
        /// properties are read again.
        /// </summary>
        public static String YES
        {
            get
            {
                return get(Properties.display_text_en.YES,
                    Properties.display_text_jp.YES,
                    Properties.display_text_ch.YES);
            }
        }

        public static String NO
        {
            get
            {
                return get(Properties.display_text_en.NO,
                    Properties.display_text_jp.NO,
                    Properties.display_text_ch.NO);
            }
        }

        public static String DOWNLOADING_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.DOWNLOADING_MESSAGE1,
                    Properties.display_text_jp.DOWNLOADING_MESSAGE1,
                    Properties.display_text_ch.DOWNLOADING_MESSAGE1);
            }
        }

        public static String DOWNLOADING_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.DOWNLOADING_MESSAGE2,
                    Properties.display_text_jp.DOWNLOADING_MESSAGE2,
                    Properties.display_text_ch.DOWNLOADING_MESSAGE2);
            }
        }

        /// <summary>
        /// This class inserts no progress figure; the caller receives the raw resource text chosen
        /// by get and does any formatting itself.
        /// </summary>
        public static String DOWNLOAD_PROGRESS
        {
            get
            {
                return get(Properties.display_text_en.DOWNLOAD_PROGRESS,
                    Properties.display_text_jp.DOWNLOAD_PROGRESS,
                    Properties.display_text_ch.DOWNLOAD_PROGRESS);
            }
        }

        public static String GUIDE_DOWNLOAD_CANCEL1
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_DOWNLOAD_CANCEL1,
                    Properties.display_text_jp.GUIDE_DOWNLOAD_CANCEL1,
                    Properties.display_text_ch.GUIDE_DOWNLOAD_CANCEL1);
            }
        }

        public static String GUIDE_DOWNLOAD_CANCEL2
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_DOWNLOAD_CANCEL2,
                    Properties.display_text_jp.GUIDE_DOWNLOAD_CANCEL2,
                    Properties.display_text_ch.GUIDE_DOWNLOAD_CANCEL2);
            }
        }

        /// <summary>
        /// Like the neighbouring entries, this resolves to one of three strings, and the English
        /// one is used for any undeclared Setting value.
        /// </summary>
        public static String IMAGE_VERIFY_MESSAGE
        {
            get
            {
                return get(Properties.display_text_en.IMAGE_VERIFY_MESSAGE,
                    Properties.display_text_jp.IMAGE_VERIFY_MESSAGE,
                    Properties.display_text_ch.IMAGE_VERIFY_MESSAGE);
            }
        }

        public static String GUIDE_DOWNLOAD_DONE1
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_DOWNLOAD_DONE1,
                    Properties.display_text_jp.GUIDE_DOWNLOAD_DONE1,
                    Properties.display_text_ch.GUIDE_DOWNLOAD_DONE1);
            }
        }

        public static String GUIDE_DOWNLOAD_DONE2
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_DOWNLOAD_DONE2,
                    Properties.display_text_jp.GUIDE_DOWNLOAD_DONE2,
                    Properties.display_text_ch.GUIDE_DOWNLOAD_DONE2);
            }
        }

        public static String DOWNLOAD_DONE_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.DOWNLOAD_DONE_MESSAGE1,
                    Properties.display_text_jp.DOWNLOAD_DONE_MESSAGE1,
                    Properties.display_text_ch.DOWNLOAD_DONE_MESSAGE1);
            }
        }

        public static String DOWNLOAD_DONE_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.DOWNLOAD_DONE_MESSAGE2,
                    Properties.display_text_jp.DOWNLOAD_DONE_MESSAGE2,
                    Properties.display_text_ch.DOWNLOAD_DONE_MESSAGE2);
            }
        }
        /// <summary>
        /// Each read costs three resource property reads plus the switch. A caller that shows the
        /// text repeatedly can store the result, but the stored copy will not follow later changes
        /// to Setting.
        /// </summary>
        public static String GUIDE_DOWNLOAD_DONE_AND_COUNT_DOWN_SKIP1
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_DOWNLOAD_DONE_AND_COUNT_DOWN_SKIP1,
                    Properties.display_text_jp.GUIDE_DOWNLOAD_DONE_AND_COUNT_DOWN_SKIP1,
                    Properties.display_text_ch.GUIDE_DOWNLOAD_DONE_AND_COUNT_DOWN_SKIP1);
            }
        }

        public static String GUIDE_DOWNLOAD_DONE_AND_COUNT_DOWN_SKIP2
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_DOWNLOAD_DONE_AND_COUNT_DOWN_SKIP2,
                    Properties.display_text_jp.GUIDE_DOWNLOAD_DONE_AND_COUNT_DOWN_SKIP2,
                    Properties.display_text_ch.GUIDE_DOWNLOAD_DONE_AND_COUNT_DOWN_SKIP2);
            }
        }

        /// <summary>
        /// The key name is spelled identically in all three resource classes and in this property.
        /// Renaming it must touch all four places, or the build fails here.
        /// </summary>
        public static String DOWNLOAD_DONE_AND_COUTN_DOWN_MESSAGE
        {
            get
            {
                return get(Properties.display_text_en.DOWNLOAD_DONE_AND_COUTN_DOWN_MESSAGE,
                    Properties.display_text_jp.DOWNLOAD_DONE_AND_COUTN_DOWN_MESSAGE,
                    Properties.display_text_ch.DOWNLOAD_DONE_AND_COUTN_DOWN_MESSAGE);
            }
        }

        /// <summary>
        /// The numbered 1 and 2 entries are independent keys; reading only one of them never pulls
        /// in the other.
        /// </summary>
        public static String START_VERSIONUP_CONFIRM_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.START_VERSIONUP_CONFIRM_MESSAGE1,
                    Properties.display_text_jp.START_VERSIONUP_CONFIRM_MESSAGE1,
                    Properties.display_text_ch.START_VERSIONUP_CONFIRM_MESSAGE1);
            }

        }

        public static String START_VERSIONUP_CONFIRM_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.START_VERSIONUP_CONFIRM_MESSAGE2,
                    Properties.display_text_jp.START_VERSIONUP_CONFIRM_MESSAGE2,
                    Properties.display_text_ch.START_VERSIONUP_CONFIRM_MESSAGE2);
            }
        }

        public static String START_VERSION_UP
        {
            get
            {
                return get(Properties.display_text_en.START_VERSION_UP,
                    Properties.display_text_jp.START_VERSION_UP,
                    Properties.display_text_ch.START_VERSION_UP);
            }
        }

        /// <summary>
        /// There are four numbered version-up warning keys, one more than the three download
        /// warnings. Each is resolved on its own, so a screen using all four needs every one
        /// present in each language class.
        /// </summary>
        public static String VERSION_UP_WARNING_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.VERSION_UP_WARNING_MESSAGE1,
                    Properties.display_text_jp.VERSION_UP_WARNING_MESSAGE1,
                    Properties.display_text_ch.VERSION_UP_WARNING_MESSAGE1);
            }
        }

        public static String VERSION_UP_WARNING_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.VERSION_UP_WARNING_MESSAGE2,
                    Properties.display_text_jp.VERSION_UP_WARNING_MESSAGE2,
                    Properties.display_text_ch.VERSION_UP_WARNING_MESSAGE2);
            }
        }

        public static String VERSION_UP_WARNING_MESSAGE3
        {
            get
            {
                return get(Properties.display_text_en.VERSION_UP_WARNING_MESSAGE3,
                    Properties.display_text_jp.VERSION_UP_WARNING_MESSAGE3,
                    Properties.display_text_ch.VERSION_UP_WARNING_MESSAGE3);
            }
        }

        public static String VERSION_UP_WARNING_MESSAGE4
        {
            get
            {
                return get(Properties.display_text_en.VERSION_UP_WARNING_MESSAGE4,
                    Properties.display_text_jp.VERSION_UP_WARNING_MESSAGE4,
                    Properties.display_text_ch.VERSION_UP_WARNING_MESSAGE4);
            }
        }

        /// <summary>
        /// The wait messages are numbered 1 to 3. Each one is read through get separately, so they
        /// share a language only when Setting is stable across the reads.
        /// </summary>
        public static String VERSION_UP_WAIT_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.VERSION_UP_WAIT_MESSAGE1,
                    Properties.display_text_jp.VERSION_UP_WAIT_MESSAGE1,
                    Properties.display_text_ch.VERSION_UP_WAIT_MESSAGE1);
            }
        }

        public static String VERSION_UP_WAIT_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.VERSION_UP_WAIT_MESSAGE2,
                    Properties.display_text_jp.VERSION_UP_WAIT_MESSAGE2,
                    Properties.display_text_ch.VERSION_UP_WAIT_MESSAGE2);
            }
        }

        public static String VERSION_UP_WAIT_MESSAGE3
        {
            get
            {
                return get(Properties.display_text_en.VERSION_UP_WAIT_MESSAGE3,
                    Properties.display_text_jp.VERSION_UP_WAIT_MESSAGE3,
                    Properties.display_text_ch.VERSION_UP_WAIT_MESSAGE3);
            }
        }

        public static String VERSION_UP_DONE_AND_COUTN_DOWN_MESSAGE
        {
            get
            {
                return get(Properties.display_text_en.VERSION_UP_DONE_AND_COUTN_DOWN_MESSAGE,
                    Properties.display_text_jp.VERSION_UP_DONE_AND_COUTN_DOWN_MESSAGE,
                    Properties.display_text_ch.VERSION_UP_DONE_AND_COUTN_DOWN_MESSAGE);
            }
        }

        /// <summary>
        /// PREPARE and PREPARE_DONE are distinct keys. Choosing which one to show depends on the
        /// caller's own state, since these properties inspect nothing except Setting.
        /// </summary>
        public static String VERSION_UP_PREPARE_MESSAGE
        {
            get
            {
                return get(Properties.display_text_en.VERSION_UP_PREPARE_MESSAGE,
                    Properties.display_text_jp.VERSION_UP_PREPARE_MESSAGE,
                    Properties.display_text_ch.VERSION_UP_PREPARE_MESSAGE);
            }
        }

        public static String VERSION_UP_PREPARE_DONE_MESSAGE
        {
            get
            {
                return get(Properties.display_text_en.VERSION_UP_PREPARE_DONE_MESSAGE,
                    Properties.display_text_jp.VERSION_UP_PREPARE_DONE_MESSAGE,
                    Properties.display_text_ch.VERSION_UP_PREPARE_DONE_MESSAGE);
            }
        }

        /// <summary>
        /// The CLIENT_SERVER_ group uses the same en, jp, ch selection. None of these properties
        /// inspects any server or client state, so which message applies is decided entirely by the
        /// caller.
        /// </summary>
        public static String CLIENT_SERVER_DOWNLOADING_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_SERVER_DOWNLOADING_MESSAGE1,
                    Properties.display_text_jp.CLIENT_SERVER_DOWNLOADING_MESSAGE1,
                    Properties.display_text_ch.CLIENT_SERVER_DOWNLOADING_MESSAGE1);
            }
        }

        public static String CLIENT_SERVER_DOWNLOADING_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_SERVER_DOWNLOADING_MESSAGE2,
                    Properties.display_text_jp.CLIENT_SERVER_DOWNLOADING_MESSAGE2,
                    Properties.display_text_ch.CLIENT_SERVER_DOWNLOADING_MESSAGE2);
            }
        }

        public static String CLIENT_SERVER_VESION_UP_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_SERVER_VESION_UP_MESSAGE1,
                    Properties.display_text_jp.CLIENT_SERVER_VESION_UP_MESSAGE1,
                    Properties.display_text_ch.CLIENT_SERVER_VESION_UP_MESSAGE1);
            }
        }

        public static String CLIENT_SERVER_VESION_UP_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_SERVER_VESION_UP_MESSAGE2,
                    Properties.display_text_jp.CLIENT_SERVER_VESION_UP_MESSAGE2,
                    Properties.display_text_ch.CLIENT_SERVER_VESION_UP_MESSAGE2);
            }
        }

        public static String CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE1,
                    Properties.display_text_jp.CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE1,
                    Properties.display_text_ch.CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE1);
            }
        }

        public static String CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE2,
                    Properties.display_text_jp.CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE2,
                    Properties.display_text_ch.CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE2);
            }
        }

        public static String CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE3
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE3,
                    Properties.display_text_jp.CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE3,
                    Properties.display_text_ch.CLIENT_SERVER_DOWNLOAD_DONE_MESSAGE3);
            }
        }

        /// <summary>
        /// BUSY_MESSAGE1 to 3 follow the numbered pattern. A missing key in any of the three
        /// language classes would fail compilation here rather than at run time.
        /// </summary>
        public static String CLIENT_SERVER_BUSY_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_SERVER_BUSY_MESSAGE1,
                    Properties.display_text_jp.CLIENT_SERVER_BUSY_MESSAGE1,
                    Properties.display_text_ch.CLIENT_SERVER_BUSY_MESSAGE1);
            }
        }

        public static String CLIENT_SERVER_BUSY_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_SERVER_BUSY_MESSAGE2,
                    Properties.display_text_jp.CLIENT_SERVER_BUSY_MESSAGE2,
                    Properties.display_text_ch.CLIENT_SERVER_BUSY_MESSAGE2);
            }
        }

        public static String CLIENT_SERVER_BUSY_MESSAGE3
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_SERVER_BUSY_MESSAGE3,
                    Properties.display_text_jp.CLIENT_SERVER_BUSY_MESSAGE3,
                    Properties.display_text_ch.CLIENT_SERVER_BUSY_MESSAGE3);
            }
        }


        /// <summary>
        /// The client cancel guides are separate from GUIDE_DOWNLOAD_CANCEL1 and 2 above, even
        /// though they have the same shape. Changing the download text does not change these.
        /// </summary>
        public static String GUIDE_CLIENT_CANCEL1
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_CLIENT_CANCEL1,
                    Properties.display_text_jp.GUIDE_CLIENT_CANCEL1,
                    Properties.display_text_ch.GUIDE_CLIENT_CANCEL1);
            }
        }

        public static String GUIDE_CLIENT_CANCEL2
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_CLIENT_CANCEL2,
                    Properties.display_text_jp.GUIDE_CLIENT_CANCEL2,
                    Properties.display_text_ch.GUIDE_CLIENT_CANCEL2);
            }
        }

        /// <summary>
        /// This is declared apart from DOWNLOAD_DONE_MESSAGE1 and 2 above. Declaration order has no
        /// effect, because every property is reached by name.
        /// </summary>
        public static String DOWNLOAD_DONE_MESSAGE3
        {
            get
            {
                return get(Properties.display_text_en.DOWNLOAD_DONE_MESSAGE3,
                    Properties.display_text_jp.DOWNLOAD_DONE_MESSAGE3,
                    Properties.display_text_ch.DOWNLOAD_DONE_MESSAGE3);
            }
        }

        public static String GUIDE_ERROR_OCCURED1
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_ERROR_OCCURED1,
                    Properties.display_text_jp.GUIDE_ERROR_OCCURED1,
                    Properties.display_text_ch.GUIDE_ERROR_OCCURED1);
            }
        }

        public static String GUIDE_ERROR_OCCURED2
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_ERROR_OCCURED2,
                    Properties.display_text_jp.GUIDE_ERROR_OCCURED2,
                    Properties.display_text_ch.GUIDE_ERROR_OCCURED2);
            }
        }

        /// <summary>
        /// The not-cancelable guides are numbered 1 and 2 and resolved independently, like the
        /// other guide pairs.
        /// </summary>
        public static String GUIDE_NOT_CANCELABLE1
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_NOT_CANCELABLE1,
                    Properties.display_text_jp.GUIDE_NOT_CANCELABLE1,
                    Properties.display_text_ch.GUIDE_NOT_CANCELABLE1);
            }
        }

        public static String GUIDE_NOT_CANCELABLE2
        {
            get
            {
                return get(Properties.display_text_en.GUIDE_NOT_CANCELABLE2,
                    Properties.display_text_jp.GUIDE_NOT_CANCELABLE2,
                    Properties.display_text_ch.GUIDE_NOT_CANCELABLE2);
            }
        }

        public static String DOWNLOAD_PREPARE_MESSAGE
        {
            get
            {
                return get(Properties.display_text_en.DOWNLOAD_PREPARE_MESSAGE,
                    Properties.display_text_jp.DOWNLOAD_PREPARE_MESSAGE,
                    Properties.display_text_ch.DOWNLOAD_PREPARE_MESSAGE);
            }
        }


        /// <summary>
        /// Error texts also depend on Setting at the moment of reading. Even with an undeclared
        /// Setting value, get's default branch still returns one of the three given strings, here
        /// the English one.
        /// </summary>
        public static String ERROR_IO_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.ERROR_IO_MESSAGE1,
                    Properties.display_text_jp.ERROR_IO_MESSAGE1,
                    Properties.display_text_ch.ERROR_IO_MESSAGE1);
            }
        }

        public static String ERROR_IO_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.ERROR_IO_MESSAGE2,
                    Properties.display_text_jp.ERROR_IO_MESSAGE2,
                    Properties.display_text_ch.ERROR_IO_MESSAGE2);
            }
        }

        public static String ERROR_UNEXPECTED_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.ERROR_UNEXPECTED_MESSAGE1,
                    Properties.display_text_jp.ERROR_UNEXPECTED_MESSAGE1,
                    Properties.display_text_ch.ERROR_UNEXPECTED_MESSAGE1);
            }
        }

        public static String ERROR_UNEXPECTED_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.ERROR_UNEXPECTED_MESSAGE2,
                    Properties.display_text_jp.ERROR_UNEXPECTED_MESSAGE2,
                    Properties.display_text_ch.ERROR_UNEXPECTED_MESSAGE2);
            }
        }

        /// <summary>
        /// The storage error pairs (MALFUNCTIONING and FULL) are separate keys. This class does not
        /// tell the two conditions apart; the caller picks the property that matches the failure it
        /// detected.
        /// </summary>
        public static String ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE1,
                    Properties.display_text_jp.ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE1,
                    Properties.display_text_ch.ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE1);
            }
        }

        public static String ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE2,
                    Properties.display_text_jp.ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE2,
                    Properties.display_text_ch.ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE2);
            }
        }

        public static String ERROR_STORAGE_DEVICE_FULL_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.ERROR_STORAGE_DEVICE_FULL_MESSAGE1,
                    Properties.display_text_jp.ERROR_STORAGE_DEVICE_FULL_MESSAGE1,
                    Properties.display_text_ch.ERROR_STORAGE_DEVICE_FULL_MESSAGE1);
            }
        }

        public static String ERROR_STORAGE_DEVICE_FULL_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.ERROR_STORAGE_DEVICE_FULL_MESSAGE2,
                    Properties.display_text_jp.ERROR_STORAGE_DEVICE_FULL_MESSAGE2,
                    Properties.display_text_ch.ERROR_STORAGE_DEVICE_FULL_MESSAGE2);
            }
        }

        /// <summary>
        /// The SERVER_UPDATED and SERVER_INVALID pairs follow the same selection. As with the other
        /// error entries, only the text is chosen here, and no check on the server is made.
        /// </summary>
        public static String ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE1,
                    Properties.display_text_jp.ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE1,
                    Properties.display_text_ch.ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE1);
            }
        }

        public static String ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE2,
                    Properties.display_text_jp.ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE2,
                    Properties.display_text_ch.ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE2);
            }
        }



        /// <summary>
        /// The network error texts are numbered 1 and 2. A caller showing both should read them
        /// back to back so that a Setting change cannot split them across two languages.
        /// </summary>
        public static String ERROR_NETWORK_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.ERROR_NETWORK_MESSAGE1,
                    Properties.display_text_jp.ERROR_NETWORK_MESSAGE1,
                    Properties.display_text_ch.ERROR_NETWORK_MESSAGE1);
            }
        }

        public static String ERROR_NETWORK_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.ERROR_NETWORK_MESSAGE2,
                    Properties.display_text_jp.ERROR_NETWORK_MESSAGE2,
                    Properties.display_text_ch.ERROR_NETWORK_MESSAGE2);
            }
        }

        public static String ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE1,
                    Properties.display_text_jp.ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE1,
                    Properties.display_text_ch.ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE1);
            }
        }

        public static String ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE2,
                    Properties.display_text_jp.ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE2,
                    Properties.display_text_ch.ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE2);
            }
        }

        /// <summary>
        /// Even the default names pass through get, so the name returned can differ by language.
        /// Code that compares a stored name with this value would see a mismatch after Setting
        /// changes.
        /// </summary>
        public static String DEFAULT_SERVER_NAME
        {
            get
            {
                return get(Properties.display_text_en.DEFAULT_SERVER_NAME,
                    Properties.display_text_jp.DEFAULT_SERVER_NAME,
                    Properties.display_text_ch.DEFAULT_SERVER_NAME);
            }
        }

        public static String DEFAULT_CLIENT_NAME
        {
            get
            {
                return get(Properties.display_text_en.DEFAULT_CLIENT_NAME,
                    Properties.display_text_jp.DEFAULT_CLIENT_NAME,
                    Properties.display_text_ch.DEFAULT_CLIENT_NAME);
            }
        }


        /// <summary>
        /// This returns the localized ERROR entry from the display_text classes, which is a
        /// separate key from the GUIDE_ERROR_OCCURED texts.
        /// </summary>
        public static String ERROR
        {
            get
            {
                return get(Properties.display_text_en.ERROR,
                    Properties.display_text_jp.ERROR,
                    Properties.display_text_ch.ERROR);
            }
        }

        /// <summary>
        /// Read from the display_text classes like the other entries; this class computes no
        /// version value of its own.
        /// </summary>
        public static String VERSION
        {
            get
            {
                return get(Properties.display_text_en.VERSION,
                    Properties.display_text_jp.VERSION,
                    Properties.display_text_ch.VERSION);
            }
        }

        /// <summary>
        /// No time value is computed or formatted here; the selected resource text is returned as
        /// it is.
        /// </summary>
        public static String DOWNLOADING_REMAINING_TIME
        {
            get
            {
                return get(Properties.display_text_en.DOWNLOADING_REMAINING_TIME,
                    Properties.display_text_jp.DOWNLOADING_REMAINING_TIME,
                    Properties.display_text_ch.DOWNLOADING_REMAINING_TIME);
            }
        }

        /// <summary>
        /// The last numbered group, MESSAGE1 to MESSAGE4, consists of independent keys. Each uses
        /// the same three-language selection, with English returned for any undeclared Setting
        /// value.
        /// </summary>
        public static String CLIENT_NOTE_MESSAGE1
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_NOTE_MESSAGE1,
                    Properties.display_text_jp.CLIENT_NOTE_MESSAGE1,
                    Properties.display_text_ch.CLIENT_NOTE_MESSAGE1);
            }
        }

        public static String CLIENT_NOTE_MESSAGE2
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_NOTE_MESSAGE2,
                    Properties.display_text_jp.CLIENT_NOTE_MESSAGE2,
                    Properties.display_text_ch.CLIENT_NOTE_MESSAGE2);
            }
        }

        public static String CLIENT_NOTE_MESSAGE3
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_NOTE_MESSAGE3,
                    Properties.display_text_jp.CLIENT_NOTE_MESSAGE3,
                    Properties.display_text_ch.CLIENT_NOTE_MESSAGE3);
            }
        }

        public static String CLIENT_NOTE_MESSAGE4
        {
            get
            {
                return get(Properties.display_text_en.CLIENT_NOTE_MESSAGE4,
                    Properties.display_text_jp.CLIENT_NOTE_MESSAGE4,
                    Properties.display_text_ch.CLIENT_NOTE_MESSAGE4);
            }
        }
    }
}
