using System;
using System.Collections.Generic;
using System.Linq;
using NetworkTrayTool.Classes.WMIStore;
using NetworkTrayTool.Classes.Commands;
using Microsoft.Win32;
using NetworkTrayTool.Config;
using System.Net.NetworkInformation;
using System.Runtime.Serialization;
using System.Net;
using NetworkTrayTool.Classes.Interfaces;
using System.ComponentModel;
using NetworkTrayTool.Classes.Formatter;

namespace NetworkTrayTool.Classes.Mappings
{
    /// <summary>
    /// Connection-Class
    /// Jedwede Aktion im bezug auf die Netzwerkverbündung im Gesamten
    /// </summary>
    public class Connection : IConnection
    {
        /// <summary>
        /// Erstellt eine Verbindung für den angegebenen Netzwerkadapter
        /// </summary>
        /// <param name="adapter"></param>
        internal Connection(WMIStore_NetworkAdapter adapter)
        {
            _Adapter = adapter;
        }

        /// <summary>
        /// Holt die Interne Klasse für den Netzwerkadapter
        /// </summary>
        [Browsable(false)]
        public WMIStore_NetworkAdapter _Adapter { get; private set; }

        /// <summary>
        /// Holt die Interne Klasse für die Konfiguration des Adapters
        /// </summary>
        [Browsable(false)]
        public WMIStore_NetworkAdapterConfiguration _Configuration 
        { 
            get 
            {
                if (_Adapter == null) { return null; }
                return _Adapter._AdapterConfiguration;
            }
        }

        /// <summary>
        /// Ist die Verbindung noch valide??
        /// </summary>
        [Browsable(false)]
        public bool _IsValid
        {
            get 
            {
                if (_Adapter == null) { return false; }
                return _Adapter._IsValid;
            }
        }

        /// <summary>
        /// Holt die interne ID der Netzwerkverbindung
        /// </summary>
        [Browsable(false)]
        public string ID
        {
            get 
            {
                // An invalid connection, or one with no GUID, reports an empty ID rather than
                // null.
                if (!_IsValid || _Adapter.GUID == null) { return string.Empty; }
                return _Adapter.GUID; 
            }
        }

        /// <summary>
        /// Gibt an ob der Adapter mit Strom versorgt wird
        /// </summary>
        [Browsable(false)]
        public bool Linked
        {
            get 
            {
                if (!_IsValid) { return false; }
                return _Adapter.NetEnabled;
            }
        }

        /// <summary>
        /// Holt die Primäre IPAdresse
        /// </summary>
        [Browsable(false)]
        public string PrimaryIPAddress
        {
            get
            {
                // The length check comes before index 0 so that an empty array gives string.Empty
                // instead of throwing.
                if (!_IsValid || IPAddress.Length <= 0 || IPAddress[0] == null) { return string.Empty; }
                return IPAddress[0];
            }
        }

        /// <summary>
        /// Holt die Primäre SubnetMask
        /// </summary>
        [Browsable(false)]
        public string PrimarySubnetmask
        {
            get
            {
                if (!_IsValid || SubnetMask.Length <= 0 || SubnetMask[0] == null) { return string.Empty; }
                return SubnetMask[0];
            }
        }

        /// <summary>
        /// Holt das Primäre Default-Gateway
        /// </summary>
        [Browsable(false)]
        public string PrimaryGateway
        {
            get
            {
                if (!_IsValid || DefaultGateway.Length <= 0 || DefaultGateway[0] == null) { return string.Empty; }
                return DefaultGateway[0];
            }
        }

        /// <summary>
        /// Holt den Primären DNS-Server
        /// </summary>
        [Browsable(false)]
        public string PrimaryDNS
        {
            get
            {
                if (!_IsValid || DNSServer.Length <= 0 || DNSServer[0] == null) { return string.Empty; }
                return DNSServer[0];
            }
        }

        /// <summary>
        /// Holt den Sekundären DNS-Server
        /// </summary>
        [Browsable(false)]
        public string SecondaryDNS
        {
            get
            {
                // The secondary DNS server is index 1, so at least two entries must be present.
                if (!_IsValid || DNSServer.Length <= 1 || DNSServer[1] == null) { return string.Empty; }
                return DNSServer[1];
            }
        }

        /// <summary>
        /// Holt die DNS-Suffex-Suchordnung für die Verbindung
        /// </summary>
        [Browsable(false)]
        public string[] DomainSuffixSearchOrder
        {
            get 
            {
                if (!_IsValid || _Configuration.DNSDomainSuffixSearchOrder == null) { return new string[] { }; }
                return _Configuration.DNSDomainSuffixSearchOrder; 
            }
        }

        /// <summary>
        /// Gibt den DHCP-Domainnamen zurück??
        /// </summary>
        [Browsable(false)]
        public string DHCPDomain
        {
            get
            {
                if (!_IsValid) { return string.Empty; }
                return GetDHCPDomain();
            }
        }

        /// <summary>
        /// Gibt den Domainnamen zurück??
        /// </summary>
        [Browsable(false)]
        public string Domain
        {
            get
            {
                if (!_IsValid) { return string.Empty; }
                return GetDomain();
            }
        }

        /// <summary>
        /// Holt ob die voll DNS-Registrierung bei der Verbindung aktiviert ist
        /// </summary>
        [Browsable(false)]
        public bool FullDNSRegistrationEnabled
        {
            get 
            {
                if (!_IsValid) { return false; }
                return _Configuration.FullDNSRegistrationEnabled;
            }
        }

        /// <summary>
        /// Holt ob die Domain-DNS-Registrierung für diese Verbindung aktiviert ist
        /// </summary>
        [Browsable(false)]
        public bool DomainRegistrationEnabled
        {
            get 
            {
                if (!_IsValid) { return false; }
                return _Configuration.DomainDNSRegistrationEnabled;
            }
        }

        /// <summary>
        /// Gibt an ob die alternative Konfiguration der Netzwerkverbindung aktiv ist
        /// </summary>
        [Browsable(false)]
        public bool AlternativeConfigurationEnabled
        {
            get
            {
                return !string.IsNullOrEmpty(GetAlternativeConfigurationPath());
            }
        }

        /// <summary>
        /// Prüft ob die Verndungsmetrik der Verbindung Automatisch eingestellt ist
        /// </summary>
        /// <returns></returns>
        public bool IsConnectionMetricAutomatically()
        {
            if (!_IsValid) { return false; }

            // A missing InterfaceMetric value counts as automatic, and so does a stored value of
            // zero or below. The cast assumes the value is stored as a DWORD, and any other kind
            // throws here.
            using (var regKey = Registry.LocalMachine.OpenSubKey(String.Format(@"{0}\{1}", RegistryCommon.NetworkInterfaceRootPath, _Configuration.SettingID)))
            {
                // OpenSubKey returns null when the interface key does not exist, so regKey is
                // dereferenced here without a guard and would throw.
                if (!regKey.GetValueNames().Contains("InterfaceMetric")) { return true; }
                return ((int)regKey.GetValue("InterfaceMetric") <= 0);
            }
        }

        /// <summary>
        /// Setzt das Gateway einer Verbindung auf einen Automatischen wert
        /// </summary>
        /// <returns></returns>
        private bool SetGatewayToAutomatic(string[] IPList)
        {
            // An empty or null list means no gateway needs an automatic metric, so this counts as
            // success and the registry is not touched.
            if (IPList == null || IPList.Length == 0) { return true; }

            bool Success = false;
            using (var OpenKey = Registry.LocalMachine.OpenSubKey(String.Format(@"{0}\{1}", RegistryCommon.NetworkInterfaceRootPath, _Configuration.SettingID)))
            {
                if (OpenKey != null && OpenKey.GetValueNames().Contains("DefaultGateway") && OpenKey.GetValueNames().Contains("DefaultGatewayMetric"))
                {
                    string[] GatewayIP = OpenKey.GetValue("DefaultGateway") as string[];
                    string[] GatewayMetric = OpenKey.GetValue("DefaultGatewayMetric") as string[];

                    // Success stays true only if every requested gateway is found. A single
                    // missing address leaves the metrics unwritten, even though the found entries
                    // were already changed in the local array.
                    Success = true;
                    foreach (var ip in IPList)
                    {
                        // LastIndexOf is used, so when a gateway address appears twice in
                        // DefaultGateway, only its last occurrence has its metric set to "0". The
                        // index into GatewayMetric assumes both multi-strings have the same length
                        // and order.
                        int MetricIndex = GatewayIP.ToList().LastIndexOf(ip);
                        if (MetricIndex >= 0) { GatewayMetric[MetricIndex] = "0"; }
                        else { Success = false; }
                    }

                    if (Success)
                    {
                        // The key is opened a second time with CreateSubKey because the key from
                        // OpenSubKey(path) is read-only.
                        using (var regWriteKey = Registry.LocalMachine.CreateSubKey(String.Format(@"{0}\{1}", RegistryCommon.NetworkInterfaceRootPath, _Configuration.SettingID)))
                        {
                            regWriteKey.SetValue("DefaultGatewayMetric", GatewayMetric, RegistryValueKind.MultiString);
                            return true;
                        }
                    }
                }
            }
            return Success;
        }

        /// <summary>
        /// Holt den Aktuell genutzen Pfad für die alternative Konfigurationssammlung
        /// </summary>
        public string GetAlternativeConfigurationPath()
        {
            if (_IsValid)
            {
                using (var RegKey = Registry.LocalMachine.OpenSubKey(String.Format(@"{0}\{1}", RegistryCommon.NetworkInterfaceRootPath, _Configuration.SettingID)))
                {
                    if (RegKey != null && RegKey.GetValueNames().Contains("ActiveConfigurations"))
                    {
                        // Only the first entry of ActiveConfigurations is reported. An empty
                        // string from here means no alternate configuration is active, which is
                        // what AlternativeConfigurationEnabled tests.
                        string[] Configurations = RegKey.GetValue("ActiveConfigurations") as string[];
                        if (Configurations != null && Configurations.Length > 0) { return Configurations[0]; }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Holt das Such-Regestry-Objekt für die alternative Konfigurationssammlung
        /// </summary>
        /// <returns></returns>
        public IAlternativConfigurationSet GetAlternativeConfigurationSet()
        {
            if (_IsValid)
            {
                try
                {
                    // The alternate set lives under the DHCP configurations root as
                    // Alternate_<SettingID>, the same name that SetAlternativeConfigurationUsing
                    // writes into ActiveConfigurations.
                    using (var RegKey = Registry.LocalMachine.OpenSubKey(String.Format(@"{0}\Alternate_{1}", RegistryCommon.NetworkDhcpConfigurationsRootPath, _Configuration.SettingID)))
                    {
                        if (RegKey != null && RegKey.GetValueNames().Contains("Options"))
                        {
                            var RawData = RegKey.GetValue("Options") as byte[];
                            return new AlternativeConfigurationSet(RawData);
                        }
                    }
                }
                catch { return new AlternativeConfigurationSet(); }
            }
            return new AlternativeConfigurationSet();
        }

        /// <summary>
        /// Setzt eine neue Verndungsmetrik
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool SetConnectionMetric(uint value)
        {
            if (!_IsValid) { return false; }
            return _Configuration.SetConnectionMetric(value);
        }

        /// <summary>
        /// Aktiviert oder Deaktiviert die alternative Konfiguration der Netzwerkverbindung
        /// </summary>
        /// <param name="Enabled"></param>
        /// <returns></returns>
        public bool SetAlternativeConfigurationUsing(bool Enabled)
        {
            if (_IsValid)
            {
                try
                {
                    using (var OpenKey = Registry.LocalMachine.CreateSubKey(String.Format(@"{0}\{1}", RegistryCommon.NetworkInterfaceRootPath, _Configuration.SettingID)))
                    {
                        if (OpenKey != null)
                        {
                            // Enabling writes a single entry that points at the
                            // Alternate_<SettingID> set. Disabling removes the value, and passing
                            // false means no error is raised if the value is already absent.
                            if (Enabled) { OpenKey.SetValue("ActiveConfigurations", new string[] { string.Format("Alternate_{0}", _Configuration.SettingID) }, RegistryValueKind.MultiString); }
                            else { OpenKey.DeleteValue("ActiveConfigurations", false); }
                            OpenKey.Close();
                            return true;
                        }
                    }
                }
                catch { return false; }
            }
            return false;
        }

        /// <summary>
        /// Setzt eine neue Priorität für die alternative Konfigurationssammlung
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        public bool SetAlternativeConfigurationSet(IAlternativConfigurationSet set)
        {
            bool Success = false;
            if (set != null)
            {
                // GetRawData reports through Success whether the set could be serialised. Nothing
                // is written when it reports failure, and the method then returns false.
                var RAWData = set.GetRawData(out Success);
                if (Success)
                {
                    try
                    {
                        using (var RegKey = Registry.LocalMachine.CreateSubKey(String.Format(@"{0}\Alternate_{1}", RegistryCommon.NetworkDhcpConfigurationsRootPath, _Configuration.SettingID)))
                        {
                            // Close is called on RegKey even when it is null, which throws, and
                            // the catch then turns that into false.
                            if (RegKey != null) { RegKey.SetValue("Options", RAWData, RegistryValueKind.Binary); }
                            RegKey.Close();
                        }
                    }
                    catch { return false; }
                }
            }
            return Success;
        }


        /// <summary>
        /// Holt die Verbindungsmetrik der Netzwerkverbindung
        /// Alternativer Gateway wert
        /// </summary>
        [DisplayName("Connection Metric")]
        [Category("Connection details")]
        public uint ConnectionMetric
        {
            get
            {
                if (!_IsValid) { return 0; }
                return _Configuration.IPConnectionMetric;
            }
        }


        /// <summary>
        /// Holt den Namen der Netzwerkverbindung
        /// </summary>
        [Category("Connection details")]
        [DisplayName("Name")]
        public string Name
        {
            get
            {
                if (!_IsValid || _Adapter.NetConnectionID == null) { return string.Empty; }
                return _Adapter.NetConnectionID;
            }
        }

        /// <summary>
        /// Holt das DNS-Suffix für die Verbindung
        /// </summary>
        [DisplayName("DNS-Suffix")]
        [Category("Connection details")]
        public string DNSSuffix
        {
            get 
            {
                if (!_IsValid || _Configuration.DNSDomain == null) { return string.Empty; }
                return _Configuration.DNSDomain;
            }
        }

        /// <summary>
        /// Holt die physikalische Adresse der Netzwerkverbindung
        /// </summary>
        [Category("Connection details")]
        [DisplayName("Physical Address")]
        public string MacAddress
        {
            get 
            {
                if (!_IsValid || _Configuration.MACAddress == null) { return string.Empty; }
                return _Configuration.MACAddress; 
            }
        }

        /// <summary>
        /// Gibt den aktuellen DHCP-Status der Netzwerkverbindung zurück
        /// </summary>
        [DisplayName("DHCP-aktivated")]
        [Category("Connection details")]
        public bool EnableDHCP
        {
            get 
            {
                if (!_IsValid) { return false; }
                return _Configuration.DHCPEnabled;
            }
        }

       /// <summary>
        /// Holt die Beschreibung der Netzwerkverbindung
        /// </summary>
        [Category("Connection details")]
        [DisplayName("Description")]
        public string Description
        {
            get 
            {
                if (!_IsValid || _Configuration.Description == null) { return string.Empty; }
                return _Configuration.Description; 
            }
        }

        /// <summary>
        /// Gibt alle eingetragenen IPAdressen als String zurück
        /// Seperiert mit ";"
        /// </summary>
        [Category("Configuration")]
        [DisplayName("IP-Address")]
        public string IPAddressString
        {
            get
            {
                return UtilCommon.ToFlatString(IPAddress);
            }
        }

        /// <summary>
        /// Gibt alle eingetragenen IPAdressen als String-Array zurück
        /// </summary>
        [Browsable(false)]
        public string[] IPAddress
        {
            get
            {
                // Both the guard and the empty result depend on IPSubnet rather than IPAddress. If
                // IPSubnet is non-null while IPAddress is null, this returns null.
                if (!_IsValid || _Configuration.IPSubnet == null) { return new string[] { }; }
                return _Configuration.IPAddress;
            }
        }

        /// <summary>
        /// Gibt alle eingetragenen Subnetmasken als String zurück
        /// Seperiert mit ";"
        /// </summary>
        [Category("Configuration")]
        [DisplayName("IP-Subnetmask")]
        public string SubnetMaskString
        {
            get
            {
                return UtilCommon.ToFlatString(SubnetMask);
            }
        }

        /// <summary>
        /// Gibt alle eingetragenen Subnetmasken als String-Array zurück
        /// </summary>
        [Browsable(false)]
        public string[] SubnetMask
        {
            get
            {
                if (!_IsValid || _Configuration.IPSubnet == null) { return new string[] { }; }
                return _Configuration.IPSubnet;
            }
        }

        /// <summary>
        /// Holt alle eingetragenen IP Default-Gateway als String
        /// </summary>
        [Category("Configuration")]
        [DisplayName("IP-Default-Gateway")]
        public string DefaultGatewayString
        {
            get 
            {
                return UtilCommon.ToFlatString(DefaultGateway); 
            }
        }

        /// <summary>
        /// Holt alle eingetragenen IP-Adressen des Default-Gateways als String-Array
        /// </summary>
        [Browsable(false)]
        public string[] DefaultGateway
        {
            get
            {
                if (!_IsValid || _Configuration.DefaultIPGateway == null) { return new string[] { }; }
                return _Configuration.DefaultIPGateway;
            }
        }

        /// <summary>
        /// Holt alle eingetragenen IP DNS-Server als String
        /// Seperiert mit ";"
        /// </summary>
        [DisplayName("IP-DNS-Server")]
        [Category("Configuration")]
        public string DNSServerString
        {
            get
            {
                return UtilCommon.ToFlatString(DNSServer);
            }
        }

        /// <summary>
        /// Holt alle eingetragenen IP DNS-Server als String-Array
        /// </summary>
        [Browsable(false)]
        public string[] DNSServer
        {
            get
            {
                if (!_IsValid || _Configuration.DNSServerSearchOrder == null) { return new string[] { }; }
                return _Configuration.DNSServerSearchOrder;
            }
        }

        /// <summary>
        /// Holt alle eingetragenen IP WINS-Server als String
        /// Seperiert mit ";"
        /// </summary>
        [Category("Configuration")]
        [DisplayName("IP-WINS-Server")]
        public string WINSServerString
        {
            get
            {
                return UtilCommon.ToFlatString(WINSServer);
            }
        }

        /// <summary>
        /// Holt alle eingetragenen IP WINS-Server als String-Array
        /// </summary>
        [Browsable(false)]
        public string[] WINSServer
        {
            get
            {
                if (_IsValid)
                {
                    // Empty strings stand for an unset server, so the result holds zero, one or
                    // two entries in primary-then-secondary order.
                    if (WINSPrimaryServer != string.Empty && WINSSecondaryServer != string.Empty)
                    {
                        return new string[] { WINSPrimaryServer, WINSSecondaryServer };
                    }
                    else if (WINSPrimaryServer != string.Empty) { return new string[] { WINSPrimaryServer }; }
                    else if (WINSSecondaryServer != string.Empty) { return new string[] { WINSSecondaryServer }; }
                }
                return new string[] { };
            }
        }

        /// <summary>
        /// Holt den Primären WINS-Server
        /// </summary>
        [Browsable(false)]
        public string WINSPrimaryServer
        {
            get
            {
                if (!_IsValid || _Configuration.WINSPrimaryServer == null) { return string.Empty; }
                return _Configuration.WINSPrimaryServer;
            }
        }

        /// <summary>
        /// Holt den Sekundären WINS-Server
        /// </summary>
        [Browsable(false)]
        public string WINSSecondaryServer
        {
            get
            {
                if (!_IsValid || _Configuration.WINSSecondaryServer == null) { return string.Empty; }
                return _Configuration.WINSSecondaryServer;
            }
        }

        /// <summary>
        /// Kompletten Wert der Tcpip-NetBios Option zurückgeben
        /// </summary>
        [Browsable(false)]
        public uint NetBIOSOptionsValue
        {
            get 
            {
                if (!_IsValid) { return 0; }
                return _Configuration.TcpipNetbiosOptions; 
            }
        }

        /// <summary>
        /// Aquiese Zeit des DHCP-Servers holen
        /// </summary>
        [DisplayName("Lease obtained")]
        [Category("Configuration")]
        public DateTime LeaseObtainedTime
        {
            get 
            { 
                // DHCPLeaseObtained is a WMI CIM datetime string, and its absence is reported as
                // DateTime.MinValue.
                if (!_IsValid || _Configuration.DHCPLeaseObtained == null) { return DateTime.MinValue; }
                return System.Management.ManagementDateTimeConverter.ToDateTime(_Configuration.DHCPLeaseObtained);
            }
        }

        /// <summary>
        /// Letzte Aktualisierung des DHCP-Leases holen
        /// </summary>
        [Category("Configuration")]
        [DisplayName("Lease expired")]
        public DateTime LeaseTerminatesTime
        {
            get 
            { 
                if (!_IsValid || _Configuration.DHCPLeaseExpires == null) { return DateTime.MinValue; }
                return System.Management.ManagementDateTimeConverter.ToDateTime(_Configuration.DHCPLeaseExpires);
            }
        }

        /// <summary>
        /// Holt den DHCP-Server, von dem der Client seine Informationen bezieht
        /// </summary>
        [Category("Configuration")]
        [DisplayName("IP-DHCP-Server")]
        public string DHCPServer
        {
            get 
            { 
                if (!_IsValid || _Configuration.DHCPServer == null) { return string.Empty; }
                return _Configuration.DHCPServer;  
            }
        }

        /// <summary>
        /// Holt die Options-Art(DHCP, an od. aus) für das NetBios bei den Adapteer-Eigenschaften
        /// </summary>
        [Category("Configuration")]
        [DisplayName("NetBIOS over TCP/IP")]
        public NetBiosOptions NetBIOSOptions 
        {
            get
            {
                if (_IsValid)
                {
                    // TcpipNetbiosOptions maps as follows: 0 means the setting comes from DHCP, 1
                    // means enabled, and every other value, including 2, is shown as disabled.
                    switch (_Configuration.TcpipNetbiosOptions)
                    {
                        case 0: { return NetBiosOptions.EnableNetbiosViaDhcp; }
                        case 1: { return NetBiosOptions.EnabledNetBios; }
                        default: { return NetBiosOptions.DisabledNetBios; }
                    }
                }

                return NetBiosOptions.DisabledNetBios;
            }
        }

        /// <summary>
        /// Holt das RAW-Object mit allen Daten
        /// </summary>
        /// <returns></returns>
        public object GetRawConfigData()
        {
            return _Configuration;
        }

        /// <summary>
        /// Holt das RAW-Object mit allen Daten
        /// </summary>
        /// <returns></returns>
        public object GetRawAdapterData()
        {
            return _Adapter;
        }

        /// <summary>
        /// Holt die verfügbare bandbreite des Netzwerkadapters
        /// </summary>
        public ulong Speed
        {
            get 
            {
                if (!_IsValid) { return 0; }
                return _Adapter.Speed; 
            }
        }

        /// <summary>
        /// WINS-Addressen
        /// </summary>
        /// <returns></returns>
        public ISimpleIPAddress[] GetWINSAddresses()
        {
            if (_IsValid)
            {
                using (var Tcpip_Key = Registry.LocalMachine.OpenSubKey(String.Format(@"{0}\Tcpip_{1}", RegistryCommon.NetBTTcpIPInterfaceRootPath, _Configuration.SettingID)))
                {
                    // The NetBT Tcpip_ key is opened without a null check, so a missing key
                    // throws. NameServerList is expected to be a multi-string. A different value
                    // kind makes NameServerList null, and the Length access then throws.
                    if (Tcpip_Key.GetValueNames().Contains("NameServerList"))
                    {
                        var NameServerList = Tcpip_Key.GetValue("NameServerList") as string[];
                        ISimpleIPAddress[] result = new ISimpleIPAddress[NameServerList.Length];
                        for (int i = 0; i < NameServerList.Length; i++)
                        {
                            result[i] = new SimpleIPAddress(NameServerList[i]);
                        }
                        return result;
                    }
                }
            }
            return new ISimpleIPAddress[] { };
        }

        /// <summary>
        /// Setzt neue Optionswerte für die Optionswerte NetBIOS für den Adapter
        /// </summary>
        /// <param name="optionValue"></param>
        /// <returns></returns>
        public bool SetNetBIOSOptionsValue(uint optionValue)
        {
            if (!_IsValid) { return false; }
            return _Configuration.SetTcpipNetbios(optionValue);
        }

        /// <summary>
        /// Setzt den Registrierungsmodus in DNS für DynamicDNS
        /// </summary>
        /// <param name="DomainDNSRegistration">Folge für alle Anderen Verbindungen auch??</param>
        /// <param name="FullDNSRegistration">Folge für alle Anderen Verbindungen auch??</param>
        /// <returns></returns>
        public bool SetDynamicDNSRegistration(bool DomainDNSRegistration, bool FullDNSRegistration)
        {
            if (!_IsValid) { return false; }
            return _Configuration.SetDynamicDNSRegistration(DomainDNSRegistration, FullDNSRegistration);
        }

        /// <summary>
        /// Holt die gerätespezifische Domain die für die DHCP-Anfragen benutzt wird
        /// </summary>
        /// <returns></returns>
        public string GetDHCPDomain()
        {
            if (_IsValid)
            {
                try
                {
                    using (var RegKey = Registry.LocalMachine.OpenSubKey(String.Format(@"{0}\{1}", RegistryCommon.NetworkInterfaceRootPath, _Configuration.SettingID)))
                    {
                        // RegKey is not null-checked, but the surrounding catch turns a missing
                        // key into an empty result.
                        if (RegKey.GetValueNames().Contains("DhcpDomain"))
                        {
                            var Domain = RegKey.GetValue("DhcpDomain") as string;
                            if (string.IsNullOrEmpty(Domain)) { return string.Empty; }
                            return Domain;
                        }
                    }
                }
                catch { }
            }
            return string.Empty;
        }

        /// <summary>
        /// Holt die vom DHCP-Server bennantne Dafult-Gateways
        /// </summary>
        /// <returns></returns>
        public string[] GetDHCPDefaultGateways()
        {
            if (_IsValid)
            {
                // Unlike GetDomain, this lookup has no try/catch, so a missing interface key
                // throws to the caller.
                using (var RegKey = Registry.LocalMachine.OpenSubKey(String.Format(@"{0}\{1}", RegistryCommon.NetworkInterfaceRootPath, _Configuration.SettingID)))
                {
                    if (RegKey.GetValueNames().Contains("DhcpDefaultGateway"))
                    {
                        var Gateways = RegKey.GetValue("DhcpDefaultGateway") as string[];
                        return Gateways != null ? Gateways : new string[] { };
                    }
                }
            }
            return new string[] { };
        }

        /// <summary>
        /// Holt die Angegebene DNS-Domain bei Statischen IP-Adressen
        /// </summary>
        /// <returns></returns>
        public string GetDomain()
        {
            if (_IsValid)
            {
                try
                {
                    using (var RegKey = Registry.LocalMachine.OpenSubKey(String.Format(@"{0}\{1}", RegistryCommon.NetworkInterfaceRootPath, _Configuration.SettingID)))
                    {
                        if (RegKey.GetValueNames().Contains("Domain"))
                        {
                            var Domain = RegKey.GetValue("Domain") as string;
                            if (string.IsNullOrEmpty(Domain)) { return string.Empty; }
                            return Domain;
                        }
                    }
                }
                catch { }
            }
            return string.Empty;
        }

        /// <summary>
        /// Holt die Liste an primären DNS-Suffixen
        /// </summary>
        /// <returns></returns>
        public IDNSSuffix[] GetDNSSuffixSearchList()
        {
            string[] DNSListItems = null;
            try
            {
                using (var RegKey = Registry.LocalMachine.OpenSubKey(RegistryCommon.NetworkTcpIPParametersRootPath))
                {
                    var DNSList = RegKey.GetValue("SearchList") as string;
                    if (!string.IsNullOrEmpty(DNSList))
                    {
                        // SearchList is one comma-separated string. Each entry becomes a suffix
                        // flagged false for IsDomainDNSSuffix.
                        DNSListItems = DNSList.Split(',');
                        return DNSListItems.Select(m => new DNSSuffix(m, false)).ToArray();
                    }
                }
            }
            catch { }
            return new IDNSSuffix[] { };
        }

        /// <summary>
        /// Holt die aktuell benutzen statischen IP-Adressen
        /// </summary>
        /// <returns></returns>
        public IAddressMaskPair[] GetStaticIPAddresses()
        {
            // IPAddress and SubnetMask are paired by index, so both arrays must have the same
            // length. A shorter SubnetMask throws an IndexOutOfRangeException.
            IAddressMaskPair[] Result = new IPAddressMaskPair[IPAddress.Length];
            for (int i = 0; i < IPAddress.Length; i++)
            {
                Result[i] = new IPAddressMaskPair(IPAddress[i], SubnetMask[i]);
            }
            return Result;
        }

        /// <summary>
        /// Holt die derzeit konfiguerten default-Gateways
        /// </summary>
        /// <returns></returns>
        public IGatewayMetrikPair[] GetGateways()
        {
            var RouteTableEntries = WMIStore_IP4PersistedRouteTable.GetRouteTabledEntrys();
            IGatewayMetrikPair[] Result = new IGatewayMetrikPair[DefaultGateway.Length];
            for (int idx = 0; idx < DefaultGateway.Length; idx++)
            {
                var RTItem = RouteTableEntries.FirstOrDefault(m => m.NextHop == DefaultGateway[idx]);
                // A metric from the persisted route table takes precedence. Otherwise the WMI
                // GatewayCostMetric at the same index is used, which assumes that array is at
                // least as long as DefaultGateway.
                int Metrik = RTItem != null ? RTItem.Metric1 : _Configuration.GatewayCostMetric[idx];
                // GetDHCPDefaultGateways reads the registry again on every iteration. The flag
                // marks whether the gateway was supplied by DHCP.
                Result[idx] = new GatewayMetrikPair(DefaultGateway[idx], Metrik, GetDHCPDefaultGateways().Contains(DefaultGateway[idx]));
            }
            return Result;
        }

        /// <summary>
        /// Holt die derzeit konfigurierten DNS-Server
        /// </summary>
        /// <returns></returns>
        public ISimpleIPAddress[] GetDNSAddresses()
        {
            ISimpleIPAddress[] Result = new ISimpleIPAddress[DNSServer.Length];
            for (int i = 0; i < DNSServer.Length; i++)
            {
                Result[i] = new SimpleIPAddress(DNSServer[i]);
            }
            return Result;
        }

        /// <summary>
        /// Gibt Anskunft ob die derzeit für DNS-Server konfiguierten Serveradressen vom DHCP-Server stammen
        /// </summary>
        /// <returns></returns>
        public bool IsDNSServerListFromDHCP()
        {
            string DHCPDNSList = null;
            try
            {
                // A NameServer value holds statically configured DNS servers. An empty or missing
                // value means the list comes from DHCP, and read errors are treated the same way.
                using (var RegKey = Registry.LocalMachine.OpenSubKey(String.Format(@"{0}\{1}", RegistryCommon.NetworkInterfaceRootPath, _Configuration.SettingID)))
                {
                    DHCPDNSList = RegKey.GetValue("NameServer") as string;
                }
            }
            catch { return true; }
            return string.IsNullOrEmpty(DHCPDNSList);
        }

        /// <summary>
        /// Gibt an ob die DNS-Suffix-Liste suchfunktion genutzt wird
        /// </summary>
        /// <returns></returns>
        public bool UseDomainNameDevolution()
        {
            try
            {
                using (var RegKey = Registry.LocalMachine.OpenSubKey(RegistryCommon.NetworkTcpIPParametersRootPath))
                {
                    var Devolution = RegKey.GetValue("UseDomainNameDevolution");
                    if (Devolution != null)
                    {
                        // The value is parsed from its string form, so only exactly 1 counts as
                        // enabled. A non-numeric value is caught and reported as false.
                        return int.Parse(Devolution.ToString()) == 1;
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Setzt neue WINS-Server
        /// </summary>
        /// <param name="WINSServer"></param>
        /// <returns></returns>
        public bool SetWINSServer(ISimpleIPAddress[] WINSServer)
        {
            var Command = new SetWINSServer(this, WINSServer);
            return Command.Execute();
        }

        /// <summary>
        /// Setzt ob die DNS-Suffix-Liste für die Suche benutzt wird
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool SetUseDomainNameDevolution(bool value)
        {
            try
            {
                // This writes to the global TCP/IP parameters key, not the per-interface key, so
                // it affects every connection. The value is stored as 1 or 0.
                using (var RegKey = Registry.LocalMachine.CreateSubKey(RegistryCommon.NetworkTcpIPParametersRootPath))
                {
                    RegKey.SetValue("UseDomainNameDevolution", value ? 1 : 0);
                    return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Setzt ein neues DNS-Suffix
        /// </summary>
        /// <param name="DomainSuffix"></param>
        /// <returns></returns>
        public bool SetDNSSuffix(string DomainSuffix)
        {
            if (!_IsValid) { return false; }
            return _Configuration.SetDNSDomain(DomainSuffix);
        }

        /// <summary>
        /// Treennt die Verbindung zum COM-Objekt um GC zu ermöglichen
        /// </summary>
        internal void SetInvalid()
        {
            if (_Adapter != null) 
            {
                // The adapter is invalidated before the reference is dropped. After this, _IsValid
                // is false and all getters return their empty defaults.
                _Adapter.SetInvalid();
                _Adapter = null;
            }
        }

        /// <summary>
        /// Benennt die momentane Netzwerkverbindung um
        /// </summary>
        /// <param name="NewName">Neuer Name</param>
        /// <returns>Erfolg</returns>
        public bool Rename(string NewName)
        {
            var Command = new RenameConnection(this, NewName);
            return Command.Execute();
        }

        /// <summary>
        /// Aktiviert die Verbindung
        /// </summary>
        /// <returns></returns>
        public bool Link()
        {
            var Command = new EnableConnection(this);
            return Command.Execute();
        }

        /// <summary>
        /// Deaktiviert die Verbindung
        /// </summary>
        /// <returns></returns>
        public bool Unlink()
        {
            var Command = new DisableConnection(this);
            return Command.Execute();
        }

        /// <summary>
        /// Aktualisiert die Daten der Verbindung
        /// </summary>
        public void Refresh()
        {
            if (_Adapter != null) { _Adapter.Refresh(); }
            // The configuration is refreshed after the adapter. The null check is repeated because
            // the adapter can hold no configuration.
            if (_Adapter != null && _Adapter._AdapterConfiguration != null) { _Adapter._AdapterConfiguration.Refresh(); }
        }

        /// <summary>
        /// Setzt die Netwerkverbindung auf "DHCP" für die IP-Konfiguration
        /// </summary>
        /// <returns></returns>
        public bool ActivateDHCP()
        {
            var Command = new ActivateDHCP(this);
            return Command.Execute();
        }

        /// <summary>
        /// Setzt die momentane Verbindung auf "Statisch" mit Netzwerkkonfiguration der Parameter
        /// </summary>
        /// <param name="IPAddress">IP</param>
        /// <param name="Subnetmask">Subnetzmaske</param>
        /// <param name="DefaultGateway">Standardgateway</param>
        /// <returns>Erfolg</returns>
        public bool ActivateStatic(string IPAddress, string Subnetmask, string DefaultGateway)
        {
            var Command = new ActivateStatic(this, IPAddress, Subnetmask, DefaultGateway);
            return Command.Execute();
        }

        /// <summary>
        /// Setzt eine Liste an statischen IP-Adressen und Subnetmasken für die IP-Konfiguration
        /// </summary>
        /// <param name="IPs">Liste aus IP-/Submetadresse</param>
        /// <returns></returns>
        public bool ActivateStatic(IAddressMaskPair[] IPs)
        {
            if (IPs != null && IPs.Length > 0)
            {
                string[] IPList = IPs.Select(m => m.IPAddress).ToArray();
                string[] MaskList = IPs.Select(m => m.Subnetmask).ToArray();

                if (IPList.Length == MaskList.Length)
                {
                    return _Configuration.EnableStatic(IPList, MaskList);
                }
            }
            return false;
        }

        /// <summary>
        /// Setzt eine neue Gateway-Liste für diese Verbindung
        /// </summary>
        /// <param name="Gateways"></param>
        /// <returns></returns>
        public bool SetGateways(IGatewayMetrikPair[] Gateways)
        {
            if (Gateways != null)
            {
                bool Success = true;

                //Erst alle vorhanden Gateways löschen
                Success = Success && new ClearGateways(this).Execute();
                // Metrik is cast to uint. A negative metric wraps to a large value, for example -1
                // becomes 4294967295.
                Success = Success && _Configuration.SetGateways(Gateways.Select(m => m.GatewayIP).ToArray(), Gateways.Select(m => (uint)m.Metrik).ToArray());
                Success = Success && SetGatewayToAutomatic(Gateways.Where(m => m.IsAutoMetrik).Select(m => m.GatewayIP).ToArray());
                return Success;
            }
            return false;
        }

        /// <summary>
        /// Setzt eine neue Liste für definierte DNS-Server
        /// </summary>
        /// <param name="DNSServers"></param>
        /// <returns></returns>
        public bool SetDNSServer(ISimpleIPAddress[] DNSServers)
        {
            // The array must not be null, because Select would throw on it.
            return _Configuration.SetDNSServer(DNSServers.Select(m => m.IPAddress).ToArray());
        }

        /// <summary>
        /// Setzt die Liste an DNS-Suffixen
        /// </summary>
        /// <param name="DNSSuffixSearchOrder"></param>
        /// <returns></returns>
        public bool SetDNSSuffixSearchOrder(IDNSSuffix[] DNSSuffixSearchOrder)
        {
            // Entries flagged IsDomainDNSSuffix are dropped and only the other suffixes are
            // written. A null array throws.
            return _Configuration.SetDNSSuffixSearchOrder(DNSSuffixSearchOrder.Where(m => !m.IsDomainDNSSuffix).Select(m => m.DNSSuffixString).ToArray());
        }

        /// <summary>
        /// Setzt die DNS-Serverliste der Verbindung auf DHCP
        /// </summary>
        /// <returns></returns>
        public bool ActivateDNSDHCP()
        {
            // Passing null to SetDNSServer clears the static list so that DNS servers are taken
            // from DHCP again.
            return _Configuration.SetDNSServer(null);
        }

        /// <summary>
        /// Setzt die Liste mit statischen DNS-Servern
        /// </summary>
        /// <param name="DNSAddresses"></param>
        /// <returns></returns>
        public bool ActivateDNSStatic(string[] DNSAddresses)
        {
            return _Configuration.SetDNSServer(DNSAddresses);
        }

        /// <summary>
        /// Holt den aktuell aktiven ConnectionFormatter
        /// </summary>
        /// <returns></returns>
        public IConnectionFormatter GetConnectionFormatter()
        {
            return ConnectionFormatter.GetFormatter(this);
        }

        /// <summary>
        /// Holt die Anzeigbaren Einträge des ConnectionFormatters
        /// </summary>
        /// <returns></returns>
        public List<IFormatterEntry> GetConnectionFormatterEntrys()
        {
            // The formatter is disposed after GetEntrys, so the returned list must not depend on
            // the formatter staying alive.
            using (var Formatter = GetConnectionFormatter())
            {
                return Formatter.GetEntrys();
            }
        }

        /// <summary>
        /// textuelle Darstellung der Verbindung
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// NetBios-Definitionen
        /// </summary>
        public enum NetBiosOptions : uint
        {
            EnableNetbiosViaDhcp = 0,
            EnabledNetBios = 1,
            DisabledNetBios = 2,
        }
    }
}
