/*
 * Sets each entry on the system test menu to enabled, disabled or loading, based on data held by a
 * shared manager. The constructor subscribes to the manager's change events, then passes the
 * current data through the same handlers, so the first screen and later updates follow one path.
 * The menu handler decides which entries are switched off. Five data handlers each record whether
 * their data is present and move their own entry between Loading and Enable, leaving any Disable
 * set by the menu in place. onRelease removes the subscriptions.
 */
using solririx.share;
using melrirex.usercontrol;

namespace melrirex.systemtest.main
{
    /// <summary>
    /// テスト画面のViewModel
    /// </summary>
    internal class ViewModel : melrirex.common.SolririxViewModel
    {

        /// <summary>
        /// Each state field backs the public property of the same name below, and is written only
        /// through that property's setter.
        /// </summary>
        private STATE            m_systemInfoState;     //	システム情報
        private STATE            m_storageInfoState;    //	記憶装置情報
        private STATE            m_usbIoTestState;      //	USB I/Oテスト
        private STATE            m_monitorTestState;    //	モニターテスト
        private STATE            m_speakerTestState;    //	スピーカーテスト
        private STATE            m_coinAssignmentsState;//	コイン割付設定
        private STATE            m_creditClearState;    //	クレジットクリア
        private STATE            m_clockSettingState;   //	クロック設定
        private STATE            m_networkSettingState; //	ネットワーク設定
        private STATE            m_systemConfigurationState; // システム設定
        private STATE            m_thirdPartyLicenseState;   //	サードパーティライセンス
        private STATE            m_touchPanelState;     //	タッチパネル設定
        private STATE            m_exitState;           //	終了

        /// <summary>
        /// What the data handlers last saw, so the menu handler enables an entry only once its
        /// data is ready and leaves it in Loading before that.
        /// </summary>
        private bool             m_bClockConfigurable;
        /// <summary>
        /// Each flag is written by its data handler before the Disable check, so it stays current
        /// even while its entry is disabled.
        /// </summary>
        private bool             m_bCoinAcquired;
        private bool             m_bCreditClearAcquired;
        private bool             m_bSystemConfigurationAcquired;
        private bool             m_bTouchPanelAcquired;
        /// <summary>
        /// Every state property has a public getter and a protected setter that passes the value to
        /// the base class's setValue along with a string that matches the property's own name.
        /// </summary>
        public STATE SystemInfoState
        {
            get
            {
                return m_systemInfoState;
            }
            protected set
            {
                setValue(value, ref m_systemInfoState, "SystemInfoState");
            }
        }
        public STATE StorageInfoState
        {
            get
            {
                return m_storageInfoState;
            }
            protected set
            {
                setValue(value, ref m_storageInfoState, "StorageInfoState");
            }
        }
        public STATE UsbIoTestState
        {
            get
            {
                return m_usbIoTestState;
            }
            protected set
            {
                setValue(value, ref m_usbIoTestState, "UsbIoTestState");
            }
        }
        public STATE MonitorTestState
        {
            get
            {
                return m_monitorTestState;
            }
            protected set
            {
                setValue(value, ref m_monitorTestState, "MonitorTestState");
            }
        }
        public STATE SpeakerTestState
        {
            get
            {
                return m_speakerTestState;
            }
            protected set
            {
                setValue(value, ref m_speakerTestState, "SpeakerTestState");
            }
        }
        public STATE CoinAssignmentsState
        {
            get
            {
                return m_coinAssignmentsState;
            }
            protected set
            {
                setValue(value, ref m_coinAssignmentsState, "CoinAssignmentsState");
            }
        }
        public STATE CreditClearState
        {
            get
            {
                return m_creditClearState;
            }
            protected set
            {
                setValue(value, ref m_creditClearState, "CreditClearState");
            }
        }
        public STATE ClockSettingState
        {
            get
            {
                return m_clockSettingState;
            }
            protected set
            {
                setValue(value, ref m_clockSettingState, "ClockSettingState");
            }
        }
        public STATE NetworkSettingState
        {
            get
            {
                return m_networkSettingState;
            }
            protected set
            {
                setValue(value, ref m_networkSettingState, "NetworkSettingState");
            }
        }
        public STATE SystemConfigurationState
        {
            get
            {
                return m_systemConfigurationState;
            }
            protected set
            {
                setValue(value, ref m_systemConfigurationState, "SystemConfigurationState");
            }
        }
        public STATE ThirdPartyLicenseState
        {
            get
            {
                return m_thirdPartyLicenseState;
            }
            protected set
            {
                setValue(value, ref m_thirdPartyLicenseState, "ThirdPartyLicenseState");
            }
        }
        public STATE TouchPanelState
        {
            get
            {
                return m_touchPanelState;
            }
            protected set
            {
                setValue(value, ref m_touchPanelState, "TouchPanelState");
            }
        }
        public STATE ExitState
        {
            get
            {
                return m_exitState;
            }
            protected set
            {
                setValue(value, ref m_exitState, "ExitState");
            }
        }

        public ViewModel():base()
        {
            // These starting values are replaced at once by the onSystemTestMenuChanged call
            // below, which assigns all twelve menu entries in either branch; only ExitState keeps
            // its value here, and no handler changes it later.
            SystemInfoState = STATE.Enable;
            StorageInfoState = STATE.Enable;
            UsbIoTestState = STATE.Enable;
            MonitorTestState = STATE.Enable;
            SpeakerTestState = STATE.Loading;
            CoinAssignmentsState = STATE.Loading;
            CreditClearState = STATE.Loading;
            ClockSettingState = STATE.Loading;
            NetworkSettingState = STATE.Enable;
            SystemConfigurationState = STATE.Loading;
            ThirdPartyLicenseState = STATE.Enable;
            TouchPanelState = STATE.Loading;
            ExitState = STATE.Enable;

            // The manager keeps a reference to this view model through these handlers until
            // onRelease removes the same method groups.
            m_manager.isSystemTestMenuChanged += onSystemTestMenuChanged;
            m_manager.isClockChanged += onClockChanged;
            m_manager.isCoinChanged += onCoinChanged;
            m_manager.isCreditClearChanged += onCreditClearChanged;
            m_manager.isSystemConfigurationChanged += onSystemConfigurationChanged;
            m_manager.isTouchPanelChanged += onTouchPanelChanged;

            // The menu handler runs first, while all five data flags are still false, so any of
            // the five data-backed entries it does not disable comes out as Loading; the calls
            // that follow store the real flags and promote those entries to Enable unless the menu
            // set them to Disable.
            onSystemTestMenuChanged(m_manager.Data.m_systemTestMenu);
            onClockChanged(m_manager.Data.m_clock);
            onCoinChanged(m_manager.Data.m_coin);
            onCreditClearChanged(m_manager.Data.m_creditClear);
            onSystemConfigurationChanged(m_manager.Data.m_systemConfiguration);
            onTouchPanelChanged(m_manager.Data.m_touchPanel);

            // Sets a static flag on the logomode view model each time this view model is
            // constructed; nothing here sets it back.
            melrirex.logomode.ViewModel.EnteredTestMode = true;
        }

        //取得したメニュー制御状態に合わせて、表示を変更する
        private void onSystemTestMenuChanged(SystemTestMenu systemtestmenu)
        {
            // Once menu data is acquired, each entry is Disable if its own flag says so; otherwise
            // it is Enable, except that the five data-backed entries stay Loading until their
            // stored flag is true.
            if (systemtestmenu.m_bAcquiredSystemTestMenu)
            {
                if (systemtestmenu.m_bDisableSystemInfo)
                    SystemInfoState = STATE.Disable;
                else
                    SystemInfoState = STATE.Enable;

                if (systemtestmenu.m_bDisableStorageInfo)
                    StorageInfoState = STATE.Disable;
                else
                    StorageInfoState = STATE.Enable;

                if (systemtestmenu.m_bDisableIOTest)
                    UsbIoTestState = STATE.Disable;
                else
                    UsbIoTestState = STATE.Enable;

                if (systemtestmenu.m_bDisableMonitorTest)
                    MonitorTestState = STATE.Disable;
                else
                    MonitorTestState = STATE.Enable;

                if (systemtestmenu.m_bDisableSpeakerTest)
                    SpeakerTestState = STATE.Disable;
                else
                    SpeakerTestState = STATE.Enable;

                // Example: with m_bDisableCoinSetting false and m_bCoinAcquired false this gives
                // Loading; a later onCoinChanged with m_bCreditAcquired true turns it into Enable
                // without another menu update.
                if (systemtestmenu.m_bDisableCoinSetting)
                    CoinAssignmentsState = STATE.Disable;
                else
                    CoinAssignmentsState = m_bCoinAcquired ? STATE.Enable : STATE.Loading;

                if (systemtestmenu.m_bDisableCreditClear)
                    CreditClearState = STATE.Disable;
                else
                    CreditClearState = m_bCreditClearAcquired ? STATE.Enable : STATE.Loading;

                // The time-setting flag controls the clock entry, whose readiness comes from
                // m_bClockConfigurable rather than an acquired flag.
                if (systemtestmenu.m_bDisableTimeSetting)
                    ClockSettingState = STATE.Disable;
                else
                    ClockSettingState = m_bClockConfigurable ? STATE.Enable : STATE.Loading;

                if (systemtestmenu.m_bDisableNetworkSetting)
                    NetworkSettingState = STATE.Disable;
                else
                    NetworkSettingState = STATE.Enable;

                if (systemtestmenu.m_bDisableSystemSetting)
                    SystemConfigurationState = STATE.Disable;
                else
                    SystemConfigurationState = m_bSystemConfigurationAcquired ? STATE.Enable : STATE.Loading;

                if (systemtestmenu.m_bDisableLicenseData)
                    ThirdPartyLicenseState = STATE.Disable;
                else
                    ThirdPartyLicenseState = STATE.Enable;

                if (systemtestmenu.m_bDisableTouchPanelSetting)
                    TouchPanelState = STATE.Disable;
                else
                    TouchPanelState = m_bTouchPanelAcquired ? STATE.Enable : STATE.Loading;
            }
            else
            {
                // Without acquired menu data even entries that were Disable fall back to Loading,
                // and ExitState is left untouched; a data handler called after this finds Loading
                // rather than Disable, so it may set its entry to Enable.
                SystemInfoState = STATE.Loading;
                StorageInfoState = STATE.Loading;
                UsbIoTestState = STATE.Loading;
                MonitorTestState = STATE.Loading;
                SpeakerTestState = STATE.Loading;
                CoinAssignmentsState = STATE.Loading;
                CreditClearState = STATE.Loading;
                ClockSettingState = STATE.Loading;
                NetworkSettingState = STATE.Loading;
                SystemConfigurationState = STATE.Loading;
                ThirdPartyLicenseState = STATE.Loading;
                TouchPanelState = STATE.Loading;
            }
        }

        //日時更新時の処理
        private void onClockChanged(Clock clock)
        {
            // The flag is stored before the Disable check so that a later menu update lifting the
            // Disable uses the latest value; the four handlers below keep the same order.
            m_bClockConfigurable = clock.m_bConfigurable;
            // Disable is only ever set by the menu handler, so the data handlers leave it alone
            // and only switch between Loading and Enable.
            if (ClockSettingState == STATE.Disable) return;

            if (clock.m_bConfigurable)
                ClockSettingState = STATE.Enable;
            else
                ClockSettingState = STATE.Loading;
        }
        //コイン取得
        private void onCoinChanged(Coin coin)
        {
            // Coin readiness comes from m_bCreditAcquired on the Coin data, not from an
            // m_bAcquired field as in the other handlers.
            m_bCoinAcquired = coin.m_bCreditAcquired;
            if (CoinAssignmentsState == STATE.Disable) return;

            if (coin.m_bCreditAcquired)
                CoinAssignmentsState = STATE.Enable;
            else
                CoinAssignmentsState = STATE.Loading;
        }
        //クレジットクリア情報取得
        private void onCreditClearChanged(CreditClear creditClear)
        {
            // Same pattern as onCoinChanged: record the flag, keep a Disable set by the menu,
            // otherwise Enable when acquired and Loading when not.
            m_bCreditClearAcquired = creditClear.m_bAcquired;
            if (CreditClearState == STATE.Disable) return;
            
            if (creditClear.m_bAcquired)
                CreditClearState = STATE.Enable;
            else
                CreditClearState = STATE.Loading;
        }
        //システム設定情報取得
        private void onSystemConfigurationChanged(SystemConfiguration systemConfiguration)
        {
            // Example: if the menu has disabled system settings, an update with m_bAcquired true
            // only sets m_bSystemConfigurationAcquired; when the menu later clears
            // m_bDisableSystemSetting, the menu handler reads that flag and shows Enable straight
            // away.
            m_bSystemConfigurationAcquired = systemConfiguration.m_bAcquired;
            if (SystemConfigurationState == STATE.Disable) return;
            
            if (systemConfiguration.m_bAcquired)
                SystemConfigurationState = STATE.Enable;
            else
                SystemConfigurationState = STATE.Loading;
        }
        ///<summary>
        ///タッチパネルの設定を取得した場合の処理
        ///</summary>
        ///<param name = "touchPanel">
        ///タッチパネルの設定
        ///</param>
        private void onTouchPanelChanged(TouchPanel touchPanel)
        {
            // The stored flag is what the menu handler reads when it works out TouchPanelState.
            m_bTouchPanelAcquired = touchPanel.m_bAcquired;
            if (TouchPanelState == STATE.Disable) return;
            
            if (touchPanel.m_bAcquired)
                TouchPanelState = STATE.Enable;
            else
                TouchPanelState = STATE.Loading;
        }

        ///<summary>
        ///終了時の処理
        ///</summary>
        protected override void onRelease()
        {
            // Removes the same six handlers added in the constructor, so after release the
            // manager's events no longer reach this view model and the state properties stop
            // changing.
            m_manager.isSystemTestMenuChanged -= onSystemTestMenuChanged;
            m_manager.isClockChanged -= onClockChanged;
            m_manager.isCoinChanged -= onCoinChanged;
            m_manager.isCreditClearChanged -= onCreditClearChanged;
            m_manager.isSystemConfigurationChanged -= onSystemConfigurationChanged;
            m_manager.isTouchPanelChanged -= onTouchPanelChanged;
        }
    }
}
