/*
 * Collects HKLM-relative registry paths for TCP/IP, NetBT, DHCP and network class settings and
 * exposes them through read-only properties. It also opens the TCP/IP interface root key for
 * reading.
 */
using Microsoft.Win32;

namespace NetworkTrayTool.Config
{
    /// <summary>
    /// Registry constants and functions
    /// </summary>
    public static class RegistryCommon
    {
        /// <summary>
        /// The paths are relative to HKEY_LOCAL_MACHINE and have no leading backslash, which is the
        /// form OpenSubKey expects.
        /// </summary>
        private const string _NetBTTcpIPInterfaceRootPath = @"SYSTEM\CurrentControlSet\services\NetBT\Parameters\Interfaces";
        private const string _NetworkTcpIPParametersRootPath = @"SYSTEM\CurrentControlSet\services\Tcpip\Parameters";
        private const string _NetworkInterfaceRootPath = @"SYSTEM\CurrentControlSet\services\Tcpip\Parameters\Interfaces";
        private const string _NetworkConnectionRootPath = @"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}";
        private const string _NetworkClassRothPath = @"SYSTEM\CurrentControlSet\Control\Class\{4D36E972-E325-11CE-BFC1-08002BE10318}";
        /// <summary>
        /// Unlike the other paths, this one names ControlSet001 directly instead of
        /// CurrentControlSet.
        /// </summary>
        private const string _NetworkDeviceClassRothPath = @"SYSTEM\ControlSet001\Control\DeviceClasses\{ad498944-762f-11d0-8dcb-00c04fc3358c}";
        private const string _NetworkDhcpConfigurations = @"SYSTEM\CurrentControlSet\services\Dhcp\Configurations";

        public static string NetworkInterfaceRootPath { get { return _NetworkInterfaceRootPath; } }
        public static string NetworkConnectionRootPath { get { return _NetworkConnectionRootPath; } }
        public static string NetworkClassRothPath { get { return _NetworkClassRothPath; } }
        public static string NetworkDeviceClassRothPath { get { return _NetworkDeviceClassRothPath; } }
        public static string NetworkTcpIPParametersRootPath { get { return _NetworkTcpIPParametersRootPath; } }
        public static string NetworkDhcpConfigurationsRootPath { get { return _NetworkDhcpConfigurations; } }
        public static string NetBTTcpIPInterfaceRootPath { get { return _NetBTTcpIPInterfaceRootPath; } }

        /// <summary>
        /// OpenSubKey with one argument opens the key read-only and returns null when the path does
        /// not exist. The caller owns the returned key and should dispose it.
        /// </summary>
        public static RegistryKey GetNetworkInterfaceRootKey()
        {
            return Registry.LocalMachine.OpenSubKey(_NetworkInterfaceRootPath);
        }
    }
}
