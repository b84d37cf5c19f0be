using System.Linq;
using System.Threading;
using NetworkTrayTool.Classes.Commands;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Classes.Mappings;
using NetworkTrayTool.Config;
using NetworkTrayTool.Language;
using Xunit;

namespace NetworkTrayTool.Tests
{
    /// <summary>The rules and branches that the jobs rest on.</summary>
    public class RuleTests : Sandbox
    {
        [Fact]
        public void ConnectionReadsTheSampleAdaptersValues()
        {
            IConnection con = Connection("Office LAN");
            Assert.Equal("{8C4F2D22-6A3B-4E55-8F10-2B7C9D4E1A02}", con.ID);
            Assert.Equal(new[] { "192.0.2.53", "192.0.2.54" }, new[] { con.PrimaryDNS, con.SecondaryDNS });
            Assert.Equal(1000000000ul, con.Speed);
            Assert.False(con.GetGateways().Single().IsDHCPGateway);
            Assert.Equal(new[] { "192.0.2.20" }, con.GetWINSAddresses().Select(m => m.IPAddress));
            Connection dhcp = (Connection)Connection("Local Area Connection");
            Assert.Equal(new System.DateTime(2026, 12, 14, 7, 0, 0, System.DateTimeKind.Utc), dhcp.LeaseObtainedTime.ToUniversalTime());
            Assert.True(dhcp.GetGateways().Single().IsDHCPGateway);
            Assert.True(dhcp.IsDNSServerListFromDHCP());
            Assert.True(dhcp.IsConnectionMetricAutomatically());
        }

        [Fact]
        public void EachSetMethodsChangeIsReadBackAfterRefresh()
        {
            IConnection con = Connection("Office LAN");
            Assert.True(con.ActivateStatic(new IAddressMaskPair[] { new IPAddressMaskPair("192.0.2.30", "255.255.0.0") }));
            Assert.True(con.SetDNSServer(new ISimpleIPAddress[] { new SimpleIPAddress("192.0.2.60") }));
            Assert.True(con.SetDNSSuffix("new.example"));
            Assert.True(con.SetDNSSuffixSearchOrder(new IDNSSuffix[] { new DNSSuffix("a.example", false), new DNSSuffix("domain.example", true) }));
            Assert.True(con.SetDynamicDNSRegistration(true, false));
            Assert.True(con.SetNetBIOSOptionsValue(0));
            Assert.True(con.SetConnectionMetric(40));
            Assert.True(con.SetUseDomainNameDevolution(true));
            con.Refresh();
            Assert.Equal(new[] { "192.0.2.30", "255.255.0.0" }, new[] { con.PrimaryIPAddress, con.PrimarySubnetmask });
            Assert.Equal(new[] { "192.0.2.60" }, con.GetDNSAddresses().Select(m => m.IPAddress));
            Assert.Equal("new.example", con.DNSSuffix);
            Assert.Equal(new[] { "a.example" }, con.DomainSuffixSearchOrder);
            Assert.Equal(new[] { "a.example" }, Connection("Local Area Connection").GetDNSSuffixSearchList().Select(m => m.DNSSuffixString));
            Assert.True(con.DomainRegistrationEnabled);
            Assert.False(con.FullDNSRegistrationEnabled);
            Assert.Equal(Classes.Mappings.Connection.NetBiosOptions.EnableNetbiosViaDhcp, ((Connection)con).NetBIOSOptions);
            Assert.Equal(40u, con.ConnectionMetric);
            Assert.False(con.IsConnectionMetricAutomatically());
            Assert.True(con.UseDomainNameDevolution());
            Assert.True(con.ActivateDNSDHCP());
            Assert.True(con.IsDNSServerListFromDHCP());
        }

        [Fact]
        public void GatewaysWithAutomaticMetricAreKeptAutomatic()
        {
            IConnection con = Connection("Office LAN");
            Assert.True(con.SetGateways(new IGatewayMetrikPair[] { new GatewayMetrikPair("192.0.2.1", 5, false), new GatewayMetrikPair("192.0.2.2", -1, false) }));
            con.Refresh();
            IGatewayMetrikPair[] gateways = con.GetGateways();
            Assert.Equal(new[] { "192.0.2.1", "192.0.2.2" }, gateways.Select(m => m.GatewayIP));
            Assert.Equal(new[] { false, true }, gateways.Select(m => m.IsAutoMetrik));
            Assert.Equal(new[] { "5", AppText.GetValueFromKey("AutoMetric") }, gateways.Select(m => m.MetrikString));
            Assert.True(con.SetGateways(new IGatewayMetrikPair[0]));
            con.Refresh();
            Assert.Empty(con.GetGateways());
        }

        [Fact]
        public void NetshCommandsReachTheStore()
        {
            IConnection con = Connection("Office LAN");
            Assert.True(new ActivateStatic(con, "192.0.2.40", "255.255.255.0", null).Execute());
            con.Refresh();
            Assert.Equal("192.0.2.40", con.PrimaryIPAddress);
            Assert.Empty(con.GetGateways());
            Assert.True(new SetWINSServer(con, new ISimpleIPAddress[] { new SimpleIPAddress("192.0.2.21"), new SimpleIPAddress("192.0.2.22"), new SimpleIPAddress("192.0.2.23") }).Execute());
            Assert.Equal(new[] { "192.0.2.21", "192.0.2.22", "192.0.2.23" }, con.GetWINSAddresses().Select(m => m.IPAddress));
            con.Refresh();
            Assert.Equal(new[] { "192.0.2.21", "192.0.2.22" }, ((Connection)con).WINSServer);
            Assert.True(new SetWINSServer(con, null).Execute());
            Assert.Empty(con.GetWINSAddresses());
            Assert.True(new ActivateDHCP(con).Execute());
            con.Refresh();
            Assert.True(con.EnableDHCP);
        }

        [Fact]
        public void CommandsRefuseWhatWouldBreakTheirCommandLine()
        {
            IConnection con = Connection("Office LAN");
            Assert.False(new RenameConnection(con, "Lab \"A\"").Execute());
            Assert.False(new ActivateStatic(con, "not an address", "255.255.255.0", null).Execute());
            con.Refresh();
            Assert.Equal("Office LAN", con.Name);
            Assert.Equal("192.0.2.10", con.PrimaryIPAddress);
        }

        [Fact]
        public void AddressAndMaskRules()
        {
            Assert.True(UtilCommon.IsValidIP("192.0.2.1", false, false, null));
            Assert.False(UtilCommon.IsValidIP("224.0.0.1", false, false, null));
            Assert.False(UtilCommon.IsValidIP("0.1.2.3", false, false, null));
            Assert.False(UtilCommon.IsValidIP("192.0.2", false, false, null));
            Assert.True(UtilCommon.IsValidIP("", false, true, null));
            Assert.False(UtilCommon.IsValidIP((string[])null, false, true));
            Assert.True(UtilCommon.IsSubNetMask("255.255.240.0", false, false));
            Assert.False(UtilCommon.IsSubNetMask("255.0.255.0", false, false));
            Assert.False(UtilCommon.IsSubNetMask("0.0.0.0", false, false));
            Assert.Equal("255.0.0.0", UtilCommon.GetSubnetMaskProposal("10.1.2.3"));
        }

        [Fact]
        public void AlternateConfigurationSurvivesItsBinaryForm()
        {
            bool valid;
            var set = new AlternativeConfigurationSet("203.0.113.5", "255.255.255.0", "203.0.113.1", null, "203.0.113.54", "203.0.113.20", "203.0.113.21");
            var back = new AlternativeConfigurationSet(set.GetRawData(out valid));
            Assert.True(valid && back._IsValid);
            Assert.Equal(new[] { "203.0.113.5", "255.255.255.0", "203.0.113.1", "203.0.113.54", "", "203.0.113.20", "203.0.113.21" },
                new[] { back.IPAddress, back.SubnetMask, back.DefaultGatewayIP, back.PrimaryDNS, back.SecondaryDNS, back.PrimaryWINS, back.SecondaryWINS });
            new AlternativeConfigurationSet(null, "255.255.255.0", null, null, null, null, null).GetRawData(out valid);
            Assert.False(valid);
        }

        [Fact]
        public void FormatterShowsNetBiosAsDhcpEnabledOrNot()
        {
            Connection dhcp = (Connection)Connection("Local Area Connection");
            Assert.True(dhcp.SetNetBIOSOptionsValue(2));
            dhcp.Refresh();
            Assert.Equal(AppText.GetValueFromKey("No"), dhcp.GetConnectionFormatterEntrys().Last().Value);
            Connection office = (Connection)Connection("Office LAN");
            Assert.True(office.SetNetBIOSOptionsValue(0));
            office.Refresh();
            Assert.Equal(AppText.GetValueFromKey("YesViaDHCP"), office.GetConnectionFormatterEntrys().Last().Value);
            Assert.Equal(new[] { AppText.GetValueFromKey("IPv4DNSServer"), "" }, office.GetConnectionFormatterEntrys().Where(m => m.Description == AppText.GetValueFromKey("IPv4DNSServer")).Select(m => m.DisplayDescription));
        }

        [Fact]
        public void ManagerReportsAddedAndRemovedAdapters()
        {
            var mng = Manager();
            string created = null;
            IConnection deleted = null;
            mng.OnConnectionCreated += c => created = c.Name;
            mng.OnConnectionDeletion += c => deleted = c;
            mng.StartEventWatching();
            try
            {
                System.IO.File.WriteAllText(StorePath, Store.Replace("E2B7A933", "0D0D0D0D").Replace("Wireless Network Connection", "Second Wireless")
                    .Replace("<Property name=\"DeviceID\" type=\"string\">3</Property>", "<Property name=\"DeviceID\" type=\"string\">4</Property>"));
                Assert.True(WaitFor(() => created != null && deleted != null, 40));
            }
            finally
            {
                mng.Dispose();
            }
            Assert.Equal("Second Wireless", created);
            Assert.False(((Connection)deleted)._IsValid);
            Assert.Equal(new[] { "Local Area Connection", "Office LAN", "Second Wireless" }, mng.Connections.Select(m => m.Name));
        }
    }
}
