/*
 * Exposes the boot firmware commands through a single shared client that forwards each call to one
 * solririx.wrp.ClientWrapper and returns that wrapper's bool result unchanged. The only instance
 * is built by the static field initializer, and getInstance hands it out, so every caller shares
 * one wrapper. Most commands come in two overloads, one of which also takes a timeout in seconds.
 * Only the clock setting commands do work of their own here: they turn a local DateTime into whole
 * seconds since the Unix epoch before forwarding.
 */
using System;

namespace util.wrp
{
    /// <summary>
    /// dorbetor bootファームウェアコマンドクライアントの実装クラス
    /// シングルトン。
    /// </summary>
    public sealed class Client
    {
        /// <summary>
        /// インスタンス取得。
        /// </summary>
        /// <returns>インスタンス</returns>
        public static Client getInstance()
        {
            // Always returns the object made by the static initializer of m_instance, which the
            // runtime runs once per type, so no lock or null check is needed here.
            return m_instance;
        }

        /// <summary>
        /// コマンドラッパー。
        /// </summary>
        private solririx.wrp.ClientWrapper m_wrapper;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        private Client() 
        {
            // The constructor is private and runs only for m_instance, so this is the only
            // ClientWrapper this class creates, and any state it keeps is shared by all callers.
            m_wrapper = new solririx.wrp.ClientWrapper();
        }

        /// <summary>
        /// 終了コマンド送信処理。
        /// </summary>
        /// <returns>終了コマンドの応答</returns>
        public bool sendExitCommand()
        {
            return m_wrapper.sendExitCommand();
        }

        /// <summary>
        /// 終了コマンド送信処理(タイムアウト付き)。
        /// </summary>
        /// <param name="timeout">タイムアウト(秒)</param>
        /// <returns>終了コマンドの応答</returns>
        public bool sendExitCommand(int timeout)
        {
            // The timeout is passed through as given, with no range check here, so zero or
            // negative values reach the wrapper unchanged.
            return m_wrapper.sendExitCommand(timeout);
        }

        /// <summary>
        /// 時刻設定コマンド送信処理。
        /// </summary>
        /// <param name="time">送信時刻(ローカルタイム)</param>
        /// <returns>時刻変更コマンドの応答</returns>
        public bool sendClockSettingCommand(System.DateTime time)
        {
            // UTCに変換する。
            System.DateTime utcTime = System.TimeZoneInfo.ConvertTimeToUtc(time);
            // ConvertTimeToUtc treats a Kind of Local or Unspecified as local time and leaves a
            // Utc value as it is. The epoch literal has Kind Unspecified, but DateTime subtraction
            // compares ticks only, so the span is the true UTC offset from midnight at the start
            // of 1970.
            System.TimeSpan span = utcTime - new DateTime(1970, 1, 1,0,0,0,0);
            // The long cast truncates toward zero. For example, 90.7 seconds after the epoch sends
            // 90, and a time 0.5 seconds before the epoch sends 0 rather than -1.
            return m_wrapper.sendClockSettingCommand((long)span.TotalSeconds);
        }

        /// <summary>
        /// 時刻設定コマンド送信処理(タイムアウト付き)。
        /// </summary>
        /// <param name="time">送信時刻(ローカルタイム)</param>
        /// <param name="timeout">タイムアウト(秒)</param>
        /// <returns>時刻変更コマンドの応答</returns>
        public bool sendClockSettingCommand(System.DateTime time,int timeout)
        {
            // This overload repeats the same local-to-UTC conversion as the one without a timeout,
            // so both must be changed together if the time format sent to the firmware changes.
            System.DateTime utcTime = System.TimeZoneInfo.ConvertTimeToUtc(time);
            System.TimeSpan span = utcTime - new DateTime(1970, 1, 1,0,0,0,0);
            // It sends the same whole-second epoch value as the overload without a timeout and
            // adds the timeout as given.
            return m_wrapper.sendClockSettingCommand((long)span.TotalSeconds,timeout);
        }

        /// <summary>
        /// アンインストールコマンド送信処理。
        /// </summary>
        /// <returns>アンインストールコマンドの応答</returns>
        public bool sendUninstallCommand()
        {
            return m_wrapper.sendUninstallCommand();
        }

        /// <summary>
        /// アンインストールコマンド送信処理(タイムアウト付き)。
        /// </summary>
        /// <param name="timeout">タイムアウト(秒)</param>
        /// <returns>アンインストールコマンドの応答</returns>
        public bool sendUninstallCommand(int timeout)
        {
            return m_wrapper.sendUninstallCommand(timeout);
        }

        /// <summary>
        /// ネットワーク設定変更コマンド送信処理。
        /// </summary>
        /// <param name="param">ネットワーク設定内容</param>
        /// <returns>ネットワーク設定変更コマンド</returns>
        public bool sendChangeNetworkSetting(solririx.wrp.cli.network.SettingParam param)
        {
            // The network SettingParam is passed by reference to the wrapper without any copy or
            // check of its content here.
            return m_wrapper.sendChangeNetworkSetting(param);
        }

        /// <summary>
        /// ネットワーク設定変更コマンド送信処理(タイムアウト付き)。
        /// </summary>
        /// <param name="param">ネットワーク設定内容</param>
        /// <param name="timeout">タイムアウト(秒)</param>
        /// <returns>ネットワーク設定変更コマンド</returns>
        public bool sendChangeNetworkSetting(solririx.wrp.cli.network.SettingParam param, int timeout)
        {
            return m_wrapper.sendChangeNetworkSetting(param, timeout);
        }

        /// <summary>
        /// クレジット設定コマンド送信処理。
        /// </summary>
        /// <param name="config">クレジット設定内容</param>
        /// <returns>クレジット設定コマンドの応答</returns>
        public bool sendCreditSettingCommand(solririx.wrp.cli.credit.SettingParam config)
        {
            // This credit SettingParam is a different type from the network and DIPSW SettingParam
            // types, which share its simple name but live in other namespaces.
            return m_wrapper.sendCreditSettingCommand(config);
        }

        /// <summary>
        /// クレジット設定コマンド送信処理(タイムアウト付き)。
        /// </summary>
        /// <param name="config">クレジット設定内容</param>
        /// <param name="timeout">タイムアウト(秒)</param>
        /// <returns>クレジット設定コマンドの応答</returns>
        public bool sendCreditSettingCommand(solririx.wrp.cli.credit.SettingParam config, int timeout)
        {
            return m_wrapper.sendCreditSettingCommand(config, timeout);
        }

        /// <summary>
        /// ネットワークテスト開始コマンド送信処理。
        /// </summary>
        /// <returns>ネットワークテスト開始コマンドの応答</returns>
        public bool sendNetworkTestStartCommand()
        {
            return m_wrapper.sendNetworkTestStartCommand();
        }

        /// <summary>
        /// ネットワークテスト開始コマンド送信処理(タイムアウト付き)。
        /// </summary>
        /// <param name="timeout">タイムアウト(秒)</param>
        /// <returns>ネットワークテスト開始コマンドの応答</returns>
        public bool sendNetworkTestStartCommand(int timeout)
        {
            return m_wrapper.sendNetworkTestStartCommand(timeout);
        }

        /// <summary>
        /// ネットワークテスト結果消去コマンド送信処理。
        /// </summary>
        /// <returns>ネットワークテスト結果消去コマンドの応答</returns>
        public bool sendNetworkTestClearCommand()
        {
            return m_wrapper.sendNetworkTestClearCommand();
        }

        /// <summary>
        /// ネットワークテスト結果消去コマンド送信処理(タイムアウト付き)。
        /// </summary>
        /// <param name="timeout">タイムアウト(秒)</param>
        /// <returns>ネットワークテスト結果消去コマンドの応答</returns>
        public bool sendNetworkTestClearCommand(int timeout)
        {
            return m_wrapper.sendNetworkTestClearCommand(timeout);
        }


        /// <summary>
        /// メインストレージ初期化指示コマンド送信処理。
        /// </summary>
        /// <returns>メインストレージ初期化指示コマンドの応答</returns>
        public bool sendMainStorageFormatCommand()
        {
            // Main storage format has only this form without a timeout, unlike sub storage format,
            // which also has a timed overload.
            return m_wrapper.sendMainStorageFormatCommand();
        }


        /// <summary>
        /// サブストレージ初期化指示コマンド送信処理。
        /// </summary>
        /// <returns>サブストレージ初期化指示コマンドの応答</returns>
        public bool sendSubStorageFormatCommand()
        {
            return m_wrapper.sendSubStorageFormatCommand();
        }

        /// <summary>
        /// サブストレージ初期化指示コマンド送信処理(タイムアウト付き)。
        /// </summary>
        /// <param name="timeout">タイムアウト(秒)</param>
        /// <returns>サブストレージ初期化指示コマンドの応答</returns>
        public bool sendSubStorageFormatCommand(int timeout)
        {
            return m_wrapper.sendSubStorageFormatCommand(timeout);
        }

        /// <summary>
        /// DIPSW設定変更コマンド送信処理
        /// </summary>
        /// <param name="param">DIPSW設定内容</param>
        /// <returns>DIPSW設定変更コマンドの応答</returns>
        public bool sendChangeDipswSetting(solririx.wrp.cli.dipsw.SettingParam param)
        {
            // The public name sendChangeDipswSetting maps onto the wrapper's
            // sendDipswSettingCommand, so searches by one name will not find the other.
            return m_wrapper.sendDipswSettingCommand(param);
        }

        /// <summary>
        /// DIPSW設定変更コマンド送信処理(タイムアウト付き)
        /// </summary>
        /// <param name="param">DIPSW設定内容</param>
        /// <param name="timeout">タイムアウト(秒)</param>
        /// <returns>DIPSW設定変更コマンドの応答</returns>
        public bool sendChangeDipswSetting(solririx.wrp.cli.dipsw.SettingParam param, int timeout)
        {
            return m_wrapper.sendDipswSettingCommand(param, timeout);
        }


        /// <summary>
        /// クレジット消去コマンド送信処理(タイムアウト付き)
        /// </summary>
        /// <param name="timeout">タイムアウト(秒)</param>
        /// <returns>クレジット消去コマンドの応答</returns>
        public bool sendCreditClearCommand(int timeout)
        {
            // Credit clear exists only with a timeout, so every caller must supply one.
            return m_wrapper.sendCreditClearCommand(timeout);
        }


        /// <summary>
        /// タッチパネルのキャリブレーション結果保存送信処理(タイムアウト付き)
        /// </summary>
        /// <param name="timeout">タイムアウト(秒)</param>
        /// <returns>キャリブレーション結果保存コマンドの応答</returns>
        public bool sendSaveTouchPanelCalibrationCommand(int timeout)
        {
            // Saving the touch panel calibration exists only as a timed call, matching the clear
            // command below.
            return m_wrapper.sendSaveTouchPanelCalibrationCommand(timeout);
        }


        /// <summary>
        /// タッチパネルのキャリブレーション結果消去送信処理(タイムアウト付き)
        /// </summary>
        /// <param name="timeout">タイムアウト(秒)</param>
        /// <returns>キャリブレーション結果消去コマンドの応答</returns>
        public bool sendClearTouchPanelCalibrationCommand(int timeout)
        {
            // Like every method here, this returns the wrapper's result directly, so any meaning
            // of false is defined by ClientWrapper and not by this class.
            return m_wrapper.sendClearTouchPanelCalibrationCommand(timeout);
        }

        /// <summary>
        /// インスタンス。
        /// </summary>
        private static Client m_instance = new Client();
    }
}
