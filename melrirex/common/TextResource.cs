/*
 * Picks each screen string in English, Japanese or Chinese for error dialogs, progress steps and
 * the service and test menus. A single static Setting chooses the language, and every public
 * property passes the same-named entry from display_text_en, display_text_jp and display_text_ch
 * to the private get method. get selects one of the three by Setting. The choice is made again on
 * every read, so nothing is cached, and changing Setting affects only strings read after the
 * change. C# evaluates all three arguments before get runs, so each property read looks up all
 * three language entries, even the two it then discards.
 */
using melrirex.Properties;
using solririx.share;

namespace melrirex.common
{
    /// <summary>
    /// Holds only static members, so its behaviour depends only on the shared Setting value and on
    /// the three text tables it reads from.
    /// </summary>
    public class TextResource
    {
        // 言語設定の格納
        public static LanguageSetting.SETTING Setting { get; set; }

        /// <summary>
        /// Has no state to set up: all members are static, and an instance reads the same Setting
        /// as every other caller.
        /// </summary>
        public TextResource()
        {
        }

        // 各言語のメッセージを返す
        private static string get(string en, string jp, string ch)
        {
            // Seeded with an empty string, but every switch branch assigns ret, so the empty
            // string never reaches the caller.
            string ret = "";

            // Setting is read here on each call, so concurrent callers can see different languages
            // if one thread changes Setting while another reads.
            switch (Setting)
            {
                // English case: returns the en argument unchanged, including a null if the English
                // table produced null for this key.
                case LanguageSetting.SETTING.ENGLISH:
                    ret = en;
                    break;
                // Japanese case: the jp argument passes through unchanged. A null or empty
                // Japanese entry is returned as it is and does not fall back to English.
                case LanguageSetting.SETTING.JAPANESE:
                    ret = jp;
                    break;
                // Chinese case: the ch argument is returned. There is no fallback to English here
                // either, so a blank Chinese entry shows as blank.
                case LanguageSetting.SETTING.CHINESE:
                    ret = ch;
                    break;
                // Any SETTING value other than the three named members lands here and yields
                // English. Adding a language enum member therefore shows English text until get
                // gains a case and a fourth parameter.
                default:
                    ret = en;
                    break;
            }

            // The single exit returns whichever argument the switch chose. Callers cannot tell
            // which language was picked.
            return ret;
        }

        #region エラーメッセージ
        // ERROR_0001
        public static string ERROR_0001_MESSAGE
        {
            // Reads the ERROR_0001_MESSAGE key from all three tables and returns the one matching
            // Setting. Its matching workaround text is ERROR_0001_WORKAROUND further down.
            get { return get(display_text_en.ERROR_0001_MESSAGE, display_text_jp.ERROR_0001_MESSAGE, display_text_ch.ERROR_0001_MESSAGE); }
        }
        // ERROR_0002
        public static string ERROR_0002_MESSAGE
        {
            // The ERROR_0002 message. The code list jumps from 0002 to 0004, so a code absent from
            // this list has no property and no localized text.
            get { return get(display_text_en.ERROR_0002_MESSAGE, display_text_jp.ERROR_0002_MESSAGE, display_text_ch.ERROR_0002_MESSAGE); }
        }
        // ERROR_0004
        public static string ERROR_0004_MESSAGE
        {
            // The ERROR_0004 message, picked per Setting at the moment of the call, not when the
            // error was raised.
            get { return get(display_text_en.ERROR_0004_MESSAGE, display_text_jp.ERROR_0004_MESSAGE, display_text_ch.ERROR_0004_MESSAGE); }
        }
        // ERROR_0008
        public static string ERROR_0008_MESSAGE
        {
            // The ERROR_0008 message. All three language lookups happen before the choice, so any
            // failure reading one table surfaces whichever language is active.
            get { return get(display_text_en.ERROR_0008_MESSAGE, display_text_jp.ERROR_0008_MESSAGE, display_text_ch.ERROR_0008_MESSAGE); }
        }
        // ERROR_0010
        public static string ERROR_0010_MESSAGE
        {
            // The ERROR_0010 message. It shares its key name with the three tables, so renaming
            // the property does not rename the resource key.
            get { return get(display_text_en.ERROR_0010_MESSAGE, display_text_jp.ERROR_0010_MESSAGE, display_text_ch.ERROR_0010_MESSAGE); }
        }
        // ERROR_0020
        public static string ERROR_0020_MESSAGE
        {
            // The ERROR_0020 message, first of a run that continues through 0030 without gaps.
            get { return get(display_text_en.ERROR_0020_MESSAGE, display_text_jp.ERROR_0020_MESSAGE, display_text_ch.ERROR_0020_MESSAGE); }
        }
        // ERROR_0021
        public static string ERROR_0021_MESSAGE
        {
            // The ERROR_0021 message; the language is resolved by get through Setting.
            get { return get(display_text_en.ERROR_0021_MESSAGE, display_text_jp.ERROR_0021_MESSAGE, display_text_ch.ERROR_0021_MESSAGE); }
        }
        // ERROR_0022
        public static string ERROR_0022_MESSAGE
        {
            // The ERROR_0022 message. If Setting holds a value outside the three languages, the
            // English entry is shown.
            get { return get(display_text_en.ERROR_0022_MESSAGE, display_text_jp.ERROR_0022_MESSAGE, display_text_ch.ERROR_0022_MESSAGE); }
        }
        // ERROR_0023
        public static string ERROR_0023_MESSAGE
        {
            // The ERROR_0023 message, re-read from the tables on each access rather than stored.
            get { return get(display_text_en.ERROR_0023_MESSAGE, display_text_jp.ERROR_0023_MESSAGE, display_text_ch.ERROR_0023_MESSAGE); }
        }
        // ERROR_0024
        public static string ERROR_0024_MESSAGE
        {
            // The ERROR_0024 message. Its workaround counterpart is ERROR_0024_WORKAROUND.
            get { return get(display_text_en.ERROR_0024_MESSAGE, display_text_jp.ERROR_0024_MESSAGE, display_text_ch.ERROR_0024_MESSAGE); }
        }
        // ERROR_0025
        public static string ERROR_0025_MESSAGE
        {
            // The ERROR_0025 message, selected from the three tables by Setting.
            get { return get(display_text_en.ERROR_0025_MESSAGE, display_text_jp.ERROR_0025_MESSAGE, display_text_ch.ERROR_0025_MESSAGE); }
        }
        // ERROR_0026
        public static string ERROR_0026_MESSAGE
        {
            // The ERROR_0026 message. The Japanese or Chinese entry is returned as stored, even
            // when empty.
            get { return get(display_text_en.ERROR_0026_MESSAGE, display_text_jp.ERROR_0026_MESSAGE, display_text_ch.ERROR_0026_MESSAGE); }
        }
        // ERROR_0027
        public static string ERROR_0027_MESSAGE
        {
            // The ERROR_0027 message, looked up by the same key in each language table.
            get { return get(display_text_en.ERROR_0027_MESSAGE, display_text_jp.ERROR_0027_MESSAGE, display_text_ch.ERROR_0027_MESSAGE); }
        }
        // ERROR_0028
        public static string ERROR_0028_MESSAGE
        {
            // The ERROR_0028 message. A language change takes effect on the next read of this
            // property.
            get { return get(display_text_en.ERROR_0028_MESSAGE, display_text_jp.ERROR_0028_MESSAGE, display_text_ch.ERROR_0028_MESSAGE); }
        }
        // ERROR_0029
        public static string ERROR_0029_MESSAGE
        {
            // The ERROR_0029 message; English is the fallback when Setting matches none of the
            // three cases.
            get { return get(display_text_en.ERROR_0029_MESSAGE, display_text_jp.ERROR_0029_MESSAGE, display_text_ch.ERROR_0029_MESSAGE); }
        }
        // ERROR_0030
        public static string ERROR_0030_MESSAGE
        {
            // The ERROR_0030 message, last of the 0020–0030 run. The next code in the list is
            // 0032.
            get { return get(display_text_en.ERROR_0030_MESSAGE, display_text_jp.ERROR_0030_MESSAGE, display_text_ch.ERROR_0030_MESSAGE); }
        }
        // ERROR_0032
        public static string ERROR_0032_MESSAGE
        {
            // The ERROR_0032 message. It reads three entries and returns one.
            get { return get(display_text_en.ERROR_0032_MESSAGE, display_text_jp.ERROR_0032_MESSAGE, display_text_ch.ERROR_0032_MESSAGE); }
        }
        // ERROR_0041
        public static string ERROR_0041_MESSAGE
        {
            // The ERROR_0041 message, first of the 004x codes listed here.
            get { return get(display_text_en.ERROR_0041_MESSAGE, display_text_jp.ERROR_0041_MESSAGE, display_text_ch.ERROR_0041_MESSAGE); }
        }
        // ERROR_0042
        public static string ERROR_0042_MESSAGE
        {
            // The ERROR_0042 message; the same key name is used in English, Japanese and Chinese.
            get { return get(display_text_en.ERROR_0042_MESSAGE, display_text_jp.ERROR_0042_MESSAGE, display_text_ch.ERROR_0042_MESSAGE); }
        }
        // ERROR_0049
        public static string ERROR_0049_MESSAGE
        {
            // The ERROR_0049 message, resolved per call by the shared Setting.
            get { return get(display_text_en.ERROR_0049_MESSAGE, display_text_jp.ERROR_0049_MESSAGE, display_text_ch.ERROR_0049_MESSAGE); }
        }
        // ERROR_0052
        public static string ERROR_0052_MESSAGE
        {
            // The ERROR_0052 message. Its paired workaround getter reads the ERROR_0052_WORKAROUND
            // keys.
            get { return get(display_text_en.ERROR_0052_MESSAGE, display_text_jp.ERROR_0052_MESSAGE, display_text_ch.ERROR_0052_MESSAGE); }
        }
        // ERROR_0055
        public static string ERROR_0055_MESSAGE
        {
            // The ERROR_0055 message, chosen among three eagerly read entries.
            get { return get(display_text_en.ERROR_0055_MESSAGE, display_text_jp.ERROR_0055_MESSAGE, display_text_ch.ERROR_0055_MESSAGE); }
        }
        // ERROR_0064
        public static string ERROR_0064_MESSAGE
        {
            // The ERROR_0064 message. The Chinese entry is used only when Setting is CHINESE.
            get { return get(display_text_en.ERROR_0064_MESSAGE, display_text_jp.ERROR_0064_MESSAGE, display_text_ch.ERROR_0064_MESSAGE); }
        }
        // ERROR_0066
        public static string ERROR_0066_MESSAGE
        {
            // The ERROR_0066 message, last before the 0081–0091 block.
            get { return get(display_text_en.ERROR_0066_MESSAGE, display_text_jp.ERROR_0066_MESSAGE, display_text_ch.ERROR_0066_MESSAGE); }
        }
        // ERROR_0081
        public static string ERROR_0081_MESSAGE
        {
            // The ERROR_0081 message, first of a continuous run through 0091.
            get { return get(display_text_en.ERROR_0081_MESSAGE, display_text_jp.ERROR_0081_MESSAGE, display_text_ch.ERROR_0081_MESSAGE); }
        }
        // ERROR_0082
        public static string ERROR_0082_MESSAGE
        {
            // The ERROR_0082 message; with no Setting assigned, the enum's zero value decides
            // which branch of get is taken.
            get { return get(display_text_en.ERROR_0082_MESSAGE, display_text_jp.ERROR_0082_MESSAGE, display_text_ch.ERROR_0082_MESSAGE); }
        }
        // ERROR_0083
        public static string ERROR_0083_MESSAGE
        {
            // The ERROR_0083 message, fetched fresh from the tables each time.
            get { return get(display_text_en.ERROR_0083_MESSAGE, display_text_jp.ERROR_0083_MESSAGE, display_text_ch.ERROR_0083_MESSAGE); }
        }
        // ERROR_0084
        public static string ERROR_0084_MESSAGE
        {
            // The ERROR_0084 message. Its key is identical across the three tables.
            get { return get(display_text_en.ERROR_0084_MESSAGE, display_text_jp.ERROR_0084_MESSAGE, display_text_ch.ERROR_0084_MESSAGE); }
        }
        // ERROR_0085
        public static string ERROR_0085_MESSAGE
        {
            // The ERROR_0085 message, with English as the fallback for unknown Setting values.
            get { return get(display_text_en.ERROR_0085_MESSAGE, display_text_jp.ERROR_0085_MESSAGE, display_text_ch.ERROR_0085_MESSAGE); }
        }
        // ERROR_0086
        public static string ERROR_0086_MESSAGE
        {
            // The ERROR_0086 message. A caller that keeps the returned string keeps the language
            // in force when it read it.
            get { return get(display_text_en.ERROR_0086_MESSAGE, display_text_jp.ERROR_0086_MESSAGE, display_text_ch.ERROR_0086_MESSAGE); }
        }
        // ERROR_0087
        public static string ERROR_0087_MESSAGE
        {
            // The ERROR_0087 message, selected by get from three arguments.
            get { return get(display_text_en.ERROR_0087_MESSAGE, display_text_jp.ERROR_0087_MESSAGE, display_text_ch.ERROR_0087_MESSAGE); }
        }
        // ERROR_0088
        public static string ERROR_0088_MESSAGE
        {
            // The ERROR_0088 message; the workaround lives under the same code in the workaround
            // region.
            get { return get(display_text_en.ERROR_0088_MESSAGE, display_text_jp.ERROR_0088_MESSAGE, display_text_ch.ERROR_0088_MESSAGE); }
        }
        // ERROR_0089
        public static string ERROR_0089_MESSAGE
        {
            // The ERROR_0089 message. All three lookups run on every read.
            get { return get(display_text_en.ERROR_0089_MESSAGE, display_text_jp.ERROR_0089_MESSAGE, display_text_ch.ERROR_0089_MESSAGE); }
        }
        // ERROR_0090
        public static string ERROR_0090_MESSAGE
        {
            // The ERROR_0090 message, chosen per Setting.
            get { return get(display_text_en.ERROR_0090_MESSAGE, display_text_jp.ERROR_0090_MESSAGE, display_text_ch.ERROR_0090_MESSAGE); }
        }
        // ERROR_0091
        public static string ERROR_0091_MESSAGE
        {
            // The ERROR_0091 message, end of the 008x–009x run. The list resumes at 0901.
            get { return get(display_text_en.ERROR_0091_MESSAGE, display_text_jp.ERROR_0091_MESSAGE, display_text_ch.ERROR_0091_MESSAGE); }
        }
        // ERROR_0901
        public static string ERROR_0901_MESSAGE
        {
            // The ERROR_0901 message, first of the 09xx group, which runs 0901–0912 without gaps.
            get { return get(display_text_en.ERROR_0901_MESSAGE, display_text_jp.ERROR_0901_MESSAGE, display_text_ch.ERROR_0901_MESSAGE); }
        }
        // ERROR_0902
        public static string ERROR_0902_MESSAGE
        {
            // The ERROR_0902 message, picked by Setting at read time.
            get { return get(display_text_en.ERROR_0902_MESSAGE, display_text_jp.ERROR_0902_MESSAGE, display_text_ch.ERROR_0902_MESSAGE); }
        }
        // ERROR_0903
        public static string ERROR_0903_MESSAGE
        {
            // The ERROR_0903 message. The Japanese text is returned only under JAPANESE.
            get { return get(display_text_en.ERROR_0903_MESSAGE, display_text_jp.ERROR_0903_MESSAGE, display_text_ch.ERROR_0903_MESSAGE); }
        }
        // ERROR_0904
        public static string ERROR_0904_MESSAGE
        {
            // The ERROR_0904 message; its key name matches the property name in all three tables.
            get { return get(display_text_en.ERROR_0904_MESSAGE, display_text_jp.ERROR_0904_MESSAGE, display_text_ch.ERROR_0904_MESSAGE); }
        }
        // ERROR_0905
        public static string ERROR_0905_MESSAGE
        {
            // The ERROR_0905 message, resolved on each access.
            get { return get(display_text_en.ERROR_0905_MESSAGE, display_text_jp.ERROR_0905_MESSAGE, display_text_ch.ERROR_0905_MESSAGE); }
        }
        // ERROR_0906
        public static string ERROR_0906_MESSAGE
        {
            // The ERROR_0906 message. Its paired workaround is ERROR_0906_WORKAROUND.
            get { return get(display_text_en.ERROR_0906_MESSAGE, display_text_jp.ERROR_0906_MESSAGE, display_text_ch.ERROR_0906_MESSAGE); }
        }
        // ERROR_0907
        public static string ERROR_0907_MESSAGE
        {
            // The ERROR_0907 message, chosen from three eagerly evaluated entries.
            get { return get(display_text_en.ERROR_0907_MESSAGE, display_text_jp.ERROR_0907_MESSAGE, display_text_ch.ERROR_0907_MESSAGE); }
        }
        // ERROR_0908
        public static string ERROR_0908_MESSAGE
        {
            // The ERROR_0908 message, with English shown for any unlisted Setting.
            get { return get(display_text_en.ERROR_0908_MESSAGE, display_text_jp.ERROR_0908_MESSAGE, display_text_ch.ERROR_0908_MESSAGE); }
        }
        // ERROR_0909
        public static string ERROR_0909_MESSAGE
        {
            // The ERROR_0909 message, looked up by identical key in each language.
            get { return get(display_text_en.ERROR_0909_MESSAGE, display_text_jp.ERROR_0909_MESSAGE, display_text_ch.ERROR_0909_MESSAGE); }
        }
        // ERROR_0910
        public static string ERROR_0910_MESSAGE
        {
            // The ERROR_0910 message, selected through get.
            get { return get(display_text_en.ERROR_0910_MESSAGE, display_text_jp.ERROR_0910_MESSAGE, display_text_ch.ERROR_0910_MESSAGE); }
        }
        // ERROR_0911
        public static string ERROR_0911_MESSAGE
        {
            // The ERROR_0911 message. The value is not cached between reads.
            get { return get(display_text_en.ERROR_0911_MESSAGE, display_text_jp.ERROR_0911_MESSAGE, display_text_ch.ERROR_0911_MESSAGE); }
        }
        // ERROR_0912
        public static string ERROR_0912_MESSAGE
        {
            // The ERROR_0912 message; the list skips 0913 and continues at 0914.
            get { return get(display_text_en.ERROR_0912_MESSAGE, display_text_jp.ERROR_0912_MESSAGE, display_text_ch.ERROR_0912_MESSAGE); }
        }
        // ERROR_0914
        public static string ERROR_0914_MESSAGE
        {
            // The ERROR_0914 message, chosen by Setting.
            get { return get(display_text_en.ERROR_0914_MESSAGE, display_text_jp.ERROR_0914_MESSAGE, display_text_ch.ERROR_0914_MESSAGE); }
        }
        // ERROR_0915
        public static string ERROR_0915_MESSAGE
        {
            // The ERROR_0915 message, read from all three tables before selection.
            get { return get(display_text_en.ERROR_0915_MESSAGE, display_text_jp.ERROR_0915_MESSAGE, display_text_ch.ERROR_0915_MESSAGE); }
        }
        // ERROR_0916
        public static string ERROR_0916_MESSAGE
        {
            // The ERROR_0916 message; 0917 has no entry, and the next is 0918.
            get { return get(display_text_en.ERROR_0916_MESSAGE, display_text_jp.ERROR_0916_MESSAGE, display_text_ch.ERROR_0916_MESSAGE); }
        }
        // ERROR_0918
        public static string ERROR_0918_MESSAGE
        {
            // The ERROR_0918 message, selected per call.
            get { return get(display_text_en.ERROR_0918_MESSAGE, display_text_jp.ERROR_0918_MESSAGE, display_text_ch.ERROR_0918_MESSAGE); }
        }
        // ERROR_0949
        public static string ERROR_0949_MESSAGE
        {
            // The ERROR_0949 message, the only 094x code listed.
            get { return get(display_text_en.ERROR_0949_MESSAGE, display_text_jp.ERROR_0949_MESSAGE, display_text_ch.ERROR_0949_MESSAGE); }
        }
        // ERROR_0951
        public static string ERROR_0951_MESSAGE
        {
            // The ERROR_0951 message, first of a run through 0959.
            get { return get(display_text_en.ERROR_0951_MESSAGE, display_text_jp.ERROR_0951_MESSAGE, display_text_ch.ERROR_0951_MESSAGE); }
        }
        // ERROR_0952
        public static string ERROR_0952_MESSAGE
        {
            // The ERROR_0952 message, with the language taken from the static Setting.
            get { return get(display_text_en.ERROR_0952_MESSAGE, display_text_jp.ERROR_0952_MESSAGE, display_text_ch.ERROR_0952_MESSAGE); }
        }
        // ERROR_0953
        public static string ERROR_0953_MESSAGE
        {
            // The ERROR_0953 message. English is returned when Setting matches no case.
            get { return get(display_text_en.ERROR_0953_MESSAGE, display_text_jp.ERROR_0953_MESSAGE, display_text_ch.ERROR_0953_MESSAGE); }
        }
        // ERROR_0954
        public static string ERROR_0954_MESSAGE
        {
            // The ERROR_0954 message, looked up under the same key in every table.
            get { return get(display_text_en.ERROR_0954_MESSAGE, display_text_jp.ERROR_0954_MESSAGE, display_text_ch.ERROR_0954_MESSAGE); }
        }
        // ERROR_0955
        public static string ERROR_0955_MESSAGE
        {
            // The ERROR_0955 message. Its workaround is read from ERROR_0955_WORKAROUND.
            get { return get(display_text_en.ERROR_0955_MESSAGE, display_text_jp.ERROR_0955_MESSAGE, display_text_ch.ERROR_0955_MESSAGE); }
        }
        // ERROR_0956
        public static string ERROR_0956_MESSAGE
        {
            // The ERROR_0956 message, chosen at read time.
            get { return get(display_text_en.ERROR_0956_MESSAGE, display_text_jp.ERROR_0956_MESSAGE, display_text_ch.ERROR_0956_MESSAGE); }
        }
        // ERROR_0957
        public static string ERROR_0957_MESSAGE
        {
            // The ERROR_0957 message; all three lookups precede the choice.
            get { return get(display_text_en.ERROR_0957_MESSAGE, display_text_jp.ERROR_0957_MESSAGE, display_text_ch.ERROR_0957_MESSAGE); }
        }
        // ERROR_0958
        public static string ERROR_0958_MESSAGE
        {
            // The ERROR_0958 message, selected by get.
            get { return get(display_text_en.ERROR_0958_MESSAGE, display_text_jp.ERROR_0958_MESSAGE, display_text_ch.ERROR_0958_MESSAGE); }
        }
        // ERROR_0959
        public static string ERROR_0959_MESSAGE
        {
            // The ERROR_0959 message, end of the 0951 run; 0960 is not listed.
            get { return get(display_text_en.ERROR_0959_MESSAGE, display_text_jp.ERROR_0959_MESSAGE, display_text_ch.ERROR_0959_MESSAGE); }
        }
        // ERROR_0961
        public static string ERROR_0961_MESSAGE
        {
            // The ERROR_0961 message, first of a run through 0969.
            get { return get(display_text_en.ERROR_0961_MESSAGE, display_text_jp.ERROR_0961_MESSAGE, display_text_ch.ERROR_0961_MESSAGE); }
        }
        // ERROR_0962
        public static string ERROR_0962_MESSAGE
        {
            // The ERROR_0962 message, resolved on each access.
            get { return get(display_text_en.ERROR_0962_MESSAGE, display_text_jp.ERROR_0962_MESSAGE, display_text_ch.ERROR_0962_MESSAGE); }
        }
        // ERROR_0963
        public static string ERROR_0963_MESSAGE
        {
            // The ERROR_0963 message, chosen from the three tables by Setting.
            get { return get(display_text_en.ERROR_0963_MESSAGE, display_text_jp.ERROR_0963_MESSAGE, display_text_ch.ERROR_0963_MESSAGE); }
        }
        // ERROR_0964
        public static string ERROR_0964_MESSAGE
        {
            // The ERROR_0964 message. The Chinese text appears only under CHINESE.
            get { return get(display_text_en.ERROR_0964_MESSAGE, display_text_jp.ERROR_0964_MESSAGE, display_text_ch.ERROR_0964_MESSAGE); }
        }
        // ERROR_0965
        public static string ERROR_0965_MESSAGE
        {
            // The ERROR_0965 message, using the same key name in every language.
            get { return get(display_text_en.ERROR_0965_MESSAGE, display_text_jp.ERROR_0965_MESSAGE, display_text_ch.ERROR_0965_MESSAGE); }
        }
        // ERROR_0966
        public static string ERROR_0966_MESSAGE
        {
            // The ERROR_0966 message, re-read on every access.
            get { return get(display_text_en.ERROR_0966_MESSAGE, display_text_jp.ERROR_0966_MESSAGE, display_text_ch.ERROR_0966_MESSAGE); }
        }
        // ERROR_0967
        public static string ERROR_0967_MESSAGE
        {
            // The ERROR_0967 message; English is the default branch.
            get { return get(display_text_en.ERROR_0967_MESSAGE, display_text_jp.ERROR_0967_MESSAGE, display_text_ch.ERROR_0967_MESSAGE); }
        }
        // ERROR_0968
        public static string ERROR_0968_MESSAGE
        {
            // The ERROR_0968 message, picked by get.
            get { return get(display_text_en.ERROR_0968_MESSAGE, display_text_jp.ERROR_0968_MESSAGE, display_text_ch.ERROR_0968_MESSAGE); }
        }
        // ERROR_0969
        public static string ERROR_0969_MESSAGE
        {
            // The ERROR_0969 message, last 09xx code before the 8xxx group.
            get { return get(display_text_en.ERROR_0969_MESSAGE, display_text_jp.ERROR_0969_MESSAGE, display_text_ch.ERROR_0969_MESSAGE); }
        }
        // ERROR_8001
        public static string ERROR_8001_MESSAGE
        {
            // The ERROR_8001 message, first of the 8001–8004 run.
            get { return get(display_text_en.ERROR_8001_MESSAGE, display_text_jp.ERROR_8001_MESSAGE, display_text_ch.ERROR_8001_MESSAGE); }
        }
        // ERROR_8002
        public static string ERROR_8002_MESSAGE
        {
            // The ERROR_8002 message, selected per Setting.
            get { return get(display_text_en.ERROR_8002_MESSAGE, display_text_jp.ERROR_8002_MESSAGE, display_text_ch.ERROR_8002_MESSAGE); }
        }
        // ERROR_8003
        public static string ERROR_8003_MESSAGE
        {
            // The ERROR_8003 message, with all three lookups made on each read.
            get { return get(display_text_en.ERROR_8003_MESSAGE, display_text_jp.ERROR_8003_MESSAGE, display_text_ch.ERROR_8003_MESSAGE); }
        }
        // ERROR_8004
        public static string ERROR_8004_MESSAGE
        {
            // The ERROR_8004 message; the next listed code is 8051.
            get { return get(display_text_en.ERROR_8004_MESSAGE, display_text_jp.ERROR_8004_MESSAGE, display_text_ch.ERROR_8004_MESSAGE); }
        }
        // ERROR_8051
        public static string ERROR_8051_MESSAGE
        {
            // The ERROR_8051 message, first of the 8051–8054 run.
            get { return get(display_text_en.ERROR_8051_MESSAGE, display_text_jp.ERROR_8051_MESSAGE, display_text_ch.ERROR_8051_MESSAGE); }
        }
        // ERROR_8052
        public static string ERROR_8052_MESSAGE
        {
            // The ERROR_8052 message, chosen at read time.
            get { return get(display_text_en.ERROR_8052_MESSAGE, display_text_jp.ERROR_8052_MESSAGE, display_text_ch.ERROR_8052_MESSAGE); }
        }
        // ERROR_8053
        public static string ERROR_8053_MESSAGE
        {
            // The ERROR_8053 message, with the same key read from each table.
            get { return get(display_text_en.ERROR_8053_MESSAGE, display_text_jp.ERROR_8053_MESSAGE, display_text_ch.ERROR_8053_MESSAGE); }
        }
        // ERROR_8054
        public static string ERROR_8054_MESSAGE
        {
            // The ERROR_8054 message, the last code in the message region. The workaround region
            // lists the same codes in the same order.
            get { return get(display_text_en.ERROR_8054_MESSAGE, display_text_jp.ERROR_8054_MESSAGE, display_text_ch.ERROR_8054_MESSAGE); }
        }
        #endregion

        #region エラーへの対処方法
        // ERROR_0001
        public static string ERROR_0001_WORKAROUND
        {
            // Workaround text for ERROR_0001. It reads the _WORKAROUND keys, and the workaround
            // region mirrors the message region code for code, so a new code needs both properties
            // and six table entries.
            get { return get(display_text_en.ERROR_0001_WORKAROUND, display_text_jp.ERROR_0001_WORKAROUND, display_text_ch.ERROR_0001_WORKAROUND); }
        }
        // ERROR_0002
        public static string ERROR_0002_WORKAROUND
        {
            // Workaround for ERROR_0002, chosen by the same Setting as its message. The two
            // therefore match in language if Setting does not change between the two reads.
            get { return get(display_text_en.ERROR_0002_WORKAROUND, display_text_jp.ERROR_0002_WORKAROUND, display_text_ch.ERROR_0002_WORKAROUND); }
        }
        // ERROR_0004
        public static string ERROR_0004_WORKAROUND
        {
            // Workaround for ERROR_0004. Each read looks up all three languages.
            get { return get(display_text_en.ERROR_0004_WORKAROUND, display_text_jp.ERROR_0004_WORKAROUND, display_text_ch.ERROR_0004_WORKAROUND); }
        }
        // ERROR_0008
        public static string ERROR_0008_WORKAROUND
        {
            // Workaround for ERROR_0008, picked by get.
            get { return get(display_text_en.ERROR_0008_WORKAROUND, display_text_jp.ERROR_0008_WORKAROUND, display_text_ch.ERROR_0008_WORKAROUND); }
        }
        // ERROR_0010
        public static string ERROR_0010_WORKAROUND
        {
            // Workaround for ERROR_0010. English is returned for an unlisted Setting.
            get { return get(display_text_en.ERROR_0010_WORKAROUND, display_text_jp.ERROR_0010_WORKAROUND, display_text_ch.ERROR_0010_WORKAROUND); }
        }
        // ERROR_0020
        public static string ERROR_0020_WORKAROUND
        {
            // Workaround for ERROR_0020, start of the 0020–0030 run.
            get { return get(display_text_en.ERROR_0020_WORKAROUND, display_text_jp.ERROR_0020_WORKAROUND, display_text_ch.ERROR_0020_WORKAROUND); }
        }
        // ERROR_0021
        public static string ERROR_0021_WORKAROUND
        {
            // Workaround for ERROR_0021, resolved per access.
            get { return get(display_text_en.ERROR_0021_WORKAROUND, display_text_jp.ERROR_0021_WORKAROUND, display_text_ch.ERROR_0021_WORKAROUND); }
        }
        // ERROR_0022
        public static string ERROR_0022_WORKAROUND
        {
            // Workaround for ERROR_0022, read by the same key from each table.
            get { return get(display_text_en.ERROR_0022_WORKAROUND, display_text_jp.ERROR_0022_WORKAROUND, display_text_ch.ERROR_0022_WORKAROUND); }
        }
        // ERROR_0023
        public static string ERROR_0023_WORKAROUND
        {
            // Workaround for ERROR_0023, chosen by Setting.
            get { return get(display_text_en.ERROR_0023_WORKAROUND, display_text_jp.ERROR_0023_WORKAROUND, display_text_ch.ERROR_0023_WORKAROUND); }
        }
        // ERROR_0024
        public static string ERROR_0024_WORKAROUND
        {
            // Workaround for ERROR_0024. It is not cached.
            get { return get(display_text_en.ERROR_0024_WORKAROUND, display_text_jp.ERROR_0024_WORKAROUND, display_text_ch.ERROR_0024_WORKAROUND); }
        }
        // ERROR_0025
        public static string ERROR_0025_WORKAROUND
        {
            // Workaround for ERROR_0025, selected among three eager lookups.
            get { return get(display_text_en.ERROR_0025_WORKAROUND, display_text_jp.ERROR_0025_WORKAROUND, display_text_ch.ERROR_0025_WORKAROUND); }
        }
        // ERROR_0026
        public static string ERROR_0026_WORKAROUND
        {
            // Workaround for ERROR_0026. The Japanese entry is used only under JAPANESE.
            get { return get(display_text_en.ERROR_0026_WORKAROUND, display_text_jp.ERROR_0026_WORKAROUND, display_text_ch.ERROR_0026_WORKAROUND); }
        }
        // ERROR_0027
        public static string ERROR_0027_WORKAROUND
        {
            // Workaround for ERROR_0027, resolved through get.
            get { return get(display_text_en.ERROR_0027_WORKAROUND, display_text_jp.ERROR_0027_WORKAROUND, display_text_ch.ERROR_0027_WORKAROUND); }
        }
        // ERROR_0028
        public static string ERROR_0028_WORKAROUND
        {
            // Workaround for ERROR_0028, with English as the fallback.
            get { return get(display_text_en.ERROR_0028_WORKAROUND, display_text_jp.ERROR_0028_WORKAROUND, display_text_ch.ERROR_0028_WORKAROUND); }
        }
        // ERROR_0029
        public static string ERROR_0029_WORKAROUND
        {
            // Workaround for ERROR_0029, picked at read time.
            get { return get(display_text_en.ERROR_0029_WORKAROUND, display_text_jp.ERROR_0029_WORKAROUND, display_text_ch.ERROR_0029_WORKAROUND); }
        }
        // ERROR_0030
        public static string ERROR_0030_WORKAROUND
        {
            // Workaround for ERROR_0030, end of the run.
            get { return get(display_text_en.ERROR_0030_WORKAROUND, display_text_jp.ERROR_0030_WORKAROUND, display_text_ch.ERROR_0030_WORKAROUND); }
        }
        // ERROR_0032
        public static string ERROR_0032_WORKAROUND
        {
            // Workaround for ERROR_0032, selected per Setting.
            get { return get(display_text_en.ERROR_0032_WORKAROUND, display_text_jp.ERROR_0032_WORKAROUND, display_text_ch.ERROR_0032_WORKAROUND); }
        }
        // ERROR_0041
        public static string ERROR_0041_WORKAROUND
        {
            // Workaround for ERROR_0041; the key name is identical in all tables.
            get { return get(display_text_en.ERROR_0041_WORKAROUND, display_text_jp.ERROR_0041_WORKAROUND, display_text_ch.ERROR_0041_WORKAROUND); }
        }
        // ERROR_0042
        public static string ERROR_0042_WORKAROUND
        {
            // Workaround for ERROR_0042, chosen by get.
            get { return get(display_text_en.ERROR_0042_WORKAROUND, display_text_jp.ERROR_0042_WORKAROUND, display_text_ch.ERROR_0042_WORKAROUND); }
        }
        // ERROR_0049
        public static string ERROR_0049_WORKAROUND
        {
            // Workaround for ERROR_0049, re-read each access.
            get { return get(display_text_en.ERROR_0049_WORKAROUND, display_text_jp.ERROR_0049_WORKAROUND, display_text_ch.ERROR_0049_WORKAROUND); }
        }
        // ERROR_0052
        public static string ERROR_0052_WORKAROUND
        {
            // Workaround for ERROR_0052, all three languages looked up first.
            get { return get(display_text_en.ERROR_0052_WORKAROUND, display_text_jp.ERROR_0052_WORKAROUND, display_text_ch.ERROR_0052_WORKAROUND); }
        }
        // ERROR_0055
        public static string ERROR_0055_WORKAROUND
        {
            // Workaround for ERROR_0055, chosen per Setting.
            get { return get(display_text_en.ERROR_0055_WORKAROUND, display_text_jp.ERROR_0055_WORKAROUND, display_text_ch.ERROR_0055_WORKAROUND); }
        }
        // ERROR_0064
        public static string ERROR_0064_WORKAROUND
        {
            // Workaround for ERROR_0064. The Chinese entry is returned only under CHINESE.
            get { return get(display_text_en.ERROR_0064_WORKAROUND, display_text_jp.ERROR_0064_WORKAROUND, display_text_ch.ERROR_0064_WORKAROUND); }
        }
        // ERROR_0066
        public static string ERROR_0066_WORKAROUND
        {
            // Workaround for ERROR_0066, last before the 0081 run.
            get { return get(display_text_en.ERROR_0066_WORKAROUND, display_text_jp.ERROR_0066_WORKAROUND, display_text_ch.ERROR_0066_WORKAROUND); }
        }
        // ERROR_0081
        public static string ERROR_0081_WORKAROUND
        {
            // Workaround for ERROR_0081, first of 0081–0091.
            get { return get(display_text_en.ERROR_0081_WORKAROUND, display_text_jp.ERROR_0081_WORKAROUND, display_text_ch.ERROR_0081_WORKAROUND); }
        }
        // ERROR_0082
        public static string ERROR_0082_WORKAROUND
        {
            // Workaround for ERROR_0082, resolved per read.
            get { return get(display_text_en.ERROR_0082_WORKAROUND, display_text_jp.ERROR_0082_WORKAROUND, display_text_ch.ERROR_0082_WORKAROUND); }
        }
        // ERROR_0083
        public static string ERROR_0083_WORKAROUND
        {
            // Workaround for ERROR_0083, using the same key in each table.
            get { return get(display_text_en.ERROR_0083_WORKAROUND, display_text_jp.ERROR_0083_WORKAROUND, display_text_ch.ERROR_0083_WORKAROUND); }
        }
        // ERROR_0084
        public static string ERROR_0084_WORKAROUND
        {
            // Workaround for ERROR_0084, with English for unknown Setting values.
            get { return get(display_text_en.ERROR_0084_WORKAROUND, display_text_jp.ERROR_0084_WORKAROUND, display_text_ch.ERROR_0084_WORKAROUND); }
        }
        // ERROR_0085
        public static string ERROR_0085_WORKAROUND
        {
            // Workaround for ERROR_0085, picked by get.
            get { return get(display_text_en.ERROR_0085_WORKAROUND, display_text_jp.ERROR_0085_WORKAROUND, display_text_ch.ERROR_0085_WORKAROUND); }
        }
        // ERROR_0086
        public static string ERROR_0086_WORKAROUND
        {
            // Workaround for ERROR_0086, not stored between reads.
            get { return get(display_text_en.ERROR_0086_WORKAROUND, display_text_jp.ERROR_0086_WORKAROUND, display_text_ch.ERROR_0086_WORKAROUND); }
        }
        // ERROR_0087
        public static string ERROR_0087_WORKAROUND
        {
            // Workaround for ERROR_0087, chosen per Setting.
            get { return get(display_text_en.ERROR_0087_WORKAROUND, display_text_jp.ERROR_0087_WORKAROUND, display_text_ch.ERROR_0087_WORKAROUND); }
        }
        // ERROR_0088
        public static string ERROR_0088_WORKAROUND
        {
            // Workaround for ERROR_0088, with three lookups per read.
            get { return get(display_text_en.ERROR_0088_WORKAROUND, display_text_jp.ERROR_0088_WORKAROUND, display_text_ch.ERROR_0088_WORKAROUND); }
        }
        // ERROR_0089
        public static string ERROR_0089_WORKAROUND
        {
            // Workaround for ERROR_0089, selected at access time.
            get { return get(display_text_en.ERROR_0089_WORKAROUND, display_text_jp.ERROR_0089_WORKAROUND, display_text_ch.ERROR_0089_WORKAROUND); }
        }
        // ERROR_0090
        public static string ERROR_0090_WORKAROUND
        {
            // Workaround for ERROR_0090, chosen by get.
            get { return get(display_text_en.ERROR_0090_WORKAROUND, display_text_jp.ERROR_0090_WORKAROUND, display_text_ch.ERROR_0090_WORKAROUND); }
        }
        // ERROR_0091
        public static string ERROR_0091_WORKAROUND
        {
            // Workaround for ERROR_0091, end of the 008x–009x run.
            get { return get(display_text_en.ERROR_0091_WORKAROUND, display_text_jp.ERROR_0091_WORKAROUND, display_text_ch.ERROR_0091_WORKAROUND); }
        }
        // ERROR_0901
        public static string ERROR_0901_WORKAROUND
        {
            // Workaround for ERROR_0901, start of the 09xx group.
            get { return get(display_text_en.ERROR_0901_WORKAROUND, display_text_jp.ERROR_0901_WORKAROUND, display_text_ch.ERROR_0901_WORKAROUND); }
        }
        // ERROR_0902
        public static string ERROR_0902_WORKAROUND
        {
            // Workaround for ERROR_0902, resolved by Setting.
            get { return get(display_text_en.ERROR_0902_WORKAROUND, display_text_jp.ERROR_0902_WORKAROUND, display_text_ch.ERROR_0902_WORKAROUND); }
        }
        // ERROR_0903
        public static string ERROR_0903_WORKAROUND
        {
            // Workaround for ERROR_0903, with the same key across languages.
            get { return get(display_text_en.ERROR_0903_WORKAROUND, display_text_jp.ERROR_0903_WORKAROUND, display_text_ch.ERROR_0903_WORKAROUND); }
        }
        // ERROR_0904
        public static string ERROR_0904_WORKAROUND
        {
            // Workaround for ERROR_0904, chosen on each read.
            get { return get(display_text_en.ERROR_0904_WORKAROUND, display_text_jp.ERROR_0904_WORKAROUND, display_text_ch.ERROR_0904_WORKAROUND); }
        }
        // ERROR_0905
        public static string ERROR_0905_WORKAROUND
        {
            // Workaround for ERROR_0905, English when Setting is unmatched.
            get { return get(display_text_en.ERROR_0905_WORKAROUND, display_text_jp.ERROR_0905_WORKAROUND, display_text_ch.ERROR_0905_WORKAROUND); }
        }
        // ERROR_0906
        public static string ERROR_0906_WORKAROUND
        {
            // Workaround for ERROR_0906, picked by get.
            get { return get(display_text_en.ERROR_0906_WORKAROUND, display_text_jp.ERROR_0906_WORKAROUND, display_text_ch.ERROR_0906_WORKAROUND); }
        }
        // ERROR_0907
        public static string ERROR_0907_WORKAROUND
        {
            // Workaround for ERROR_0907. All three entries are read first.
            get { return get(display_text_en.ERROR_0907_WORKAROUND, display_text_jp.ERROR_0907_WORKAROUND, display_text_ch.ERROR_0907_WORKAROUND); }
        }
        // ERROR_0908
        public static string ERROR_0908_WORKAROUND
        {
            // Workaround for ERROR_0908, selected per Setting.
            get { return get(display_text_en.ERROR_0908_WORKAROUND, display_text_jp.ERROR_0908_WORKAROUND, display_text_ch.ERROR_0908_WORKAROUND); }
        }
        // ERROR_0909
        public static string ERROR_0909_WORKAROUND
        {
            // Workaround for ERROR_0909, resolved at read time.
            get { return get(display_text_en.ERROR_0909_WORKAROUND, display_text_jp.ERROR_0909_WORKAROUND, display_text_ch.ERROR_0909_WORKAROUND); }
        }
        // ERROR_0910
        public static string ERROR_0910_WORKAROUND
        {
            // Workaround for ERROR_0910, chosen by get.
            get { return get(display_text_en.ERROR_0910_WORKAROUND, display_text_jp.ERROR_0910_WORKAROUND, display_text_ch.ERROR_0910_WORKAROUND); }
        }
        // ERROR_0911
        public static string ERROR_0911_WORKAROUND
        {
            // Workaround for ERROR_0911, not cached.
            get { return get(display_text_en.ERROR_0911_WORKAROUND, display_text_jp.ERROR_0911_WORKAROUND, display_text_ch.ERROR_0911_WORKAROUND); }
        }
        // ERROR_0912
        public static string ERROR_0912_WORKAROUND
        {
            // Workaround for ERROR_0912; 0913 is absent here too.
            get { return get(display_text_en.ERROR_0912_WORKAROUND, display_text_jp.ERROR_0912_WORKAROUND, display_text_ch.ERROR_0912_WORKAROUND); }
        }
        // ERROR_0914
        public static string ERROR_0914_WORKAROUND
        {
            // Workaround for ERROR_0914, selected per Setting.
            get { return get(display_text_en.ERROR_0914_WORKAROUND, display_text_jp.ERROR_0914_WORKAROUND, display_text_ch.ERROR_0914_WORKAROUND); }
        }
        // ERROR_0915
        public static string ERROR_0915_WORKAROUND
        {
            // Workaround for ERROR_0915, with three lookups per read.
            get { return get(display_text_en.ERROR_0915_WORKAROUND, display_text_jp.ERROR_0915_WORKAROUND, display_text_ch.ERROR_0915_WORKAROUND); }
        }
        // ERROR_0916
        public static string ERROR_0916_WORKAROUND
        {
            // Workaround for ERROR_0916, chosen by get.
            get { return get(display_text_en.ERROR_0916_WORKAROUND, display_text_jp.ERROR_0916_WORKAROUND, display_text_ch.ERROR_0916_WORKAROUND); }
        }
        // ERROR_0918
        public static string ERROR_0918_WORKAROUND
        {
            // Workaround for ERROR_0918, resolved per access.
            get { return get(display_text_en.ERROR_0918_WORKAROUND, display_text_jp.ERROR_0918_WORKAROUND, display_text_ch.ERROR_0918_WORKAROUND); }
        }
        // ERROR_0949
        public static string ERROR_0949_WORKAROUND
        {
            // Workaround for ERROR_0949, with the same key in all tables.
            get { return get(display_text_en.ERROR_0949_WORKAROUND, display_text_jp.ERROR_0949_WORKAROUND, display_text_ch.ERROR_0949_WORKAROUND); }
        }
        // ERROR_0951
        public static string ERROR_0951_WORKAROUND
        {
            // Workaround for ERROR_0951, start of 0951–0959.
            get { return get(display_text_en.ERROR_0951_WORKAROUND, display_text_jp.ERROR_0951_WORKAROUND, display_text_ch.ERROR_0951_WORKAROUND); }
        }
        // ERROR_0952
        public static string ERROR_0952_WORKAROUND
        {
            // Workaround for ERROR_0952, chosen by Setting.
            get { return get(display_text_en.ERROR_0952_WORKAROUND, display_text_jp.ERROR_0952_WORKAROUND, display_text_ch.ERROR_0952_WORKAROUND); }
        }
        // ERROR_0953
        public static string ERROR_0953_WORKAROUND
        {
            // Workaround for ERROR_0953, English as fallback.
            get { return get(display_text_en.ERROR_0953_WORKAROUND, display_text_jp.ERROR_0953_WORKAROUND, display_text_ch.ERROR_0953_WORKAROUND); }
        }
        // ERROR_0954
        public static string ERROR_0954_WORKAROUND
        {
            // Workaround for ERROR_0954, picked at read time.
            get { return get(display_text_en.ERROR_0954_WORKAROUND, display_text_jp.ERROR_0954_WORKAROUND, display_text_ch.ERROR_0954_WORKAROUND); }
        }
        // ERROR_0955
        public static string ERROR_0955_WORKAROUND
        {
            // Workaround for ERROR_0955, selected by get.
            get { return get(display_text_en.ERROR_0955_WORKAROUND, display_text_jp.ERROR_0955_WORKAROUND, display_text_ch.ERROR_0955_WORKAROUND); }
        }
        // ERROR_0956
        public static string ERROR_0956_WORKAROUND
        {
            // Workaround for ERROR_0956, re-read each time.
            get { return get(display_text_en.ERROR_0956_WORKAROUND, display_text_jp.ERROR_0956_WORKAROUND, display_text_ch.ERROR_0956_WORKAROUND); }
        }
        // ERROR_0957
        public static string ERROR_0957_WORKAROUND
        {
            // Workaround for ERROR_0957. All three lookups happen first.
            get { return get(display_text_en.ERROR_0957_WORKAROUND, display_text_jp.ERROR_0957_WORKAROUND, display_text_ch.ERROR_0957_WORKAROUND); }
        }
        // ERROR_0958
        public static string ERROR_0958_WORKAROUND
        {
            // Workaround for ERROR_0958, chosen per Setting.
            get { return get(display_text_en.ERROR_0958_WORKAROUND, display_text_jp.ERROR_0958_WORKAROUND, display_text_ch.ERROR_0958_WORKAROUND); }
        }
        // ERROR_0959
        public static string ERROR_0959_WORKAROUND
        {
            // Workaround for ERROR_0959, end of the run.
            get { return get(display_text_en.ERROR_0959_WORKAROUND, display_text_jp.ERROR_0959_WORKAROUND, display_text_ch.ERROR_0959_WORKAROUND); }
        }
        // ERROR_0961
        public static string ERROR_0961_WORKAROUND
        {
            // Workaround for ERROR_0961, start of 0961–0969.
            get { return get(display_text_en.ERROR_0961_WORKAROUND, display_text_jp.ERROR_0961_WORKAROUND, display_text_ch.ERROR_0961_WORKAROUND); }
        }
        // ERROR_0962
        public static string ERROR_0962_WORKAROUND
        {
            // Workaround for ERROR_0962, resolved by get.
            get { return get(display_text_en.ERROR_0962_WORKAROUND, display_text_jp.ERROR_0962_WORKAROUND, display_text_ch.ERROR_0962_WORKAROUND); }
        }
        // ERROR_0963
        public static string ERROR_0963_WORKAROUND
        {
            // Workaround for ERROR_0963, with the same key across tables.
            get { return get(display_text_en.ERROR_0963_WORKAROUND, display_text_jp.ERROR_0963_WORKAROUND, display_text_ch.ERROR_0963_WORKAROUND); }
        }
        // ERROR_0964
        public static string ERROR_0964_WORKAROUND
        {
            // Workaround for ERROR_0964, chosen per read.
            get { return get(display_text_en.ERROR_0964_WORKAROUND, display_text_jp.ERROR_0964_WORKAROUND, display_text_ch.ERROR_0964_WORKAROUND); }
        }
        // ERROR_0965
        public static string ERROR_0965_WORKAROUND
        {
            // Workaround for ERROR_0965, English when unmatched.
            get { return get(display_text_en.ERROR_0965_WORKAROUND, display_text_jp.ERROR_0965_WORKAROUND, display_text_ch.ERROR_0965_WORKAROUND); }
        }
        // ERROR_0966
        public static string ERROR_0966_WORKAROUND
        {
            // Workaround for ERROR_0966, picked by Setting.
            get { return get(display_text_en.ERROR_0966_WORKAROUND, display_text_jp.ERROR_0966_WORKAROUND, display_text_ch.ERROR_0966_WORKAROUND); }
        }
        // ERROR_0967
        public static string ERROR_0967_WORKAROUND
        {
            // Workaround for ERROR_0967, not stored.
            get { return get(display_text_en.ERROR_0967_WORKAROUND, display_text_jp.ERROR_0967_WORKAROUND, display_text_ch.ERROR_0967_WORKAROUND); }
        }
        // ERROR_0968
        public static string ERROR_0968_WORKAROUND
        {
            // Workaround for ERROR_0968, selected by get.
            get { return get(display_text_en.ERROR_0968_WORKAROUND, display_text_jp.ERROR_0968_WORKAROUND, display_text_ch.ERROR_0968_WORKAROUND); }
        }
        // ERROR_0969
        public static string ERROR_0969_WORKAROUND
        {
            // Workaround for ERROR_0969, last of the 09xx group.
            get { return get(display_text_en.ERROR_0969_WORKAROUND, display_text_jp.ERROR_0969_WORKAROUND, display_text_ch.ERROR_0969_WORKAROUND); }
        }
        // ERROR_8001
        public static string ERROR_8001_WORKAROUND
        {
            // Workaround for ERROR_8001, start of 8001–8004.
            get { return get(display_text_en.ERROR_8001_WORKAROUND, display_text_jp.ERROR_8001_WORKAROUND, display_text_ch.ERROR_8001_WORKAROUND); }
        }
        // ERROR_8002
        public static string ERROR_8002_WORKAROUND
        {
            // Workaround for ERROR_8002, chosen per Setting.
            get { return get(display_text_en.ERROR_8002_WORKAROUND, display_text_jp.ERROR_8002_WORKAROUND, display_text_ch.ERROR_8002_WORKAROUND); }
        }
        // ERROR_8003
        public static string ERROR_8003_WORKAROUND
        {
            // Workaround for ERROR_8003, with three lookups per read.
            get { return get(display_text_en.ERROR_8003_WORKAROUND, display_text_jp.ERROR_8003_WORKAROUND, display_text_ch.ERROR_8003_WORKAROUND); }
        }
        // ERROR_8004
        public static string ERROR_8004_WORKAROUND
        {
            // Workaround for ERROR_8004, resolved by get.
            get { return get(display_text_en.ERROR_8004_WORKAROUND, display_text_jp.ERROR_8004_WORKAROUND, display_text_ch.ERROR_8004_WORKAROUND); }
        }
        // ERROR_8051
        public static string ERROR_8051_WORKAROUND
        {
            // Workaround for ERROR_8051, start of 8051–8054.
            get { return get(display_text_en.ERROR_8051_WORKAROUND, display_text_jp.ERROR_8051_WORKAROUND, display_text_ch.ERROR_8051_WORKAROUND); }
        }
        // ERROR_8052
        public static string ERROR_8052_WORKAROUND
        {
            // Workaround for ERROR_8052, picked at read time.
            get { return get(display_text_en.ERROR_8052_WORKAROUND, display_text_jp.ERROR_8052_WORKAROUND, display_text_ch.ERROR_8052_WORKAROUND); }
        }
        // ERROR_8053
        public static string ERROR_8053_WORKAROUND
        {
            // Workaround for ERROR_8053, with the same key in each table.
            get { return get(display_text_en.ERROR_8053_WORKAROUND, display_text_jp.ERROR_8053_WORKAROUND, display_text_ch.ERROR_8053_WORKAROUND); }
        }
        // ERROR_8054
        public static string ERROR_8054_WORKAROUND
        {
            // Workaround for ERROR_8054, the last code. Its message counterpart is
            // ERROR_8054_MESSAGE.
            get { return get(display_text_en.ERROR_8054_WORKAROUND, display_text_jp.ERROR_8054_WORKAROUND, display_text_ch.ERROR_8054_WORKAROUND); }
        }
        #endregion

        #region プログレスバー表示項目
        /// <summary>
        /// Text for progress step 01. The step numbers listed here are 01, 04, 10–13, 21 and 30–32,
        /// and only those have properties.
        /// </summary>
        public static string STEP_01_MESSAGE
        {
            // Reads STEP_01_MESSAGE from the three tables and returns the entry for the current
            // Setting.
            get { return get(display_text_en.STEP_01_MESSAGE, display_text_jp.STEP_01_MESSAGE, display_text_ch.STEP_01_MESSAGE); }
        }
        /// <summary>
        /// Step 04 text. Steps 02 and 03 have no property here.
        /// </summary>
        public static string STEP_04_MESSAGE
        {
            // Resolved on each read, so a progress display that re-reads this property follows a
            // Setting change.
            get { return get(display_text_en.STEP_04_MESSAGE, display_text_jp.STEP_04_MESSAGE, display_text_ch.STEP_04_MESSAGE); }
        }
        /// <summary>
        /// Step 10 text, first of the 10–13 run.
        /// </summary>
        public static string STEP_10_MESSAGE
        {
            // All three language lookups run before get chooses.
            get { return get(display_text_en.STEP_10_MESSAGE, display_text_jp.STEP_10_MESSAGE, display_text_ch.STEP_10_MESSAGE); }
        }
        /// <summary>
        /// Step 11 text, chosen by Setting.
        /// </summary>
        public static string STEP_11_MESSAGE
        {
            // English is returned if Setting is none of the three languages.
            get { return get(display_text_en.STEP_11_MESSAGE, display_text_jp.STEP_11_MESSAGE, display_text_ch.STEP_11_MESSAGE); }
        }
        /// <summary>
        /// Step 12 text.
        /// </summary>
        public static string STEP_12_MESSAGE
        {
            // The key name STEP_12_MESSAGE is the same in every table.
            get { return get(display_text_en.STEP_12_MESSAGE, display_text_jp.STEP_12_MESSAGE, display_text_ch.STEP_12_MESSAGE); }
        }
        /// <summary>
        /// Step 13 text, end of the 10–13 run.
        /// </summary>
        public static string STEP_13_MESSAGE
        {
            // Picked by get at access time.
            get { return get(display_text_en.STEP_13_MESSAGE, display_text_jp.STEP_13_MESSAGE, display_text_ch.STEP_13_MESSAGE); }
        }
        /// <summary>
        /// Step 21 text, the only 2x step listed.
        /// </summary>
        public static string STEP_21_MESSAGE
        {
            // Looks up all three languages, then returns one.
            get { return get(display_text_en.STEP_21_MESSAGE, display_text_jp.STEP_21_MESSAGE, display_text_ch.STEP_21_MESSAGE); }
        }
        /// <summary>
        /// Step 30 text, first of 30–32.
        /// </summary>
        public static string STEP_30_MESSAGE
        {
            // Chosen by Setting when read.
            get { return get(display_text_en.STEP_30_MESSAGE, display_text_jp.STEP_30_MESSAGE, display_text_ch.STEP_30_MESSAGE); }
        }
        /// <summary>
        /// Step 31 text.
        /// </summary>
        public static string STEP_31_MESSAGE
        {
            // Selected by get from three entries.
            get { return get(display_text_en.STEP_31_MESSAGE, display_text_jp.STEP_31_MESSAGE, display_text_ch.STEP_31_MESSAGE); }
        }
        /// <summary>
        /// Step 32 text, the last progress step.
        /// </summary>
        public static string STEP_32_MESSAGE
        {
            // Not cached; each read repeats the three lookups.
            get { return get(display_text_en.STEP_32_MESSAGE, display_text_jp.STEP_32_MESSAGE, display_text_ch.STEP_32_MESSAGE); }
        }
        #endregion

        #region メニュー基本事項
        /// <summary>
        /// Menu exit label. Like the other menu strings, it follows Setting at the moment it is
        /// read.
        /// </summary>
        public static string TEST_EXIT
        {
            // Reads TEST_EXIT from each table; get keeps the one matching Setting.
            get { return get(display_text_en.TEST_EXIT, display_text_jp.TEST_EXIT, display_text_ch.TEST_EXIT); }
        }
        /// <summary>
        /// Guide line whose key pairs a guide with the test button.
        /// </summary>
        public static string TEST_GUIDE_AND_PRESS_TEST_BUTTON
        {
            // All three lookups run before the choice, even though only one is shown.
            get { return get(display_text_en.TEST_GUIDE_AND_PRESS_TEST_BUTTON, display_text_jp.TEST_GUIDE_AND_PRESS_TEST_BUTTON, display_text_ch.TEST_GUIDE_AND_PRESS_TEST_BUTTON); }
        }
        /// <summary>
        /// Guide for selecting with the service button, chosen per Setting.
        /// </summary>
        public static string TEST_GUIDE_SELECT_WITH_SERVICE_BUTTON
        {
            // English is returned for a Setting outside the three cases.
            get { return get(display_text_en.TEST_GUIDE_SELECT_WITH_SERVICE_BUTTON, display_text_jp.TEST_GUIDE_SELECT_WITH_SERVICE_BUTTON, display_text_ch.TEST_GUIDE_SELECT_WITH_SERVICE_BUTTON); }
        }
        /// <summary>
        /// Guide fragment keyed TEST_GUIDE_PRESS_TEST_BUTTON_AND, returned as stored, with no
        /// joining to other strings here.
        /// </summary>
        public static string TEST_GUIDE_PRESS_TEST_BUTTON_AND
        {
            // Picked by get at read time.
            get { return get(display_text_en.TEST_GUIDE_PRESS_TEST_BUTTON_AND, display_text_jp.TEST_GUIDE_PRESS_TEST_BUTTON_AND, display_text_ch.TEST_GUIDE_PRESS_TEST_BUTTON_AND); }
        }
        /// <summary>
        /// Guide for exiting with the service button.
        /// </summary>
        public static string TEST_GUIDE_SERVICE_BUTTON_TO_EXIT
        {
            // Same key across the three tables; the language is chosen by Setting.
            get { return get(display_text_en.TEST_GUIDE_SERVICE_BUTTON_TO_EXIT, display_text_jp.TEST_GUIDE_SERVICE_BUTTON_TO_EXIT, display_text_ch.TEST_GUIDE_SERVICE_BUTTON_TO_EXIT); }
        }
        #endregion

        #region NETWORK_TEST
        /// <summary>
        /// DHCP label for the network screen. It is a separate key from TEST_NETWORK_TEST_DHCP and
        /// TEST_NETWORK_DHCP_COMMENTARY.
        /// </summary>
        public static string TEST_NETWORK_DHCP
        {
            // Resolved per access from three lookups.
            get { return get(display_text_en.TEST_NETWORK_DHCP, display_text_jp.TEST_NETWORK_DHCP, display_text_ch.TEST_NETWORK_DHCP); }
        }

        /// <summary>
        /// Gateway label, chosen by Setting.
        /// </summary>
        public static string TEST_NETWORK_GATEWAY
        {
            // English is the fallback branch in get.
            get { return get(display_text_en.TEST_NETWORK_GATEWAY, display_text_jp.TEST_NETWORK_GATEWAY, display_text_ch.TEST_NETWORK_GATEWAY); }
        }

        /// <summary>
        /// IP address label.
        /// </summary>
        public static string TEST_NETWORK_IP_ADDRESS
        {
            // Reads TEST_NETWORK_IP_ADDRESS from each language table.
            get { return get(display_text_en.TEST_NETWORK_IP_ADDRESS, display_text_jp.TEST_NETWORK_IP_ADDRESS, display_text_ch.TEST_NETWORK_IP_ADDRESS); }
        }

        /// <summary>
        /// MAC address label, picked at read time.
        /// </summary>
        public static string TEST_NETWORK_MAC_ADDRESS
        {
            // All three entries are fetched before selection.
            get { return get(display_text_en.TEST_NETWORK_MAC_ADDRESS, display_text_jp.TEST_NETWORK_MAC_ADDRESS, display_text_ch.TEST_NETWORK_MAC_ADDRESS); }
        }

        /// <summary>
        /// Primary DNS label.
        /// </summary>
        public static string TEST_NETWORK_PRIMARY_DNS
        {
            // Chosen by get using the static Setting.
            get { return get(display_text_en.TEST_NETWORK_PRIMARY_DNS, display_text_jp.TEST_NETWORK_PRIMARY_DNS, display_text_ch.TEST_NETWORK_PRIMARY_DNS); }
        }

        /// <summary>
        /// Secondary DNS label.
        /// </summary>
        public static string TEST_NETWORK_SECONDARY_DNS
        {
            // Not cached; re-read on each access.
            get { return get(display_text_en.TEST_NETWORK_SECONDARY_DNS, display_text_jp.TEST_NETWORK_SECONDARY_DNS, display_text_ch.TEST_NETWORK_SECONDARY_DNS); }
        }

        /// <summary>
        /// Subnet mask label.
        /// </summary>
        public static string TEST_NETWORK_SUBNET_MASK
        {
            // The same key in every table; the Setting decides which is returned.
            get { return get(display_text_en.TEST_NETWORK_SUBNET_MASK, display_text_jp.TEST_NETWORK_SUBNET_MASK, display_text_ch.TEST_NETWORK_SUBNET_MASK); }
        }

        /// <summary>
        /// Waiting text for the network screen.
        /// </summary>
        public static string TEST_NETWORK_WAIT
        {
            // Resolved through get on each read.
            get { return get(display_text_en.TEST_NETWORK_WAIT, display_text_jp.TEST_NETWORK_WAIT, display_text_ch.TEST_NETWORK_WAIT); }
        }
        #endregion

        #region MENU_SELECTOR
        /// <summary>
        /// Cancel label for menu selectors.
        /// </summary>
        public static string TEST_SELECTOR_CANCEL
        {
            // Chosen by Setting; English if Setting is unmatched.
            get { return get(display_text_en.TEST_SELECTOR_CANCEL, display_text_jp.TEST_SELECTOR_CANCEL, display_text_ch.TEST_SELECTOR_CANCEL); }
        }

        /// <summary>
        /// Decide label.
        /// </summary>
        public static string TEST_SELECTOR_DECIDE
        {
            // All three lookups run first.
            get { return get(display_text_en.TEST_SELECTOR_DECIDE, display_text_jp.TEST_SELECTOR_DECIDE, display_text_ch.TEST_SELECTOR_DECIDE); }
        }

        /// <summary>
        /// Disable label, the counterpart of TEST_SELECTOR_ENABLE.
        /// </summary>
        public static string TEST_SELECTOR_DISABLE
        {
            // Picked by get at access time.
            get { return get(display_text_en.TEST_SELECTOR_DISABLE, display_text_jp.TEST_SELECTOR_DISABLE, display_text_ch.TEST_SELECTOR_DISABLE); }
        }

        /// <summary>
        /// Enable label.
        /// </summary>
        public static string TEST_SELECTOR_ENABLE
        {
            // Same key in each table, selected by Setting.
            get { return get(display_text_en.TEST_SELECTOR_ENABLE, display_text_jp.TEST_SELECTOR_ENABLE, display_text_ch.TEST_SELECTOR_ENABLE); }
        }

        /// <summary>
        /// No label, separate from TEST_SELECTER_CONFIRM_NO and TEST_CREDIT_CLEAR_NO, which read
        /// their own keys.
        /// </summary>
        public static string TEST_SELECTOR_NO
        {
            // Resolved on each read.
            get { return get(display_text_en.TEST_SELECTOR_NO, display_text_jp.TEST_SELECTOR_NO, display_text_ch.TEST_SELECTOR_NO); }
        }

        /// <summary>
        /// Yes label, separate from the other yes keys in this class.
        /// </summary>
        public static string TEST_SELECTOR_YES
        {
            // Chosen by get from three entries.
            get { return get(display_text_en.TEST_SELECTOR_YES, display_text_jp.TEST_SELECTOR_YES, display_text_ch.TEST_SELECTOR_YES); }
        }
        #endregion

        #region STORAGE_TEST
        /// <summary>
        /// Storage screen next-page label. Its longer explanation is
        /// TEST_STORAGE_NEXT_PAGE_COMMENTARY.
        /// </summary>
        public static string TEST_STORAGE_NEXT_PAGE
        {
            // Selected by Setting at read time.
            get { return get(display_text_en.TEST_STORAGE_NEXT_PAGE, display_text_jp.TEST_STORAGE_NEXT_PAGE, display_text_ch.TEST_STORAGE_NEXT_PAGE); }
        }

        /// <summary>
        /// Previous-page label, paired with TEST_STORAGE_PREV_PAGE_COMMENTARY.
        /// </summary>
        public static string TEST_STORAGE_PREV_PAGE
        {
            // All three lookups precede the choice.
            get { return get(display_text_en.TEST_STORAGE_PREV_PAGE, display_text_jp.TEST_STORAGE_PREV_PAGE, display_text_ch.TEST_STORAGE_PREV_PAGE); }
        }

        /// <summary>
        /// Reboot label on the storage screen.
        /// </summary>
        public static string TEST_STORAGE_REBOOT
        {
            // English when Setting is unmatched.
            get { return get(display_text_en.TEST_STORAGE_REBOOT, display_text_jp.TEST_STORAGE_REBOOT, display_text_ch.TEST_STORAGE_REBOOT); }
        }

        /// <summary>
        /// State text for the case keyed APP_NOT_FOUND.
        /// </summary>
        public static string TEST_STORAGE_STATE_APP_NOT_FOUND
        {
            // Picked by get on each access.
            get { return get(display_text_en.TEST_STORAGE_STATE_APP_NOT_FOUND, display_text_jp.TEST_STORAGE_STATE_APP_NOT_FOUND, display_text_ch.TEST_STORAGE_STATE_APP_NOT_FOUND); }
        }

        /// <summary>
        /// State text for loading.
        /// </summary>
        public static string TEST_STORAGE_STATE_LOAD
        {
            // Same key in every table, chosen by Setting.
            get { return get(display_text_en.TEST_STORAGE_STATE_LOAD, display_text_jp.TEST_STORAGE_STATE_LOAD, display_text_ch.TEST_STORAGE_STATE_LOAD); }
        }

        /// <summary>
        /// Main storage initialize label; its commentary is a separate property.
        /// </summary>
        public static string TEST_STORAGE_MAINSTORAGE_INITIALIZE
        {
            // Resolved per read from three lookups.
            get { return get(display_text_en.TEST_STORAGE_MAINSTORAGE_INITIALIZE, display_text_jp.TEST_STORAGE_MAINSTORAGE_INITIALIZE, display_text_ch.TEST_STORAGE_MAINSTORAGE_INITIALIZE); }
        }

        /// <summary>
        /// Sub storage initialize label.
        /// </summary>
        public static string TEST_STORAGE_SUBSTORAGE_INITIALIZE
        {
            // Chosen by get.
            get { return get(display_text_en.TEST_STORAGE_SUBSTORAGE_INITIALIZE, display_text_jp.TEST_STORAGE_SUBSTORAGE_INITIALIZE, display_text_ch.TEST_STORAGE_SUBSTORAGE_INITIALIZE); }
        }

        /// <summary>
        /// Uninstall label, distinct from the in-progress TEST_STORAGE_UNINSTALLING.
        /// </summary>
        public static string TEST_STORAGE_UNINSTALL
        {
            // Selected by Setting.
            get { return get(display_text_en.TEST_STORAGE_UNINSTALL, display_text_jp.TEST_STORAGE_UNINSTALL, display_text_ch.TEST_STORAGE_UNINSTALL); }
        }

        /// <summary>
        /// Text shown while uninstalling.
        /// </summary>
        public static string TEST_STORAGE_UNINSTALLING
        {
            // Not cached; re-read each time.
            get { return get(display_text_en.TEST_STORAGE_UNINSTALLING, display_text_jp.TEST_STORAGE_UNINSTALLING, display_text_ch.TEST_STORAGE_UNINSTALLING); }
        }
        #endregion

        #region ロケーションテスト メインメニュー
        /// <summary>
        /// Main menu title for clock setting. TEST_CLOCK_SETTING below reads a different key.
        /// </summary>
        public static string TEST_TITLE_CLOCK_SETTING
        {
            // Chosen by Setting at read time.
            get { return get(display_text_en.TEST_TITLE_CLOCK_SETTING, display_text_jp.TEST_TITLE_CLOCK_SETTING, display_text_ch.TEST_TITLE_CLOCK_SETTING); }
        }

        /// <summary>
        /// Title for coin assignments.
        /// </summary>
        public static string TEST_TITLE_COIN_ASSIGNMENTS
        {
            // All three lookups run before selection.
            get { return get(display_text_en.TEST_TITLE_COIN_ASSIGNMENTS, display_text_jp.TEST_TITLE_COIN_ASSIGNMENTS, display_text_ch.TEST_TITLE_COIN_ASSIGNMENTS); }
        }

        /// <summary>
        /// Title for extend network.
        /// </summary>
        public static string TEST_TITLE_EXTEND_NETWORK
        {
            // English when Setting matches no case.
            get { return get(display_text_en.TEST_TITLE_EXTEND_NETWORK, display_text_jp.TEST_TITLE_EXTEND_NETWORK, display_text_ch.TEST_TITLE_EXTEND_NETWORK); }
        }

        /// <summary>
        /// Main test menu title.
        /// </summary>
        public static string TEST_TITLE_MAIN
        {
            // Picked by get on each access.
            get { return get(display_text_en.TEST_TITLE_MAIN, display_text_jp.TEST_TITLE_MAIN, display_text_ch.TEST_TITLE_MAIN); }
        }

        /// <summary>
        /// Title for main network, with its commentary in TEST_TITLE_MAIN_NETWORK_COMMENTARY.
        /// </summary>
        public static string TEST_TITLE_MAIN_NETWORK
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_TITLE_MAIN_NETWORK, display_text_jp.TEST_TITLE_MAIN_NETWORK, display_text_ch.TEST_TITLE_MAIN_NETWORK); }
        }

        /// <summary>
        /// Monitor test title.
        /// </summary>
        public static string TEST_TITLE_MONITOR_TEST
        {
            // Resolved through get.
            get { return get(display_text_en.TEST_TITLE_MONITOR_TEST, display_text_jp.TEST_TITLE_MONITOR_TEST, display_text_ch.TEST_TITLE_MONITOR_TEST); }
        }

        /// <summary>
        /// Third party license title.
        /// </summary>
        public static string TEST_TITLE_THIRD_PARTY_LICENSE
        {
            // Chosen by Setting when read.
            get { return get(display_text_en.TEST_TITLE_THIRD_PARTY_LICENSE, display_text_jp.TEST_TITLE_THIRD_PARTY_LICENSE, display_text_ch.TEST_TITLE_THIRD_PARTY_LICENSE); }
        }

        /// <summary>
        /// Network setting title.
        /// </summary>
        public static string TEST_TITLE_NETWORK_SETTING
        {
            // All three entries are fetched first.
            get { return get(display_text_en.TEST_TITLE_NETWORK_SETTING, display_text_jp.TEST_TITLE_NETWORK_SETTING, display_text_ch.TEST_TITLE_NETWORK_SETTING); }
        }

        /// <summary>
        /// Network test title, with commentary in TEST_TITLE_NETWORK_TEST_COMMENTARY.
        /// </summary>
        public static string TEST_TITLE_NETWORK_TEST
        {
            // Selected by get.
            get { return get(display_text_en.TEST_TITLE_NETWORK_TEST, display_text_jp.TEST_TITLE_NETWORK_TEST, display_text_ch.TEST_TITLE_NETWORK_TEST); }
        }

        /// <summary>
        /// Speaker test title.
        /// </summary>
        public static string TEST_TITLE_SPEAKER_TEST
        {
            // Not cached between reads.
            get { return get(display_text_en.TEST_TITLE_SPEAKER_TEST, display_text_jp.TEST_TITLE_SPEAKER_TEST, display_text_ch.TEST_TITLE_SPEAKER_TEST); }
        }

        /// <summary>
        /// Storage information title.
        /// </summary>
        public static string TEST_TITLE_STORAGE_INFORMATION
        {
            // Chosen by Setting; English is the fallback.
            get { return get(display_text_en.TEST_TITLE_STORAGE_INFORMATION, display_text_jp.TEST_TITLE_STORAGE_INFORMATION, display_text_ch.TEST_TITLE_STORAGE_INFORMATION); }
        }

        /// <summary>
        /// System information title.
        /// </summary>
        public static string TEST_TITLE_SYSTEM_INFORMATION
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_TITLE_SYSTEM_INFORMATION, display_text_jp.TEST_TITLE_SYSTEM_INFORMATION, display_text_ch.TEST_TITLE_SYSTEM_INFORMATION); }
        }

        /// <summary>
        /// USBIO input test title.
        /// </summary>
        public static string TEST_TITLE_USBIO_INPUT_TEST
        {
            // Same key in each table.
            get { return get(display_text_en.TEST_TITLE_USBIO_INPUT_TEST, display_text_jp.TEST_TITLE_USBIO_INPUT_TEST, display_text_ch.TEST_TITLE_USBIO_INPUT_TEST); }
        }

        /// <summary>
        /// USBIO test title.
        /// </summary>
        public static string TEST_TITLE_USBIO_TEST
        {
            // Resolved by get.
            get { return get(display_text_en.TEST_TITLE_USBIO_TEST, display_text_jp.TEST_TITLE_USBIO_TEST, display_text_ch.TEST_TITLE_USBIO_TEST); }
        }

        /// <summary>
        /// System configuration title.
        /// </summary>
        public static string TEST_TITLE_SYSTEM_CONFIGURATION
        {
            // Three lookups, one returned.
            get { return get(display_text_en.TEST_TITLE_SYSTEM_CONFIGURATION, display_text_jp.TEST_TITLE_SYSTEM_CONFIGURATION, display_text_ch.TEST_TITLE_SYSTEM_CONFIGURATION); }
        }
        #endregion

        #region USBIO入力テスト
        /// <summary>
        /// Analog label for the USBIO input test.
        /// </summary>
        public static string TEST_USBIO_INPUT_ANALOG
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_USBIO_INPUT_ANALOG, display_text_jp.TEST_USBIO_INPUT_ANALOG, display_text_ch.TEST_USBIO_INPUT_ANALOG); }
        }

        /// <summary>
        /// Coin label for the input test.
        /// </summary>
        public static string TEST_USBIO_INPUT_COIN
        {
            // Selected by get on each read.
            get { return get(display_text_en.TEST_USBIO_INPUT_COIN, display_text_jp.TEST_USBIO_INPUT_COIN, display_text_ch.TEST_USBIO_INPUT_COIN); }
        }

        /// <summary>
        /// Player label for the input test.
        /// </summary>
        public static string TEST_USBIO_INPUT_PLAYER
        {
            // English when Setting is unmatched.
            get { return get(display_text_en.TEST_USBIO_INPUT_PLAYER, display_text_jp.TEST_USBIO_INPUT_PLAYER, display_text_ch.TEST_USBIO_INPUT_PLAYER); }
        }

        /// <summary>
        /// System label for the input test.
        /// </summary>
        public static string TEST_USBIO_INPUT_SYSTEM
        {
            // All three lookups run first.
            get { return get(display_text_en.TEST_USBIO_INPUT_SYSTEM, display_text_jp.TEST_USBIO_INPUT_SYSTEM, display_text_ch.TEST_USBIO_INPUT_SYSTEM); }
        }
        #endregion

        #region USBIOテスト
        /// <summary>
        /// Node label for the USBIO test, written on one line but behaving like the other
        /// properties: three lookups, then get chooses by Setting.
        /// </summary>
        public static string TEST_USBIO_NODE { get { return get(display_text_en.TEST_USBIO_NODE, display_text_jp.TEST_USBIO_NODE, display_text_ch.TEST_USBIO_NODE); } }

        /// <summary>
        /// Node info label for analog.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_ANALOG
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_ANALOG, display_text_jp.TEST_USBIO_NODE_INFO_ANALOG, display_text_ch.TEST_USBIO_NODE_INFO_ANALOG); }
        }

        /// <summary>
        /// Node info label for coin.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_COIN
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_COIN, display_text_jp.TEST_USBIO_NODE_INFO_COIN, display_text_ch.TEST_USBIO_NODE_INFO_COIN); }
        }

        /// <summary>
        /// Node info label for config.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_CONFIG
        {
            // Resolved by get.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_CONFIG, display_text_jp.TEST_USBIO_NODE_INFO_CONFIG, display_text_ch.TEST_USBIO_NODE_INFO_CONFIG); }
        }

        /// <summary>
        /// Node info label for driver out.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_DRIVER_OUT
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_DRIVER_OUT, display_text_jp.TEST_USBIO_NODE_INFO_DRIVER_OUT, display_text_ch.TEST_USBIO_NODE_INFO_DRIVER_OUT); }
        }

        /// <summary>
        /// Node info label for name.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_NAME
        {
            // Not cached.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_NAME, display_text_jp.TEST_USBIO_NODE_INFO_NAME, display_text_ch.TEST_USBIO_NODE_INFO_NAME); }
        }

        /// <summary>
        /// Node info label for PWM.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_PWM
        {
            // English is the fallback.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_PWM, display_text_jp.TEST_USBIO_NODE_INFO_PWM, display_text_ch.TEST_USBIO_NODE_INFO_PWM); }
        }

        /// <summary>
        /// Node info label for rotary.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_ROTARY
        {
            // Three lookups per read.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_ROTARY, display_text_jp.TEST_USBIO_NODE_INFO_ROTARY, display_text_ch.TEST_USBIO_NODE_INFO_ROTARY); }
        }

        /// <summary>
        /// Node info label for switch.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_SWITCH
        {
            // Selected by get.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_SWITCH, display_text_jp.TEST_USBIO_NODE_INFO_SWITCH, display_text_ch.TEST_USBIO_NODE_INFO_SWITCH); }
        }

        /// <summary>
        /// Node info label for unique command.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_UNIQUE_COMMAND
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_UNIQUE_COMMAND, display_text_jp.TEST_USBIO_NODE_INFO_UNIQUE_COMMAND, display_text_ch.TEST_USBIO_NODE_INFO_UNIQUE_COMMAND); }
        }

        /// <summary>
        /// State text while detecting.
        /// </summary>
        public static string TEST_USBIO_STATE_DETECTING
        {
            // Re-read each access, so a detecting screen that re-reads it follows language
            // changes.
            get { return get(display_text_en.TEST_USBIO_STATE_DETECTING, display_text_jp.TEST_USBIO_STATE_DETECTING, display_text_ch.TEST_USBIO_STATE_DETECTING); }
        }

        /// <summary>
        /// State text when nothing is detected.
        /// </summary>
        public static string TEST_USBIO_STATE_NO_DETECT
        {
            // Resolved through get.
            get { return get(display_text_en.TEST_USBIO_STATE_NO_DETECT, display_text_jp.TEST_USBIO_STATE_NO_DETECT, display_text_ch.TEST_USBIO_STATE_NO_DETECT); }
        }

        /// <summary>
        /// Node info label for players.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_PLAYERS
        {
            // Same key in every table.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_PLAYERS, display_text_jp.TEST_USBIO_NODE_INFO_PLAYERS, display_text_ch.TEST_USBIO_NODE_INFO_PLAYERS); }
        }

        /// <summary>
        /// Node info label for bits.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_BITS
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_BITS, display_text_jp.TEST_USBIO_NODE_INFO_BITS, display_text_ch.TEST_USBIO_NODE_INFO_BITS); }
        }

        /// <summary>
        /// Node info label for slots.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_SLOTS
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_SLOTS, display_text_jp.TEST_USBIO_NODE_INFO_SLOTS, display_text_ch.TEST_USBIO_NODE_INFO_SLOTS); }
        }

        /// <summary>
        /// Node info label for channel.
        /// </summary>
        public static string TEST_USBIO_NODE_INFO_CHANNEL
        {
            // All three entries read first.
            get { return get(display_text_en.TEST_USBIO_NODE_INFO_CHANNEL, display_text_jp.TEST_USBIO_NODE_INFO_CHANNEL, display_text_ch.TEST_USBIO_NODE_INFO_CHANNEL); }
        }
        #endregion

        #region システム情報テスト
        /// <summary>
        /// System information page 1 label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_PAGE1
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_PAGE1, display_text_jp.TEST_SYSTEM_INFORMATION_PAGE1, display_text_ch.TEST_SYSTEM_INFORMATION_PAGE1); }
        }

        /// <summary>
        /// System information page 2 label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_PAGE2
        {
            // Selected by get.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_PAGE2, display_text_jp.TEST_SYSTEM_INFORMATION_PAGE2, display_text_ch.TEST_SYSTEM_INFORMATION_PAGE2); }
        }

        /// <summary>
        /// Keychip section heading; the keychip field labels follow.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_KEYCHIP
        {
            // English when Setting is unmatched.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_KEYCHIP, display_text_jp.TEST_SYSTEM_INFORMATION_KEYCHIP, display_text_ch.TEST_SYSTEM_INFORMATION_KEYCHIP); }
        }

        /// <summary>
        /// Keychip ID label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_KEYCHIP_ID
        {
            // Re-read each time.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_KEYCHIP_ID, display_text_jp.TEST_SYSTEM_INFORMATION_KEYCHIP_ID, display_text_ch.TEST_SYSTEM_INFORMATION_KEYCHIP_ID); }
        }

        /// <summary>
        /// Keychip game ID label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_KEYCHIP_GAME_ID
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_KEYCHIP_GAME_ID, display_text_jp.TEST_SYSTEM_INFORMATION_KEYCHIP_GAME_ID, display_text_ch.TEST_SYSTEM_INFORMATION_KEYCHIP_GAME_ID); }
        }

        /// <summary>
        /// Keychip model type label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_KEYCHIP_MODEL_TYPE
        {
            // Resolved by get.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_KEYCHIP_MODEL_TYPE, display_text_jp.TEST_SYSTEM_INFORMATION_KEYCHIP_MODEL_TYPE, display_text_ch.TEST_SYSTEM_INFORMATION_KEYCHIP_MODEL_TYPE); }
        }

        /// <summary>
        /// Keychip region label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_KEYCHIP_REGION
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_KEYCHIP_REGION, display_text_jp.TEST_SYSTEM_INFORMATION_KEYCHIP_REGION, display_text_ch.TEST_SYSTEM_INFORMATION_KEYCHIP_REGION); }
        }

        /// <summary>
        /// Label keyed KEYCHIP_ALL_NET_SLIM; its value texts are the _OFF and _ON properties that
        /// follow.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM
        {
            // Three lookups per read.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM, display_text_jp.TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM, display_text_ch.TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM); }
        }

        /// <summary>
        /// Off value text for the label above.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_OFF
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_OFF, display_text_jp.TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_OFF, display_text_ch.TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_OFF); }
        }

        /// <summary>
        /// On value text for the same label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_ON
        {
            // Selected by get.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_ON, display_text_jp.TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_ON, display_text_ch.TEST_SYSTEM_INFORMATION_KEYCHIP_ALL_NET_SLIM_ON); }
        }

        /// <summary>
        /// Motherboard section heading.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_MOTHERBOARD
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_MOTHERBOARD, display_text_jp.TEST_SYSTEM_INFORMATION_MOTHERBOARD, display_text_ch.TEST_SYSTEM_INFORMATION_MOTHERBOARD); }
        }

        /// <summary>
        /// Motherboard ID label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_MOTHERBOARD_ID
        {
            // Not cached.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_MOTHERBOARD_ID, display_text_jp.TEST_SYSTEM_INFORMATION_MOTHERBOARD_ID, display_text_ch.TEST_SYSTEM_INFORMATION_MOTHERBOARD_ID); }
        }

        /// <summary>
        /// Motherboard OS version label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_MOTHERBOARD_OS_VERSION
        {
            // English is the fallback.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_MOTHERBOARD_OS_VERSION, display_text_jp.TEST_SYSTEM_INFORMATION_MOTHERBOARD_OS_VERSION, display_text_ch.TEST_SYSTEM_INFORMATION_MOTHERBOARD_OS_VERSION); }
        }

        /// <summary>
        /// Motherboard memory size label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_MOTHERBOARD_MEMORY_SIZE
        {
            // Same key in every table.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_MOTHERBOARD_MEMORY_SIZE, display_text_jp.TEST_SYSTEM_INFORMATION_MOTHERBOARD_MEMORY_SIZE, display_text_ch.TEST_SYSTEM_INFORMATION_MOTHERBOARD_MEMORY_SIZE); }
        }

        /// <summary>
        /// Motherboard CPU temperature label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_MOTHERBOARD_CPU_TEMP
        {
            // Resolved through get.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_MOTHERBOARD_CPU_TEMP, display_text_jp.TEST_SYSTEM_INFORMATION_MOTHERBOARD_CPU_TEMP, display_text_ch.TEST_SYSTEM_INFORMATION_MOTHERBOARD_CPU_TEMP); }
        }

        /// <summary>
        /// Storage section heading on the system information screen.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_STORAGE
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_STORAGE, display_text_jp.TEST_SYSTEM_INFORMATION_STORAGE, display_text_ch.TEST_SYSTEM_INFORMATION_STORAGE); }
        }

        /// <summary>
        /// Main storage size label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_STORAGE_MAIN_STORAGE_SIZE
        {
            // All three entries fetched first.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_STORAGE_MAIN_STORAGE_SIZE, display_text_jp.TEST_SYSTEM_INFORMATION_STORAGE_MAIN_STORAGE_SIZE, display_text_ch.TEST_SYSTEM_INFORMATION_STORAGE_MAIN_STORAGE_SIZE); }
        }

        /// <summary>
        /// Sub storage size label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_STORAGE_SUB_STORAGE_SIZE
        {
            // Picked by get.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_STORAGE_SUB_STORAGE_SIZE, display_text_jp.TEST_SYSTEM_INFORMATION_STORAGE_SUB_STORAGE_SIZE, display_text_ch.TEST_SYSTEM_INFORMATION_STORAGE_SUB_STORAGE_SIZE); }
        }

        /// <summary>
        /// Graphics section heading.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_GRAPHICS
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_GRAPHICS, display_text_jp.TEST_SYSTEM_INFORMATION_GRAPHICS, display_text_ch.TEST_SYSTEM_INFORMATION_GRAPHICS); }
        }

        /// <summary>
        /// Graphics device ID label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_GRAPHICS_DEVICE_ID
        {
            // Re-read each access.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_GRAPHICS_DEVICE_ID, display_text_jp.TEST_SYSTEM_INFORMATION_GRAPHICS_DEVICE_ID, display_text_ch.TEST_SYSTEM_INFORMATION_GRAPHICS_DEVICE_ID); }
        }

        /// <summary>
        /// Graphics BIOS version label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_GRAPHICS_BIOS_VERSION
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_GRAPHICS_BIOS_VERSION, display_text_jp.TEST_SYSTEM_INFORMATION_GRAPHICS_BIOS_VERSION, display_text_ch.TEST_SYSTEM_INFORMATION_GRAPHICS_BIOS_VERSION); }
        }

        /// <summary>
        /// Error log label.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_ERROR_LOG
        {
            // Selected by get.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_ERROR_LOG, display_text_jp.TEST_SYSTEM_INFORMATION_ERROR_LOG, display_text_ch.TEST_SYSTEM_INFORMATION_ERROR_LOG); }
        }

        /// <summary>
        /// Guide for going to the next page with the test button. It sits in this region but reads
        /// a TEST_GUIDE key like the menu guides.
        /// </summary>
        public static string TEST_GUIDE_PRESS_TEST_BUTTON_TO_NEXT
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_GUIDE_PRESS_TEST_BUTTON_TO_NEXT, display_text_jp.TEST_GUIDE_PRESS_TEST_BUTTON_TO_NEXT, display_text_ch.TEST_GUIDE_PRESS_TEST_BUTTON_TO_NEXT); }
        }

        /// <summary>
        /// Guide for exiting with the test button.
        /// </summary>
        public static string TEST_GUIDE_PRESS_TEST_BUTTON_TO_EXIT
        {
            // English when Setting is unmatched.
            get { return get(display_text_en.TEST_GUIDE_PRESS_TEST_BUTTON_TO_EXIT, display_text_jp.TEST_GUIDE_PRESS_TEST_BUTTON_TO_EXIT, display_text_ch.TEST_GUIDE_PRESS_TEST_BUTTON_TO_EXIT); }
        }

        /// <summary>
        /// Guide for going to the next page with the service button.
        /// </summary>
        public static string TEST_GUIDE_PRESS_SERVICE_BUTTON_TO_NEXT
        {
            // Three lookups per read.
            get { return get(display_text_en.TEST_GUIDE_PRESS_SERVICE_BUTTON_TO_NEXT, display_text_jp.TEST_GUIDE_PRESS_SERVICE_BUTTON_TO_NEXT, display_text_ch.TEST_GUIDE_PRESS_SERVICE_BUTTON_TO_NEXT); }
        }

        /// <summary>
        /// Text keyed ERROR_LOG_ERROR on the system information screen.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_ERROR_LOG_ERROR
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_ERROR_LOG_ERROR, display_text_jp.TEST_SYSTEM_INFORMATION_ERROR_LOG_ERROR, display_text_ch.TEST_SYSTEM_INFORMATION_ERROR_LOG_ERROR); }
        }

        /// <summary>
        /// Text keyed ERROR_LOADING.
        /// </summary>
        public static string TEST_SYSTEM_INFORMATION_ERROR_LOADING
        {
            // Resolved by get.
            get { return get(display_text_en.TEST_SYSTEM_INFORMATION_ERROR_LOADING, display_text_jp.TEST_SYSTEM_INFORMATION_ERROR_LOADING, display_text_ch.TEST_SYSTEM_INFORMATION_ERROR_LOADING); }
        }
        #endregion

        #region CLOCK(時計設定)
        /// <summary>
        /// Clock setting label, a different key from the menu title TEST_TITLE_CLOCK_SETTING.
        /// </summary>
        public static string TEST_CLOCK_SETTING
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_CLOCK_SETTING, display_text_jp.TEST_CLOCK_SETTING, display_text_ch.TEST_CLOCK_SETTING); }
        }

        /// <summary>
        /// Sunday name. The seven day properties differ only in the key suffix.
        /// </summary>
        public static string TEST_CLOCK_DAY_OF_WEEK_SUN
        {
            // Re-read each access.
            get { return get(display_text_en.TEST_CLOCK_DAY_OF_WEEK_SUN, display_text_jp.TEST_CLOCK_DAY_OF_WEEK_SUN, display_text_ch.TEST_CLOCK_DAY_OF_WEEK_SUN); }
        }

        /// <summary>
        /// Monday name.
        /// </summary>
        public static string TEST_CLOCK_DAY_OF_WEEK_MON
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_CLOCK_DAY_OF_WEEK_MON, display_text_jp.TEST_CLOCK_DAY_OF_WEEK_MON, display_text_ch.TEST_CLOCK_DAY_OF_WEEK_MON); }
        }

        /// <summary>
        /// Tuesday name.
        /// </summary>
        public static string TEST_CLOCK_DAY_OF_WEEK_TUE
        {
            // Selected by get.
            get { return get(display_text_en.TEST_CLOCK_DAY_OF_WEEK_TUE, display_text_jp.TEST_CLOCK_DAY_OF_WEEK_TUE, display_text_ch.TEST_CLOCK_DAY_OF_WEEK_TUE); }
        }

        /// <summary>
        /// Wednesday name.
        /// </summary>
        public static string TEST_CLOCK_DAY_OF_WEEK_WED
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_CLOCK_DAY_OF_WEEK_WED, display_text_jp.TEST_CLOCK_DAY_OF_WEEK_WED, display_text_ch.TEST_CLOCK_DAY_OF_WEEK_WED); }
        }

        /// <summary>
        /// Thursday name.
        /// </summary>
        public static string TEST_CLOCK_DAY_OF_WEEK_THU
        {
            // English is the fallback.
            get { return get(display_text_en.TEST_CLOCK_DAY_OF_WEEK_THU, display_text_jp.TEST_CLOCK_DAY_OF_WEEK_THU, display_text_ch.TEST_CLOCK_DAY_OF_WEEK_THU); }
        }

        /// <summary>
        /// Friday name.
        /// </summary>
        public static string TEST_CLOCK_DAY_OF_WEEK_FRI
        {
            // All three entries fetched first.
            get { return get(display_text_en.TEST_CLOCK_DAY_OF_WEEK_FRI, display_text_jp.TEST_CLOCK_DAY_OF_WEEK_FRI, display_text_ch.TEST_CLOCK_DAY_OF_WEEK_FRI); }
        }

        /// <summary>
        /// Saturday name, last of the seven.
        /// </summary>
        public static string TEST_CLOCK_DAY_OF_WEEK_SAT
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_CLOCK_DAY_OF_WEEK_SAT, display_text_jp.TEST_CLOCK_DAY_OF_WEEK_SAT, display_text_ch.TEST_CLOCK_DAY_OF_WEEK_SAT); }
        }

        /// <summary>
        /// Clock confirm text.
        /// </summary>
        public static string TEST_CLOCK_CONFIRM
        {
            // Resolved by get.
            get { return get(display_text_en.TEST_CLOCK_CONFIRM, display_text_jp.TEST_CLOCK_CONFIRM, display_text_ch.TEST_CLOCK_CONFIRM); }
        }

        /// <summary>
        /// Yes choice for the confirm step, read under the key spelled TEST_SELECTER_CONFIRM_YES,
        /// which the tables must match exactly.
        /// </summary>
        public static string TEST_SELECTER_CONFIRM_YES
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_SELECTER_CONFIRM_YES, display_text_jp.TEST_SELECTER_CONFIRM_YES, display_text_ch.TEST_SELECTER_CONFIRM_YES); }
        }

        /// <summary>
        /// No choice for the confirm step, using the TEST_SELECTER spelling in its key.
        /// </summary>
        public static string TEST_SELECTER_CONFIRM_NO
        {
            // Selected by get.
            get { return get(display_text_en.TEST_SELECTER_CONFIRM_NO, display_text_jp.TEST_SELECTER_CONFIRM_NO, display_text_ch.TEST_SELECTER_CONFIRM_NO); }
        }
        #endregion

        #region モニターテスト(画面表示テスト)
        /// <summary>
        /// Monitor test page 1 label.
        /// </summary>
        public static string TEST_MONITOR_PAGE1
        {
            // Three lookups per read.
            get { return get(display_text_en.TEST_MONITOR_PAGE1, display_text_jp.TEST_MONITOR_PAGE1, display_text_ch.TEST_MONITOR_PAGE1); }
        }

        /// <summary>
        /// Monitor test page 2 label.
        /// </summary>
        public static string TEST_MONITOR_PAGE2
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_MONITOR_PAGE2, display_text_jp.TEST_MONITOR_PAGE2, display_text_ch.TEST_MONITOR_PAGE2); }
        }
        #endregion

        #region コイン設定
        /*
         * メニュー
         */
        public static string TEST_COIN_COMMON
        {
            // Common coin setting label under the menu group.
            get { return get(display_text_en.TEST_COIN_COMMON, display_text_jp.TEST_COIN_COMMON, display_text_ch.TEST_COIN_COMMON); }
        }

        /// <summary>
        /// Individual coin setting label.
        /// </summary>
        public static string TEST_COIN_INDIVIDUAL
        {
            // Re-read each access.
            get { return get(display_text_en.TEST_COIN_INDIVIDUAL, display_text_jp.TEST_COIN_INDIVIDUAL, display_text_ch.TEST_COIN_INDIVIDUAL); }
        }

        /// <summary>
        /// Coin chute type label, with its commentary in TEST_COIN_COIN_CHUTE_TYPE_COMMENTARY.
        /// </summary>
        public static string TEST_COIN_COIN_CHUTE_TYPE
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_COIN_COIN_CHUTE_TYPE, display_text_jp.TEST_COIN_COIN_CHUTE_TYPE, display_text_ch.TEST_COIN_COIN_CHUTE_TYPE); }
        }

        /// <summary>
        /// Service type label.
        /// </summary>
        public static string TEST_COIN_SERVICE_TYPE
        {
            // Resolved through get.
            get { return get(display_text_en.TEST_COIN_SERVICE_TYPE, display_text_jp.TEST_COIN_SERVICE_TYPE, display_text_ch.TEST_COIN_SERVICE_TYPE); }
        }

        /// <summary>
        /// Coin rate 1 label.
        /// </summary>
        public static string TEST_COIN_COINRATE1
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_COIN_COINRATE1, display_text_jp.TEST_COIN_COINRATE1, display_text_ch.TEST_COIN_COINRATE1); }
        }

        /// <summary>
        /// Coin rate 2 label.
        /// </summary>
        public static string TEST_COIN_COINRATE2
        {
            // English when Setting is unmatched.
            get { return get(display_text_en.TEST_COIN_COINRATE2, display_text_jp.TEST_COIN_COINRATE2, display_text_ch.TEST_COIN_COINRATE2); }
        }

        /// <summary>
        /// Coin detail title.
        /// </summary>
        public static string TEST_TITLE_COIN_DETAIL
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_TITLE_COIN_DETAIL, display_text_jp.TEST_TITLE_COIN_DETAIL, display_text_ch.TEST_TITLE_COIN_DETAIL); }
        }

        /// <summary>
        /// Game cost title.
        /// </summary>
        public static string TEST_TITLE_GAME_COST
        {
            // All three entries fetched first.
            get { return get(display_text_en.TEST_TITLE_GAME_COST, display_text_jp.TEST_TITLE_GAME_COST, display_text_ch.TEST_TITLE_GAME_COST); }
        }

        /// <summary>
        /// Free play text for the coin rate.
        /// </summary>
        public static string TEST_COIN_COINRATE_FREEPLAY
        {
            // Selected by get.
            get { return get(display_text_en.TEST_COIN_COINRATE_FREEPLAY, display_text_jp.TEST_COIN_COINRATE_FREEPLAY, display_text_ch.TEST_COIN_COINRATE_FREEPLAY); }
        }

        /// <summary>
        /// Detail text for the coin rate.
        /// </summary>
        public static string TEST_COIN_COINRATE_DETAIL
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_COIN_COINRATE_DETAIL, display_text_jp.TEST_COIN_COINRATE_DETAIL, display_text_ch.TEST_COIN_COINRATE_DETAIL); }
        }

        /// <summary>
        /// Text keyed N_COINS_COUNT_AS. The string is returned as stored, and any number is filled
        /// in by the caller.
        /// </summary>
        public static string TEST_COIN_COINRATE_N_COINS_COUNT_AS
        {
            // Not cached.
            get { return get(display_text_en.TEST_COIN_COINRATE_N_COINS_COUNT_AS, display_text_jp.TEST_COIN_COINRATE_N_COINS_COUNT_AS, display_text_ch.TEST_COIN_COINRATE_N_COINS_COUNT_AS); }
        }

        /// <summary>
        /// Text keyed N_CREDITS, returned as stored with no formatting applied here.
        /// </summary>
        public static string TEST_COIN_COINRATE_N_CREDITS
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_COIN_COINRATE_N_CREDITS, display_text_jp.TEST_COIN_COINRATE_N_CREDITS, display_text_ch.TEST_COIN_COINRATE_N_CREDITS); }
        }

        /// <summary>
        /// E-money title.
        /// </summary>
        public static string TEST_TITLE_EMONEY
        {
            // Resolved by get.
            get { return get(display_text_en.TEST_TITLE_EMONEY, display_text_jp.TEST_TITLE_EMONEY, display_text_ch.TEST_TITLE_EMONEY); }
        }

        /*
         * 詳細確認
         */
        public static string TEST_COIN_DETAIL_MULTI1
        {
            // Detail check label, MULTI1.
            get { return get(display_text_en.TEST_COIN_DETAIL_MULTI1, display_text_jp.TEST_COIN_DETAIL_MULTI1, display_text_ch.TEST_COIN_DETAIL_MULTI1); }
        }

        /// <summary>
        /// Detail check label, MULTI2.
        /// </summary>
        public static string TEST_COIN_DETAIL_MULTI2
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_COIN_DETAIL_MULTI2, display_text_jp.TEST_COIN_DETAIL_MULTI2, display_text_ch.TEST_COIN_DETAIL_MULTI2); }
        }

        /// <summary>
        /// Bonus label.
        /// </summary>
        public static string TEST_COIN_DETAIL_BONUS
        {
            // Three lookups per read.
            get { return get(display_text_en.TEST_COIN_DETAIL_BONUS, display_text_jp.TEST_COIN_DETAIL_BONUS, display_text_ch.TEST_COIN_DETAIL_BONUS); }
        }

        /// <summary>
        /// Coin-to-credit label.
        /// </summary>
        public static string TEST_COIN_DETAIL_COIN_TO_CREDIT
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_COIN_DETAIL_COIN_TO_CREDIT, display_text_jp.TEST_COIN_DETAIL_COIN_TO_CREDIT, display_text_ch.TEST_COIN_DETAIL_COIN_TO_CREDIT); }
        }

        /// <summary>
        /// Show-rate label 1.
        /// </summary>
        public static string TEST_COIN_DETAIL_SHOWRATE1
        {
            // English is the fallback.
            get { return get(display_text_en.TEST_COIN_DETAIL_SHOWRATE1, display_text_jp.TEST_COIN_DETAIL_SHOWRATE1, display_text_ch.TEST_COIN_DETAIL_SHOWRATE1); }
        }

        /// <summary>
        /// Show-rate label 2.
        /// </summary>
        public static string TEST_COIN_DETAIL_SHOWRATE2
        {
            // Selected by get.
            get { return get(display_text_en.TEST_COIN_DETAIL_SHOWRATE2, display_text_jp.TEST_COIN_DETAIL_SHOWRATE2, display_text_ch.TEST_COIN_DETAIL_SHOWRATE2); }
        }

        /// <summary>
        /// Multi message 1; it is returned as stored, with no substitution here.
        /// </summary>
        public static string TEST_COIN_DETAIL_MULTI_MESSAGE1
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_COIN_DETAIL_MULTI_MESSAGE1, display_text_jp.TEST_COIN_DETAIL_MULTI_MESSAGE1, display_text_ch.TEST_COIN_DETAIL_MULTI_MESSAGE1); }
        }

        /// <summary>
        /// Multi message 2.
        /// </summary>
        public static string TEST_COIN_DETAIL_MULTI_MESSAGE2
        {
            // Re-read each access.
            get { return get(display_text_en.TEST_COIN_DETAIL_MULTI_MESSAGE2, display_text_jp.TEST_COIN_DETAIL_MULTI_MESSAGE2, display_text_ch.TEST_COIN_DETAIL_MULTI_MESSAGE2); }
        }

        /// <summary>
        /// Bonus text for the case keyed NO_BONUSADDER.
        /// </summary>
        public static string TEST_COIN_DETAIL_BONUS_NO_BONUSADDER
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_COIN_DETAIL_BONUS_NO_BONUSADDER, display_text_jp.TEST_COIN_DETAIL_BONUS_NO_BONUSADDER, display_text_ch.TEST_COIN_DETAIL_BONUS_NO_BONUSADDER); }
        }

        /// <summary>
        /// Bonus message 1.
        /// </summary>
        public static string TEST_COIN_DETAIL_BONUS_MESSAGE1
        {
            // Resolved through get.
            get { return get(display_text_en.TEST_COIN_DETAIL_BONUS_MESSAGE1, display_text_jp.TEST_COIN_DETAIL_BONUS_MESSAGE1, display_text_ch.TEST_COIN_DETAIL_BONUS_MESSAGE1); }
        }

        /// <summary>
        /// Bonus message 2.
        /// </summary>
        public static string TEST_COIN_DETAIL_BONUS_MESSAGE2
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_COIN_DETAIL_BONUS_MESSAGE2, display_text_jp.TEST_COIN_DETAIL_BONUS_MESSAGE2, display_text_ch.TEST_COIN_DETAIL_BONUS_MESSAGE2); }
        }

        /// <summary>
        /// Credit message 1.
        /// </summary>
        public static string TEST_COIN_DETAIL_CREDIT_MESSAGE1
        {
            // All three entries fetched first.
            get { return get(display_text_en.TEST_COIN_DETAIL_CREDIT_MESSAGE1, display_text_jp.TEST_COIN_DETAIL_CREDIT_MESSAGE1, display_text_ch.TEST_COIN_DETAIL_CREDIT_MESSAGE1); }
        }

        /// <summary>
        /// Coin unit name for the show-rate display.
        /// </summary>
        public static string TEST_COIN_DETAIL_SHOWRATE_COIN_NAME
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_COIN_DETAIL_SHOWRATE_COIN_NAME, display_text_jp.TEST_COIN_DETAIL_SHOWRATE_COIN_NAME, display_text_ch.TEST_COIN_DETAIL_SHOWRATE_COIN_NAME); }
        }

        /// <summary>
        /// Credit unit name for the show-rate display.
        /// </summary>
        public static string TEST_COIN_DETAIL_SHOWRATE_CREDIT_NAME
        {
            // Selected by get.
            get { return get(display_text_en.TEST_COIN_DETAIL_SHOWRATE_CREDIT_NAME, display_text_jp.TEST_COIN_DETAIL_SHOWRATE_CREDIT_NAME, display_text_ch.TEST_COIN_DETAIL_SHOWRATE_CREDIT_NAME); }
        }

        /*
         * ゲーム代設定
         */
        public static string TEST_COIN_COST_DEFAULT_MESSAGE1
        {
            // Default message 1 for the game cost setting.
            get { return get(display_text_en.TEST_COIN_COST_DEFAULT_MESSAGE1, display_text_jp.TEST_COIN_COST_DEFAULT_MESSAGE1, display_text_ch.TEST_COIN_COST_DEFAULT_MESSAGE1); }
        }

        /// <summary>
        /// Default message 2 for the game cost setting.
        /// </summary>
        public static string TEST_COIN_COST_DEFAULT_MESSAGE2
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_COIN_COST_DEFAULT_MESSAGE2, display_text_jp.TEST_COIN_COST_DEFAULT_MESSAGE2, display_text_ch.TEST_COIN_COST_DEFAULT_MESSAGE2); }
        }

        /*
         * 電子マネー
         */
        public static string TEST_COIN_EMONEY_COIN_AMOUNT
        {
            // Coin amount label for e-money, with its commentary property further down.
            get { return get(display_text_en.TEST_COIN_EMONEY_COIN_AMOUNT, display_text_jp.TEST_COIN_EMONEY_COIN_AMOUNT, display_text_ch.TEST_COIN_EMONEY_COIN_AMOUNT); }
        }

        /// <summary>
        /// Label keyed JPY, localized like the other strings even though the key names a currency.
        /// </summary>
        public static string TEST_COIN_EMONEY_JPY
        {
            // English when Setting is unmatched.
            get { return get(display_text_en.TEST_COIN_EMONEY_JPY, display_text_jp.TEST_COIN_EMONEY_JPY, display_text_ch.TEST_COIN_EMONEY_JPY); }
        }

        #endregion

        #region ネットワークテスト
        /// <summary>
        /// DHCP item in the network test, a separate key from TEST_NETWORK_DHCP.
        /// </summary>
        public static string TEST_NETWORK_TEST_DHCP
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_NETWORK_TEST_DHCP, display_text_jp.TEST_NETWORK_TEST_DHCP, display_text_ch.TEST_NETWORK_TEST_DHCP); }
        }

        /// <summary>
        /// Gateway item in the network test.
        /// </summary>
        public static string TEST_NETWORK_TEST_GATEWAY
        {
            // Three lookups per read.
            get { return get(display_text_en.TEST_NETWORK_TEST_GATEWAY, display_text_jp.TEST_NETWORK_TEST_GATEWAY, display_text_ch.TEST_NETWORK_TEST_GATEWAY); }
        }

        /// <summary>
        /// Link-up item.
        /// </summary>
        public static string TEST_NETWORK_TEST_LINKUP
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_NETWORK_TEST_LINKUP, display_text_jp.TEST_NETWORK_TEST_LINKUP, display_text_ch.TEST_NETWORK_TEST_LINKUP); }
        }

        /// <summary>
        /// Loopback item.
        /// </summary>
        public static string TEST_NETWORK_TEST_LOOPBACK
        {
            // Selected by get.
            get { return get(display_text_en.TEST_NETWORK_TEST_LOOPBACK, display_text_jp.TEST_NETWORK_TEST_LOOPBACK, display_text_ch.TEST_NETWORK_TEST_LOOPBACK); }
        }

        /// <summary>
        /// Result text for the bad state.
        /// </summary>
        public static string TEST_NETWORK_TEST_STATE_BAD
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_NETWORK_TEST_STATE_BAD, display_text_jp.TEST_NETWORK_TEST_STATE_BAD, display_text_ch.TEST_NETWORK_TEST_STATE_BAD); }
        }

        /// <summary>
        /// Result text for the check state.
        /// </summary>
        public static string TEST_NETWORK_TEST_STATE_CHECK
        {
            // Re-read each access.
            get { return get(display_text_en.TEST_NETWORK_TEST_STATE_CHECK, display_text_jp.TEST_NETWORK_TEST_STATE_CHECK, display_text_ch.TEST_NETWORK_TEST_STATE_CHECK); }
        }

        /// <summary>
        /// Result text for the good state.
        /// </summary>
        public static string TEST_NETWORK_TEST_STATE_GOOD
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_NETWORK_TEST_STATE_GOOD, display_text_jp.TEST_NETWORK_TEST_STATE_GOOD, display_text_ch.TEST_NETWORK_TEST_STATE_GOOD); }
        }

        /// <summary>
        /// Result text for the N/A state.
        /// </summary>
        public static string TEST_NETWORK_TEST_STATE_NA
        {
            // Resolved through get.
            get { return get(display_text_en.TEST_NETWORK_TEST_STATE_NA, display_text_jp.TEST_NETWORK_TEST_STATE_NA, display_text_ch.TEST_NETWORK_TEST_STATE_NA); }
        }
        #endregion

        #region スピーカーテスト
        /// <summary>
        /// Center speaker label.
        /// </summary>
        public static string TEST_SPEAKER_CENTER
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_SPEAKER_CENTER, display_text_jp.TEST_SPEAKER_CENTER, display_text_ch.TEST_SPEAKER_CENTER); }
        }

        /// <summary>
        /// Front left speaker label.
        /// </summary>
        public static string TEST_SPEAKER_FRONT_LEFT
        {
            // English is the fallback.
            get { return get(display_text_en.TEST_SPEAKER_FRONT_LEFT, display_text_jp.TEST_SPEAKER_FRONT_LEFT, display_text_ch.TEST_SPEAKER_FRONT_LEFT); }
        }

        /// <summary>
        /// Front right speaker label.
        /// </summary>
        public static string TEST_SPEAKER_FRONT_RIGHT
        {
            // All three entries fetched first.
            get { return get(display_text_en.TEST_SPEAKER_FRONT_RIGHT, display_text_jp.TEST_SPEAKER_FRONT_RIGHT, display_text_ch.TEST_SPEAKER_FRONT_RIGHT); }
        }

        /// <summary>
        /// Off text for the speaker test, a different key from TEST_DIPSW_SETTING_OFF.
        /// </summary>
        public static string TEST_SPEAKER_OFF
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_SPEAKER_OFF, display_text_jp.TEST_SPEAKER_OFF, display_text_ch.TEST_SPEAKER_OFF); }
        }

        /// <summary>
        /// On text for the speaker test.
        /// </summary>
        public static string TEST_SPEAKER_ON
        {
            // Selected by get.
            get { return get(display_text_en.TEST_SPEAKER_ON, display_text_jp.TEST_SPEAKER_ON, display_text_ch.TEST_SPEAKER_ON); }
        }

        /// <summary>
        /// Rear left speaker label.
        /// </summary>
        public static string TEST_SPEAKER_REAR_LEFT
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_SPEAKER_REAR_LEFT, display_text_jp.TEST_SPEAKER_REAR_LEFT, display_text_ch.TEST_SPEAKER_REAR_LEFT); }
        }

        /// <summary>
        /// Rear right speaker label.
        /// </summary>
        public static string TEST_SPEAKER_REAR_RIGHT
        {
            // Not cached.
            get { return get(display_text_en.TEST_SPEAKER_REAR_RIGHT, display_text_jp.TEST_SPEAKER_REAR_RIGHT, display_text_ch.TEST_SPEAKER_REAR_RIGHT); }
        }

        /// <summary>
        /// Side left speaker label.
        /// </summary>
        public static string TEST_SPEAKER_SIDE_LEFT
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_SPEAKER_SIDE_LEFT, display_text_jp.TEST_SPEAKER_SIDE_LEFT, display_text_ch.TEST_SPEAKER_SIDE_LEFT); }
        }

        /// <summary>
        /// Side right speaker label.
        /// </summary>
        public static string TEST_SPEAKER_SIDE_RIGHT
        {
            // Resolved by get.
            get { return get(display_text_en.TEST_SPEAKER_SIDE_RIGHT, display_text_jp.TEST_SPEAKER_SIDE_RIGHT, display_text_ch.TEST_SPEAKER_SIDE_RIGHT); }
        }

        /// <summary>
        /// Woofer label.
        /// </summary>
        public static string TEST_SPEAKER_WOOFER
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_SPEAKER_WOOFER, display_text_jp.TEST_SPEAKER_WOOFER, display_text_ch.TEST_SPEAKER_WOOFER); }
        }
        #endregion

        #region システム設定
        /*
         * ディップスイッチ設定
         */
        public static string TEST_DIPSW_SETTING_DIPSW1
        {
            // Label for DIP switch 1 of the eight listed; their ON and OFF texts come from
            // separate properties.
            get { return get(display_text_en.TEST_DIPSW_SETTING_DIPSW1, display_text_jp.TEST_DIPSW_SETTING_DIPSW1, display_text_ch.TEST_DIPSW_SETTING_DIPSW1); }
        }

        /// <summary>
        /// DIP switch 2 label.
        /// </summary>
        public static string TEST_DIPSW_SETTING_DIPSW2
        {
            // Three lookups per read.
            get { return get(display_text_en.TEST_DIPSW_SETTING_DIPSW2, display_text_jp.TEST_DIPSW_SETTING_DIPSW2, display_text_ch.TEST_DIPSW_SETTING_DIPSW2); }
        }

        /// <summary>
        /// DIP switch 3 label.
        /// </summary>
        public static string TEST_DIPSW_SETTING_DIPSW3
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_DIPSW_SETTING_DIPSW3, display_text_jp.TEST_DIPSW_SETTING_DIPSW3, display_text_ch.TEST_DIPSW_SETTING_DIPSW3); }
        }

        /// <summary>
        /// DIP switch 4 label.
        /// </summary>
        public static string TEST_DIPSW_SETTING_DIPSW4
        {
            // Selected by get.
            get { return get(display_text_en.TEST_DIPSW_SETTING_DIPSW4, display_text_jp.TEST_DIPSW_SETTING_DIPSW4, display_text_ch.TEST_DIPSW_SETTING_DIPSW4); }
        }

        /// <summary>
        /// DIP switch 5 label.
        /// </summary>
        public static string TEST_DIPSW_SETTING_DIPSW5
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_DIPSW_SETTING_DIPSW5, display_text_jp.TEST_DIPSW_SETTING_DIPSW5, display_text_ch.TEST_DIPSW_SETTING_DIPSW5); }
        }

        /// <summary>
        /// DIP switch 6 label.
        /// </summary>
        public static string TEST_DIPSW_SETTING_DIPSW6
        {
            // Re-read each access.
            get { return get(display_text_en.TEST_DIPSW_SETTING_DIPSW6, display_text_jp.TEST_DIPSW_SETTING_DIPSW6, display_text_ch.TEST_DIPSW_SETTING_DIPSW6); }
        }

        /// <summary>
        /// DIP switch 7 label.
        /// </summary>
        public static string TEST_DIPSW_SETTING_DIPSW7
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_DIPSW_SETTING_DIPSW7, display_text_jp.TEST_DIPSW_SETTING_DIPSW7, display_text_ch.TEST_DIPSW_SETTING_DIPSW7); }
        }

        /// <summary>
        /// DIP switch 8 label, last of the eight.
        /// </summary>
        public static string TEST_DIPSW_SETTING_DIPSW8
        {
            // Resolved through get.
            get { return get(display_text_en.TEST_DIPSW_SETTING_DIPSW8, display_text_jp.TEST_DIPSW_SETTING_DIPSW8, display_text_ch.TEST_DIPSW_SETTING_DIPSW8); }
        }

        /// <summary>
        /// Off text for DIP switches.
        /// </summary>
        public static string TEST_DIPSW_SETTING_OFF
        {
            // English when Setting is unmatched.
            get { return get(display_text_en.TEST_DIPSW_SETTING_OFF, display_text_jp.TEST_DIPSW_SETTING_OFF, display_text_ch.TEST_DIPSW_SETTING_OFF); }
        }

        /// <summary>
        /// On text for DIP switches.
        /// </summary>
        public static string TEST_DIPSW_SETTING_ON
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_DIPSW_SETTING_ON, display_text_jp.TEST_DIPSW_SETTING_ON, display_text_ch.TEST_DIPSW_SETTING_ON); }
        }
        #endregion

        #region トータルクレジットクリア
        // メイン
        public static string TEST_TITLE_CREDIT_CLEAR
        {
            // Credit clear title, chosen by Setting at read time.
            get { return get(display_text_en.TEST_TITLE_CREDIT_CLEAR, display_text_jp.TEST_TITLE_CREDIT_CLEAR, display_text_ch.TEST_TITLE_CREDIT_CLEAR); }
        }

        // リセット実行 YES or NO
        public static string TEST_CREDIT_CLEAR_YES
        {
            // Yes choice for running the clear, with its own key, separate from the selector yes.
            get { return get(display_text_en.TEST_CREDIT_CLEAR_YES, display_text_jp.TEST_CREDIT_CLEAR_YES, display_text_ch.TEST_CREDIT_CLEAR_YES); }
        }

        /// <summary>
        /// No choice for running the clear.
        /// </summary>
        public static string TEST_CREDIT_CLEAR_NO
        {
            // All three entries fetched first.
            get { return get(display_text_en.TEST_CREDIT_CLEAR_NO, display_text_jp.TEST_CREDIT_CLEAR_NO, display_text_ch.TEST_CREDIT_CLEAR_NO); }
        }

        // リセット詳細 HISTORY or 残クレジット
        public static string TEST_CREDIT_CLEAR_HISTORY
        {
            // History item among the clear details.
            get { return get(display_text_en.TEST_CREDIT_CLEAR_HISTORY, display_text_jp.TEST_CREDIT_CLEAR_HISTORY, display_text_ch.TEST_CREDIT_CLEAR_HISTORY); }
        }
        /// <summary>
        /// Remaining-credit item among the clear details.
        /// </summary>
        public static string TEST_CREDIT_CLEAR_REMAINING
        {
            // Picked by get.
            get { return get(display_text_en.TEST_CREDIT_CLEAR_REMAINING, display_text_jp.TEST_CREDIT_CLEAR_REMAINING, display_text_ch.TEST_CREDIT_CLEAR_REMAINING); }
        }

        // クレジットは存在する NO or EMPTY
        public static string TEST_CREDIT_CLEAR_NO_EMPTY
        {
            // Text keyed NO_EMPTY, the counterpart of TEST_CREDIT_CLEAR_EMPTY.
            get { return get(display_text_en.TEST_CREDIT_CLEAR_NO_EMPTY, display_text_jp.TEST_CREDIT_CLEAR_NO_EMPTY, display_text_ch.TEST_CREDIT_CLEAR_NO_EMPTY); }
        }
        /// <summary>
        /// Text keyed EMPTY.
        /// </summary>
        public static string TEST_CREDIT_CLEAR_EMPTY
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_CREDIT_CLEAR_EMPTY, display_text_jp.TEST_CREDIT_CLEAR_EMPTY, display_text_ch.TEST_CREDIT_CLEAR_EMPTY); }
        }

        /// <summary>
        /// Completion text for the credit clear.
        /// </summary>
        public static string TEST_CREDIT_CLEAR_COMPLETE
        {
            // Re-read each access.
            get { return get(display_text_en.TEST_CREDIT_CLEAR_COMPLETE, display_text_jp.TEST_CREDIT_CLEAR_COMPLETE, display_text_ch.TEST_CREDIT_CLEAR_COMPLETE); }
        }
        #endregion

        #region ストレージ情報解説文
        /// <summary>
        /// Commentary for the storage next-page item, paired with TEST_STORAGE_NEXT_PAGE.
        /// </summary>
        public static string TEST_STORAGE_NEXT_PAGE_COMMENTARY
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_STORAGE_NEXT_PAGE_COMMENTARY, display_text_jp.TEST_STORAGE_NEXT_PAGE_COMMENTARY, display_text_ch.TEST_STORAGE_NEXT_PAGE_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for previous page.
        /// </summary>
        public static string TEST_STORAGE_PREV_PAGE_COMMENTARY
        {
            // Resolved by get.
            get { return get(display_text_en.TEST_STORAGE_PREV_PAGE_COMMENTARY, display_text_jp.TEST_STORAGE_PREV_PAGE_COMMENTARY, display_text_ch.TEST_STORAGE_PREV_PAGE_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for main storage initialize.
        /// </summary>
        public static string TEST_STORAGE_MAINSTORAGE_INITIALIZE_COMMENTARY
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_STORAGE_MAINSTORAGE_INITIALIZE_COMMENTARY, display_text_jp.TEST_STORAGE_MAINSTORAGE_INITIALIZE_COMMENTARY, display_text_ch.TEST_STORAGE_MAINSTORAGE_INITIALIZE_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for sub storage initialize.
        /// </summary>
        public static string TEST_STORAGE_SUBSTORAGE_INITIALIZE_COMMENTARY
        {
            // Three lookups per read.
            get { return get(display_text_en.TEST_STORAGE_SUBSTORAGE_INITIALIZE_COMMENTARY, display_text_jp.TEST_STORAGE_SUBSTORAGE_INITIALIZE_COMMENTARY, display_text_ch.TEST_STORAGE_SUBSTORAGE_INITIALIZE_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for uninstall.
        /// </summary>
        public static string TEST_STORAGE_UNINSTALL_COMMENTARY
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_STORAGE_UNINSTALL_COMMENTARY, display_text_jp.TEST_STORAGE_UNINSTALL_COMMENTARY, display_text_ch.TEST_STORAGE_UNINSTALL_COMMENTARY); }
        }
        #endregion

        #region USBIO入力テスト解説文
        /// <summary>
        /// Commentary for the USBIO input test, the only entry in its region.
        /// </summary>
        public static string TEST_USBIO_INPUT_TEST_COMMENTARY
        {
            // Selected by get.
            get { return get(display_text_en.TEST_USBIO_INPUT_TEST_COMMENTARY, display_text_jp.TEST_USBIO_INPUT_TEST_COMMENTARY, display_text_ch.TEST_USBIO_INPUT_TEST_COMMENTARY); }
        }
        #endregion

        #region USBIOテスト解説文
        /// <summary>
        /// Commentary for the USBIO node screen.
        /// </summary>
        public static string TEST_USBIO_NODE_COMMENTARY
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_USBIO_NODE_COMMENTARY, display_text_jp.TEST_USBIO_NODE_COMMENTARY, display_text_ch.TEST_USBIO_NODE_COMMENTARY); }
        }
        #endregion

        #region コイン設定解説文
        /// <summary>
        /// Commentary for coin chute type.
        /// </summary>
        public static string TEST_COIN_COIN_CHUTE_TYPE_COMMENTARY
        {
            // English is the fallback.
            get { return get(display_text_en.TEST_COIN_COIN_CHUTE_TYPE_COMMENTARY, display_text_jp.TEST_COIN_COIN_CHUTE_TYPE_COMMENTARY, display_text_ch.TEST_COIN_COIN_CHUTE_TYPE_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for service type.
        /// </summary>
        public static string TEST_COIN_SERVICE_TYPE_COMMENTARY
        {
            // Re-read each access.
            get { return get(display_text_en.TEST_COIN_SERVICE_TYPE_COMMENTARY, display_text_jp.TEST_COIN_SERVICE_TYPE_COMMENTARY, display_text_ch.TEST_COIN_SERVICE_TYPE_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for coin rate 1.
        /// </summary>
        public static string TEST_COIN_COINRATE1_COMMENTARY
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_COIN_COINRATE1_COMMENTARY, display_text_jp.TEST_COIN_COINRATE1_COMMENTARY, display_text_ch.TEST_COIN_COINRATE1_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for coin rate 2.
        /// </summary>
        public static string TEST_COIN_COINRATE2_COMMENTARY
        {
            // Resolved through get.
            get { return get(display_text_en.TEST_COIN_COINRATE2_COMMENTARY, display_text_jp.TEST_COIN_COINRATE2_COMMENTARY, display_text_ch.TEST_COIN_COINRATE2_COMMENTARY); }
        }
        #endregion

        #region コインレート（詳細設定）解説文
        /// <summary>
        /// Commentary for the coin detail title.
        /// </summary>
        public static string TEST_TITLE_COIN_DETAIL_COMMENTARY
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_TITLE_COIN_DETAIL_COMMENTARY, display_text_jp.TEST_TITLE_COIN_DETAIL_COMMENTARY, display_text_ch.TEST_TITLE_COIN_DETAIL_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for the game cost title.
        /// </summary>
        public static string TEST_TITLE_GAME_COST_COMMENTARY
        {
            // All three entries fetched first.
            get { return get(display_text_en.TEST_TITLE_GAME_COST_COMMENTARY, display_text_jp.TEST_TITLE_GAME_COST_COMMENTARY, display_text_ch.TEST_TITLE_GAME_COST_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for the e-money title.
        /// </summary>
        public static string TEST_TITLE_EMONEY_COMMENTARY
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_TITLE_EMONEY_COMMENTARY, display_text_jp.TEST_TITLE_EMONEY_COMMENTARY, display_text_ch.TEST_TITLE_EMONEY_COMMENTARY); }
        }
        #endregion

        #region 詳細確認解説文
        /// <summary>
        /// Commentary for detail MULTI1.
        /// </summary>
        public static string TEST_COIN_DETAIL_MULTI1_COMMENTARY
        {
            // Selected by get.
            get { return get(display_text_en.TEST_COIN_DETAIL_MULTI1_COMMENTARY, display_text_jp.TEST_COIN_DETAIL_MULTI1_COMMENTARY, display_text_ch.TEST_COIN_DETAIL_MULTI1_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for detail MULTI2.
        /// </summary>
        public static string TEST_COIN_DETAIL_MULTI2_COMMENTARY
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_COIN_DETAIL_MULTI2_COMMENTARY, display_text_jp.TEST_COIN_DETAIL_MULTI2_COMMENTARY, display_text_ch.TEST_COIN_DETAIL_MULTI2_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for the bonus detail.
        /// </summary>
        public static string TEST_COIN_DETAIL_BONUS_COMMENTARY
        {
            // Not cached.
            get { return get(display_text_en.TEST_COIN_DETAIL_BONUS_COMMENTARY, display_text_jp.TEST_COIN_DETAIL_BONUS_COMMENTARY, display_text_ch.TEST_COIN_DETAIL_BONUS_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for coin-to-credit.
        /// </summary>
        public static string TEST_COIN_DETAIL_COIN_TO_CREDIT_COMMENTARY
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_COIN_DETAIL_COIN_TO_CREDIT_COMMENTARY, display_text_jp.TEST_COIN_DETAIL_COIN_TO_CREDIT_COMMENTARY, display_text_ch.TEST_COIN_DETAIL_COIN_TO_CREDIT_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for the e-money coin amount.
        /// </summary>
        public static string TEST_COIN_EMONEY_COIN_AMOUNT_COMMENTARY
        {
            // Resolved by get.
            get { return get(display_text_en.TEST_COIN_EMONEY_COIN_AMOUNT_COMMENTARY, display_text_jp.TEST_COIN_EMONEY_COIN_AMOUNT_COMMENTARY, display_text_ch.TEST_COIN_EMONEY_COIN_AMOUNT_COMMENTARY); }
        }
        #endregion

        #region 時計の設定解説文
        /// <summary>
        /// Commentary for clock setting, the only entry in its region.
        /// </summary>
        public static string TEST_CLOCK_SETTING_COMMENTARY
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_CLOCK_SETTING_COMMENTARY, display_text_jp.TEST_CLOCK_SETTING_COMMENTARY, display_text_ch.TEST_CLOCK_SETTING_COMMENTARY); }
        }
        #endregion

        #region ネットワーク解説文
        /// <summary>
        /// Commentary for the main network title.
        /// </summary>
        public static string TEST_TITLE_MAIN_NETWORK_COMMENTARY
        {
            // Three lookups per read.
            get { return get(display_text_en.TEST_TITLE_MAIN_NETWORK_COMMENTARY, display_text_jp.TEST_TITLE_MAIN_NETWORK_COMMENTARY, display_text_ch.TEST_TITLE_MAIN_NETWORK_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for the network test title.
        /// </summary>
        public static string TEST_TITLE_NETWORK_TEST_COMMENTARY
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_TITLE_NETWORK_TEST_COMMENTARY, display_text_jp.TEST_TITLE_NETWORK_TEST_COMMENTARY, display_text_ch.TEST_TITLE_NETWORK_TEST_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for DHCP.
        /// </summary>
        public static string TEST_NETWORK_DHCP_COMMENTARY
        {
            // Selected by get.
            get { return get(display_text_en.TEST_NETWORK_DHCP_COMMENTARY, display_text_jp.TEST_NETWORK_DHCP_COMMENTARY, display_text_ch.TEST_NETWORK_DHCP_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for IP address.
        /// </summary>
        public static string TEST_NETWORK_IP_ADDRESS_COMMENTARY
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_NETWORK_IP_ADDRESS_COMMENTARY, display_text_jp.TEST_NETWORK_IP_ADDRESS_COMMENTARY, display_text_ch.TEST_NETWORK_IP_ADDRESS_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for primary DNS.
        /// </summary>
        public static string TEST_NETWORK_PRIMARY_DNS_COMMENTARY
        {
            // Re-read each access.
            get { return get(display_text_en.TEST_NETWORK_PRIMARY_DNS_COMMENTARY, display_text_jp.TEST_NETWORK_PRIMARY_DNS_COMMENTARY, display_text_ch.TEST_NETWORK_PRIMARY_DNS_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for secondary DNS.
        /// </summary>
        public static string TEST_NETWORK_SECONDARY_DNS_COMMENTARY
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_NETWORK_SECONDARY_DNS_COMMENTARY, display_text_jp.TEST_NETWORK_SECONDARY_DNS_COMMENTARY, display_text_ch.TEST_NETWORK_SECONDARY_DNS_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for subnet mask.
        /// </summary>
        public static string TEST_NETWORK_SUBNET_MASK_COMMENTARY
        {
            // Resolved through get.
            get { return get(display_text_en.TEST_NETWORK_SUBNET_MASK_COMMENTARY, display_text_jp.TEST_NETWORK_SUBNET_MASK_COMMENTARY, display_text_ch.TEST_NETWORK_SUBNET_MASK_COMMENTARY); }
        }

        /// <summary>
        /// Commentary for gateway.
        /// </summary>
        public static string TEST_NETWORK_GATEWAY_COMMENTARY
        {
            // English when Setting is unmatched.
            get { return get(display_text_en.TEST_NETWORK_GATEWAY_COMMENTARY, display_text_jp.TEST_NETWORK_GATEWAY_COMMENTARY, display_text_ch.TEST_NETWORK_GATEWAY_COMMENTARY); }
        }
        #endregion

        #region タッチパネルキャリブレーション解説文
        /// <summary>
        /// Touch panel calibration title. This region holds titles, messages and a guide as well as
        /// commentary.
        /// </summary>
        public static string TEST_TITLE_TOUCH_PANEL_CALIBRATION
        {
            // Chosen by Setting.
            get { return get(display_text_en.TEST_TITLE_TOUCH_PANEL_CALIBRATION, display_text_jp.TEST_TITLE_TOUCH_PANEL_CALIBRATION, display_text_ch.TEST_TITLE_TOUCH_PANEL_CALIBRATION); }
        }

        /// <summary>
        /// Title for starting calibration.
        /// </summary>
        public static string TEST_TITLE_TOUCH_PANEL_CALIBRATION_START
        {
            // All three entries fetched first.
            get { return get(display_text_en.TEST_TITLE_TOUCH_PANEL_CALIBRATION_START, display_text_jp.TEST_TITLE_TOUCH_PANEL_CALIBRATION_START, display_text_ch.TEST_TITLE_TOUCH_PANEL_CALIBRATION_START); }
        }

        /// <summary>
        /// Text for restoring the initial state.
        /// </summary>
        public static string TEST_TOUCH_PANEL_CALIBRATION_RESTORE_INITIAL_STATE
        {
            // Picked at read time.
            get { return get(display_text_en.TEST_TOUCH_PANEL_CALIBRATION_RESTORE_INITIAL_STATE, display_text_jp.TEST_TOUCH_PANEL_CALIBRATION_RESTORE_INITIAL_STATE, display_text_ch.TEST_TOUCH_PANEL_CALIBRATION_RESTORE_INITIAL_STATE); }
        }

        /// <summary>
        /// Calibration test message 1.
        /// </summary>
        public static string TEST_TOUCH_PANEL_CALIBRATION_TEST_MESSAGE1
        {
            // Selected by get.
            get { return get(display_text_en.TEST_TOUCH_PANEL_CALIBRATION_TEST_MESSAGE1, display_text_jp.TEST_TOUCH_PANEL_CALIBRATION_TEST_MESSAGE1, display_text_ch.TEST_TOUCH_PANEL_CALIBRATION_TEST_MESSAGE1); }
        }

        /// <summary>
        /// Calibration test message 2.
        /// </summary>
        public static string TEST_TOUCH_PANEL_CALIBRATION_TEST_MESSAGE2
        {
            // Chosen per Setting.
            get { return get(display_text_en.TEST_TOUCH_PANEL_CALIBRATION_TEST_MESSAGE2, display_text_jp.TEST_TOUCH_PANEL_CALIBRATION_TEST_MESSAGE2, display_text_ch.TEST_TOUCH_PANEL_CALIBRATION_TEST_MESSAGE2); }
        }

        /// <summary>
        /// Restart message 1.
        /// </summary>
        public static string TEST_TOUCH_PANEL_CALIBRATION_TEST_RESTART_MESSAGE1
        {
            // Re-read each access.
            get { return get(display_text_en.TEST_TOUCH_PANEL_CALIBRATION_TEST_RESTART_MESSAGE1, display_text_jp.TEST_TOUCH_PANEL_CALIBRATION_TEST_RESTART_MESSAGE1, display_text_ch.TEST_TOUCH_PANEL_CALIBRATION_TEST_RESTART_MESSAGE1); }
        }

        /// <summary>
        /// Restart message 2.
        /// </summary>
        public static string TEST_TOUCH_PANEL_CALIBRATION_TEST_RESTART_MESSAGE2
        {
            // Same key across tables.
            get { return get(display_text_en.TEST_TOUCH_PANEL_CALIBRATION_TEST_RESTART_MESSAGE2, display_text_jp.TEST_TOUCH_PANEL_CALIBRATION_TEST_RESTART_MESSAGE2, display_text_ch.TEST_TOUCH_PANEL_CALIBRATION_TEST_RESTART_MESSAGE2); }
        }

        /// <summary>
        /// Guide for starting with the test button. It is the last property and follows the same
        /// three-lookup pattern as the rest.
        /// </summary>
        public static string TEST_GUIDE_PRESS_TEST_BUTTON_TO_START
        {
            // Resolved by get.
            get { return get(display_text_en.TEST_GUIDE_PRESS_TEST_BUTTON_TO_START, display_text_jp.TEST_GUIDE_PRESS_TEST_BUTTON_TO_START, display_text_ch.TEST_GUIDE_PRESS_TEST_BUTTON_TO_START); }
        }

        #endregion
    }
}
