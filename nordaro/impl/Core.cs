/*
 * Runs the UI's single polling loop: a DispatcherTimer calls the native library's Execute every
 * tick, then lets Error, InputSwitch, Fetcher and Catcher read native state and raise their
 * callbacks. The one instance comes from the static constructor through GetInstance. Callers
 * attach callbacks to its parts and then call Init, which starts the native side, loads its start
 * parameters and starts the timer. Exit stops the timer before shutting the native side down, and
 * Init may be called again afterwards.
 */
using System;
using System.Windows;
using System.Windows.Threading;

namespace nordaro.impl
{
    public class Core
    {
        /// <summary>
        /// 16 ms gives 1000 / 16 = 62.5 ticks per second.
        /// </summary>
        private readonly int interval = 16;  // [ms]

        private static Core instance;
        private InputSwitch input = null;
        private Fetcher fetcher = null;
        private Error error = null;
        private Catcher catcher = null;
        private DispatcherTimer timer = null;
        private utilDownloadui.InitialParam.Param m_param;  // NOTE: ポインタ渡してるんだからコピーしなくてよさげな気がするのでこのままとした

        /// <summary>
        /// staticコンストラクタ
        /// </summary>
        static Core()
        {
            // Runs once before Core is first used, so GetInstance never returns null.
            instance = new Core();
        }

        // コンストラクタ
        private Core()
        {
            // ダウンロード/リリース先情報
            m_param.IsServer = true;
            // These defaults hold only until Init lets the native library replace them.
            m_param.DisplayArea = new utilDownloadui.InitialParam.DisplayArea();
            m_param.Lang = utilDownloadui.InitialParam.Language.Exp;
            m_param.InitialScene = utilDownloadui.InitialParam.Scene.Downloading;
            m_param.DownloadVersion = "";
            m_param.UpdateVersion = "";
            // Three entries, each given empty server and client names so neither string is null
            // before Init.
            m_param.PropertySetting = new utilDownloadui.InitialParam.PropertySetting[3];
            m_param.PropertySetting[0].ServerName = "";
            m_param.PropertySetting[0].ClientName = "";
            m_param.PropertySetting[1].ServerName = "";
            m_param.PropertySetting[1].ClientName = "";
            m_param.PropertySetting[2].ServerName = "";
            m_param.PropertySetting[2].ClientName = "";

            // The parts exist before Init, so callbacks can be attached to them before the timer
            // starts.
            input = new InputSwitch();
            fetcher = new Fetcher();
            error = new Error();
            catcher = new Catcher();
        }

        /// <summary>
        /// ダウンロード/UIライブラリ側パラメータ取得
        /// </summary>
        public utilDownloadui.InitialParam.Param Param
        {
            get { return m_param; }
        }

        public InputSwitch Input
        {
            get { return input; }
        }

        public Fetcher Fetcher
        {
            get { return fetcher; }
        }

        public Error Error
        {
            get { return error; }
        }

        public Catcher Catcher
        {
            get { return catcher; }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
            // The timer doubles as the started flag, so a second Init while running does nothing.
            if (timer == null) {
                utilDownloadui.Core.Init();

                utilDownloadui.InitialParam.Get(ref m_param);
                // Each start scene maps to the Catcher scene of the same name, and any other value
                // falls back to Downloading.
                switch (m_param.InitialScene) {
                case utilDownloadui.InitialParam.Scene.SceneBusy:
                    catcher.Scene = utilDownloadui.Catcher.Scene.SceneBusy;
                    break;
                case utilDownloadui.InitialParam.Scene.SceneConfirming:
                    catcher.Scene = utilDownloadui.Catcher.Scene.SceneConfirming;
                    break;
                case utilDownloadui.InitialParam.Scene.SceneStay:
                    catcher.Scene = utilDownloadui.Catcher.Scene.SceneStay;
                    break;
                case utilDownloadui.InitialParam.Scene.Downloading:
                default:
                    catcher.Scene = utilDownloadui.Catcher.Scene.Downloading;
                    break;
                }

                // Created on the calling thread, so Tick runs on that thread's dispatcher.
                timer = new DispatcherTimer();
                timer.Tick += new EventHandler(OnDispatcherTimerTick);
                timer.Interval = new System.TimeSpan(0, 0, 0, 0, interval);
                timer.Start();
            }
        }

        /// <summary>
        /// 終了
        /// </summary>
        public void Exit()
        {
            // Nulling the timer lets Init run again and makes a repeated Exit do nothing.
            if (timer != null) {
                timer.Stop();
                timer = null;
                utilDownloadui.Core.Exit();
            }
        }

        /// <summary>
        /// リセット
        /// </summary>
        public void Reset()
        {
            // Unlike Init and Exit, this does not check the timer, so it reaches the native side
            // even before Init.
            utilDownloadui.Core.Reset();
        }

        public static Core GetInstance()
        {
            return instance;
        }


        /// <summary>
        /// DispatcherTimerのTickイベントハンドラ
        /// </summary>
        private void OnDispatcherTimerTick(object parameter, EventArgs e)
        {
            // The native step runs first so every part below reads state from this tick, and
            // errors are handled before input, progress and scene.
            utilDownloadui.Core.Execute();

            if (error != null) {
                error.Update();
            }
            if (input != null) {
                input.Update();
            }
            if (fetcher != null) {
                fetcher.Update();
            }
            if (catcher != null) {
                catcher.Update();
            }
        }
    }
}
