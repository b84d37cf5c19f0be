/*
 * Runs the main window of a tray tool. The window lists the network connections held by a
 * ConnectionManager in a tree, shows the selected connection's properties in a grid, and acts on
 * that connection: it can enable, disable or rename it, switch DHCP, open the IP and WMI dialogs,
 * and print. Each tree node carries its IConnection in Tag, and GetCurrent reads it back, so
 * nearly every command works on the current selection. After a change, RefreshCurrent reloads the
 * grid and calls SetOptions, which enables each command by the connection's state and the user's
 * Windows roles. Closing the window by hand only hides it to the tray, and Quit is the real exit.
 * Printing fills a shared enumerator in Print, and PrintPage drains it page by page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using NetworkTrayTool.Classes.Mappings;
using NetworkTrayTool.Properties;
using NetworkTrayTool.Language;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Classes.Formatter;
using Microsoft.Win32;
using System.Drawing.Printing;


namespace NetworkTrayTool
{
    public partial class Main : Form
    {
        /// <summary>
        /// Image keys for the tree nodes. InitializeComponent gives these names to entries 1 and 0
        /// of imageList1, and RefreshNode picks one by the connection's Linked state.
        /// </summary>
        public const string LinkedKey = "ethernet_card-on.png";
        public const string UnlinkedKey = "ethernet_card-off.png";
        public const string CheckBoxKey = "CheckBox.png";
        public const string CheckBoxHSKey = "CheckBoxHS.png";
        ConnectionManager mng;
        /// <summary>
        /// Cursor over the flattened print entries. Print sets it, and GetNextEntry advances it
        /// once per printed line across every PrintPage call of one print job.
        /// </summary>
        IEnumerator<IFormatterEntry> PrintEnum;
        public Main()
        {
            // The manager is created before InitializeComponent and before SetFormText.
            // SetFormText ends in RefreshCurrent and SetOptions, which need the manager to exist.
            // With no node selected yet, those calls only clear the grid and disable the commands.
            mng = new ConnectionManager();
            InitializeComponent();
            InitLanguages();
            SetFormText();
            this.Icon = Resources.ethernet_card_Vista;
            notifyIcon1.Icon = Resources.ethernet_card_Vista;
            // The grid keeps only the two designer columns, which are bound to DisplayDescription
            // and Value, so other properties of the formatter entries never get their own columns.
            uxConnectionDetailsDataGrid.AutoGenerateColumns = false;
            mng.OnConnectionModification += mng_OnConnectionModification;
            mng.OnConnectionCreated += mng_OnConnectionCreated;
            mng.OnConnectionDeletion += mng_OnConnectionDeletion;
            // The tree stays empty here. RefreshView first fills it when ToggleAppVisibility shows
            // the window.
            SetStartupPosition();
        }

        void InitLanguages()
        { 
            // Adds one menu item per supported culture, ordered by culture name. The CultureInfo
            // is kept in Tag so that OnLanguageChanged can tell which language was picked.
            foreach(System.Globalization.CultureInfo i in AppText.SupportedLanguages().OrderBy(m=>m.Name))
            {
                ToolStripItem ct = uxLanguageToolstrip.DropDownItems.Add(i.NativeName, AppText.GetLanguageImage(i), OnLanguageChanged);
                ct.Tag = i;
            }
        }

        void OnLanguageChanged(object sender, EventArgs e)
        { 
            // Items added through DropDownItems.Add are menu items, so the cast succeeds for the
            // language entries. A sender without a Tag changes nothing.
            ToolStripDropDownItem temp = sender as ToolStripDropDownItem;
            if (temp != null && temp.Tag != null)
            {
                AppText.SelectLanguage((temp.Tag as System.Globalization.CultureInfo).Name);
                // Relabels every control in the new language and rebinds the detail grid.
                SetFormText();
            }
        }

        bool RunAs()
        {
            // The form stays disabled while the shell start is pending, so no second command can
            // run meanwhile. It is enabled again on both paths.
            this.Enabled = false;
            ProcessStartInfo info = new ProcessStartInfo();
            info.UseShellExecute = true;
            // Starts this same executable with the argument "show", through the shell with the
            // "runas" verb, so Windows asks for elevation.
            info.Arguments = "show";
            info.WorkingDirectory = Environment.CurrentDirectory;
            info.FileName = Application.ExecutablePath;
            info.Verb = "runas";
            try
            {
                Process.Start(info);
                this.Enabled = true;
            }
            catch
            {
                this.Enabled = true;
                return false;
            }
            return true;
        }

        void SetFormText() 
        {
            // Each shared assignment gives the toolbar button or menu item and its context-menu
            // twin the same text. That keeps both in the same language after a switch.
            uxLanguageToolstrip.Image = AppText.GetLanguageImage();
            uxFileMenu.Text = AppText.GetValueFromKey("File");
            uxPrintAll.Text = uxPrintAllCTM.Text = AppText.GetValueFromKey("PrintAllAdapters");
            uxPrintToolstrip.Text = uxPrintCTM.Text = AppText.GetValueFromKey("Print");
            uxSettingsToolstrip.Text = AppText.GetValueFromKey("Settings");
            uxRefreshButton.ToolTipText =  uxRefreshCTM.Text = AppText.GetValueFromKey("Refresh");
            uxEnableButton.ToolTipText = uxEnableCTM.Text = AppText.GetValueFromKey("Enable");
            uxDisableButton.ToolTipText = uxDisableCTM.Text = AppText.GetValueFromKey("Disable");
            uxRenameButton.ToolTipText = uxRenameCTM.Text = AppText.GetValueFromKey("Rename");
            uxDHCPStateButton.ToolTipText = AppText.GetValueFromKey("DHCPToggle");
            uxIPSettingsButton.Text = uxIPSettingsCTM.Text = AppText.GetValueFromKey("IPSettings");
            uxInfoButton.Text = AppText.GetValueFromKey("Info");
            uxQuitToolstrip.Text = AppText.GetValueFromKey("Quit");
            uxAutoStartup.Text = AppText.GetValueFromKey("AutoStartup");
            colDescription.HeaderText = AppText.GetValueFromKey("Property");
            colValue.HeaderText = AppText.GetValueFromKey("Value");
            uxLanguageToolstrip.Text = AppText.GetValueFromKey("Language");
            uxMoreWindows.Text = uxMoreWindowsCTM.Text = AppText.GetValueFromKey("MoreWindows");
            uxWMISnapshot.Text = uxWMISnapshotCTM.Text = AppText.GetValueFromKey("WMISnapshot");
            uxRunAsCTM.Text = uxRunAsButton.ToolTipText = AppText.GetValueFromKey("RunAs");
            uxHideApp.Text = AppText.GetValueFromKey("HideApp");
            uxShowApp.Text = AppText.GetValueFromKey("ShowApp");
            uxExitApp.Text = AppText.GetValueFromKey("Quit");
            // Rebinds the grid and recomputes the command states after the relabeling.
            RefreshCurrent();
        }

        void mng_OnConnectionDeletion(IConnection _IConnection)
        {
            // A created or deleted connection changes the set of nodes, so the whole tree is
            // rebuilt. RefreshView keeps the selection when that connection still exists.
            RefreshView();
        }

        void SetStartupPosition()
        {
            // Puts the window in the bottom-right corner of the primary screen's working area. For
            // example, a working area of 1920 by 1040 at the origin and a 540 by 360 window give a
            // location of (1380, 680).
            Rectangle rc = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(rc.Right - Width, rc.Bottom - Height);
        }

        void mng_OnConnectionCreated(IConnection _IConnection)
        {
            RefreshView();
        }

        void mng_OnConnectionModification(IConnection _IConnection)
        {
            // The interface comparison is by reference. A change to any connection other than the
            // selected one updates neither the grid nor its tree node here.
            if (GetCurrent() == _IConnection)
                RefreshCurrent();
        }


        #region TreeView
        void RefreshView()
        {
            // The old selection is read before Clear, because Clear drops the node that holds it.
            IConnection oldsel = GetCurrent();
            uxLanConnectionsTreeView.Nodes.Clear();
            TreeNode newNode = null;
            TreeNode currentNode = null;
            if (mng != null)
            { 
                foreach(IConnection item in mng.Connections)
                { 
                    // The node key is the connection's ID and the label is its Name. Tag links the
                    // node back to the connection for GetCurrent.
                    currentNode = uxLanConnectionsTreeView.Nodes.Add(item.ID, item.Name);
                    currentNode.Tag = item;
                    RefreshNode(currentNode);
                    // The first node becomes the default selection. A node whose ID matches the
                    // old selection replaces that default, so the selection survives the rebuild
                    // when the connection is still present.
                    if (newNode == null)
                        newNode = currentNode;
                    if (oldsel != null && item.ID == oldsel.ID)
                        newNode = currentNode;
                }
                // Setting SelectedNode raises AfterSelect, which runs RefreshCurrent and fills the
                // grid for the chosen connection.
                if (newNode != null)
                    uxLanConnectionsTreeView.SelectedNode = newNode;
            }
        }

        IConnection GetCurrent()
        {
            if (uxLanConnectionsTreeView.SelectedNode == null)
                return null;
            // This returns null when nothing is selected. Every command treats null as "no
            // connection" and does nothing.
            return uxLanConnectionsTreeView.SelectedNode.Tag as IConnection;
        }

        void RefreshNode(TreeNode node)
        {
            if (node != null)
            {
                // The node is only touched when its image or text actually differs, so a refresh
                // without changes leaves the tree as it is.
                IConnection mycon = node.Tag as IConnection;
                string key = mycon.Linked ? LinkedKey : UnlinkedKey;
                if (node.ImageKey != key)
                    node.ImageKey = node.SelectedImageKey = key;
                if (node.Text != mycon.Name)
                    node.Text = mycon.Name;
            }
        }

        void RefreshNode()
        {
            RefreshNode(uxLanConnectionsTreeView.SelectedNode);
        }
        #endregion

        #region MenuEvents
        private void uxExitApp_Click(object sender, EventArgs e)
        {
            Quit();
        }

        private void uxShowApp_Click(object sender, EventArgs e)
        {
            ToggleAppVisibility();
        }

        private void uxRefreshButton_Click(object sender, EventArgs e)
        {
            RefreshView();
        }


        private void uxEnableButton_Click(object sender, EventArgs e)
        {
            LinkCurrent();
        }

        private void uxDisableButton_Click(object sender, EventArgs e)
        {
            UnLinkCurrent();
        }

        void RefreshCurrent()
        {
            // Refresh asks the connection to reload its data before it is shown. RefreshNode then
            // updates the icon and label, the grid is rebound to fresh formatter entries, and
            // SetOptions runs last so the command states match the reloaded data.
            IConnection item = GetCurrent();
            if (item != null)
            { 
                item.Refresh();
                this.RefreshNode();
            }
            // A null data source empties the grid when nothing is selected.
            uxConnectionDetailsDataGrid.DataSource = (item != null) ? item.GetConnectionFormatterEntrys() : null;
            SetOptions();
        }

        void LinkCurrent()
        {
            IConnection item = GetCurrent();
            if (item != null)
            {
                // A wait cursor is shown while Link blocks the UI thread. RefreshCurrent then
                // shows the new linked state and switches the Enable and Disable commands.
                this.Cursor = Cursors.WaitCursor;
                item.Link();
                RefreshCurrent();
                this.Cursor = Cursors.Default;
            }
        }

        void UnLinkCurrent()
        {
            IConnection item = GetCurrent();
            if (item != null)
            {
                this.Cursor = Cursors.WaitCursor;
                item.Unlink();
                RefreshCurrent();
                this.Cursor = Cursors.Default;
            }
        }

        private void uxDHCPStateButton_Click(object sender, EventArgs e)
        {
            IConnection item = GetCurrent();
            if (item != null)
            {
                // A DHCP connection opens the IP dialog with the Static option, so the user can
                // enter static settings. A static connection is switched straight to DHCP, for
                // both the address and DNS, without a dialog.
                if (item.EnableDHCP)
                { 
                    ShowConfigForm(frmChangeIPConfig.ActivateOptions.Static);
                }
                else
                { 
                    this.Cursor = Cursors.WaitCursor;
                    GetCurrent().ActivateDHCP();
                    GetCurrent().ActivateDNSDHCP();
                    RefreshCurrent();
                    this.Cursor = Cursors.Default;
                }
            }
        }

        void SetOptions()
        {
            IConnection item = GetCurrent();
            // Enable is offered only for an unlinked connection and Disable only for a linked one.
            // Both also need the Administrator role, so at most one of the two is enabled at a
            // time.
            uxEnableCTM.Enabled = uxEnableButton.Enabled = ((item != null) && (!item.Linked) && (HasAdminAuthorization()));
            uxDisableCTM.Enabled = uxDisableButton.Enabled = ((item != null) && (item.Linked) && (HasAdminAuthorization()));
            uxIPSettingsButton.Enabled = uxIPSettingsCTM.Enabled = (item != null) && (HasNetworkConfigAuthorization());
            if ((item != null) && (HasNetworkConfigAuthorization()))
            {
                uxDHCPCTM.Enabled = uxDHCPStateButton.Enabled = true;
                // The DHCP icon reflects the current mode: CheckBoxHS when DHCP is on, CheckBox
                // when it is off.
                uxDHCPCTM.Image = uxDHCPStateButton.Image = (item.EnableDHCP) ? Resources.CheckBoxHS : Resources.CheckBox;
            }
            else
            {
                uxDHCPCTM.Enabled = uxDHCPStateButton.Enabled = false;
            }
            // The print entry for the current connection and its separator are hidden when nothing
            // is selected. The entry's text is the connection's name.
            uxPrintCurrentCTM.Visible =  uxPrintCurrent.Visible = !(item == null);
            uxSeperatorCTM.Visible = uxPrintSeperator.Visible = !(item == null);
            if (item != null)
                uxPrintCurrentCTM.Text = uxPrintCurrent.Text = item.Name;
            // Setting Checked raises CheckedChanged only when the value differs from the registry.
            // The handler then writes back the same state, so this just syncs the menu with the
            // Run key.
            uxAutoStartup.Checked = AutoStartup;
            uxRenameButton.Enabled = uxRenameCTM.Enabled = (item != null) && (HasAdminAuthorization());
            // The run-as items are shown only when the user lacks the Administrator role.
            uxRunAsSeperatorCTM.Visible = uxRunAsCTM.Visible = uxRunAsButton.Visible = uxRunAsSeperator.Visible = !HasAdminAuthorization();
            uxWMISnapshotCTM.Enabled = uxWMISnapshot.Enabled = !(item == null);
        }

        bool HasNetworkConfigAuthorization()
        {
            using (WindowsIdentity id = WindowsIdentity.GetCurrent())
            {
                if (id.IsAuthenticated)
                {
                    WindowsPrincipal p = new WindowsPrincipal(id);
                    // Group membership through the well-known groups: RID 556 of the built-in
                    // domain (S-1-5-32-556) is Network Configuration Operators and the
                    // Administrator role is S-1-5-32-544. Either group allows IP and DHCP changes.
                    // An identity that is not authenticated gets false.
                    return p.IsInRole(556) || p.IsInRole(WindowsBuiltInRole.Administrator);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The WindowsIdentity is disposed on each call, and each SetOptions run creates several of
        /// them. An identity that is not authenticated gets false.
        /// </summary>
        bool HasAdminAuthorization()
        {
            using (WindowsIdentity id = WindowsIdentity.GetCurrent())
            {
                if (id.IsAuthenticated)
                {
                    WindowsPrincipal p = new WindowsPrincipal(id);
                    return p.IsInRole(WindowsBuiltInRole.Administrator);
                }
                else
                {
                    return false;
                }
            }
        }

        private void uxLanConnectionsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshCurrent();
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the user is cancelled and turned into hiding the window to the tray. Any
            // other close reason, such as Application.Exit or a Windows shutdown, lets the form
            // close and disposes the manager.
            if (e.CloseReason == CloseReason.UserClosing)
            { 
                e.Cancel = true;
                ToggleAppVisibility();
 
            }
            else
            { 
                if (mng != null)
                    mng.Dispose();
            }
        }
        #endregion

        private void uxIPSettingsButton_Click(object sender, EventArgs e)
        {
            ShowConfigForm(frmChangeIPConfig.ActivateOptions.Nothing);
        }

        void ShowConfigForm(frmChangeIPConfig.ActivateOptions options)
        { 
            // Without network configuration rights the dialog does not open, and nothing is shown
            // to the user.
            if (HasNetworkConfigAuthorization())
            {
                using (frmChangeIPConfig DlgConfig = new frmChangeIPConfig(GetCurrent(), options))
                {
                    // The dialog's default location is static and set only once: left of the main
                    // window, bottom edges aligned, clamped at 0. For example, a main window at
                    // (1380, 680) with height 360 and a 400 by 300 dialog gives (980, 740).
                    if (frmChangeIPConfig.WindowDefaultLocation == Point.Empty)
                        frmChangeIPConfig.WindowDefaultLocation = new Point(Math.Max(0, this.Location.X - DlgConfig.Width), Math.Max(0, this.Location.Y + this.Height - DlgConfig.Height));
                    DlgConfig.ShowDialog();
                }
            }
        }

        private void uxConnectionDetailsDataGrid_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowConfigForm(frmChangeIPConfig.ActivateOptions.Nothing);
        }

        private void uxQuitToolstrip_Click(object sender, EventArgs e)
        {
            Quit();
        }

        /// <summary>
        /// The tray icon is taken away before the message loop ends; Mono's would otherwise be
        /// removed by its finalizer after the display connection is closed, which fails.
        /// </summary>
        void Quit()
        {
            mng.Dispose();
            notifyIcon1.Visible = false;
            Application.Exit();
        }

        #region Printer

        private void uxPrintToolstrip_DropDownOpening(object sender, EventArgs e)
        {
            IConnection item = GetCurrent();
            // Hides the entry for the current connection when nothing is selected, and otherwise
            // labels it with the connection's name.
            uxPrintCurrent.Visible = !(item == null);
            uxPrintSeperator.Visible = !(item == null);
            if (item != null)
                uxPrintCurrent.Text = item.Name;
        }

        private void uxPrintCurrent_Click(object sender, EventArgs e)
        {
            PrintCurrent();
        }

        void PrintCurrent()
        {
            // Repaints the form at once before the print dialog and the blocking print call.
            this.Refresh();
            IConnection item = GetCurrent();
            if (item != null)
            {
                // The document name is built from the connection's name, for example
                // "Adapter_Ethernet", or "Adapter_unknown" when the name is null or empty.
                Print(new IConnection[] { item }, "Adapter_" + (String.IsNullOrEmpty(item.Name) ? "unknown" : item.Name));
            }

        }

        void PrintAll()
        {
            this.Refresh();
            Print(mng.Connections, "Adapters_all");
        }

        private void uxPrintAll_Click(object sender, EventArgs e)
        {
            PrintAll();
        }

        void Print(IConnection[] Connections, String DocumentName)
        {
            if ((Connections != null) && (Connections.Length > 0))
            { 
                printDocument1.DocumentName = DocumentName;
                printDialog1.Document = printDocument1;
                // Flattens every connection into one list. Each connection gets a "Name" entry,
                // which PrintPage prints in bold, then its own entries, then two empty entries as
                // spacing before the next connection. Null connections are skipped.
                List<IFormatterEntry> Entrys = new List<IFormatterEntry>();
                foreach (IConnection item in Connections)
                {
                    if (item != null)
                    { 
                        Entrys.Add(FormatterEntry.CreateFormatterEntry(null, "Name", item.Name));
                        Entrys.AddRange(item.GetConnectionFormatterEntrys());
                        Entrys.Add(FormatterEntry.Empty);
                        Entrys.Add(FormatterEntry.Empty);
                    }
                }
                // The enumerator is set before the dialog opens. A cancelled dialog leaves it
                // unused, and the next Print replaces it.
                PrintEnum = Entrys.GetEnumerator();
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        this.Refresh();
                        printDocument1.Print();
                    }
                    catch (Exception Exp)
                    { 
                        // A printing failure is shown as a message box rather than passed to the
                        // caller.
                        MessageBox.Show(Exp.Message, AppText.GetValueFromKey("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float maxLines = 0;
            float line = 0;
            int intLine = 0;

            // The value column starts halfway across the margin area. For example, MarginBounds
            // Left 100 and Width 650 give a value column at 100 + 325 = 425, where the halving is
            // integer division.
            float rightMargin = e.MarginBounds.Left + (e.MarginBounds.Width / 2);
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            IFormatterEntry entr = null;
            
            Font printFont = new Font("Arial", 11, FontStyle.Regular);
            Font printFontBold = new Font("Arial", 11, FontStyle.Bold);
            SolidBrush myBrush = new SolidBrush(Color.Black);
            StringFormat printFormat = new StringFormat();
            // Number of lines that fit on this page. For example, a margin height of 900 units and
            // a line height of 18 allow 50 lines.
            maxLines = e.MarginBounds.Height / printFont.GetHeight(e.Graphics);
            // The line limit is checked before the next entry is fetched, so a full page never
            // consumes an entry it cannot print.
            while ((intLine < maxLines) && ((entr = GetNextEntry()) != null))
            {
                line = topMargin + intLine * printFont.GetHeight(e.Graphics);
                e.Graphics.DrawString(entr.DisplayDescription, (entr.Description == "Name") ? printFontBold : printFont, myBrush, leftMargin, line, printFormat);
                e.Graphics.DrawString(entr.Value, (entr.Description == "Name") ? printFontBold : printFont, myBrush, rightMargin, line, printFormat);
                intLine++;
            }
            // A non-null entry here means the loop stopped because the page was full, so another
            // page is requested and PrintPage continues from the enumerator's position.
            if (entr != null)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
            myBrush.Dispose();
            printFormat.Dispose();
            printFont.Dispose();
            printFontBold.Dispose();
        }

        IFormatterEntry GetNextEntry()
        {
            if (PrintEnum != null)
            {
                // The result of MoveNext is not used. Past the end of the list, Current of the
                // list's enumerator is null, and that null ends the loop in PrintPage.
                PrintEnum.MoveNext();
                return PrintEnum.Current;
            }
            return null;
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        #endregion

        private void uxContextmenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // In the tree, the context menu opens only over a node. A right-click on empty space
            // cancels it.
            if ((uxContextmenu.SourceControl == uxLanConnectionsTreeView)&&(uxLanConnectionsTreeView.HitTest(uxLanConnectionsTreeView.PointToClient(Control.MousePosition)).Node == null))
                e.Cancel = true;

        }

        private void uxLanConnectionsTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button selects the node under the cursor, so a right-click makes that node
            // current before the context menu acts on it. Selecting also raises AfterSelect.
            TreeNode node = uxLanConnectionsTreeView.HitTest(uxLanConnectionsTreeView.PointToClient(Control.MousePosition)).Node;
            if (node != null)
                uxLanConnectionsTreeView.SelectedNode = node;
        }

        private void uxNetworkMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        { 
            // Only one of Show and Hide is offered, matching whether the window is visible.
            uxShowApp.Visible = !this.Visible;
            uxHideApp.Visible = this.Visible;
        }

        private void uxHideApp_Click(object sender, EventArgs e)
        {
            ToggleAppVisibility();
        }

        private void uxAutoStartup_CheckedChanged(object sender, EventArgs e)
        {
            AutoStartup = uxAutoStartup.Checked;
        }

        public bool AutoStartup
        {
            get
            {
                // Auto-start is on when a value named "NetworkTrayTool" exists under the current
                // user's Run key. Only the value's presence is checked, not the path it holds.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                {
                    if (key != null)
                    { 
                        string[] names = key.GetValueNames();
                        if (names.Contains("NetworkTrayTool"))
                            return true;
                    }
                }
                return false;
            }
            set
            {
                // CreateSubKey opens the Run key with write access, or creates it when missing.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                {
                    if (key != null)
                    {
                        if (value)
                        { 
                            // The executable path is stored as an expandable string. When
                            // auto-start is turned off, the value is deleted only if it exists.
                            key.SetValue("NetworkTrayTool", Application.ExecutablePath, RegistryValueKind.ExpandString);
                        }
                        else
                        { 
                            string[] names = key.GetValueNames();
                            if (names.Contains("NetworkTrayTool"))
                                key.DeleteValue("NetworkTrayTool");
                        }
                    }
                }
            }
        }

        private void uxRenameCTM_Click(object sender, EventArgs e)
        {
            RenameCurrent();
        }

        private void uxRenameButton_Click(object sender, EventArgs e)
        {
            RenameCurrent();
        }

        void RenameCurrent()
        {
            IConnection item = GetCurrent();
            if (item != null)
            {
                // The dialog is given the title, the action text and the current name. The
                // connection is renamed only when the user confirms with OK.
                using (frmRenameConnection dlg = new frmRenameConnection(AppText.GetValueFromKey("Rename"), AppText.GetValueFromKey("ChangeAction"), item.Name))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        this.Refresh();
                        item.Rename(dlg.NameResult);
                    }
                }
            }
        }

        private void uxLanConnectionsTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node != null)
            {
                // The double-clicked node is selected first, so the IP dialog opens for that
                // connection.
                uxLanConnectionsTreeView.SelectedNode = e.Node;
                ShowConfigForm(frmChangeIPConfig.ActivateOptions.Nothing);
            }
        }

        /// <summary>
        /// Showing the window rebuilds the list and starts watching for adapter events. Hiding it
        /// stops watching, so no events are handled while the window is in the tray. Visible tells
        /// which it is: Mono keeps no Minimized state for a hidden window.
        /// </summary>
        public void ToggleAppVisibility()
        {
            if (!this.Visible)
            {
                RefreshView();
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.BringToFront();
                mng.StartEventWatching();
            }
            else
            {
                this.Hide();
                this.WindowState = FormWindowState.Minimized;
                mng.StopEventWatching();
            }
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The handler is detached while the window toggles, so this handler cannot start a
                // second toggle before the first has finished.
                notifyIcon1.MouseClick -= notifyIcon1_MouseClick;
                ToggleAppVisibility();
                notifyIcon1.MouseClick += notifyIcon1_MouseClick;
            }
        }

        private void bttInfo_Click(object sender, EventArgs e)
        {
            using (AboutNetworkTrayTool dlg = new AboutNetworkTrayTool())
            { 
                dlg.ShowDialog();
            }
        }

        private void uxPrintCurrentCTM_Click(object sender, EventArgs e)
        {
            PrintCurrent();
        }

        private void uxPrintAllCTM_Click(object sender, EventArgs e)
        {
            PrintAll();
        }

        private void uxRunAsButton_Click(object sender, EventArgs e)
        {
            StartRunAs();
        }

        /// <summary>
        /// The mutex is closed before the elevated copy starts so that the new instance can take
        /// it. This instance quits only when the start succeeded; otherwise it takes the mutex
        /// again.
        /// </summary>
        void StartRunAs()
        {
            Program.CloseMutex();
            if (RunAs())
                Quit();
            else
                Program.TakeMutex();
        }

        void OpenWMISnapshot()
        {
            IConnection item = GetCurrent();
            // The selected connection may be null here, but SetOptions disables both WMI snapshot
            // entries when nothing is selected. The dialog is positioned once, the same way as in
            // ShowConfigForm.
            using (frmWMISnapshot DlgConfig = new frmWMISnapshot(item))
            {
                if (frmWMISnapshot.WindowDefaultLocation == Point.Empty)
                    frmWMISnapshot.WindowDefaultLocation = new Point(Math.Max(0, this.Location.X - DlgConfig.Width), Math.Max(0, this.Location.Y + this.Height - DlgConfig.Height));
                DlgConfig.ShowDialog();
            }
        }

        private void uxRunAsCTM_Click(object sender, EventArgs e)
        {
            StartRunAs();
        }

        private void uxWMISnapshotCTM_Click(object sender, EventArgs e)
        {
            OpenWMISnapshot();
        }

        private void uxWMISnapshot_Click(object sender, EventArgs e)
        {
            OpenWMISnapshot();
        }
    }
}
