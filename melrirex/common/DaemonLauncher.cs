using System;

using System.Diagnostics;

using System.Windows.Threading;

namespace melrirex.common
{
    /// <summary>
    /// SystemDaemon起動クラス
    /// </summary>
    class DaemonLauncher
    {

        /// <summary>
        /// SystemDaemonプロセス
        /// </summary>
        private Process m_process = null;

        /// <summary>
        /// バックグラウンドプロセス終了時のデリゲート
        /// </summary>
        public delegate void DaemonExited();

        /// <summary>
        /// イベント
        /// </summary>
        public event DaemonExited daemonExited = null;

        /// <summary>
        /// 生成
        /// </summary>
        /// <returns></returns>
        public static DaemonLauncher getInstance()
        {
            // Shared single instance created at type load; every caller sees the same process
            // handle and exit flag.
            return m_instance;
        }
        private static DaemonLauncher m_instance = new DaemonLauncher();


        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DaemonLauncher()
        {
        }


        /// <summary>
        /// 起動
        /// </summary>
        /// <returns></returns>
        public bool start(bool bTestMode)
        {
            // Any exception from starting the process (missing file, access denied) is reported as
            // false rather than thrown.
            try
            {
                // A second call while a process handle is held does not launch again and just
                // returns true.
                if (m_process == null)
                {
                    // 起動情報
                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    // サーバー
                    processStartInfo.FileName = Properties.common_resources.SYSTEM_DAEMON_NAME;

                    // ウィンドウ表示しない
                    processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                    // 試験モード
                    if (bTestMode == true)
                    {
                        // Test mode is passed to the service only as this argument; without it the
                        // service starts with no arguments.
                        processStartInfo.Arguments = "-s test";
                    }

                    // 起動
                    m_process = Process.Start(processStartInfo);

                    if (m_process != null)
                    {
                        // Exited is raised only when EnableRaisingEvents is true, so this must be
                        // set for exited to run. The handler is attached first, so a daemon that
                        // has already exited still reaches it.
                        m_process.Exited += new EventHandler(exited);
                        m_process.EnableRaisingEvents = true;
                    }
                    else
                    {
                        // Process.Start can return null without throwing; treat that as a failed
                        // launch.
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return (null != m_process);
        }


        public bool isStart()
        {
            // True once a process was started, even after it has exited; use isExited for
            // termination.
            return (null != m_process);
        }



        /// <summary>
        /// プロセス終了イベント
        /// </summary>
        /// <param name="sender">プロセス</param>
        /// <param name="e">イベント情報</param>
        private void exited(object sender, EventArgs e)
        {
            // イベント発報
            if (daemonExited != null)
            {
                // Raised on a thread-pool thread, not the UI thread, so handlers must marshal UI
                // work themselves.
                daemonExited();
            }

            // Set after the handlers run, so a handler calling isExited still sees false.
            m_bExit = true;
        }


        /// <summary>
        /// プロセスの終了チェック
        /// </summary>
        public bool isExited()
        {
            return m_bExit;
        }
        private bool m_bExit = false;


        /// <summary>
        /// プロセス終了までの待機
        /// </summary>
        public void wait()
        {
            if (m_process != null)
            {
                // Blocks the calling thread with no timeout; returns at once if start never
                // succeeded.
                m_process.WaitForExit();
            }
        }
    }
}
