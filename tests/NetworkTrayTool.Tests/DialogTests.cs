using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Classes.Mappings;
using Xunit;

namespace NetworkTrayTool.Tests
{
    /// <summary>The IP settings, its alternate configuration and the advanced settings.</summary>
    public class DialogTests : Sandbox
    {
        /// <summary>
        /// Puts text into the TextEdit that Field finds under that field name, so the handler
        /// called afterwards reads it as entered input.
        /// </summary>
        static void Type(Form form, string field, string text)
        {
            Field<TextEdit>(form, field).Text = text;
        }

        /// <summary>
        /// In Windows Forms, setting Checked to true on a RadioButton with AutoCheck on unchecks
        /// the others in its container. The tests switch modes such as static or DHCP this way.
        /// </summary>
        static void Check(Form form, string field)
        {
            Field<RadioButton>(form, field).Checked = true;
        }

        [Fact]
        public void IpSettingsApplyAStaticAddressAndDnsServers()
        {
            // Local Area Connection is switched to a static address with one gateway and one DNS
            // server, and the dialog must close with OK.
            using (var dlg = new frmChangeIPConfig(Connection("Local Area Connection"), frmChangeIPConfig.ActivateOptions.Nothing))
            {
                Check(dlg, "uxStaticIPRadioButton");
                Type(dlg, "uxIPTextbox", "198.51.100.50");
                Type(dlg, "uxSubnetmaskTextbox", "255.255.255.128");
                Type(dlg, "uxStandardgatewayTextbox", "198.51.100.1");
                Type(dlg, "uxDNSPrimary", "198.51.100.53");
                // The handler gets the dialog as sender and empty event arguments, the pair a
                // button click passes.
                Call(dlg, "bttAccept_Click", dlg, System.EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            // The adapter is read anew after the dialog is disposed, so a value the dialog only
            // held in its controls cannot satisfy the checks.
            IConnection con = Connection("Local Area Connection");
            Assert.False(con.EnableDHCP);
            Assert.Equal(new[] { "198.51.100.50", "255.255.255.128", "198.51.100.1" }, new[] { con.PrimaryIPAddress, con.PrimarySubnetmask, con.PrimaryGateway });
            Assert.Equal(new[] { "198.51.100.53" }, con.GetDNSAddresses().Select(m => m.IPAddress));
            // A typed primary DNS server must leave the server list static and no longer marked as
            // coming from DHCP.
            Assert.False(con.IsDNSServerListFromDHCP());
        }

        [Fact]
        public void IpSettingsTurnDhcpOnForAddressAndDns()
        {
            using (var dlg = new frmChangeIPConfig(Connection("Office LAN"), frmChangeIPConfig.ActivateOptions.Nothing))
            {
                Check(dlg, "uxDCHPRadtioButton");
                Check(dlg, "uxDNSviaDHCPRadioButton");
                Call(dlg, "bttAccept_Click", dlg, System.EventArgs.Empty);
            }
            IConnection con = Connection("Office LAN");
            Assert.True(con.EnableDHCP);
            Assert.True(con.IsDNSServerListFromDHCP());
            Assert.Equal(new[] { "192.0.2.1" }, con.GetGateways().Where(m => m.IsDHCPGateway).Select(m => m.GatewayIP));
        }

        [Fact]
        public void IpSettingsRefuseABadAddressAndApplyNothing()
        {
            using (var dlg = new frmChangeIPConfig(Connection("Office LAN"), frmChangeIPConfig.ActivateOptions.Nothing))
            {
                // The last octet 300 is above 255, so the dialog must refuse the address.
                Type(dlg, "uxIPTextbox", "192.0.2.300");
                // Armed before the click because the message box opens inside the handler. The
                // returned function gives the caption of the box that was closed.
                var caption = CloseMessageBox();
                Call(dlg, "bttAccept_Click", dlg, System.EventArgs.Empty);
                Assert.Equal("Error", caption());
                Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            }
            // The address is unchanged, so refusing the input applied nothing, not even the fields
            // left as they were.
            Assert.Equal("192.0.2.10", Connection("Office LAN").PrimaryIPAddress);
        }

        [Fact]
        public void AlternateConfigurationIsWrittenAndReadBack()
        {
            using (var dlg = new frmChangeIPConfig(Connection("Office LAN"), frmChangeIPConfig.ActivateOptions.Nothing))
            {
                // Enables the alternate configuration with an address, a mask, two DNS servers and
                // one WINS server, but no gateway.
                Check(dlg, "uxEnableAlternativeConfigRadioButton");
                Type(dlg, "uxAlternateIPAddressTextbox", "203.0.113.5");
                Type(dlg, "uxAlternateSubnetMaskTextbox", "255.255.255.0");
                Type(dlg, "uxAlternatePrimaryDNSTextbox", "203.0.113.53");
                Type(dlg, "uxAlternateSecondaryDNSTextbox", "203.0.113.54");
                Type(dlg, "uxAlternatePrimaryWINSTextbox", "203.0.113.20");
                Call(dlg, "bttAccept_Click", dlg, System.EventArgs.Empty);
            }
            // A second dialog on a freshly read connection shows whether the alternate values were
            // stored and are loaded back.
            using (var dlg = new frmChangeIPConfig(Connection("Office LAN"), frmChangeIPConfig.ActivateOptions.Nothing))
            {
                Assert.True(Field<RadioButton>(dlg, "uxEnableAlternativeConfigRadioButton").Checked);
                Assert.Equal("203.0.113.5", Field<TextEdit>(dlg, "uxAlternateIPAddressTextbox").Text);
                Assert.Equal("203.0.113.54", Field<TextEdit>(dlg, "uxAlternateSecondaryDNSTextbox").Text);
                Assert.Equal("203.0.113.20", Field<TextEdit>(dlg, "uxAlternatePrimaryWINSTextbox").Text);
                // No alternate gateway was typed, so the field must come back empty rather than
                // holding a default.
                Assert.Equal(string.Empty, Field<TextEdit>(dlg, "uxAlternateGatewayTextbox").Text);
                // Turning the alternate configuration off and applying must clear the flag that
                // the first dialog set.
                Check(dlg, "uxDisableAlternativeConfigRadioButton");
                Call(dlg, "bttAccept_Click", dlg, System.EventArgs.Empty);
            }
            Assert.False(Connection("Office LAN").AlternativeConfigurationEnabled);
        }

        [Fact]
        public void AdvancedSettingsEditEveryListAndApplyThemAll()
        {
            IConnection con = Connection("Office LAN");
            using (var dlg = new frmAdvancedSettings(con, true))
            {
                // The action is registered before the click that opens the input dialog, so it
                // runs on that dialog once it is shown and fills it in there.
                WhenShown<frmInputIPAddressAndSubnetMask>(f => { Type(f, "uxIPTextbox", "192.0.2.11"); Type(f, "uxSubnetmaskTextbox", "255.255.255.0"); Call(f, "uxActionButton_Click", f, System.EventArgs.Empty); });
                Call(dlg, "bttAddIPAddress_Click", dlg, System.EventArgs.Empty);
                WhenShown<frmInputGatewayAndMetrik>(f => { Type(f, "uxIPTextbox", "192.0.2.254"); Field<CheckBox>(f, "uxAutoMetrikCheckbox").Checked = false; Field<SpinEdit>(f, "uxMetrikSpinEdit").Value = 30; Call(f, "uxActionButton_Click", f, System.EventArgs.Empty); });
                Call(dlg, "uxAddGatewayButton_Click", dlg, System.EventArgs.Empty);
                // These controls set the interface metric, unlike the ones of the same names in
                // the gateway dialog above. Unchecking automatic and choosing 25 is what the check
                // on ConnectionMetric expects.
                Field<CheckBox>(dlg, "uxAutoMetrikCheckbox").Checked = false;
                Field<SpinEdit>(dlg, "uxMetrikSpinEdit").Value = 25;

                DataGridView dns = Field<DataGridView>(dlg, "uxDNSGrid");
                WhenShown<frmInputIP>(f => { Type(f, "uxIPTextbox", "192.0.2.55"); Call(f, "uxActionButton_Click", f, System.EventArgs.Empty); });
                Call(dlg, "uxAddDNSButton_Click", dlg, System.EventArgs.Empty);
                // Trace for the DNS list: [53, 54] becomes [53, 54, 55] after the add. Moving row
                // 2 up gives [53, 55, 54], and deleting the new row 2 leaves [53, 55], as asserted
                // below.
                Select(dns, 2);
                Call(dlg, "uxUpDNSipButton_Click", dlg, System.EventArgs.Empty);
                Select(dns, 2);
                Call(dlg, "uxDeleteDNSButton_Click", dlg, System.EventArgs.Empty);

                Check(dlg, "uxUseStaticDNSSuffixRadioButton");
                WhenShown<frmInputDNSSuffix>(f => { Type(f, "uxDNSSuffixTextbox", "corp.example"); Call(f, "uxActionButton_Click", f, System.EventArgs.Empty); });
                Call(dlg, "uxAddSuffixButton_Click", dlg, System.EventArgs.Empty);
                WhenShown<frmInputDNSSuffix>(f => { Type(f, "uxDNSSuffixTextbox", "lab.example"); Call(f, "uxActionButton_Click", f, System.EventArgs.Empty); });
                Call(dlg, "uxAddSuffixButton_Click", dlg, System.EventArgs.Empty);
                // Both suffixes are added as [corp.example, lab.example]. Moving row 0 down gives
                // the order lab.example, corp.example that is asserted below.
                Select(Field<DataGridView>(dlg, "uxDomainSuffixGrid"), 0);
                Call(dlg, "uxDownDNSSuffixButton_Click", dlg, System.EventArgs.Empty);
                Field<CheckBox>(dlg, "uxUebergeordneteSuffixeAnhaengenCheckbox").Checked = true;
                Type(dlg, "uxDomainSuffixTextbox", "branch.example");
                // Clearing full registration must also leave domain registration off, as the
                // combined check on both flags below requires.
                Field<CheckBox>(dlg, "uxFullDNSRegistrationCheckbox").Checked = false;

                WhenShown<frmInputIP>(f => { Type(f, "uxIPTextbox", "192.0.2.21"); Call(f, "uxActionButton_Click", f, System.EventArgs.Empty); });
                Call(dlg, "uxWINSAddButton_Click", dlg, System.EventArgs.Empty);
                // Trace for WINS: [20] becomes [20, 21] after the add, and moving row 1 up gives
                // [21, 20].
                Select(Field<DataGridView>(dlg, "uxWINSGrid"), 1);
                Call(dlg, "uxWINSUpButton_Click", dlg, System.EventArgs.Empty);
                Check(dlg, "uxNetBIOSDisabledRadioButton");

                Call(dlg, "bttAccept_Click", dlg, System.EventArgs.Empty);
            }
            con = Connection("Office LAN");
            // Each list is checked in order, because the order of gateways, DNS servers, suffixes
            // and WINS servers is what the moves above changed.
            Assert.Equal(new[] { "192.0.2.10", "192.0.2.11" }, con.GetStaticIPAddresses().Select(m => m.IPAddress));
            Assert.Equal(new[] { "192.0.2.1:10", "192.0.2.254:30" }, con.GetGateways().Select(m => m.GatewayIP + ":" + m.Metrik));
            Assert.Equal(new[] { "192.0.2.53", "192.0.2.55" }, con.GetDNSAddresses().Select(m => m.IPAddress));
            Assert.Equal(new[] { "lab.example", "corp.example" }, con.GetDNSSuffixSearchList().Select(m => m.DNSSuffixString));
            Assert.True(con.UseDomainNameDevolution());
            Assert.Equal("branch.example", con.DNSSuffix);
            Assert.False(con.FullDNSRegistrationEnabled || con.DomainRegistrationEnabled);
            Assert.Equal(new[] { "192.0.2.21", "192.0.2.20" }, con.GetWINSAddresses().Select(m => m.IPAddress));
            // A TcpipNetbiosOptions value of 2 means NetBIOS over TCP/IP is disabled, which
            // matches the radio button checked above.
            Assert.Equal(2u, con.NetBIOSOptionsValue);
            Assert.Equal(25u, con.ConnectionMetric);
            Assert.False(con.IsConnectionMetricAutomatically());
        }

        [Fact]
        public void AdvancedSettingsEditAndRemoveEntries()
        {
            // Stores a one-entry suffix list first, so the later choice of primary suffixes has
            // something to clear.
            Assert.True(Connection("Office LAN").SetDNSSuffixSearchOrder(new IDNSSuffix[] { new DNSSuffix("corp.example", false) }));
            using (var dlg = new frmAdvancedSettings(Connection("Office LAN"), true))
            {
                // Choosing primary and connection-specific suffixes must empty the search list on
                // apply, as checked at the end.
                Check(dlg, "uxUsePrimaereDNSSuffixeRadioButton");
                Select(Field<DataGridView>(dlg, "uxGatewayGrid"), 0);
                WhenShown<frmInputGatewayAndMetrik>(f => { Type(f, "uxIPTextbox", "192.0.2.2"); Field<CheckBox>(f, "uxAutoMetrikCheckbox").Checked = true; Call(f, "uxActionButton_Click", f, System.EventArgs.Empty); });
                Call(dlg, "uxEditGatewayButton_Click", dlg, System.EventArgs.Empty);
                Select(Field<DataGridView>(dlg, "uxWINSGrid"), 0);
                WhenShown<frmInputIP>(f => { Type(f, "uxIPTextbox", "192.0.2.22"); Call(f, "uxActionButton_Click", f, System.EventArgs.Empty); });
                Call(dlg, "uxWINSEditButton_Click", dlg, System.EventArgs.Empty);
                Select(Field<DataGridView>(dlg, "uxDNSGrid"), 0);
                Call(dlg, "uxDeleteDNSButton_Click", dlg, System.EventArgs.Empty);
                // Sets the interface metric back to automatic, which the check on
                // IsConnectionMetricAutomatically expects.
                Field<CheckBox>(dlg, "uxAutoMetrikCheckbox").Checked = true;
                Call(dlg, "bttAccept_Click", dlg, System.EventArgs.Empty);
            }
            IConnection con = Connection("Office LAN");
            // Single also proves that editing replaced the gateway rather than adding a second
            // one.
            IGatewayMetrikPair gateway = con.GetGateways().Single();
            Assert.Equal("192.0.2.2", gateway.GatewayIP);
            Assert.True(gateway.IsAutoMetrik);
            Assert.Equal(new[] { "192.0.2.22" }, con.GetWINSAddresses().Select(m => m.IPAddress));
            Assert.Equal(new[] { "192.0.2.54" }, con.GetDNSAddresses().Select(m => m.IPAddress));
            Assert.True(con.IsConnectionMetricAutomatically());
            Assert.Empty(con.GetDNSSuffixSearchList());
        }

        /// <summary>
        /// Clears the selection first because a grid can start with its first row selected, and a
        /// move or delete should act on one row only.
        /// </summary>
        static void Select(DataGridView grid, int index)
        {
            grid.ClearSelection();
            grid.Rows[index].Selected = true;
        }

        [Fact]
        public void InputDialogsKeepBadInputOut()
        {
            using (var f = new frmInputIP("Add", "Add"))
            {
                Type(f, "uxIPTextbox", "224.0.0.1");
                var caption = CloseMessageBox();
                Call(f, "uxActionButton_Click", f, System.EventArgs.Empty);
                Assert.Equal("Error", caption());
                Assert.Null(f.IPAddressResult);
            }
            using (var f = new frmInputIPAddressAndSubnetMask("Add", "Add"))
            {
                // The action button stays disabled until an address and a mask are both entered.
                Assert.False(Field<Button>(f, "uxActionButton").Enabled);
                Type(f, "uxIPTextbox", "192.0.2.5");
                Type(f, "uxSubnetmaskTextbox", "255.0.255.0");
                Assert.True(Field<Button>(f, "uxActionButton").Enabled);
                var caption = CloseMessageBox();
                Call(f, "uxActionButton_Click", f, System.EventArgs.Empty);
                Assert.Equal("Error", caption());
                Assert.Null(f.SubnetMaskResult);
            }
            using (var f = new frmInputGatewayAndMetrik("Add", "Add"))
            {
                // A new gateway dialog starts with an automatic metric, which disables the spin
                // edit. Clicking with no address typed must show an error and set no result.
                Assert.True(Field<CheckBox>(f, "uxAutoMetrikCheckbox").Checked);
                Assert.False(Field<SpinEdit>(f, "uxMetrikSpinEdit").Enabled);
                var caption = CloseMessageBox();
                Call(f, "uxActionButton_Click", f, System.EventArgs.Empty);
                Assert.Equal("Error", caption());
                Assert.Null(f.GatewayResult);
            }
        }
    }
}
