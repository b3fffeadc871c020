/*
 * Plain data holder for one interface's addresses, DNS servers and DHCP flag; it has no behavior.
 */
namespace solririx.wrp.cli.network
{
    public class SettingParam
    {
        /// <summary>
        /// Each address is one raw 32-bit value.
        /// </summary>
        public uint ipAddress;
        public uint subnetMask;
        public uint gateway;
        public uint primaryDns;
        public uint secondaryDns;
        public bool bMainEth;
        public bool bDhcpEnable;
        public byte Revision1;
        public byte Revision2;
    }
}
