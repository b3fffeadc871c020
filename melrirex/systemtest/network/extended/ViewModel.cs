/*
 * Connects the shared network setting screen to the extended interface. It reads that interface's
 * current and static snapshots and MAC address from m_manager.Data.m_network. When the user
 * applies the change, it sends only the DHCP flag, the IP address and the subnet mask.
 */
using melrirex.usercontrol;
using melrirex.common;
using util.wrp;
using solririx.share;
using solririx.wrp.cli.network;

namespace melrirex.systemtest.network.extended
{
    class ViewModel : SettingViewModel
    {
        protected override NetworkIF getNetwork()
        {
            return m_manager.Data.m_network.m_extended;
        }

        protected override NetworkIF getNetworkStatic()
        {
            return m_manager.Data.m_network.m_extendedStatic;
        }

        protected override byte[] getMacAddress()
        {
            return m_manager.Data.m_network.m_extendedMacAddress;
        }

        protected override void changeSetting()
        {
            solririx.wrp.cli.network.SettingParam param = new solririx.wrp.cli.network.SettingParam();
            // Set to false here and to true in the main interface's view model.
            param.bMainEth = false;
            param.bDhcpEnable = m_setting.DhcpEnable;
            // With DHCP on, the address fields are left at the SettingParam defaults. The gateway
            // and DNS values are never sent for this interface.
            if (!param.bDhcpEnable)
            {
                param.ipAddress = m_setting.NetworkStatic.IpAddress;
                param.subnetMask = m_setting.NetworkStatic.SubnetMask;
            }
            Client client = Client.getInstance();
            client.sendChangeNetworkSetting(param, 90);
        }
    }
}
