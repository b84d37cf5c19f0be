/*
 * Wraps one Win32_NetworkAdapterConfiguration instance from WMI. GetNetworkAdapterConfiguration
 * finds it by SettingID and passes it through the private constructor to Fill. Each setter then
 * runs a WMI method through Invoke, on a new ManagementObject bound to _MngPath, or on the class
 * for the suffix list. The setters change the live adapter and touch none of the properties here,
 * so these keep the values read at construction until a new wrapper is fetched.
 */
using System;
using System.Linq;
using System.Management;


namespace NetworkTrayTool.Classes.WMIStore
{
    public class WMIStore_NetworkAdapterConfiguration : WMIStore_Base
    {
        //###### Static #################################################################################

        public override string TargetInstance { get { return "Win32_NetworkAdapterConfiguration"; } }

        /// <summary>
        /// Configurations are identified by SettingID, the GUID of their adapter.
        /// </summary>
        public override string InstanceIdentifierField { get { return "SettingID"; } }

        public override string InstanceIdentifierValue { get { return SettingID; } }

        /// <summary>
        /// The configuration with this SettingID, or null when WMI holds none.
        /// </summary>
        public static WMIStore_NetworkAdapterConfiguration GetNetworkAdapterConfiguration(string settingID)
        {
            // settingID goes into the WQL text as is, between single quotes, so it must not itself
            // hold a quote.
            String query = String.Format("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE SettingID = '{0}'", settingID);
            using (ManagementObjectSearcher mngOS = new ManagementObjectSearcher(query))
            using (ManagementObjectCollection mngOC = mngOS.Get())
            {
                // Only the first match is wrapped; with no match the loop never runs and the
                // method falls through to null.
                foreach (ManagementObject mngO in mngOC)
                    return new WMIStore_NetworkAdapterConfiguration(mngO);
            }
            return null;
        }

        //###### Object #######################################################################################

        private WMIStore_NetworkAdapterConfiguration(ManagementObject mngO_Configuration)
        {
            Fill(mngO_Configuration);
        }

        public string SettingID { get; private set; }

        public string Description { get; private set; }

        public string MACAddress { get; private set; }

        public bool DHCPEnabled { get; private set; }

        /// <summary>
        /// IPAddress and IPSubnet pair by index: the mask at index i belongs to the address at
        /// index i.
        /// </summary>
        public string[] IPAddress { get; private set; }

        public string[] IPSubnet { get; private set; }

        /// <summary>
        /// DefaultIPGateway and GatewayCostMetric pair the same way, one cost per gateway.
        /// </summary>
        public string[] DefaultIPGateway { get; private set; }

        public ushort[] GatewayCostMetric { get; private set; }

        public string[] DNSServerSearchOrder { get; private set; }

        public string DNSDomain { get; private set; }

        public string[] DNSDomainSuffixSearchOrder { get; private set; }

        public bool FullDNSRegistrationEnabled { get; private set; }

        public bool DomainDNSRegistrationEnabled { get; private set; }

        public uint IPConnectionMetric { get; private set; }

        public string WINSPrimaryServer { get; private set; }

        public string WINSSecondaryServer { get; private set; }

        public uint TcpipNetbiosOptions { get; private set; }

        public string DHCPServer { get; private set; }

        /// <summary>
        /// CIM datetime string, as WMI gives it.
        /// </summary>
        public string DHCPLeaseObtained { get; private set; }

        public string DHCPLeaseExpires { get; private set; }

        //###### WMI methods ##################################################################################

        public bool EnableStatic(string[] IPAddress, string[] SubnetMask)
        {
            return Invoke(new ManagementObject(_MngPath), "EnableStatic", "IPAddress", IPAddress, "SubnetMask", SubnetMask);
        }

        public bool SetGateways(string[] DefaultIPGateway, uint[] GatewayCostMetric)
        {
            // WMI takes the costs as uint16, so each uint is cast down unchecked: 65536 wraps to
            // 0. A null metric array throws from Select before WMI is called.
            return Invoke(new ManagementObject(_MngPath), "SetGateways", "DefaultIPGateway", DefaultIPGateway, "GatewayCostMetric", GatewayCostMetric.Select(m => (ushort)m).ToArray());
        }

        /// <summary>
        /// Null clears the static list, so the DNS servers come from DHCP again. Empty entries,
        /// such as an unfilled secondary server, are left out.
        /// </summary>
        public bool SetDNSServer(string[] DNSServerSearchOrder)
        {
            string[] servers = DNSServerSearchOrder == null ? null : DNSServerSearchOrder.Where(m => !String.IsNullOrEmpty(m)).ToArray();
            return Invoke(new ManagementObject(_MngPath), "SetDNSServerSearchOrder", "DNSServerSearchOrder", servers);
        }

        public bool SetDNSDomain(string DNSDomain)
        {
            return Invoke(new ManagementObject(_MngPath), "SetDNSDomain", "DNSDomain", DNSDomain);
        }

        /// <summary>
        /// A static method of the class: the list holds for every configuration.
        /// </summary>
        public bool SetDNSSuffixSearchOrder(string[] DNSDomainSuffixSearchOrder)
        {
            // ManagementClass derives from ManagementObject, so Invoke takes it unchanged.
            return Invoke(new ManagementClass(TargetInstance), "SetDNSSuffixSearchOrder", "DNSDomainSuffixSearchOrder", DNSDomainSuffixSearchOrder);
        }

        public bool SetDynamicDNSRegistration(bool DomainDNSRegistrationEnabled, bool FullDNSRegistrationEnabled)
        {
            // Parameters are set by name, so passing Full before Domain, against this method's own
            // argument order, changes nothing.
            return Invoke(new ManagementObject(_MngPath), "SetDynamicDNSRegistration", "FullDNSRegistrationEnabled", FullDNSRegistrationEnabled, "DomainDNSRegistrationEnabled", DomainDNSRegistrationEnabled);
        }

        public bool SetTcpipNetbios(uint TcpipNetbiosOptions)
        {
            // WMI reads 0 as taking the NetBIOS setting from DHCP, 1 as enabling NetBIOS over
            // TCP/IP and 2 as disabling it.
            return Invoke(new ManagementObject(_MngPath), "SetTcpipNetbios", "TcpipNetbiosOptions", TcpipNetbiosOptions);
        }

        public bool SetConnectionMetric(uint IPConnectionMetric)
        {
            return Invoke(new ManagementObject(_MngPath), "SetIPConnectionMetric", "IPConnectionMetric", IPConnectionMetric);
        }

        /// <summary>
        /// Calls the WMI method with its named parameters, given as name and value in turn. A
        /// ReturnValue of 0 is success, and 1 is success that needs a reboot.
        /// </summary>
        private static bool Invoke(ManagementObject mngO, string methodName, params object[] parameters)
        {
            ManagementBaseObject inParams = mngO.GetMethodParameters(methodName);
            // The params array alternates name and value, so it must have an even length; an odd
            // count reads past its end and throws IndexOutOfRangeException. For example,
            // ("DNSDomain", "corp") sets inParams["DNSDomain"] to "corp".
            for (int i = 0; i < parameters.Length; i += 2)
                inParams[(string)parameters[i]] = parameters[i + 1];
            ManagementBaseObject outParams = mngO.InvokeMethod(methodName, inParams, null);
            // Every other code gives false with no detail, and a ManagementException thrown by WMI
            // is not caught here.
            uint result = (uint)outParams["ReturnValue"];
            return result == 0 || result == 1;
        }
    }
}
