using System.Collections.Generic;
using System.Linq;

namespace NetworkTrayTool.Classes.Interfaces
{
    /// <summary>
    /// Represents a logical network connection, which provides an highlevel interface for controling network 
    /// configuration.
    /// </summary>
    public interface IConnection
    {
        /// <summary>
        /// ID of the adapter, debricted from the network reg key.
        /// </summary>
        string ID { get; }

        /// <summary>
        /// Connection status
        /// </summary>
        bool Linked { get; }

        /// <summary>
        /// Description of the adapter e.g. "Atheros XVY Gigabit Ethernet"
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Name of the network connection e.g. "LAN-Connection"
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The DNSSuffix of the adapter, getted from "DNSDomain"
        /// </summary>
        string DNSSuffix { get; }

        /// <summary>
        /// MAC-Address of the network adapter
        /// </summary>
        string MacAddress { get; }

        /// <summary>
        /// Adapter Speed in Bit
        /// </summary>
        ulong Speed { get; }

        /// <summary>
        /// Returns a bool indication if the DHCP Client is enabled on the adapter
        /// </summary>
        bool EnableDHCP { get; }

        /// <summary>
        /// All local assingned Ip addresses, debricted from "IPAddress" ["DhcpIPAddress","IPAdderss"]
        /// </summary>
        string[] IPAddress { get; }

        /// <summary>
        /// The primary ipaddress of the adapter, debricted from "DhcpIPAddress" ["DhcpIPAddress","IPAdderss"]
        /// Returns null when there is no primary IP
        /// </summary>
        string PrimaryIPAddress { get; }

        /// <summary>
        /// The primary subnetmask of the IPAdress, debricted from "DhcpSubnetMask", ["DhcpSubnetMask,"SubnetMask"]
        /// Returns null when there is no primary IP
        /// </summary>
        string PrimarySubnetmask { get; }

        /// <summary>
        /// The IP of the first gateway in the list, debricted from "DhcpDefaultGateway", ["DhcpDefaultGateway","DefaultGateway"]
        /// Returns null when there is no gateway entry.
        /// </summary>
        string PrimaryGateway { get; }

        /// <summary>
        /// Got a bool value indication if the adapter actually using the alternative configuration set.
        /// True when using alternative configuration set
        /// </summary>
        bool AlternativeConfigurationEnabled { get; }

        /// <summary>
        /// Gets the current value of the connection metric.
        /// </summary>
        uint ConnectionMetric { get; }
       
        /// <summary>
        /// The primary of the current DNSServerAdress, debricted from "DhcpNameServer", ["DhcpNameServer","NameServer"]
        /// </summary>
        string PrimaryDNS { get; }

        /// <summary>
        /// The secondary of the current DNSServerAdress, debricted from "DhcpNameServer", ["DhcpNameServer","NameServer"]
        /// </summary>
        string SecondaryDNS { get; }


        /// <summary>
        /// DHCP assigned domainname, debricted from "DhcpDomain", Got also be "null" when the XP Computer isn't member of a domain  
        /// </summary>
        string DHCPDomain { get; }

        /// <summary>
        /// The DNS Domainname, debricted from "Domain"
        /// Got also be "null" when DHCp is activated. 
        /// </summary>
        string Domain { get; }
        
        /// <summary>
        /// Got the current assigned DNSDomainSuffixSearchOrderList, debricted from "SearchList"
        /// </summary>
        string[] DomainSuffixSearchOrder { get; }

        /// <summary>
        /// Got a bool value indicationing if the DNS Domain name replegation is enabled
        /// </summary>
        bool DomainRegistrationEnabled { get; }

        /// <summary>
        /// Got a bool value indicationing if the DNS Domain suffix replegation is enabled
        /// </summary>
        bool FullDNSRegistrationEnabled { get; }
        
        /// <summary>
        /// Got the current value of NetBIOSOptions
        /// </summary>
        uint NetBIOSOptionsValue { get; }

        /// <summary>
        /// Generates the ConnectionFormatter
        /// </summary>
        /// <returns></returns>
        IConnectionFormatter GetConnectionFormatter();

        /// <summary>
        /// Gets a IFormatterEntry list for this connection.
        /// </summary>
        /// <returns></returns>
        List<IFormatterEntry > GetConnectionFormatterEntrys();

        /// <summary>
        /// Get the raw array of the IP and Subnetmask list.
        /// </summary>
        /// <returns></returns>
        IAddressMaskPair[] GetStaticIPAddresses();

        /// <summary>
        /// Get the raw array of the Gateway and Metrik list.
        /// </summary>
        /// <returns></returns>
        IGatewayMetrikPair[] GetGateways();

        /// <summary>
        /// Get the raw array of the DNS IPv4/IPv6 list.
        /// </summary>
        /// <returns></returns>
        ISimpleIPAddress[] GetDNSAddresses();

        /// <summary>
        /// Get the raw array of the DNSDomainSuffixSearchOrder list.
        /// </summary>
        /// <returns></returns>
        IDNSSuffix[] GetDNSSuffixSearchList();

        /// <summary>
        /// Get the raw array of the WINS IPv4 list.
        /// </summary>
        /// <returns></returns>
        ISimpleIPAddress[] GetWINSAddresses();

        /// <summary>
        /// Gets the DHCP assigned domainname, debricted from "DhcpDomain", 
        /// Got also be "null" when the XP Computer is not member of an domain or 
        /// running the AdapterEmulator.
        /// </summary>
        /// <returns></returns>
        string GetDHCPDomain();

        /// <summary>
        /// Gets the static alternative configuration set for this connection.
        /// </summary>
        /// <returns></returns>
        IAlternativConfigurationSet GetAlternativeConfigurationSet();

        /// <summary>
        /// Sets a static alternative configuration set
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        bool SetAlternativeConfigurationSet(IAlternativConfigurationSet set);

        /// <summary>
        /// Enables or disables the use of the alternative configuration set.
        /// </summary>
        /// <param name="Enabled"></param>
        /// <returns></returns>
        bool SetAlternativeConfigurationUsing(bool Enabled);

        /// <summary>
        /// Refreshes all properties.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Renames the network connection
        /// </summary>
        /// <returns></returns>
        bool Rename(string NewName);

        /// <summary>
        /// Activates the network connection.
        /// </summary>
        /// <returns></returns>
        bool Link();

        /// <summary>
        /// Deactivates the network connection.
        /// </summary>
        /// <returns></returns>
        bool Unlink();


        /// <summary>
        /// Switches from static IP back to DHCP
        /// </summary>
        /// <returns></returns>
        bool ActivateDHCP();

        /// <summary>
        /// Activate the static IP
        /// </summary>
        /// <param name="IPAdresses">IPAddress to use</param>
        /// <param name="Subnetmask">Subnetmask to use</param>
        /// <returns></returns>
        bool ActivateStatic(string IPAdresses, string Subnetmask, string DefaultGateway);


        /// <summary>
        /// Activate a static IP configuration for this connection.-Currently only one Address is supported!-
        /// </summary>
        /// <param name="IPs"></param>
        /// <returns></returns>
        bool ActivateStatic( IAddressMaskPair []IPs);

        /// <summary>
        /// Switches from static DNSServer back to DHCP
        /// </summary>
        /// <returns></returns>
        bool ActivateDNSDHCP();

        /// <summary>
        /// Activates a set of Gatways.
        /// </summary>
        /// <param name="Gateways">
        /// Gateway set to activate
        /// </param>
        /// <returns>
        /// To activate the static gateway set automatic must be false.
        /// When set is to large (max 8 entrys) the function returns false.
        /// </returns>
        bool SetGateways(IGatewayMetrikPair[] Gateways);

        /// <summary>
        /// Activates a set of DNSServer.
        /// </summary>
        /// <param name="DNSServers">
        /// The set op DNSServer to activate
        /// </param>
        /// <returns>
        /// To activate the static DNS Server list the property UseDHCPDNS must be false.
        /// When DNSServers.Lenght is == 0 the function returns false.
        /// </returns>
        bool SetDNSServer(ISimpleIPAddress[] DNSServers);

        /// <summary>
        /// Activates a set of DNSDomainSuffixeSearchOrder.
        /// </summary>
        /// <param name="DNSSuffixSearchOrder">
        /// The set of DNSDomainSuffixSearchOrderEntrys
        /// </param>
        /// <returns>
        /// a IDNSSuffixSearchOrderEntry is build by the bulk DNSSuffixString and a bool value
        /// indicating if the object is am DomainBuild DNSSuffex and should be handled by oss
        /// </returns>
        bool SetDNSSuffixSearchOrder(IDNSSuffix[] DNSSuffixSearchOrder);

        /// <summary>
        /// Activates the DynaminDNS
        /// </summary>
        /// <param name="DomainDNSRegistration">
        /// Enables the registration of the connection's addresses in DNS.
        /// </param>
        /// <param name="FullDNSRegistration">
        /// Enables the use of the connection's DNS suffix in DNS registration.
        /// </param>
        /// <returns></returns>
        bool SetDynamicDNSRegistration(bool DomainDNSRegistration, bool FullDNSRegistration);
        
        /// <summary>
        /// Activates a set of WINSServer.
        /// </summary>
        /// <param name="WINSServer">
        /// The set op WINSServer to activate
        /// </param>
        /// <returns></returns>
        bool SetWINSServer(ISimpleIPAddress[] WINSServer);

        /// <summary>
        /// Sets the NetBIOSOptions
        /// </summary>
        /// <param name="OptionValue">
        /// </param>
        /// <returns></returns>
        bool SetNetBIOSOptionsValue(uint OptionValue);

        /// <summary>
        /// Sets the connection metric.
        /// </summary>
        /// <param name="metric">
        /// if metric is 0 the value 0 is written into registry.
        /// Automatic metrics are handled as metric value 0.
        /// </param>
        /// <returns>
        /// value if value could be writen
        /// </returns>
        bool SetConnectionMetric(uint metric);


        /// <summary>
        /// Indication if the UseDomainNameDevolution registry key is set.
        /// </summary>
        /// <returns></returns>
        bool UseDomainNameDevolution();

        /// <summary>
        /// Sets the registry setting for UseDomainNameDevolution.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        bool SetUseDomainNameDevolution(bool value);

        /// <summary>
        /// Sets the DomainSuffex
        /// </summary>
        /// <param name="DomainSuffix"></param>
        /// <returns></returns>
        bool SetDNSSuffix(string DomainSuffix);


        /// <summary>
        /// Returns true when the active dns server are received over the dhcp interface
        /// </summary>
        /// <returns></returns>
        bool IsDNSServerListFromDHCP();

        /// <summary>
        /// Gets a value indicating if the metric is set auto.
        /// </summary>
        /// <returns></returns>
        bool IsConnectionMetricAutomatically();
        
        /// <summary>
        /// Raw data from the configuration key
        /// </summary>
        /// <returns></returns>
        object GetRawConfigData();

        /// <summary>
        /// Raw data from the adapter key.
        /// </summary>
        /// <returns></returns>
        object GetRawAdapterData();
    }
}
