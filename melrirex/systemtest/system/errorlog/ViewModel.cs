/*
 * Holds up to ten system error log lines and a state value for the system error log test screen,
 * fed from the manager's SystemInfo. The constructor and the change handler both store the latest
 * SystemInfo and then call setValue(). onRelease removes the subscription the constructor added.
 */
namespace melrirex.systemtest.system.errorlog
{
    using melrirex.common;
    using melrirex.usercontrol;
    using solririx.share;
    using util.share;

    /// <summary>
    /// テスト(システムエラーログ)のViewModel
    /// </summary>
    partial class ViewModel : SolririxViewModel
    {
        /// <summary>
        /// システム情報
        /// </summary>
        SystemInfo m_info;


        /// <summary>
        /// エラーログ
        /// </summary>
        string[] m_errorLog = new string[10];
        /// <summary>
        /// ErrorLog1 through ErrorLog10 each read and write one fixed slot of the ten-element
        /// m_errorLog, ErrorLogN at index N - 1, so the array must keep exactly ten entries.
        /// </summary>
        public string ErrorLog1
        {
            get
            {
                return m_errorLog[0];
            }
            private set
            {
                setValue(value, ref m_errorLog[0], "ErrorLog1");
            }
        }
        public string ErrorLog2
        {
            get
            {
                return m_errorLog[1];
            }
            private set
            {
                setValue(value, ref m_errorLog[1], "ErrorLog2");
            }
        }
        public string ErrorLog3
        {
            get
            {
                return m_errorLog[2];
            }
            private set
            {
                setValue(value, ref m_errorLog[2], "ErrorLog3");
            }
        }
        public string ErrorLog4
        {
            get
            {
                return m_errorLog[3];
            }
            private set
            {
                setValue(value, ref m_errorLog[3], "ErrorLog4");
            }
        }
        public string ErrorLog5
        {
            get
            {
                return m_errorLog[4];
            }
            private set
            {
                setValue(value, ref m_errorLog[4], "ErrorLog5");
            }
        }
        public string ErrorLog6
        {
            get
            {
                return m_errorLog[5];
            }
            private set
            {
                setValue(value, ref m_errorLog[5], "ErrorLog6");
            }
        }
        public string ErrorLog7
        {
            get
            {
                return m_errorLog[6];
            }
            private set
            {
                setValue(value, ref m_errorLog[6], "ErrorLog7");
            }
        }
        public string ErrorLog8
        {
            get
            {
                return m_errorLog[7];
            }
            private set
            {
                setValue(value, ref m_errorLog[7], "ErrorLog8");
            }
        }
        public string ErrorLog9
        {
            get
            {
                return m_errorLog[8];
            }
            private set
            {
                setValue(value, ref m_errorLog[8], "ErrorLog9");
            }
        }
        public string ErrorLog10
        {
            get
            {
                return m_errorLog[9];
            }
            private set
            {
                setValue(value, ref m_errorLog[9], "ErrorLog10");
            }
        }

        /// <summary>
        /// 状態
        /// </summary>
        STATE m_state;
        public STATE State
        {
            get
            {
                return m_state;
            }
            private set
            {
                setValue(value, ref m_state, "State");
            }
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ViewModel()
        {
            // システム情報変更通知を追加
            m_manager.isSystemInfoChanged += onSystemInfoChanged;

            // システム情報を取得
            m_info = m_manager.Data.m_systemInfo;

            // m_info is assigned first so that setValue runs against the current snapshot;
            // onSystemInfoChanged repeats the same order.
            setValue();
        }

        /// <summary>
        /// システム情報変更
        /// </summary>
        void onSystemInfoChanged(SystemInfo info)
        {
            // Replaces the stored snapshot before the refresh, so each change notification
            // rebuilds the values from the newest data.
            m_info = info;

            setValue();
        }

        /// <summary>
        /// リリース
        /// </summary>
        protected override void onRelease()
        {
            // Pairs with the subscription in the constructor; without it the manager's event would
            // keep calling into a released instance.
            m_manager.isSystemInfoChanged -= onSystemInfoChanged;
        }
    }
}
