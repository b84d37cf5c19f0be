/*
 * Drives the main window end to end: each test builds its own Main, shows it, then selects
 * adapters in the tree, clicks toolbar and menu items, and checks the tree, the details grid and
 * the adapter objects. The Sandbox base supplies the adapter store (Store, StorePath), which tests
 * rewrite to change what the window reads. It also supplies helpers that reach private controls
 * and methods by member name. A dialog is answered by registering a WhenShown callback before the
 * click that opens it, so the callback is already in place when the dialog appears.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.Win32;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Language;
using Xunit;

namespace NetworkTrayTool.Tests
{
    /// <summary>The jobs of the main window, through Main as Program starts it with "show".</summary>
    public class MainTests : Sandbox
    {
        readonly Main main;
        readonly TreeView tree;

        /// <summary>
        /// xUnit makes a new instance of the class for each test, so every test starts with a fresh
        /// Main. ToggleAppVisibility shows the window, which ListsEachAdapterByNameWithItsLinkImage
        /// confirms through main.Visible.
        /// </summary>
        public MainTests()
        {
            main = new Main();
            main.ToggleAppVisibility();
            tree = Field<TreeView>(main, "uxLanConnectionsTreeView");
        }

        /// <summary>
        /// The manager is disposed first so that its watching stops before the form goes away. The
        /// tray icon is hidden so that no icon is left behind in the notification area. The base
        /// class is disposed last.
        /// </summary>
        public override void Dispose()
        {
            Call(Field<object>(main, "mng"), "Dispose");
            Field<NotifyIcon>(main, "notifyIcon1").Visible = false;
            main.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Single throws if the name is missing or appears twice, so a test fails at the point
        /// where it selects an adapter that is not there.
        /// </summary>
        void Select(string name)
        {
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(m => m.Text == name);
        }

        /// <summary>
        /// Unlike Select, this returns null when no node has the name, which lets tests poll for a
        /// node that appears later.
        /// </summary>
        TreeNode Node(string name)
        {
            return tree.Nodes.Cast<TreeNode>().SingleOrDefault(m => m.Text == name);
        }

        ToolStripItem Item(string name)
        {
            return Field<ToolStripItem>(main, name);
        }

        /// <summary>
        /// The description is translated through AppText before matching, so callers pass the key,
        /// not the caption. If the grid's DataSource is not a List&lt;IFormatterEntry&gt;, rows is
        /// null; if no row matches, First throws.
        /// </summary>
        string Detail(string description)
        {
            var rows = Field<DataGridView>(main, "uxConnectionDetailsDataGrid").DataSource as System.Collections.Generic.List<IFormatterEntry>;
            return rows.First(m => m.Description == AppText.GetValueFromKey(description)).Value;
        }

        [Fact]
        public void ListsEachAdapterByNameWithItsLinkImage()
        {
            // The order is part of the check: the tree must list the adapters exactly in this
            // sequence.
            Assert.Equal(new[] { "Local Area Connection", "Office LAN", "Wireless Network Connection" }, tree.Nodes.Cast<TreeNode>().Select(m => m.Text));
            Assert.Equal(Main.LinkedKey, Node("Office LAN").ImageKey);
            Assert.Equal(Main.UnlinkedKey, Node("Wireless Network Connection").ImageKey);
            Assert.True(main.Visible);
        }

        [Fact]
        public void DetailsShowTheDhcpOrTheStaticEntries()
        {
            // Local Area Connection is the DHCP adapter, so it shows a DHCP server row and NetBIOS
            // through DHCP. Office LAN is static, so it shows its own address and NetBIOS set
            // directly.
            Select("Local Area Connection");
            Assert.Equal("198.51.100.1", Detail("IPv4DHCPServer"));
            Assert.Equal(AppText.GetValueFromKey("YesViaDHCP"), Detail("NetBIOSAktiv"));
            Select("Office LAN");
            Assert.Equal("192.0.2.10", Detail("IPv4Address"));
            Assert.Equal(AppText.GetValueFromKey("Yes"), Detail("NetBIOSAktiv"));
            Assert.Equal(AppText.GetValueFromKey("No"), Detail("DHCPenabled"));
        }

        [Fact]
        public void RefreshReadsTheListAgain()
        {
            // Renaming the adapter in the store file makes it show up under a new name after a
            // refresh; the toolbar button and the context menu item are each checked.
            System.IO.File.WriteAllText(StorePath, Store.Replace(">Office LAN<", ">Lab<"));
            Item("uxRefreshButton").PerformClick();
            Assert.NotNull(Node("Lab"));
            System.IO.File.WriteAllText(StorePath, Store.Replace(">Lab<", ">Lab 2<"));
            Item("uxRefreshCTM").PerformClick();
            Assert.NotNull(Node("Lab 2"));
        }

        [Fact]
        public void EnableLinksAnUnlinkedAdapter()
        {
            // Only the action that fits the adapter's current link state is enabled. After the
            // click, both the tree image and the connection object report the new state.
            Select("Wireless Network Connection");
            Assert.False(Item("uxDisableButton").Enabled);
            Item("uxEnableButton").PerformClick();
            Assert.Equal(Main.LinkedKey, Node("Wireless Network Connection").ImageKey);
            Assert.True(Connection("Wireless Network Connection").Linked);
        }

        [Fact]
        public void DisableUnlinksALinkedAdapter()
        {
            Select("Office LAN");
            Assert.False(Item("uxEnableButton").Enabled);
            Item("uxDisableButton").PerformClick();
            Assert.Equal(Main.UnlinkedKey, Node("Office LAN").ImageKey);
            Assert.False(Connection("Office LAN").Linked);
        }

        [Fact]
        public void RenameShowsTheNewNameInTheTree()
        {
            Select("Office LAN");
            // The title is captured inside the callback because the dialog is already closed when
            // the click returns.
            string title = null;
            WhenShown<frmRenameConnection>(dlg =>
            {
                title = dlg.Text;
                Field<TextBox>(dlg, "uxNameTextbox").Text = "Lab Network";
                Field<Button>(dlg, "uxActionButton").PerformClick();
            });
            Item("uxRenameButton").PerformClick();
            // The new node is polled for instead of checked right away.
            Assert.True(WaitFor(() => Node("Lab Network") != null, 10));
            Assert.Equal(AppText.GetValueFromKey("Rename"), title);
        }

        [Fact]
        public void DhcpButtonTurnsDhcpOnForAStaticAdapter()
        {
            Select("Office LAN");
            // On a static adapter, the button switches to DHCP directly, without a dialog. DNS
            // servers then come from DHCP as well, and the details grid shows the change.
            Item("uxDHCPStateButton").PerformClick();
            IConnection con = Connection("Office LAN");
            Assert.True(con.EnableDHCP);
            Assert.True(con.IsDNSServerListFromDHCP());
            Assert.Equal(AppText.GetValueFromKey("Yes"), Detail("DHCPenabled"));
        }

        [Fact]
        public void DhcpButtonOpensStaticSettingsForADhcpAdapter()
        {
            Select("Local Area Connection");
            bool staticChosen = false;
            // On a DHCP adapter, the button opens the IP dialog with the static option
            // preselected. Cancelling it must leave DHCP on.
            WhenShown<frmChangeIPConfig>(dlg =>
            {
                staticChosen = Field<RadioButton>(dlg, "uxStaticIPRadioButton").Checked;
                dlg.DialogResult = DialogResult.Cancel;
            });
            Item("uxDHCPStateButton").PerformClick();
            Assert.True(staticChosen);
            Assert.True(Connection("Local Area Connection").EnableDHCP);
        }

        [Fact]
        public void WmiSnapshotShowsTheAdapterOrItsConfiguration()
        {
            Select("Office LAN");
            object adapter = null, configuration = null;
            // The property grid first shows the adapter object and switches to its configuration
            // when the radio button is checked. The values are read by reflection through the WMI
            // property names NetConnectionID and IPAddress.
            WhenShown<frmWMISnapshot>(dlg =>
            {
                PropertyGrid grid = Field<PropertyGrid>(dlg, "propertyGrid1");
                adapter = grid.SelectedObject;
                Field<RadioButton>(dlg, "rbWMIConfigurationRadioButton").Checked = true;
                configuration = grid.SelectedObject;
                dlg.DialogResult = DialogResult.OK;
            });
            Item("uxWMISnapshot").PerformClick();
            Assert.Equal("Office LAN", adapter.GetType().GetProperty("NetConnectionID").GetValue(adapter, null));
            Assert.Equal("192.0.2.10", ((string[])configuration.GetType().GetProperty("IPAddress").GetValue(configuration, null))[0]);
        }

        [Fact]
        public void PrintAllListsEachAdapterWithItsEntriesAndAGap()
        {
            // Every form other than Main is cancelled, so the print dialog never sends anything to
            // a printer.
            WhenShown<Form>(dlg => dlg.DialogResult = DialogResult.Cancel, f => !(f is Main));
            Item("uxPrintAll").PerformClick();
            var lines = new System.Collections.Generic.List<IFormatterEntry>();
            IFormatterEntry entry;
            while ((entry = (IFormatterEntry)Call(main, "GetNextEntry")) != null) lines.Add(entry);
            Assert.Equal(new[] { "Name", "Local Area Connection" }, new[] { lines[0].Description, lines[0].Value });
            int office = lines.FindIndex(m => m.Value == "Office LAN");
            // The two entries before each following adapter's name are blank, which forms the gap
            // between adapters.
            Assert.Equal(string.Empty, lines[office - 1].DisplayDescription + lines[office - 2].Value);
            Assert.Contains(lines, m => m.Value == "192.0.2.54");
            // One Name row per adapter: three adapters give three Name rows.
            Assert.Equal(3, lines.Count(m => m.Description == "Name"));
        }

        [Fact]
        public void PrintPageAsksForMorePagesWhenTheEntriesDoNotFit()
        {
            Select("Office LAN");
            WhenShown<Form>(dlg => dlg.DialogResult = DialogResult.Cancel, f => !(f is Main));
            Item("uxPrintCurrent").PerformClick();
            // A bitmap's Graphics serves as the drawing surface, so no printer is needed.
            using (var bitmap = new Bitmap(600, 800))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // With margin bounds only 60 high, the Office LAN entries do not fit on the page,
                // so HasMorePages must be set. With 700 high in the next call, they fit and the
                // job ends.
                var page = new PrintPageEventArgs(g, new Rectangle(50, 50, 500, 60), new Rectangle(0, 0, 600, 800), new PageSettings());
                Call(main, "printDocument1_PrintPage", main, page);
                Assert.True(page.HasMorePages);
                page = new PrintPageEventArgs(g, new Rectangle(50, 50, 500, 700), new Rectangle(0, 0, 600, 800), new PageSettings());
                Call(main, "printDocument1_PrintPage", main, page);
                Assert.False(page.HasMorePages);
            }
        }

        [Fact]
        public void LanguageMenuChangesTheCaptionsAndKeepsTheChoice()
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)Item("uxLanguageToolstrip");
            // The language menu offers three cultures, and each item carries its CultureInfo in
            // Tag.
            Assert.Equal(3, menu.DropDownItems.Count);
            try
            {
                menu.DropDownItems.Cast<ToolStripItem>().Single(m => ((System.Globalization.CultureInfo)m.Tag).Name == "de-DE").PerformClick();
                Assert.Equal("Datei", Item("uxFileMenu").Text);
                Assert.Equal("de-DE", Properties.Settings.Default.Language.Name);
                menu.DropDownItems.Cast<ToolStripItem>().Single(m => ((System.Globalization.CultureInfo)m.Tag).Name == "it-IT").PerformClick();
                Assert.Equal("Esci", Item("uxQuitToolstrip").Text);
            }
            finally
            {
                // English is restored in finally, so later assertions and tests see English
                // captions even when an assertion above fails.
                AppText.SelectLanguage("en-US");
            }
            Assert.Equal("File", Item("uxFileMenu").Text);
            // An unknown key comes back as "Key Not Found: " followed by the key, not as an
            // exception.
            Assert.Equal("Key Not Found: NoSuchKey", AppText.GetValueFromKey("NoSuchKey"));
        }

        [Fact]
        public void StartAtLogonWritesAndRemovesTheRunValue()
        {
            // This works on the real HKEY_CURRENT_USER Run key of the account that runs the tests.
            // The first click writes the value NetworkTrayTool with the executable path, and the
            // second click removes it.
            const string run = @"Software\Microsoft\Windows\CurrentVersion\Run";
            ToolStripMenuItem item = (ToolStripMenuItem)Item("uxAutoStartup");
            Assert.False(item.Checked);
            item.PerformClick();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Equal(Application.ExecutablePath, key.GetValue("NetworkTrayTool"));
            item.PerformClick();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Null(key.GetValue("NetworkTrayTool"));
        }

        [Fact]
        public void RunAsIsOfferedOnlyWithoutAdminRights()
        {
            // Run-as is offered only without elevation, while renaming is enabled only with
            // administrator rights, so the two assertions are mirror images.
            bool admin = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            Assert.Equal(!admin, Item("uxRunAsButton").Available);
            Assert.Equal(admin, Item("uxRenameButton").Enabled);
        }

        [Fact]
        public void TrayClickAndCloseHideAndShowTheWindow()
        {
            // A left click on the tray icon hides the visible window. Opening the tray menu then
            // shows Show and hides Hide.
            Call(main, "notifyIcon1_MouseClick", main, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.False(main.Visible);
            Call(main, "uxNetworkMenu_Opening", main, new System.ComponentModel.CancelEventArgs());
            Assert.True(Item("uxShowApp").Available);
            Assert.False(Item("uxHideApp").Available);
            Item("uxShowApp").PerformClick();
            Assert.True(main.Visible);
            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // When the user closes the window, the close is cancelled and the window is hidden
            // instead, which keeps the program in the tray.
            Call(main, "Main_FormClosing", main, closing);
            Assert.True(closing.Cancel);
            Assert.False(main.Visible);
        }

        [Fact]
        public void InfoShowsTheProgramNameAndVersion()
        {
            string text = null;
            WhenShown<AboutNetworkTrayTool>(dlg =>
            {
                // The texts of all the dialog's controls are joined, so the name and version may
                // sit in any label.
                text = string.Join(" ", dlg.Controls.Cast<Control>().Select(m => m.Text));
                dlg.DialogResult = DialogResult.OK;
            });
            Item("uxInfoButton").PerformClick();
            Assert.Contains("NetworkTrayTool", text);
            Assert.Contains(typeof(Main).Assembly.GetName().Version.ToString(), text);
        }

        [Fact]
        public void AChangeInWmiReachesTheShownDetails()
        {
            Select("Office LAN");
            // Only the address in the store changes, and no refresh is clicked; the grid must pick
            // up the change by itself, so the test polls for it.
            System.IO.File.WriteAllText(StorePath, Store.Replace("<Item>192.0.2.10</Item>", "<Item>192.0.2.99</Item>"));
            Assert.True(WaitFor(() => Detail("IPv4Address") == "192.0.2.99", 10));
        }
    }
}
