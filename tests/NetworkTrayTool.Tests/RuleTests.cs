/*
 * Exercises the layers under the window directly: command objects that change an adapter, the
 * address and mask checks in UtilCommon, the formatter entries of a Connection, and the manager's
 * events for added and removed adapters. Every test works against the Sandbox store, so a
 * command's effect on a connection is seen only after Refresh reads the adapter again.
 */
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
        public void NetshCommandsReachTheStore()
        {
            IConnection con = Connection("Office LAN");
            // A null gateway sets the static address with no gateway at all.
            Assert.True(new ActivateStatic(con, "192.0.2.40", "255.255.255.0", null).Execute());
            con.Refresh();
            Assert.Equal("192.0.2.40", con.PrimaryIPAddress);
            Assert.Empty(con.GetGateways());
            Assert.True(new SetWINSServer(con, new ISimpleIPAddress[] { new SimpleIPAddress("192.0.2.21"), new SimpleIPAddress("192.0.2.22"), new SimpleIPAddress("192.0.2.23") }).Execute());
            // The command's own list keeps all three addresses, but after Refresh the connection's
            // WINSServer holds only the first two.
            Assert.Equal(new[] { "192.0.2.21", "192.0.2.22", "192.0.2.23" }, con.GetWINSAddresses().Select(m => m.IPAddress));
            con.Refresh();
            Assert.Equal(new[] { "192.0.2.21", "192.0.2.22" }, ((Connection)con).WINSServer);
            // Passing null clears the WINS list.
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
            // A quote in the name and a malformed address both make Execute return false. Refresh
            // then shows that the name and the address stayed as they were.
            Assert.False(new RenameConnection(con, "Lab \"A\"").Execute());
            Assert.False(new ActivateStatic(con, "not an address", "255.255.255.0", null).Execute());
            con.Refresh();
            Assert.Equal("Office LAN", con.Name);
            Assert.Equal("192.0.2.10", con.PrimaryIPAddress);
        }

        [Fact]
        public void AddressAndMaskRules()
        {
            // Multicast 224.x and a leading 0 are rejected, and so are three octets. The third
            // argument lets an empty string pass, but a null array fails even then.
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
        public void FormatterShowsNetBiosAsDhcpEnabledOrNot()
        {
            Connection dhcp = (Connection)Connection("Local Area Connection");
            // The NetBIOS row is the last formatter entry. Option 2 shows "No", and option 0 shows
            // "YesViaDHCP".
            Assert.True(dhcp.SetNetBIOSOptionsValue(2));
            dhcp.Refresh();
            Assert.Equal(AppText.GetValueFromKey("No"), dhcp.GetConnectionFormatterEntrys().Last().Value);
            Connection office = (Connection)Connection("Office LAN");
            Assert.True(office.SetNetBIOSOptionsValue(0));
            office.Refresh();
            Assert.Equal(AppText.GetValueFromKey("YesViaDHCP"), office.GetConnectionFormatterEntrys().Last().Value);
            // With two DNS servers, only the first row carries the caption and the second row's
            // DisplayDescription is empty.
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
                // The rewrite changes an identifier, the name and DeviceID 3 to 4, so the watcher
                // sees the old wireless adapter leave and a new one arrive.
                System.IO.File.WriteAllText(StorePath, Store.Replace("E2B7A933", "0D0D0D0D").Replace("Wireless Network Connection", "Second Wireless")
                    .Replace("<Property name=\"DeviceID\" type=\"string\">3</Property>", "<Property name=\"DeviceID\" type=\"string\">4</Property>"));
                Assert.True(WaitFor(() => created != null && deleted != null, 40));
            }
            finally
            {
                // Disposing in finally stops event watching even when the wait times out.
                mng.Dispose();
            }
            Assert.Equal("Second Wireless", created);
            // The removed connection is marked invalid, and the list keeps its order with the new
            // adapter in third place.
            Assert.False(((Connection)deleted)._IsValid);
            Assert.Equal(new[] { "Local Area Connection", "Office LAN", "Second Wireless" }, mng.Connections.Select(m => m.Name));
        }
    }
}
