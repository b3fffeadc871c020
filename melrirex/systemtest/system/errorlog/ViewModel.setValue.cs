namespace melrirex.systemtest.system.errorlog
{
    using melrirex.common;
    using melrirex.usercontrol;
    using solririx.share;

    partial class ViewModel
    {
        /// <summary>
        /// Fills the ten rows from the first ten entries of m_info.m_errorLog. While the log is not
        /// acquired the first row shows the loading text and the exit stays in Loading; an entry
        /// whose time stamp is all zero is an empty row.
        /// </summary>
        void setValue()
        {
            ErrorLog errorLog = m_info.m_errorLog;

            for (int i = 0; i < m_errorLog.Length; i++)
            {
                string row = "";

                if (!errorLog.m_bAcquired)
                {
                    row = (i == 0) ? TextResource.TEST_SYSTEM_INFORMATION_ERROR_LOADING : "";
                }
                else
                {
                    Log log = errorLog.m_log[i];
                    TimeStamp t = log.m_timeStamp;

                    if (t.m_year != 0 || t.m_month != 0 || t.m_day != 0 || t.m_hour != 0 || t.m_minute != 0 || t.m_second != 0)
                    {
                        // e.g. "2024/01/02 03:04:05 ABCD Error 0021"
                        row = string.Format("{0:0000}/{1:00}/{2:00} {3:00}:{4:00}:{5:00} {6}{7}{8}{9} {10} {11:0000}",
                            t.m_year, t.m_month, t.m_day, t.m_hour, t.m_minute, t.m_second,
                            (char)log.m_gameId[0], (char)log.m_gameId[1], (char)log.m_gameId[2], (char)log.m_gameId[3],
                            TextResource.TEST_SYSTEM_INFORMATION_ERROR_LOG_ERROR, log.m_error);
                    }
                }

                setValue(row, ref m_errorLog[i], "ErrorLog" + (i + 1));
            }

            State = errorLog.m_bAcquired ? STATE.Enable : STATE.Loading;
        }
    }
}
