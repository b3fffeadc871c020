using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using melrirex.common;
using solririx.share;

namespace melrirex.systemtest.network.test
{
    /// <summary>
    /// Network test screen: starts the test, shows the progress of link up, loopback, DHCP and
    /// gateway as the system service reports it, and clears the results on leaving.
    /// </summary>
    class ViewModel : SolririxViewModel
    {
        private Visibility m_linkUpVisibility;
        private Visibility m_loopBackVisibility;
        private Visibility m_dhcpVisibility;
        private Visibility m_gatewayVisibility;
        private string m_linkUpValue;
        private string m_loopBackValue;
        private string m_dhcpValue;
        private string m_gatewayValue;
        private bool m_bStartCommandDone;
        private bool m_bClearCommandDone;
        private ICommand m_startCommand;
        private ICommand m_clearCommand;

        public Visibility LinkUpVisibility
        {
            get { return m_linkUpVisibility; }
            protected set { setValue(value, ref m_linkUpVisibility, "LinkUpVisibility"); }
        }

        public Visibility LoopBackVisibility
        {
            get { return m_loopBackVisibility; }
            protected set { setValue(value, ref m_loopBackVisibility, "LoopBackVisibility"); }
        }

        public Visibility DhcpVisibility
        {
            get { return m_dhcpVisibility; }
            protected set { setValue(value, ref m_dhcpVisibility, "DhcpVisibility"); }
        }

        public Visibility GatewayVisibility
        {
            get { return m_gatewayVisibility; }
            protected set { setValue(value, ref m_gatewayVisibility, "GatewayVisibility"); }
        }

        public string LinkUpValue
        {
            get { return m_linkUpValue; }
            protected set { setValue(value, ref m_linkUpValue, "LinkUpValue"); }
        }

        public string LoopBackValue
        {
            get { return m_loopBackValue; }
            protected set { setValue(value, ref m_loopBackValue, "LoopBackValue"); }
        }

        public string DhcpValue
        {
            get { return m_dhcpValue; }
            protected set { setValue(value, ref m_dhcpValue, "DhcpValue"); }
        }

        public string GatewayValue
        {
            get { return m_gatewayValue; }
            protected set { setValue(value, ref m_gatewayValue, "GatewayValue"); }
        }

        public bool StartCommandDone
        {
            get { return getCommandDone(ref m_bStartCommandDone); }
            set { setValue(value, ref m_bStartCommandDone, "StartCommandDone"); }
        }

        public bool ClearCommandDone
        {
            get { return getCommandDone(ref m_bClearCommandDone); }
            set { setValue(value, ref m_bClearCommandDone, "ClearCommandDone"); }
        }

        /// <summary>
        /// Asks the system service to run the test; the progress arrives through isNetworkChanged.
        /// </summary>
        public ICommand StartCommand
        {
            get
            {
                return getCommand(ref m_startCommand, async parameter =>
                {
                    await Task.Run(() =>
                    {
                        executeLongCommand(parameter, param =>
                        {
                            util.wrp.Client.getInstance().sendNetworkTestStartCommand();
                        });
                        StartCommandDone = true;
                    });
                });
            }
        }

        /// <summary>
        /// Clears the results, so the next visit starts from an unchecked test.
        /// </summary>
        public ICommand ClearCommand
        {
            get
            {
                return getCommand(ref m_clearCommand, async parameter =>
                {
                    await Task.Run(() =>
                    {
                        executeLongCommand(parameter, param =>
                        {
                            util.wrp.Client.getInstance().sendNetworkTestClearCommand();
                        });
                        ClearCommandDone = true;
                    });
                });
            }
        }

        public ViewModel()
        {
            // Subscribed before the first manual call, so no change in between is lost;
            // onRelease removes it.
            m_manager.isNetworkChanged += onNetworkChanged;
            onNetworkChanged(m_manager.Data.m_network);
        }

        private void onNetworkChanged(Network network)
        {
            Test test = network.m_test;
            LinkUpVisibility = test.m_bViewLinkup ? Visibility.Visible : Visibility.Collapsed;
            LoopBackVisibility = test.m_bViewLoopBack ? Visibility.Visible : Visibility.Collapsed;
            DhcpVisibility = test.m_bViewDhcp ? Visibility.Visible : Visibility.Collapsed;
            GatewayVisibility = test.m_bViewGateway ? Visibility.Visible : Visibility.Collapsed;
            LinkUpValue = getProgressText(test.m_linkUp);
            LoopBackValue = getProgressText(test.m_loopBack);
            DhcpValue = getProgressText(test.m_dhcp);
            GatewayValue = getProgressText(test.m_gateway);
        }

        /// <summary>
        /// A test that has not run shows no result.
        /// </summary>
        private static string getProgressText(NetworkTestProgress progress)
        {
            switch (progress.m_progress)
            {
                case NetworkTestProgress.PROGRESS.CHECKING:
                    return TextResource.TEST_NETWORK_TEST_STATE_CHECK;
                case NetworkTestProgress.PROGRESS.CHECKED_GOOD:
                    return TextResource.TEST_NETWORK_TEST_STATE_GOOD;
                case NetworkTestProgress.PROGRESS.CHECKED_BAD:
                    return TextResource.TEST_NETWORK_TEST_STATE_BAD;
                case NetworkTestProgress.PROGRESS.NA:
                    return TextResource.TEST_NETWORK_TEST_STATE_NA;
                default:
                    return "";
            }
        }

        protected override void onRelease()
        {
            m_manager.isNetworkChanged -= onNetworkChanged;
        }
    }
}
