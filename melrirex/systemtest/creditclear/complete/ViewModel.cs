/*
 * Shows a credit-clear status screen with a Remaining text and up to five history timestamps,
 * refreshed whenever the manager reports new credit-clear data. The constructor hooks
 * onCreditClearChanged to m_manager.isCreditClearChanged and then feeds it the manager's current
 * m_creditClear, so the screen is filled as soon as it exists. onCreditClearChanged stores the
 * data in m_info and calls the private setValue(), which turns it into the strings held by the
 * public properties. onRelease detaches the same handler, so a released instance gets no further
 * updates. The constructor calls setValue() once more after that first refresh, so on creation it
 * runs twice over the same data.
 */
using System.Windows;
using solririx.share;
using melrirex.common;

namespace melrirex.systemtest.creditclear.complete
{
    // 
    // Й╘╢и╧ь╠Є╟╝б╝е┐е╒ейб╝е▐е├е╚ннеы
    // 
    class ViewModel : SolririxViewModel
    {
        // ▓є▓Є╛╩├═╞Ё╨╤
        private string m_remaining;

        /// <summary>
        /// Latest credit-clear data handed in by onCreditClearChanged. setValue takes all of its
        /// input from this field, so it must be assigned before setValue runs; the constructor
        /// ensures this by calling onCreditClearChanged before its own setValue() call.
        /// </summary>
        private CreditClear m_info;

        // еробепе╒ейб╝е▐е├е╚
        public string Remaining
        {
            // Returns the text setValue last chose, which is one of the two TextResource
            // credit-clear strings, picked by m_info.m_bCreditRemaining.
            get { return m_remaining; }
            // Private, so only setValue in this class changes it. The assignment goes through the
            // base class's three-argument setValue with the property's name, not through the
            // parameterless setValue declared here.
            private set { setValue(value, ref m_remaining, "Remaining"); }
        }

        // Х▌╗■
        string[] m_history = new string[5];

        // ▓Є╛╩├═╞Ё╨╤
        public string History1
        {
            // History1 shows slot 0 of m_history, and setValue fills it from
            // m_info.m_timeStamp[0]; History2 to History5 follow the same pattern for slots 1 to
            // 4.
            get { return m_history[0]; }
            // Receives an empty string when all six fields of timestamp 0 are zero, otherwise the
            // padded text. For example, month 3, day 9, hour 7, minute 5 and second 0 give "/03/09
            // 07:05:00" after the four-digit year.
            private set { setValue(value, ref m_history[0], "History1"); }
        }

        // ▓Є╛╩├═╞Ё╨╤
        public string History2
        {
            // Slot 1 of m_history, taken from m_info.m_timeStamp[1].
            get { return m_history[1]; }
            // Only setValue writes this, and the string passed along must stay "History2" to match
            // this property.
            private set { setValue(value, ref m_history[1], "History2"); }
        }

        // ▓Є╛╩├═╞Ё╨╤
        public string History3
        {
            // Slot 2 of m_history, taken from m_info.m_timeStamp[2].
            get { return m_history[2]; }
            // Written only by setValue, either empty or as the formatted timestamp.
            private set { setValue(value, ref m_history[2], "History3"); }
        }

        // ▓Є╛╩├═╞Ё╨╤
        public string History4
        {
            // Slot 3 of m_history, taken from m_info.m_timeStamp[3].
            get { return m_history[3]; }
            // Written only by setValue, either empty or as the formatted timestamp.
            private set { setValue(value, ref m_history[3], "History4"); }
        }

        // ▓Є╛╩├═╞Ё╨╤
        public string History5
        {
            // Slot 4 of m_history, the last one, taken from m_info.m_timeStamp[4]. setValue
            // therefore reads indices 0 to 4, so m_timeStamp needs at least five entries.
            get { return m_history[4]; }
            // The test for empty needs every field to be zero. A stamp whose year alone is zero is
            // still formatted, and its year prints as "0000".
            private set { setValue(value, ref m_history[4], "History5"); }
        }

        // 
        // КёЁ╫до╪А╤Н
        // 
        public ViewModel()
        {
            // еробепеэе╦ехеэ╡н╞╬б╝е┐неэе╣АщЭч д╓
            m_manager.isCreditClearChanged += new util.share.Manager.CreditClearChanged(
                onCreditClearChanged);

            // еэеые├е╖ехАхд╦╟╝д│д╚д╬д╣д┌д╞
            onCreditClearChanged(m_manager.Data.m_creditClear);

            // дёдтеие╒г╝е═еще┴д╦╛Юди╞ь╦елб╝елдэ╞Аё╨╤
            setValue();
        }

        // 
        // еробепеэе╦ехеэ╡н╞╬б╝е┐неэе╣АщЭч
        // 
        private void setValue()
        {
            //////////////////////////
            // еробепе╒ейб╝еве├е╚
            //////////////////////////
            if (m_info.m_bCreditRemaining == true)
            {
                //////////
                // ╢б╫Ь░Ё╠╡
                //////////
                Remaining = TextResource.TEST_CREDIT_CLEAR_NO_EMPTY;
            }
            else
            {
                //////////
                // ╢б╫Ь╫К
                //////////
                Remaining = TextResource.TEST_CREDIT_CLEAR_EMPTY;
            }

            //////////////////////////
            // Х▌╗■еые├е╖ехехеыб╝е╤еы╢б╫ЬкЇДё
            //////////////////////////
            if (m_info.m_timeStamp[0].m_year == 0 &&
                m_info.m_timeStamp[0].m_month == 0 &&
                m_info.m_timeStamp[0].m_day == 0 &&
                m_info.m_timeStamp[0].m_hour == 0 &&
                m_info.m_timeStamp[0].m_minute == 0 &&
                m_info.m_timeStamp[0].m_second == 0)
            {
                //////////
                // ╢б╫Ь╫К
                //////////
                History1 = "";
            }
            else
            {
                //////////
                // ╢б╫Ьарфы
                //////////
                History1 = string.Format("{0:0000}/{1:00}/{2:00} {3:00}:{4:00}:{5:00}",
                    m_info.m_timeStamp[0].m_year,
                    m_info.m_timeStamp[0].m_month,
                    m_info.m_timeStamp[0].m_day,
                    m_info.m_timeStamp[0].m_hour,
                    m_info.m_timeStamp[0].m_minute,
                    m_info.m_timeStamp[0].m_second);
            }

            //////////////////////////
            // Х▌╗■еые├е╖ехехеыб╝е╤еы╢б╫ЬкЇДё
            //////////////////////////
            if (m_info.m_timeStamp[1].m_year == 0 &&
                m_info.m_timeStamp[1].m_month == 0 &&
                m_info.m_timeStamp[1].m_day == 0 &&
                m_info.m_timeStamp[1].m_hour == 0 &&
                m_info.m_timeStamp[1].m_minute == 0 &&
                m_info.m_timeStamp[1].m_second == 0)
            {
                //////////
                // ╢б╫Ь╫К
                //////////
                History2 = "";
            }
            else
            {
                //////////
                // ╢б╫Ьарфы
                //////////
                History2 = string.Format("{0:0000}/{1:00}/{2:00} {3:00}:{4:00}:{5:00}",
                    m_info.m_timeStamp[1].m_year,
                    m_info.m_timeStamp[1].m_month,
                    m_info.m_timeStamp[1].m_day,
                    m_info.m_timeStamp[1].m_hour,
                    m_info.m_timeStamp[1].m_minute,
                    m_info.m_timeStamp[1].m_second);
            }

            //////////////////////////
            // Х▌╗■еые├е╖ехехеыб╝е╤еы╢б╫ЬкЇДё
            //////////////////////////
            if (m_info.m_timeStamp[2].m_year == 0 &&
                m_info.m_timeStamp[2].m_month == 0 &&
                m_info.m_timeStamp[2].m_day == 0 &&
                m_info.m_timeStamp[2].m_hour == 0 &&
                m_info.m_timeStamp[2].m_minute == 0 &&
                m_info.m_timeStamp[2].m_second == 0)
            {
                //////////
                // ╢б╫Ь╫К
                //////////
                History3 = "";
            }
            else
            {
                //////////
                // ╢б╫Ьарфы
                //////////
                History3 = string.Format("{0:0000}/{1:00}/{2:00} {3:00}:{4:00}:{5:00}",
                    m_info.m_timeStamp[2].m_year,
                    m_info.m_timeStamp[2].m_month,
                    m_info.m_timeStamp[2].m_day,
                    m_info.m_timeStamp[2].m_hour,
                    m_info.m_timeStamp[2].m_minute,
                    m_info.m_timeStamp[2].m_second);
            }

            //////////////////////////
            // Х▌╗■еые├е╖ехехеыб╝е╤еы╢б╫ЬкЇДё
            //////////////////////////
            if (m_info.m_timeStamp[3].m_year == 0 &&
                m_info.m_timeStamp[3].m_month == 0 &&
                m_info.m_timeStamp[3].m_day == 0 &&
                m_info.m_timeStamp[3].m_hour == 0 &&
                m_info.m_timeStamp[3].m_minute == 0 &&
                m_info.m_timeStamp[3].m_second == 0)
            {
                //////////
                // ╢б╫Ь╫К
                //////////
                History4 = "";
            }
            else
            {
                //////////
                // ╢б╫Ьарфы
                //////////
                History4 = string.Format("{0:0000}/{1:00}/{2:00} {3:00}:{4:00}:{5:00}",
                    m_info.m_timeStamp[3].m_year,
                    m_info.m_timeStamp[3].m_month,
                    m_info.m_timeStamp[3].m_day,
                    m_info.m_timeStamp[3].m_hour,
                    m_info.m_timeStamp[3].m_minute,
                    m_info.m_timeStamp[3].m_second);
            }

            //////////////////////////
            // Х▌╗■еые├е╖ехехеыб╝е╤еы╢б╫ЬкЇДё
            //////////////////////////
            if (m_info.m_timeStamp[4].m_year == 0 &&
                m_info.m_timeStamp[4].m_month == 0 &&
                m_info.m_timeStamp[4].m_day == 0 &&
                m_info.m_timeStamp[4].m_hour == 0 &&
                m_info.m_timeStamp[4].m_minute == 0 &&
                m_info.m_timeStamp[4].m_second == 0)
            {
                //////////
                // ╢б╫Ь╫К
                //////////
                History5 = "";
            }
            else
            {
                //////////
                // ╢б╫Ьарфы
                //////////
                History5 = string.Format("{0:0000}/{1:00}/{2:00} {3:00}:{4:00}:{5:00}",
                    m_info.m_timeStamp[4].m_year,
                    m_info.m_timeStamp[4].m_month,
                    m_info.m_timeStamp[4].m_day,
                    m_info.m_timeStamp[4].m_hour,
                    m_info.m_timeStamp[4].m_minute,
                    m_info.m_timeStamp[4].m_second);
            }
        }

        // 
        // еробепеэе╦ехеэ╡н╞╬б╝е┐о╧╖*е╤еощд╓
        // 
        void onCreditClearChanged(CreditClear info)
        {
            //////////////////////////
            // КЇДёдИ
            //////////////////////////
            m_info = info;

            // д╫ещетее╖еьб╝е╚д╦╛Юди╞еробепеэе╦ехеэ╡н╞╬б╝е┐неэе╣АщЭч
            setValue();
        }

        // 
        // е╗б╝е╖ехеєку╤Бд--ошд╣▓С╗П
        // 
        protected override void onRelease()
        {
            // еробепеэе╦ехеэ╡н╞╬б╝е┐неэе╣АщЭчдЛдщ╬йДфдызч
            m_manager.isCreditClearChanged -= new util.share.Manager.CreditClearChanged(
                onCreditClearChanged);
        }
    }
}
