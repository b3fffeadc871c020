/*
 * Shows the same credit-clear status and five-entry history as the completion screen, and adds a
 * Clear command that sends a credit-clear request. The constructor subscribes onCreditClearChanged
 * to the manager's isCreditClearChanged event and immediately applies the manager's current data.
 * Each update stores the data in m_info and rebuilds Remaining and History1 to History5 through
 * the private setValue(). Invoking ClearCommand runs ClearExecute, which moves the request onto a
 * thread-pool task, runs it through executeLongCommand, and then sets ClearCommandDone to true.
 * onRelease detaches the event handler again.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using solririx.share;
using melrirex.common;

namespace melrirex.systemtest.creditclear.select
{
    // 
    // Х┴д└е╠Є╟╝б╝е┐е╒ейб╝е▐е├е╚е╬б╝е╔
    // 
    class ViewModel : SolririxViewModel
    {
        // ▓є▓Є╛╩├═╞Ё╨╤
        private string m_remaining;

        /// <summary>
        /// Most recent credit-clear data from onCreditClearChanged, and the only data setValue
        /// reads. The constructor fills it before setValue first runs.
        /// </summary>
        private CreditClear m_info;

        // еробепе╒ейб╝е▐е├е╚
        public string Remaining
        {
            // Returns whichever of the two TextResource credit-clear strings setValue picked from
            // m_info.m_bCreditRemaining.
            get { return m_remaining; }
            // Private, so only this class assigns it. The call goes to the base class's
            // three-argument setValue, not to the parameterless overload here.
            private set { setValue(value, ref m_remaining, "Remaining"); }
        }

        // е│ееэе├е╔ь╦п╦К╫╪е╣е╚ег
        private bool m_bClearCommandDone;

        // ▓є▓Є▒■д╣д┐д▀д╦еиб╝е╗еп╔нд┐ехе├е╗б╝е╕
        public bool ClearCommandDone
        {
            // The value is read through the base class's getCommandDone, which receives the field
            // by reference and may act on it, rather than being returned directly.
            get { return getCommandDone(ref m_bClearCommandDone); }
            // Public setter. ClearExecute assigns true here from inside its Task.Run lambda, so
            // this write happens on a thread-pool thread rather than the caller's.
            set { setValue(value, ref m_bClearCommandDone, "ClearCommandDone"); }
        }

        // е│ееэе├е╔е╣е╚ег
        private ICommand m_clearCommand;

        // е│ееэе├е╔еЇе╩е▐е└ед
        public ICommand ClearCommand
        {
            // Builds the command on first read and returns that same instance on every later read.
            get
            {
                // A null field means no command has been built yet, and only this check creates
                // one.
                if (m_clearCommand == null)
                {
                    // Wires ClearExecute as the action and ClearCanExecute as the availability
                    // check.
                    m_clearCommand = new DelegateCommand()
                    {
                        ExecuteHandler = ClearExecute,
                        CanExecuteHandler = ClearCanExecute
                    };
                }
                // Every caller gets the same DelegateCommand, whichever read created it.
                return m_clearCommand;
            }
        }

        // е│ееэе├е╔ошд╣
        private async void ClearExecute(object parameter)
        {
            // пард╧дэд╞дд дымЁ║ц╧╖
            await Task.Run(() =>
            {
                // Runs inside Task.Run, so the base class's executeLongCommand and the request it
                // wraps both run off the calling thread. ClearCommandDone is set only after
                // executeLongCommand returns.
                executeLongCommand(parameter, (param) =>
                {
                    // Gets the client through getInstance instead of holding a reference in this
                    // view model.
                    util.wrp.Client client = util.wrp.Client.getInstance();
                    // Sends the credit-clear request with the argument 3. The command parameter is
                    // passed to executeLongCommand but not used by this lambda.
                    client.sendCreditClearCommand(3);
                });

                // ▓єьж╫о╫Ў
                ClearCommandDone = true;
            });
        }

        // е│ееэе├е╔ш╡рч
        private bool ClearCanExecute(object parameter)
        {
            // Always true, so the Clear command is never disabled, even while an earlier request
            // is still running.
            return true;
        }

        // Х▌╗■
        string[] m_history = new string[5];

        // ▓Є╛╩├═╞Ё╨╤
        public string History1
        {
            // Slot 0 of m_history, filled by setValue from m_info.m_timeStamp[0].
            get { return m_history[0]; }
            // Written only by setValue: empty when all six timestamp fields are zero, otherwise
            // zero-padded text such as hour 7 and minute 5 giving "07:05".
            private set { setValue(value, ref m_history[0], "History1"); }
        }

        // ▓Є╛╩├═╞Ё╨╤
        public string History2
        {
            // Slot 1 of m_history, filled from m_info.m_timeStamp[1].
            get { return m_history[1]; }
            // Written only by setValue, and the name string must stay "History2".
            private set { setValue(value, ref m_history[1], "History2"); }
        }

        // ▓Є╛╩├═╞Ё╨╤
        public string History3
        {
            // Slot 2 of m_history, filled from m_info.m_timeStamp[2].
            get { return m_history[2]; }
            // Written only by setValue, either empty or as the formatted timestamp.
            private set { setValue(value, ref m_history[2], "History3"); }
        }

        // ▓Є╛╩├═╞Ё╨╤
        public string History4
        {
            // Slot 3 of m_history, filled from m_info.m_timeStamp[3].
            get { return m_history[3]; }
            // Written only by setValue, either empty or as the formatted timestamp.
            private set { setValue(value, ref m_history[3], "History4"); }
        }

        // ▓Є╛╩├═╞Ё╨╤
        public string History5
        {
            // Slot 4 of m_history, filled from m_info.m_timeStamp[4]. setValue reads indices 0 to
            // 4, so m_timeStamp must hold at least five entries.
            get { return m_history[4]; }
            // A stamp counts as empty only when every one of its six fields is zero. A nonzero
            // time with a zero year still shows, with the year printed as "0000".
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
