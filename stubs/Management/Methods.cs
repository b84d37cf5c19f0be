// Stand-in for WMI: the methods of Win32_NetworkAdapterConfiguration change the instance in the
// store as Windows would, and write what Windows keeps of them in its registry (Mono's registry
// emulation here).
using System.Linq;
using Microsoft.Win32;

namespace System.Management
{
    internal static class Methods
    {
        internal static uint Invoke(ManagementObject target, string methodName, ManagementBaseObject inParameters)
        {
            // Only Win32_NetworkAdapterConfiguration and the methods below are carried out. Any
            // other class or method throws NotSupportedException, where WMI would run it.
            if (target.ClassName != "Win32_NetworkAdapterConfiguration") throw new NotSupportedException(target.ClassName + "." + methodName);
            if (target is ManagementClass)
            {
                if (methodName != "SetDNSSuffixSearchOrder") throw new NotSupportedException(methodName);
                string[] suffixes = (string[])inParameters["DNSDomainSuffixSearchOrder"];
                foreach (ManagementObject config in Store.Load().Where(m => m.ClassName == target.ClassName))
                {
                    config["DNSDomainSuffixSearchOrder"] = suffixes;
                    config.Put();
                }
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(WindowsRegistry.TcpipParameters))
                    key.SetValue("SearchList", string.Join(",", suffixes ?? new string[0]));
                return 0;
            }
            string id = (string)target["SettingID"];
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(WindowsRegistry.Interface(id)))
            {
                switch (methodName)
                {
                    case "EnableStatic":
                        target["IPAddress"] = inParameters["IPAddress"];
                        target["IPSubnet"] = inParameters["SubnetMask"];
                        target["DHCPEnabled"] = false;
                        key.DeleteValue("DhcpDefaultGateway", false);
                        break;
                    case "EnableDHCP":
                        target["DHCPEnabled"] = true;
                        key.SetValue("DhcpDefaultGateway", (string[])target["DefaultIPGateway"] ?? new string[0], RegistryValueKind.MultiString);
                        key.DeleteValue("DefaultGateway", false);
                        key.DeleteValue("DefaultGatewayMetric", false);
                        break;
                    case "SetGateways":
                        string[] gateways = (string[])inParameters["DefaultIPGateway"];
                        ushort[] metrics = (ushort[])inParameters["GatewayCostMetric"] ?? new ushort[0];
                        // Windows keeps one metric a gateway: a missing one is automatic (0).
                        metrics = gateways == null ? null : gateways.Select((g, i) => i < metrics.Length ? metrics[i] : (ushort)0).ToArray();
                        target["DefaultIPGateway"] = gateways;
                        target["GatewayCostMetric"] = metrics;
                        key.SetValue("DefaultGateway", gateways ?? new string[0], RegistryValueKind.MultiString);
                        key.SetValue("DefaultGatewayMetric", (metrics ?? new ushort[0]).Select(m => m.ToString()).ToArray(), RegistryValueKind.MultiString);
                        break;
                    case "SetDNSServerSearchOrder":
                        string[] servers = (string[])inParameters["DNSServerSearchOrder"];
                        target["DNSServerSearchOrder"] = servers;
                        key.SetValue("NameServer", string.Join(",", servers ?? new string[0]));
                        break;
                    case "SetDNSDomain":
                        target["DNSDomain"] = inParameters["DNSDomain"];
                        key.SetValue("Domain", (string)inParameters["DNSDomain"] ?? string.Empty);
                        break;
                    case "SetDynamicDNSRegistration":
                        target["FullDNSRegistrationEnabled"] = inParameters["FullDNSRegistrationEnabled"];
                        target["DomainDNSRegistrationEnabled"] = inParameters["DomainDNSRegistrationEnabled"];
                        break;
                    case "SetTcpipNetbios":
                        // Only the instance changes here. Windows also keeps this setting as
                        // NetbiosOptions under the NetBT interface key, which is not written.
                        target["TcpipNetbiosOptions"] = inParameters["TcpipNetbiosOptions"];
                        break;
                    case "SetIPConnectionMetric":
                        target["IPConnectionMetric"] = inParameters["IPConnectionMetric"];
                        key.SetValue("InterfaceMetric", unchecked((int)(uint)inParameters["IPConnectionMetric"]), RegistryValueKind.DWord);
                        break;
                    default:
                        throw new NotSupportedException(methodName);
                }
            }
            target.Put();
            // Always 0, as at the static method above. Arguments are not checked, whereas WMI
            // returns a non-zero code for input it rejects.
            return 0;
        }
    }

    /// <summary>The registry keys that Windows keeps for each configuration.</summary>
    internal static class WindowsRegistry
    {
        internal const string TcpipParameters = @"SYSTEM\CurrentControlSet\services\Tcpip\Parameters";

        internal static string Interface(string settingId)
        {
            return TcpipParameters + @"\Interfaces\" + settingId;
        }

        internal static string NetBT(string settingId)
        {
            return @"SYSTEM\CurrentControlSet\services\NetBT\Parameters\Interfaces\Tcpip_" + settingId;
        }

        /// <summary>
        /// A configuration seen for the first time gets its keys, filled from the instance as
        /// Windows holds it: a DHCP adapter's gateways as DhcpDefaultGateway and its DNS servers
        /// from DHCP, a static adapter's gateways, metrics and DNS servers as configured.
        /// </summary>
        internal static void EnsureInterfaceKeys(ManagementObject config)
        {
            string id = (string)config["SettingID"];
            using (RegistryKey existing = Registry.LocalMachine.OpenSubKey(Interface(id)))
                if (existing != null) return;
            string[] gateways = (string[])config["DefaultIPGateway"] ?? new string[0];
            ushort[] metrics = (ushort[])config["GatewayCostMetric"] ?? new ushort[0];
            string[] servers = (string[])config["DNSServerSearchOrder"] ?? new string[0];
            bool dhcp = (bool)config["DHCPEnabled"];
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Interface(id)))
            {
                if (dhcp)
                    key.SetValue("DhcpDefaultGateway", gateways, RegistryValueKind.MultiString);
                else
                {
                    key.SetValue("DefaultGateway", gateways, RegistryValueKind.MultiString);
                    key.SetValue("DefaultGatewayMetric", metrics.Select(m => m.ToString()).ToArray(), RegistryValueKind.MultiString);
                }
                key.SetValue("NameServer", dhcp ? string.Empty : string.Join(",", servers));
                key.SetValue("Domain", (string)config["DNSDomain"] ?? string.Empty);
            }
            string[] wins = new[] { (string)config["WINSPrimaryServer"], (string)config["WINSSecondaryServer"] }.Where(m => !string.IsNullOrEmpty(m)).ToArray();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(NetBT(id)))
                key.SetValue("NameServerList", wins, RegistryValueKind.MultiString);
        }
    }
}
