/*
 * Polls a shared data store on a timer and turns each new snapshot into change events. The
 * singleton opens the store's manager when it is first built, and its timer stays idle until
 * Interval is set above zero. Each tick then runs on the thread pool, reads a snapshot through a
 * short-lived Accessor and hands it to the private Data setter. The setter compares that snapshot
 * with the one it kept, raises the whole-data event and one event per differing part, and forwards
 * changed USB IO state to the io manager. Only then does it store the snapshot that the read-only
 * ...Data properties return.
 */
using System;
using System.Threading;

namespace util.share
{
    public sealed class Manager
    {
        /// <summary>
        /// Zero matches the timer's idle state at construction, so Interval reads 0 until a caller
        /// sets it.
        /// </summary>
        private uint m_interval = default(uint);
        /// <summary>
        /// Created without a due time or period, so it does not fire until setInterval calls
        /// Change; every tick comes from this one timer.
        /// </summary>
        private Timer m_timer;
        /// <summary>
        /// Held by each tick while it reads and reports, so ticks run one at a time.
        /// </summary>
        private readonly object m_tickLock = new object();

        /// <summary>
        /// Raised first, with the whole new snapshot, whenever the snapshot differs as a whole; the
        /// per-part events below fire after it and only for parts that differ.
        /// </summary>
        public event DataChanged isDataChanged;

        public event ClockChanged isClockChanged;

        public event CoinChanged isCoinChanged;

        public event CreditClearChanged isCreditClearChanged;

        public event MobileRouterChanged isMobileRouterChanged;

        public event NetworkChanged isNetworkChanged;

        public event SequenceChanged isSequenceChanged;

        public event StorageInfoChanged isStorageInfoChanged;

        public event SystemInfoChanged isSystemInfoChanged;

        public event UsbIoChanged isUsbIoChanged;

        public event WlanAdapterChanged isWlanAdapterChanged;

        public event WlanIconChanged isWlanIconChanged;

        public event WlanRouterChanged isWlanRouterChanged;

        public event SystemConfigurationChanged isSystemConfigurationChanged;

        public event SystemTestMenuChanged isSystemTestMenuChanged;

        public event LicenseChanged isLicenseChanged;

        public event CoinAssignmentsRangeRestrictionChanged isCoinAssignmentsRangeRestrictionChanged;

        public event TouchPanelChanged isTouchPanelChanged;

        public event DisplayChanged isDisplayChanged;

        public event InputAssignChanged isInputAssignChanged;


        public delegate void ClockChanged(solririx.share.Clock clock);
        public delegate void CoinAssignmentsRangeRestrictionChanged(solririx.share.CoinAssignmentsRangeRestriction coinAssignmentsRangeRestriction);
        public delegate void CoinChanged(solririx.share.Coin coin);
        public delegate void CreditClearChanged(solririx.share.CreditClear creditClear);
        public delegate void DataChanged(solririx.share.DataWrapper data);
        public delegate void DisplayChanged(solririx.share.Display display);
        public delegate void InputAssignChanged(solririx.share.InputAssign inputAssign);
        public delegate void LicenseChanged(solririx.share.License license);
        public delegate void MobileRouterChanged(solririx.share.MobileRouter mobileRouter);
        public delegate void NetworkChanged(solririx.share.Network network);
        public delegate void SequenceChanged(solririx.share.Sequence sequence);
        public delegate void StorageInfoChanged(solririx.share.StorageInfo storageInfo);
        public delegate void SystemConfigurationChanged(solririx.share.SystemConfiguration dipsw);
        public delegate void SystemInfoChanged(solririx.share.SystemInfo systemInfo);
        public delegate void SystemTestMenuChanged(solririx.share.SystemTestMenu systemTestMenu);
        public delegate void TouchPanelChanged(solririx.share.TouchPanel touchPanel);
        public delegate void UsbIoChanged(solririx.share.UsbIo usbIo);
        public delegate void WlanAdapterChanged(solririx.share.WlanAdapter wlanAdapter);
        public delegate void WlanIconChanged(solririx.share.WlanIcon wlanIcon);
        public delegate void WlanRouterChanged(solririx.share.WlanRouter wlanRouter);

        /// <summary>
        /// Built by the static initializer on first use of the class, so the constructor and its
        /// open call run only once.
        /// </summary>
        private static Manager m_instance = new Manager();

        public static Manager getInstance()
        {
            return m_instance;
        }

        /// <summary>
        /// Instance field initializers, including m_data further down, run before the constructor
        /// body, so this wrapper already exists when open is called on it.
        /// </summary>
        private solririx.share.ManagerWrapper m_manager = solririx.share.FactoryWrapper.getInstance().createManager();
        /// <summary>
        /// Receives the USB IO part whenever it changes, whether or not anyone subscribes to
        /// isUsbIoChanged.
        /// </summary>
        private util.io.Manager m_io = util.io.Manager.getInstance();

        private Manager()
        {
            // Opened before any tick can run, because the timer built next stays idle until
            // Interval is set.
            m_manager.open();

            m_timer = new Timer(this.tick);
        }

        /// <summary>
        /// Starts as an empty wrapper rather than null, so the setter's comparisons and the getters
        /// below have an object to read before the first tick.
        /// </summary>
        private solririx.share.DataWrapper m_data = new solririx.share.DataWrapper();

        public solririx.share.DataWrapper Data
        {
            get
            {
                return m_data;
            }

            // Only tick assigns this. Example: if the new snapshot's coin part differs from the
            // stored one and every other part compares equal, isDataChanged fires, then
            // isCoinChanged, and no other part event is raised.
            private set
            {
                // Compared with the != operator of the wrapper type; when it reports no change,
                // nothing is raised and the stored snapshot is kept.
                if (m_data != value)
                {
                    if (isDataChanged != null)
                    {
                        isDataChanged(value);
                    }

                    // Each part is compared against the stored snapshot, which is still the old
                    // one here because m_data is replaced only at the end; a handler that reads
                    // ClockData or another getter during its call sees the previous value and
                    // should use its argument instead.
                    if (m_data.m_clock != value.m_clock   &&
                        isClockChanged != null)
                    {
                        isClockChanged(value.m_clock);
                    }
                    if (m_data.m_coin != value.m_coin   &&
                        isCoinChanged != null)
                    {
                        isCoinChanged(value.m_coin);
                    }
                    if (m_data.m_creditClear != value.m_creditClear   &&
                        isCreditClearChanged != null)
                    {
                        isCreditClearChanged(value.m_creditClear);
                    }
                    if (m_data.m_mobileRouter != value.m_mobileRouter   &&
                        isMobileRouterChanged != null)
                    {
                        isMobileRouterChanged(value.m_mobileRouter);
                    }
                    if (m_data.m_network != value.m_network   &&
                        isNetworkChanged != null)
                    {
                        isNetworkChanged(value.m_network);
                    }
                    if (m_data.m_sequencer != value.m_sequencer   &&
                        isSequenceChanged != null)
                    {
                        isSequenceChanged(value.m_sequencer);
                    }
                    if (m_data.m_storageInfo != value.m_storageInfo   &&
                        isStorageInfoChanged != null)
                    {
                        isStorageInfoChanged(value.m_storageInfo);
                    }
                    if (m_data.m_systemInfo != value.m_systemInfo   &&
                        isSystemInfoChanged != null)
                    {
                        isSystemInfoChanged(value.m_systemInfo);
                    }
                    // Unlike the other parts, the io manager is updated whenever the USB IO part
                    // changes, even with no subscriber, and before isUsbIoChanged is raised.
                    if (m_data.m_usbIo != value.m_usbIo)
                    {
                        m_io.update(value.m_usbIo);
                        if (isUsbIoChanged != null)
                        {
                            isUsbIoChanged(value.m_usbIo);
                        }
                    }
                    if (m_data.m_wlanAdapter != value.m_wlanAdapter   &&
                        isWlanAdapterChanged != null)
                    {
                        isWlanAdapterChanged(value.m_wlanAdapter);
                    }
                    if (m_data.m_wlanIcon != value.m_wlanIcon   &&
                        isWlanIconChanged != null)
                    {
                        isWlanIconChanged(value.m_wlanIcon);
                    }
                    if (m_data.m_wlanRouter != value.m_wlanRouter   &&
                        isWlanRouterChanged != null)
                    {
                        isWlanRouterChanged(value.m_wlanRouter);
                    }
                    if (m_data.m_systemConfiguration != value.m_systemConfiguration   &&
                        isSystemConfigurationChanged != null)
                    {
                        isSystemConfigurationChanged(value.m_systemConfiguration);
                    }
                    if (m_data.m_systemTestMenu != value.m_systemTestMenu   &&
                        isSystemTestMenuChanged != null)
                    {
                        isSystemTestMenuChanged(value.m_systemTestMenu);
                    }
                    if (m_data.m_license != value.m_license   &&
                        isLicenseChanged != null)
                    {
                        isLicenseChanged(value.m_license);
                    }
                    if (m_data.m_coinAssignmentsRangeRestriction != value.m_coinAssignmentsRangeRestriction   &&
                        isCoinAssignmentsRangeRestrictionChanged != null)
                    {
                        isCoinAssignmentsRangeRestrictionChanged(value.m_coinAssignmentsRangeRestriction);
                    }
                    if (m_data.m_touchPanel != value.m_touchPanel   &&
                        isTouchPanelChanged != null)
                    {
                        isTouchPanelChanged(value.m_touchPanel);
                    }
                    if (m_data.m_display != value.m_display   &&
                        isDisplayChanged != null)
                    {
                        isDisplayChanged(value.m_display);
                    }
                    if (m_data.m_inputAssign != value.m_inputAssign  &&
                        isInputAssignChanged != null)
                    {
                        isInputAssignChanged(value.m_inputAssign);
                    }

                    // Stored last, after every handler has returned; if a handler throws, this
                    // line is skipped and the next tick compares against the same old snapshot, so
                    // the same changes are reported again.
                    m_data = value;
                }
            }
        }

        /// <summary>
        /// These getters return parts of the last stored snapshot without taking m_tickLock: before
        /// the first tick they return the parts of the empty wrapper, and during a tick the
        /// previous values until the setter finishes.
        /// </summary>
        public solririx.share.Clock ClockData
        {
            get
            {
                return m_data.m_clock;
            }
        }

        public solririx.share.Coin CoinData
        {
            get
            {
                return m_data.m_coin;
            }
        }

        public solririx.share.MobileRouter MobileRouterData
        {
            get 
            {
                return m_data.m_mobileRouter;
            }
        }

        public solririx.share.Network NetworkData
        {
            get
            {
                return m_data.m_network;
            }
        }

        public solririx.share.Sequence SequenceData
        {
            get
            {
                return m_data.m_sequencer;
            }
        }

        public solririx.share.StorageInfo StorageInfoData
        {
            get
            {
                return m_data.m_storageInfo;
            }
        }

        public solririx.share.SystemInfo SystemInfoData
        {
            get
            {
                return m_data.m_systemInfo;
            }
        }

        public solririx.share.UsbIo UsbIoData
        {
            get
            {
                return m_data.m_usbIo;
            }
        }


        public solririx.share.WlanAdapter WlanAdapterData
        {
            get
            {
                return m_data.m_wlanAdapter;
            }
        }

        public solririx.share.WlanIcon WlanIconData
        {
            get
            {
                return m_data.m_wlanIcon;
            }
        }

        public solririx.share.WlanRouter WlanRouterData
        {
            get
            {
                return m_data.m_wlanRouter;
            }
        }

        public solririx.share.SystemConfiguration SystemConfigurationData
        {
            get
            {
                return m_data.m_systemConfiguration;
            }
        }

        public solririx.share.SystemTestMenu SystemTestMenuData
        {
            get
            {
                return m_data.m_systemTestMenu;
            }
        }

        public solririx.share.License LicenseData
        {
            get
            {
                return m_data.m_license;
            }
        }

        public solririx.share.CreditClear CreditClearData
        {
            get
            {
                return m_data.m_creditClear;
            }
        }

        public solririx.share.CoinAssignmentsRangeRestriction CoinAssignmentsRangeRestrictionData
        {
            get
            {
                return m_data.m_coinAssignmentsRangeRestriction;
            }
        }

        public solririx.share.TouchPanel TouchPanelData
        {
            get
            {
                return m_data.m_touchPanel;
            }
        }

        public solririx.share.Display DisplayData
        {
            get
            {
                return m_data.m_display;
            }
        }

        public solririx.share.InputAssign InputAssignData
        {
            get
            {
                return m_data.m_inputAssign;
            }
        }

        //! @brief  共有データマネージャーアクセッサーを生成します。
        public Manager.Accessor getAccessor()
        {
            // Each call creates a new accessor with its own wrapper from the factory; the caller
            // owns it and should dispose it, as tick does with using.
            return new Manager.Accessor();
        }

        //! @class  Manager.Accessor
        //! @brief  共有データマネージャーアクセッサークラスです。
        public sealed class Accessor : IDisposable
        {
            // 内部データアクセッサークラスを保持します。
            private solririx.share.DataAccessorWrapper m_accessor = null;

            //! @brief  インスタンスを初期化します。
            public Accessor()
            {
                // Comes from the same factory singleton as the manager's wrapper; each Accessor
                // holds its own data accessor until Dispose.
                m_accessor = solririx.share.FactoryWrapper.getInstance().createAccessor();
            }

            //! @brief  インスタンスの使用を終了します。
            public void Dispose()
            {
                // 内部データアクセッサークラスを解放します。
                m_accessor.Dispose();
            }

            //! @brief  共有データへの参照を取得します。
            public solririx.share.DataWrapper Data
            {
                get
                {
                    // tick reads this once per tick and passes the result straight to the
                    // manager's Data setter.
                    return m_accessor.m_data;
                }

                set
                {
                    // Writes through to the wrapper's data field; the Manager class itself only
                    // reads through accessors.
                    m_accessor.m_data = value;
                }
            }
        }


        // 
        // @brief
        // 共有データマネージャーモジュールの共有データの更新間隔を取得、設定します。
        //
        // @details
        // 更新間隔の計測には、システムタイマーが使用されます。
        // 更新間隔を共有データマネージャーモジュールの共有データのOSフレームワーク上での計測単位、
        // uint単位で指定することができます。更新間隔に0を指定した場合、更新処理は停止されます。
        //
        public uint Interval
        {
            get
            {
                return m_interval;
            }
            set
            {
                // Routed through setInterval so that storing the value and starting or stopping
                // the timer happen together.
                setInterval(value);
            }
        }

        // 
        // @brief
        // 共有データマネージャーモジュールの共有データの更新間隔を設定します。
        //
        // @details
        // 更新間隔の計測には、システムタイマーが使用されます。
        // 更新間隔を共有データマネージャーモジュールの共有データのOSフレームワーク上での計測単位、
        // uint単位で指定することができます。更新間隔に0を指定した場合、更新処理は停止されます。
        //
        // @param[in] interval 更新間隔を指定します。
        //
        private void setInterval(uint interval)
        {
            // Stored before the timer changes, so Interval already reports the new value if a tick
            // starts at once.
            m_interval = interval;

            if (interval == 0)
            {
                // -1 for both arguments is Timeout.Infinite, which stops further ticks; a tick
                // already running still completes.
                m_timer.Change(-1, -1);
            }
            else
            {
                // Due time 0 fires the first tick immediately, then every interval milliseconds;
                // for example Interval = 100 gives ticks at about 0, 100 and 200 ms. Setting a new
                // nonzero interval restarts this schedule with an immediate tick.
                m_timer.Change(0, interval);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, not the caller's, so handlers must not assume they are on
        /// a UI thread. With a short interval a new tick can start while the previous one is still
        /// inside the Data setter; it waits for it, so each change is reported once and in order.
        /// </summary>
        private void tick(object args)
        {
            lock (m_tickLock)
            {
                // The accessor stays open while the Data setter and its handlers run, and is
                // disposed when they return or throw.
                using (Manager.Accessor accessor = new Manager.Accessor())
                {
                    this.Data = accessor.Data;
                }
            }
        }

    }
}
