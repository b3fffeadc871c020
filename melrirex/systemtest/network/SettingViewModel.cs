/*
 * A view model for one network interface's DHCP switch and static IPv4 values, shared by
 * subclasses that supply the interface data. The constructor gets the current and static NetworkIF
 * snapshots and the MAC bytes through three abstract getters and wraps them in a SettingManager.
 * That manager holds the working copy together with the originals. Every edit command writes into
 * that copy and then calls setValue, which republishes each bound value and its enable state.
 * SettingCommand is enabled only while changed() reports a difference, and it runs the subclass's
 * changeSetting on a worker thread. The focus commands swap the commentary text.
 */
using System;
using System.Threading.Tasks;
using melrirex.usercontrol;
using melrirex.common;
using System.Windows.Input;
using util.wrp;
using solririx.share;
using solririx.wrp.cli.network;

namespace melrirex.systemtest.network
{
    abstract class SettingViewModel : SolririxViewModel
    {
#region Protected ViewModel
        protected STATE m_exitState;
        protected uint m_ipAddress;
        protected uint m_subnetMask;
        protected uint m_gateway;
        protected uint m_primaryDns;
        protected uint m_secondaryDns;
        protected STATE m_ipAddressState;
        protected STATE m_subnetMaskState;
        protected STATE m_gatewayState;
        protected STATE m_primaryDnsState;
        protected STATE m_secondaryDnsState;

        protected ICommand m_dhcpChangeCommand;
        protected ICommand m_ipAddressChangeCommand;
        protected ICommand m_subnetMaskChangeCommand;
        protected ICommand m_gatewayChangeCommand;
        protected ICommand m_primaryDnsChangeCommand;
        protected ICommand m_secondaryDnsCommand;
        protected ICommand m_settingCommand;

        //Focus時のコメンタリメッセージ処理用変数
        protected ICommand m_dhcpFocus;
        protected ICommand m_ipAddressFocus;
        protected ICommand m_subnetMaskFocus;
        protected ICommand m_gatewayFocus;
        protected ICommand m_primaryDnsFocus;
        protected ICommand m_secondaryFocus;
        protected ICommand m_clearCommentaryMessage;

        /// <summary>
        /// Set to true when SettingCommand or DhcpChangeCommand finishes. They are read through
        /// getCommandDone in the base class.
        /// </summary>
        protected bool m_bSettingCommandDone;
        protected bool m_bDhcpChangeCommandDone;
        protected string m_dhcpValue;

        protected string m_commentaryMessage;
        protected SettingManager m_setting;

        #endregion
        /// <summary>
        /// These three getters are called from the base constructor, so they run before any
        /// subclass constructor body.
        /// </summary>
        protected abstract NetworkIF getNetwork();
        protected abstract NetworkIF getNetworkStatic();
        /// <summary>
        /// The returned array needs at least six bytes, because SettingManager copies exactly the
        /// first six.
        /// </summary>
        protected abstract byte[] getMacAddress();

        /// <summary>
        /// Called on a thread-pool thread from SettingExecute, and only after SettingCanExecute has
        /// allowed it.
        /// </summary>
        protected abstract void changeSetting();

        #region OutputData1
        public string MacAddressValue
        {
            get;
            private set;
        }

        /// <summary>
        /// Holds either TEST_SELECTOR_ENABLE or TEST_SELECTOR_DISABLE. DhcpChangeCommand compares
        /// it with the disable text to decide which way to toggle.
        /// </summary>
        public string DhcpValue
        {
            get { return m_dhcpValue; }
            protected set { setValue(value, ref m_dhcpValue); }
        }

        //Focus時のコメンタリメッセージ表示用変数
        public string CommentaryMessage
        {
            get { return this.m_commentaryMessage; }
            private set { setValue(value, ref m_commentaryMessage); }
        }

        public STATE ExitState
        {
            get { return m_exitState; }
            protected set { setValue(value, ref m_exitState); }
        }

        public uint IpAddressValue
        {
            get { return m_ipAddress; }
            protected set { setValue(value, ref m_ipAddress); }
        }

        public uint SubnetMaskValue
        {
            get { return m_subnetMask; }
            protected set { setValue(value, ref m_subnetMask); }
        }

        public uint GatewayValue
        {
            get { return m_gateway; }
            protected set { setValue(value, ref m_gateway); }
        }

        public uint PrimaryDnsValue
        {
            get { return m_primaryDns; }
            protected set { setValue(value, ref m_primaryDns); }
        }

        public uint SecondaryDnsValue
        {
            get { return m_secondaryDns; }
            protected set { setValue(value, ref m_secondaryDns); }
        }

        public STATE IpAddressState
        {
            get { return m_ipAddressState; }
            protected set { setValue(value, ref m_ipAddressState); }
        }

        public STATE SubnetMaskState
        {
            get { return m_subnetMaskState; }
            protected set { setValue(value, ref m_subnetMaskState); }
        }

        public STATE GatewayState
        {
            get { return m_gatewayState; }
            protected set { setValue(value, ref m_gatewayState); }
        }

        public STATE PrimaryDnsState
        {
            get { return m_primaryDnsState; }
            protected set { setValue(value, ref m_primaryDnsState); }
        }

        public STATE SecondaryDnsState
        {
            get { return m_secondaryDnsState; }
            protected set { setValue(value, ref m_secondaryDnsState); }
        }

        public bool DhcpChangeCommandDone
        {
            get { return getCommandDone(ref m_bDhcpChangeCommandDone); }
            protected set { setValue(value, ref m_bDhcpChangeCommandDone); }
        }

        #endregion

        #region View Command
        #region ボタンコマンド
        public ICommand DhcpChangeCommand
        {
            get
            {
                // If the display shows disabled, DHCP is turned on. Any other value turns it off.
                // This lambda only sets the flag; setValue then derives the field states from it.
                return getCommand(ref m_dhcpChangeCommand, (parameter) =>
                {
                    if(DhcpValue == TextResource.TEST_SELECTOR_DISABLE)
                    {
                        m_setting.DhcpEnable = true;
                        DhcpValue = TextResource.TEST_SELECTOR_ENABLE;
                    }
                    else
                    {
                        m_setting.DhcpEnable = false;
                        DhcpValue = TextResource.TEST_SELECTOR_DISABLE;
                    }

                    // setValue rewrites DhcpValue from m_setting.DhcpEnable and switches the five
                    // address fields between the current values (read-only) and the static values
                    // (editable).
                    setValue();
                    DhcpChangeCommandDone = true;
                });
            }
        }

        public ICommand IpAddressChangeCommand
        {
            get
            {
                return getCommand(ref m_ipAddressChangeCommand, (parameter) =>
                {
                    // Edits go only into NetworkStatic. The parameter must be a boxed uint, or the
                    // cast throws InvalidCastException.
                    m_setting.NetworkStatic.IpAddress = (uint)parameter;
                    setValue();
                });
            }
        }

        public ICommand SubnetMaskChangeCommand
        {
            get
            {
                return getCommand(ref m_subnetMaskChangeCommand, (parameter) =>
                {
                    m_setting.NetworkStatic.SubnetMask = (uint)parameter;
                    setValue();
                });
            }
        }

        public ICommand GatewayChangeCommand
        {
            get
            {
                return getCommand(ref m_gatewayChangeCommand, (parameter) =>
                {
                    m_setting.NetworkStatic.Gateway = (uint)parameter;
                    setValue();
                });
            }
        }

        public ICommand PrimaryDnsChangeCommand
        {
            get
            {
                return getCommand(ref m_primaryDnsChangeCommand, (parameter) =>
                {
                    // If the new primary is 0 while the secondary is not, setValue moves the
                    // secondary into the primary. For example, primary 0 with secondary 5 becomes
                    // primary 5 with secondary 0.
                    m_setting.NetworkStatic.PrimaryDns = (uint)parameter;
                    setValue();
                });
            }
        }

        public ICommand SecondaryDnsChangeCommand
        {
            get
            {
                return getCommand(ref m_secondaryDnsCommand, (parameter) =>
                {
                    // If the primary is currently 0, the following setValue promotes this value
                    // into the primary slot and clears the secondary.
                    m_setting.NetworkStatic.SecondaryDns = (uint)parameter;
                    setValue();
                });
            }
        }

        public ICommand SettingCommand
        {
            get
            {
                // Built once, on first access, as a DelegateCommand. It needs both handlers
                // because its enabled state depends on pending changes.
                if (m_settingCommand == null)
                {
                    m_settingCommand = new DelegateCommand
                    {
                        ExecuteHandler = SettingExecute,
                        CanExecuteHandler = SettingCanExecute
                    };
                }
                return m_settingCommand;
            }
        }

        private async void SettingExecute(object parameter)
        {
            // Task.Run keeps changeSetting off the calling thread. When this starts from the UI
            // thread, the code after the await resumes there.
            await System.Threading.Tasks.Task.Run(() => executeLongCommand(parameter, (param) =>
            {
                changeSetting();
            }));

            // Reached only when the background work finishes without throwing.
            SettingCommandDone = true;
        }

        private bool SettingCanExecute(object parameter)
        {
            // For example, with DHCP still off and only the IP address edited, the static copies
            // differ, so this returns true. With DHCP on, static edits are ignored.
            return m_setting.changed();
        }

        public bool SettingCommandDone
        {
            get { return getCommandDone(ref m_bSettingCommandDone); }
            set { setValue(value, ref m_bSettingCommandDone); }
        }
        #endregion

        #region Focus時コマンド
        public ICommand DhcpAcquiredFocus
        {
            get
            {
                return getCommand(ref m_dhcpFocus, (parameter) =>
                {
                    // Each field's focus command shows its own text resource through
                    // convertEscape. ClearCommentaryMessage empties it again.
                    CommentaryMessage = convertEscape(TextResource.TEST_NETWORK_DHCP_COMMENTARY);
                });
            }
        }

        public ICommand IpAddressAcquiredFocus
        {
            get
            {
                return getCommand(ref m_ipAddressFocus, (parameter) =>
                {
                    CommentaryMessage = convertEscape(TextResource.TEST_NETWORK_IP_ADDRESS_COMMENTARY);
                });
            }
        }

        public ICommand SubnetMaskAcquiredFocus
        {
            get
            {
                return getCommand(ref m_subnetMaskFocus, (parameter) =>
                {
                    CommentaryMessage = convertEscape(TextResource.TEST_NETWORK_SUBNET_MASK_COMMENTARY);
                });
            }
        }

        public ICommand GateWayAcquiredFocus
        {
            get
            {
                return getCommand(ref m_gatewayFocus, (parameter) =>
                {
                    CommentaryMessage = convertEscape(TextResource.TEST_NETWORK_GATEWAY_COMMENTARY);
                });
            }
        }

        public ICommand PrimaryDnsAcquiredFocus
        {
            get
            {
                return getCommand(ref m_primaryDnsFocus, (parameter) =>
                {
                    CommentaryMessage = convertEscape(TextResource.TEST_NETWORK_PRIMARY_DNS_COMMENTARY);
                });
            }
        }

        public ICommand SecondaryAcquiredFocus
        {
            get
            {
                return getCommand(ref m_secondaryFocus, (parameter) =>
                {
                    CommentaryMessage = convertEscape(TextResource.TEST_NETWORK_SECONDARY_DNS_COMMENTARY);
                });
            }
        }

        public ICommand ClearCommentaryMessage
        {
            get
            {
                return getCommand(ref m_clearCommentaryMessage, (parameter) =>
                {
                    CommentaryMessage = "";
                }); 
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// The order matters: SettingManager needs the subclass getters, and setValue needs the
        /// manager before any bound value can be filled in.
        /// </summary>
        public SettingViewModel()
        {
            ExitState = STATE.Enable;
            CommentaryMessage = "";
            m_setting = new SettingManager(getNetwork(), getNetworkStatic(), getMacAddress());
            setValue();
        }

        /// <summary>
        /// Recomputes every bound value from m_setting, so commands only need to change m_setting
        /// and call this.
        /// </summary>
        private void setValue()
        {
            // Each byte is printed as two uppercase hex digits joined by hyphens. For example,
            // bytes 0A 1B 2C 3D 4E 5F give "0A-1B-2C-3D-4E-5F".
            MacAddressValue = String.Format("{0,0:X2}-{1,0:X2}-{2,0:X2}-{3,0:X2}-{4,0:X2}-{5,0:X2}", m_setting.MacAddress[0], m_setting.MacAddress[1]
                                                                                                           , m_setting.MacAddress[2], m_setting.MacAddress[3]
                                                                                                           , m_setting.MacAddress[4], m_setting.MacAddress[5]);
            if(m_setting.DhcpEnable)
            {
                DhcpValue = TextResource.TEST_SELECTOR_ENABLE;
                IpAddressState = STATE.Disable;
                IpAddressValue = m_setting.Network.IpAddress;
                SubnetMaskState = STATE.Disable;
                SubnetMaskValue = m_setting.Network.SubnetMask;
                GatewayState = STATE.Disable;
                GatewayValue = m_setting.Network.Gateway;
                PrimaryDnsState = STATE.Disable;
                PrimaryDnsValue = m_setting.Network.PrimaryDns;
                SecondaryDnsState = STATE.Disable;
                SecondaryDnsValue = m_setting.Network.SecondaryDns;
            }
            else
            {
                DhcpValue = TextResource.TEST_SELECTOR_DISABLE;
                IpAddressState = STATE.Enable;
                IpAddressValue = m_setting.NetworkStatic.IpAddress;
                SubnetMaskState = STATE.Enable;
                SubnetMaskValue = m_setting.NetworkStatic.SubnetMask;
                GatewayState = STATE.Enable;
                GatewayValue = m_setting.NetworkStatic.Gateway;
                PrimaryDnsState = STATE.Enable;
                
                // A secondary DNS entry cannot be edited unless a primary exists. When both are 0,
                // the secondary is disabled.
                if(m_setting.NetworkStatic.PrimaryDns == 0 && m_setting.NetworkStatic.SecondaryDns == 0)
                {
                    SecondaryDnsState = STATE.Disable;
                }
                else if (m_setting.NetworkStatic.PrimaryDns == 0 && m_setting.NetworkStatic.SecondaryDns != 0)
                {
                    // This changes the working copy itself, not just the display. Afterwards
                    // NetworkStatic differs from the original, so changed() returns true while
                    // DHCP is off.
                    m_setting.NetworkStatic.PrimaryDns = m_setting.NetworkStatic.SecondaryDns;
                    m_setting.NetworkStatic.SecondaryDns = 0;
                    SecondaryDnsState = STATE.Enable;
                }
                else
                {
                    SecondaryDnsState = STATE.Enable;
                }
                // Read after the promotion above, so the display matches NetworkStatic.
                PrimaryDnsValue = m_setting.NetworkStatic.PrimaryDns;
                SecondaryDnsValue = m_setting.NetworkStatic.SecondaryDns;
            }
        }

        /// <summary>
        /// Keeps the editable values next to the originals captured at construction, so changed()
        /// can detect pending edits.
        /// </summary>
        protected class SettingManager
        {
            public bool DhcpEnable { get; set; }
            public Setting Network { get; set; }
            public Setting NetworkStatic { get; set; }
            public byte[] MacAddress { get { return m_macAddress; } set { m_macAddress = value; } }

            private Setting m_preNetworkStatic;
            private bool m_preDhcpEnable;
            /// <summary>
            /// The array is fixed at six bytes. The constructor copies six entries, so a shorter
            /// source array throws IndexOutOfRangeException and any bytes past six are ignored.
            /// </summary>
            private byte[] m_macAddress = new byte[6];

            public SettingManager(NetworkIF network, NetworkIF networkStatic, byte[] macAddress)
            {
                for (uint i = 0; i < m_macAddress.Length; ++i)
                {
                    m_macAddress[i] = macAddress[i];
                }
                // NetworkStatic and m_preNetworkStatic are separate objects filled from the same
                // source. Edits to the first leave the second as the baseline.
                this.Network = new Setting(network);
                this.NetworkStatic = new Setting(networkStatic);
                this.m_preNetworkStatic = new Setting(networkStatic);
                // The DHCP flag comes from the current NetworkIF, not the static one. Any nonzero
                // m_flag means enabled.
                DhcpEnable = (network.m_flag == 0) ? false : true;
                m_preDhcpEnable = DhcpEnable;
            }

            public bool changed()
            {
                // The != used here is Setting's operator, which compares the five address fields
                // by value rather than by reference.
                return (DhcpEnable != m_preDhcpEnable)
                    || (!DhcpEnable && NetworkStatic != m_preNetworkStatic);
            }

            public class Setting : IEquatable<Setting>
            {
                public uint IpAddress { get; set; }
                public uint SubnetMask { get; set; }
                public uint Gateway { get; set; }
                public uint PrimaryDns { get; set; }
                public uint SecondaryDns { get; set; }

                public Setting(NetworkIF setting)
                {
                    IpAddress = setting.m_ipAddress;
                    SubnetMask = setting.m_subnetMask;
                    Gateway = setting.m_gateway;
                    PrimaryDns = setting.m_primaryDns;
                    SecondaryDns = setting.m_secondaryDns;
                }

                #region IEquatable<Setting> メンバ

                public bool Equals(Setting other)
                {
                    return this == other;
                }

                #endregion

                public override bool Equals(object obj)
                {
                    if (!(obj is Setting))
                    {
                        return false;
                    }

                    return this == (Setting)obj;
                }

                /// <summary>
                /// Both operands are read directly, so both must be non-null. Two Settings are
                /// equal only when all five fields match.
                /// </summary>
                public static bool operator ==(Setting l, Setting r)
                {
                    return l.IpAddress == r.IpAddress
                        && l.SubnetMask == r.SubnetMask
                        && l.Gateway == r.Gateway
                        && l.PrimaryDns == r.PrimaryDns
                        && l.SecondaryDns == r.SecondaryDns;
                }

                public static bool operator !=(Setting l, Setting r)
                {
                    return !(l == r);
                }

                /// <summary>
                /// Every instance returns the same hash, which stays consistent with the field-wise
                /// equality.
                /// </summary>
                public override int GetHashCode()
                {
                    return 0;
                }

                public override string ToString()
                {
                    return "";
                }
            }
        }
    }
}
