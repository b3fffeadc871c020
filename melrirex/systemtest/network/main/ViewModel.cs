/*
 * Connects the shared network setting screen to the main interface. It reads the main snapshots
 * and MAC address from m_manager.Data.m_network. When the user applies the change, it sends the
 * DHCP flag and, when DHCP is off, all five static values.
 */
using melrirex.usercontrol;
using melrirex.common;
using util.wrp;
using solririx.share;
using solririx.wrp.cli.network;

namespace melrirex.systemtest.network.main
{
    class ViewModel : SettingViewModel
    {
        protected override NetworkIF getNetwork()
        {
            return m_manager.Data.m_network.m_main;
        }

        protected override NetworkIF getNetworkStatic()
        {
            return m_manager.Data.m_network.m_mainStatic;
        }

        protected override byte[] getMacAddress()
        {
            return m_manager.Data.m_network.m_mainMacAddress;
        }

        protected override void changeSetting()
        {
            solririx.wrp.cli.network.SettingParam param = new solririx.wrp.cli.network.SettingParam();
            // Set to true here and to false in the extended interface's view model.
            param.bMainEth = true;
            param.bDhcpEnable = m_setting.DhcpEnable;
            // With DHCP on, no address fields are copied, so they keep the SettingParam defaults.
            // Otherwise every static value is sent, including the DNS values that setValue may
            // already have reordered.
            if (!param.bDhcpEnable)
            {
                param.gateway = m_setting.NetworkStatic.Gateway;
                param.ipAddress = m_setting.NetworkStatic.IpAddress;
                param.primaryDns = m_setting.NetworkStatic.PrimaryDns;
                param.secondaryDns = m_setting.NetworkStatic.SecondaryDns;
                param.subnetMask = m_setting.NetworkStatic.SubnetMask;
            }
            Client client = Client.getInstance();
            client.sendChangeNetworkSetting(param, 90);
        }
    }
}
