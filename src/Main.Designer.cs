using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NetworkTrayTool.Classes.Mappings;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Classes.Formatter;
using System.Drawing.Printing;

namespace NetworkTrayTool
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uxNetworkMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uxShowApp = new System.Windows.Forms.ToolStripMenuItem();
            this.uxHideApp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.uxExitApp = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.uxConnectionDetailsDataGrid = new System.Windows.Forms.DataGridView();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uxContextmenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uxRunAsCTM = new System.Windows.Forms.ToolStripMenuItem();
            this.uxRunAsSeperatorCTM = new System.Windows.Forms.ToolStripSeparator();
            this.uxEnableCTM = new System.Windows.Forms.ToolStripMenuItem();
            this.uxDisableCTM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.uxRenameCTM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.uxDHCPCTM = new System.Windows.Forms.ToolStripMenuItem();
            this.uxIPSettingsCTM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.uxRefreshCTM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.uxPrintCTM = new System.Windows.Forms.ToolStripMenuItem();
            this.uxPrintCurrentCTM = new System.Windows.Forms.ToolStripMenuItem();
            this.uxSeperatorCTM = new System.Windows.Forms.ToolStripSeparator();
            this.uxPrintAllCTM = new System.Windows.Forms.ToolStripMenuItem();
            this.uxMoreWindowsCTM = new System.Windows.Forms.ToolStripMenuItem();
            this.uxWMISnapshotCTM = new System.Windows.Forms.ToolStripMenuItem();
            this.uxToolStrip = new System.Windows.Forms.ToolStrip();
            this.uxFileMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.uxPrintToolstrip = new System.Windows.Forms.ToolStripMenuItem();
            this.uxPrintCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.uxPrintSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.uxPrintAll = new System.Windows.Forms.ToolStripMenuItem();
            this.uxMoreWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.uxWMISnapshot = new System.Windows.Forms.ToolStripMenuItem();
            this.uxSettingsToolstrip = new System.Windows.Forms.ToolStripMenuItem();
            this.uxAutoStartup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.uxLanguageToolstrip = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.uxQuitToolstrip = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.uxRefreshButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.uxEnableButton = new System.Windows.Forms.ToolStripButton();
            this.uxDisableButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.uxRenameButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.uxDHCPStateButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.uxIPSettingsButton = new System.Windows.Forms.ToolStripButton();
            this.uxInfoButton = new System.Windows.Forms.ToolStripButton();
            this.uxRunAsSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.uxRunAsButton = new System.Windows.Forms.ToolStripButton();
            this.uxLanConnectionsTreeView = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.uxNetworkMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxConnectionDetailsDataGrid)).BeginInit();
            this.uxContextmenu.SuspendLayout();
            this.uxToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uxNetworkMenu
            // 
            this.uxNetworkMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxShowApp,
            this.uxHideApp,
            this.toolStripSeparator9,
            this.uxExitApp});
            this.uxNetworkMenu.Name = "contextMenuStrip1";
            this.uxNetworkMenu.Size = new System.Drawing.Size(131, 76);
            this.uxNetworkMenu.Opening += new System.ComponentModel.CancelEventHandler(this.uxNetworkMenu_Opening);
            // 
            // uxShowApp
            // 
            this.uxShowApp.Image = global::NetworkTrayTool.Properties.Resources.ethernet_card_Vista4;
            this.uxShowApp.Name = "uxShowApp";
            this.uxShowApp.Size = new System.Drawing.Size(130, 22);
            this.uxShowApp.Text = "Einblenden";
            this.uxShowApp.Click += new System.EventHandler(this.uxShowApp_Click);
            // 
            // uxHideApp
            // 
            this.uxHideApp.Image = global::NetworkTrayTool.Properties.Resources.ethernet_card_Vista5;
            this.uxHideApp.Name = "uxHideApp";
            this.uxHideApp.Size = new System.Drawing.Size(130, 22);
            this.uxHideApp.Text = "Ausblenden";
            this.uxHideApp.Click += new System.EventHandler(this.uxHideApp_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(127, 6);
            // 
            // uxExitApp
            // 
            this.uxExitApp.Image = global::NetworkTrayTool.Properties.Resources.remove_16x16;
            this.uxExitApp.Name = "uxExitApp";
            this.uxExitApp.Size = new System.Drawing.Size(130, 22);
            this.uxExitApp.Text = "Beenden";
            this.uxExitApp.Click += new System.EventHandler(this.uxExitApp_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.uxNetworkMenu;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "NetworkTrayTool";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // uxConnectionDetailsDataGrid
            // 
            this.uxConnectionDetailsDataGrid.AllowUserToAddRows = false;
            this.uxConnectionDetailsDataGrid.AllowUserToDeleteRows = false;
            this.uxConnectionDetailsDataGrid.AllowUserToResizeRows = false;
            this.uxConnectionDetailsDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.uxConnectionDetailsDataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.uxConnectionDetailsDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.uxConnectionDetailsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uxConnectionDetailsDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescription,
            this.colValue});
            this.uxConnectionDetailsDataGrid.ContextMenuStrip = this.uxContextmenu;
            this.uxConnectionDetailsDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxConnectionDetailsDataGrid.Location = new System.Drawing.Point(0, 0);
            this.uxConnectionDetailsDataGrid.Name = "uxConnectionDetailsDataGrid";
            this.uxConnectionDetailsDataGrid.ReadOnly = true;
            this.uxConnectionDetailsDataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxConnectionDetailsDataGrid.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uxConnectionDetailsDataGrid.RowTemplate.Height = 16;
            this.uxConnectionDetailsDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.uxConnectionDetailsDataGrid.Size = new System.Drawing.Size(341, 308);
            this.uxConnectionDetailsDataGrid.TabIndex = 11;
            this.uxConnectionDetailsDataGrid.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.uxConnectionDetailsDataGrid_CellContentDoubleClick);
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.DataPropertyName = "DisplayDescription";
            this.colDescription.FillWeight = 50F;
            this.colDescription.HeaderText = "Eigenschaft";
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colValue.DataPropertyName = "Value";
            this.colValue.FillWeight = 50F;
            this.colValue.HeaderText = "Wert";
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            // 
            // uxContextmenu
            // 
            this.uxContextmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxRunAsCTM,
            this.uxRunAsSeperatorCTM,
            this.uxEnableCTM,
            this.uxDisableCTM,
            this.toolStripSeparator6,
            this.uxRenameCTM,
            this.toolStripSeparator11,
            this.uxDHCPCTM,
            this.uxIPSettingsCTM,
            this.toolStripSeparator7,
            this.uxRefreshCTM,
            this.toolStripSeparator8,
            this.uxPrintCTM,
            this.uxMoreWindowsCTM});
            this.uxContextmenu.Name = "uxContextmenu";
            this.uxContextmenu.Size = new System.Drawing.Size(208, 232);
            this.uxContextmenu.Opening += new System.ComponentModel.CancelEventHandler(this.uxContextmenu_Opening);
            // 
            // uxRunAsCTM
            // 
            this.uxRunAsCTM.Image = global::NetworkTrayTool.Properties.Resources.shield;
            this.uxRunAsCTM.Name = "uxRunAsCTM";
            this.uxRunAsCTM.Size = new System.Drawing.Size(207, 22);
            this.uxRunAsCTM.Text = "Ausführen als Administrator";
            this.uxRunAsCTM.Click += new System.EventHandler(this.uxRunAsCTM_Click);
            // 
            // uxRunAsSeperatorCTM
            // 
            this.uxRunAsSeperatorCTM.Name = "uxRunAsSeperatorCTM";
            this.uxRunAsSeperatorCTM.Size = new System.Drawing.Size(204, 6);
            // 
            // uxEnableCTM
            // 
            this.uxEnableCTM.Image = global::NetworkTrayTool.Properties.Resources.on;
            this.uxEnableCTM.Name = "uxEnableCTM";
            this.uxEnableCTM.Size = new System.Drawing.Size(207, 22);
            this.uxEnableCTM.Text = "Aktivieren";
            this.uxEnableCTM.Click += new System.EventHandler(this.uxEnableButton_Click);
            // 
            // uxDisableCTM
            // 
            this.uxDisableCTM.Image = global::NetworkTrayTool.Properties.Resources.off;
            this.uxDisableCTM.Name = "uxDisableCTM";
            this.uxDisableCTM.Size = new System.Drawing.Size(207, 22);
            this.uxDisableCTM.Text = "Deaktivieren";
            this.uxDisableCTM.Click += new System.EventHandler(this.uxDisableButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(204, 6);
            // 
            // uxRenameCTM
            // 
            this.uxRenameCTM.Image = global::NetworkTrayTool.Properties.Resources.EditInformationHS;
            this.uxRenameCTM.Name = "uxRenameCTM";
            this.uxRenameCTM.Size = new System.Drawing.Size(207, 22);
            this.uxRenameCTM.Text = "Umbenennen";
            this.uxRenameCTM.Click += new System.EventHandler(this.uxRenameCTM_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(204, 6);
            // 
            // uxDHCPCTM
            // 
            this.uxDHCPCTM.Image = global::NetworkTrayTool.Properties.Resources.CheckBoxHS;
            this.uxDHCPCTM.Name = "uxDHCPCTM";
            this.uxDHCPCTM.Size = new System.Drawing.Size(207, 22);
            this.uxDHCPCTM.Text = "DHCP";
            this.uxDHCPCTM.Click += new System.EventHandler(this.uxDHCPStateButton_Click);
            // 
            // uxIPSettingsCTM
            // 
            this.uxIPSettingsCTM.Image = global::NetworkTrayTool.Properties.Resources.Settings;
            this.uxIPSettingsCTM.Name = "uxIPSettingsCTM";
            this.uxIPSettingsCTM.Size = new System.Drawing.Size(207, 22);
            this.uxIPSettingsCTM.Text = "IP Einstellungen";
            this.uxIPSettingsCTM.Click += new System.EventHandler(this.uxIPSettingsButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(204, 6);
            // 
            // uxRefreshCTM
            // 
            this.uxRefreshCTM.Image = global::NetworkTrayTool.Properties.Resources.RefreshDocViewHS;
            this.uxRefreshCTM.Name = "uxRefreshCTM";
            this.uxRefreshCTM.Size = new System.Drawing.Size(207, 22);
            this.uxRefreshCTM.Text = "Aktualisieren";
            this.uxRefreshCTM.Click += new System.EventHandler(this.uxRefreshButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(204, 6);
            // 
            // uxPrintCTM
            // 
            this.uxPrintCTM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxPrintCurrentCTM,
            this.uxSeperatorCTM,
            this.uxPrintAllCTM});
            this.uxPrintCTM.Image = global::NetworkTrayTool.Properties.Resources.PrintHS;
            this.uxPrintCTM.Name = "uxPrintCTM";
            this.uxPrintCTM.Size = new System.Drawing.Size(207, 22);
            this.uxPrintCTM.Text = "Drucken";
            // 
            // uxPrintCurrentCTM
            // 
            this.uxPrintCurrentCTM.Name = "uxPrintCurrentCTM";
            this.uxPrintCurrentCTM.Size = new System.Drawing.Size(160, 22);
            this.uxPrintCurrentCTM.Text = "Lan Verbindung";
            this.uxPrintCurrentCTM.Click += new System.EventHandler(this.uxPrintCurrentCTM_Click);
            // 
            // uxSeperatorCTM
            // 
            this.uxSeperatorCTM.Name = "uxSeperatorCTM";
            this.uxSeperatorCTM.Size = new System.Drawing.Size(157, 6);
            // 
            // uxPrintAllCTM
            // 
            this.uxPrintAllCTM.Name = "uxPrintAllCTM";
            this.uxPrintAllCTM.Size = new System.Drawing.Size(160, 22);
            this.uxPrintAllCTM.Text = "Alle Verbindungen";
            this.uxPrintAllCTM.Click += new System.EventHandler(this.uxPrintAllCTM_Click);
            // 
            // uxMoreWindowsCTM
            // 
            this.uxMoreWindowsCTM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxWMISnapshotCTM});
            this.uxMoreWindowsCTM.Image = global::NetworkTrayTool.Properties.Resources.WindowsHS;
            this.uxMoreWindowsCTM.Name = "uxMoreWindowsCTM";
            this.uxMoreWindowsCTM.Size = new System.Drawing.Size(207, 22);
            this.uxMoreWindowsCTM.Text = "Weitere Fenster";
            // 
            // uxWMISnapshotCTM
            // 
            this.uxWMISnapshotCTM.Name = "uxWMISnapshotCTM";
            this.uxWMISnapshotCTM.Size = new System.Drawing.Size(134, 22);
            this.uxWMISnapshotCTM.Text = "WMI Auszug";
            this.uxWMISnapshotCTM.Click += new System.EventHandler(this.uxWMISnapshotCTM_Click);
            // 
            // uxToolStrip
            // 
            this.uxToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.uxToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxFileMenu,
            this.toolStripSeparator5,
            this.uxRefreshButton,
            this.toolStripSeparator3,
            this.uxEnableButton,
            this.uxDisableButton,
            this.toolStripSeparator10,
            this.uxRenameButton,
            this.toolStripSeparator1,
            this.uxDHCPStateButton,
            this.toolStripSeparator2,
            this.uxIPSettingsButton,
            this.uxInfoButton,
            this.uxRunAsSeperator,
            this.uxRunAsButton});
            this.uxToolStrip.Location = new System.Drawing.Point(0, 0);
            this.uxToolStrip.Name = "uxToolStrip";
            this.uxToolStrip.Size = new System.Drawing.Size(532, 25);
            this.uxToolStrip.TabIndex = 12;
            this.uxToolStrip.Text = "toolStrip1";
            // 
            // uxFileMenu
            // 
            this.uxFileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxPrintToolstrip,
            this.uxMoreWindows,
            this.uxSettingsToolstrip,
            this.toolStripSeparator12,
            this.uxLanguageToolstrip,
            this.toolStripSeparator4,
            this.uxQuitToolstrip});
            this.uxFileMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxFileMenu.Name = "uxFileMenu";
            this.uxFileMenu.Size = new System.Drawing.Size(45, 22);
            this.uxFileMenu.Text = "Datei";
            // 
            // uxPrintToolstrip
            // 
            this.uxPrintToolstrip.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxPrintCurrent,
            this.uxPrintSeperator,
            this.uxPrintAll});
            this.uxPrintToolstrip.Image = global::NetworkTrayTool.Properties.Resources.PrintHS;
            this.uxPrintToolstrip.Name = "uxPrintToolstrip";
            this.uxPrintToolstrip.Size = new System.Drawing.Size(152, 22);
            this.uxPrintToolstrip.Text = "Drucken";
            this.uxPrintToolstrip.DropDownOpening += new System.EventHandler(this.uxPrintToolstrip_DropDownOpening);
            // 
            // uxPrintCurrent
            // 
            this.uxPrintCurrent.Name = "uxPrintCurrent";
            this.uxPrintCurrent.Size = new System.Drawing.Size(160, 22);
            this.uxPrintCurrent.Text = "Lan Verbindung";
            this.uxPrintCurrent.Click += new System.EventHandler(this.uxPrintCurrent_Click);
            // 
            // uxPrintSeperator
            // 
            this.uxPrintSeperator.Name = "uxPrintSeperator";
            this.uxPrintSeperator.Size = new System.Drawing.Size(157, 6);
            // 
            // uxPrintAll
            // 
            this.uxPrintAll.Name = "uxPrintAll";
            this.uxPrintAll.Size = new System.Drawing.Size(160, 22);
            this.uxPrintAll.Text = "Alle Verbindungen";
            this.uxPrintAll.Click += new System.EventHandler(this.uxPrintAll_Click);
            // 
            // uxMoreWindows
            // 
            this.uxMoreWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxWMISnapshot});
            this.uxMoreWindows.Image = global::NetworkTrayTool.Properties.Resources.WindowsHS;
            this.uxMoreWindows.Name = "uxMoreWindows";
            this.uxMoreWindows.Size = new System.Drawing.Size(152, 22);
            this.uxMoreWindows.Text = "Weitere Fenster";
            // 
            // uxWMISnapshot
            // 
            this.uxWMISnapshot.Name = "uxWMISnapshot";
            this.uxWMISnapshot.Size = new System.Drawing.Size(134, 22);
            this.uxWMISnapshot.Text = "WMI Auszug";
            this.uxWMISnapshot.Click += new System.EventHandler(this.uxWMISnapshot_Click);
            // 
            // uxSettingsToolstrip
            // 
            this.uxSettingsToolstrip.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uxAutoStartup});
            this.uxSettingsToolstrip.Name = "uxSettingsToolstrip";
            this.uxSettingsToolstrip.Size = new System.Drawing.Size(152, 22);
            this.uxSettingsToolstrip.Text = "Einstellungen";
            // 
            // uxAutoStartup
            // 
            this.uxAutoStartup.Checked = true;
            this.uxAutoStartup.CheckOnClick = true;
            this.uxAutoStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uxAutoStartup.Name = "uxAutoStartup";
            this.uxAutoStartup.Size = new System.Drawing.Size(183, 22);
            this.uxAutoStartup.Text = "Starten bei Anmeldung";
            this.uxAutoStartup.CheckedChanged += new System.EventHandler(this.uxAutoStartup_CheckedChanged);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(149, 6);
            // 
            // uxLanguageToolstrip
            // 
            this.uxLanguageToolstrip.Name = "uxLanguageToolstrip";
            this.uxLanguageToolstrip.Size = new System.Drawing.Size(152, 22);
            this.uxLanguageToolstrip.Text = "Sprache";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
            // 
            // uxQuitToolstrip
            // 
            this.uxQuitToolstrip.Image = global::NetworkTrayTool.Properties.Resources.remove_16x16;
            this.uxQuitToolstrip.Name = "uxQuitToolstrip";
            this.uxQuitToolstrip.Size = new System.Drawing.Size(152, 22);
            this.uxQuitToolstrip.Text = "Beenden";
            this.uxQuitToolstrip.Click += new System.EventHandler(this.uxQuitToolstrip_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // uxRefreshButton
            // 
            this.uxRefreshButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxRefreshButton.Image = global::NetworkTrayTool.Properties.Resources.RefreshDocViewHS;
            this.uxRefreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxRefreshButton.Name = "uxRefreshButton";
            this.uxRefreshButton.Size = new System.Drawing.Size(23, 22);
            this.uxRefreshButton.Text = "Aktualisieren";
            this.uxRefreshButton.Click += new System.EventHandler(this.uxRefreshButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // uxEnableButton
            // 
            this.uxEnableButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxEnableButton.Image = global::NetworkTrayTool.Properties.Resources.on;
            this.uxEnableButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxEnableButton.Name = "uxEnableButton";
            this.uxEnableButton.Size = new System.Drawing.Size(23, 22);
            this.uxEnableButton.Text = "Lan Verbindung aktivieren";
            this.uxEnableButton.Click += new System.EventHandler(this.uxEnableButton_Click);
            // 
            // uxDisableButton
            // 
            this.uxDisableButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxDisableButton.Image = global::NetworkTrayTool.Properties.Resources.off;
            this.uxDisableButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxDisableButton.Name = "uxDisableButton";
            this.uxDisableButton.Size = new System.Drawing.Size(23, 22);
            this.uxDisableButton.Text = "Lan Verbindung deaktivieren";
            this.uxDisableButton.Click += new System.EventHandler(this.uxDisableButton_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // uxRenameButton
            // 
            this.uxRenameButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxRenameButton.Image = global::NetworkTrayTool.Properties.Resources.EditInformationHS;
            this.uxRenameButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxRenameButton.Name = "uxRenameButton";
            this.uxRenameButton.Size = new System.Drawing.Size(23, 22);
            this.uxRenameButton.Text = "Umbenennen";
            this.uxRenameButton.Click += new System.EventHandler(this.uxRenameButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // uxDHCPStateButton
            // 
            this.uxDHCPStateButton.Image = global::NetworkTrayTool.Properties.Resources.CheckBoxHS;
            this.uxDHCPStateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxDHCPStateButton.Name = "uxDHCPStateButton";
            this.uxDHCPStateButton.Size = new System.Drawing.Size(54, 22);
            this.uxDHCPStateButton.Text = "DHCP";
            this.uxDHCPStateButton.ToolTipText = "DHCP ein-/ausschalten";
            this.uxDHCPStateButton.Click += new System.EventHandler(this.uxDHCPStateButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // uxIPSettingsButton
            // 
            this.uxIPSettingsButton.Image = global::NetworkTrayTool.Properties.Resources.Settings;
            this.uxIPSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxIPSettingsButton.Name = "uxIPSettingsButton";
            this.uxIPSettingsButton.Size = new System.Drawing.Size(103, 22);
            this.uxIPSettingsButton.Text = "IP Einstellungen";
            this.uxIPSettingsButton.Click += new System.EventHandler(this.uxIPSettingsButton_Click);
            // 
            // uxInfoButton
            // 
            this.uxInfoButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.uxInfoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.uxInfoButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxInfoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxInfoButton.Name = "uxInfoButton";
            this.uxInfoButton.Size = new System.Drawing.Size(31, 22);
            this.uxInfoButton.Text = "Info";
            this.uxInfoButton.ToolTipText = "About NetworkTrayTool";
            this.uxInfoButton.Click += new System.EventHandler(this.bttInfo_Click);
            // 
            // uxRunAsSeperator
            // 
            this.uxRunAsSeperator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.uxRunAsSeperator.Name = "uxRunAsSeperator";
            this.uxRunAsSeperator.Size = new System.Drawing.Size(6, 25);
            // 
            // uxRunAsButton
            // 
            this.uxRunAsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.uxRunAsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.uxRunAsButton.Image = global::NetworkTrayTool.Properties.Resources.shield;
            this.uxRunAsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.uxRunAsButton.Name = "uxRunAsButton";
            this.uxRunAsButton.Size = new System.Drawing.Size(23, 22);
            this.uxRunAsButton.Click += new System.EventHandler(this.uxRunAsButton_Click);
            // 
            // uxLanConnectionsTreeView
            // 
            this.uxLanConnectionsTreeView.ContextMenuStrip = this.uxContextmenu;
            this.uxLanConnectionsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxLanConnectionsTreeView.FullRowSelect = true;
            this.uxLanConnectionsTreeView.HideSelection = false;
            this.uxLanConnectionsTreeView.ImageIndex = 0;
            this.uxLanConnectionsTreeView.ImageList = this.imageList1;
            this.uxLanConnectionsTreeView.ItemHeight = 48;
            this.uxLanConnectionsTreeView.Location = new System.Drawing.Point(0, 0);
            this.uxLanConnectionsTreeView.Name = "uxLanConnectionsTreeView";
            this.uxLanConnectionsTreeView.SelectedImageIndex = 0;
            this.uxLanConnectionsTreeView.ShowLines = false;
            this.uxLanConnectionsTreeView.ShowPlusMinus = false;
            this.uxLanConnectionsTreeView.ShowRootLines = false;
            this.uxLanConnectionsTreeView.Size = new System.Drawing.Size(187, 308);
            this.uxLanConnectionsTreeView.TabIndex = 13;
            this.uxLanConnectionsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.uxLanConnectionsTreeView_AfterSelect);
            this.uxLanConnectionsTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.uxLanConnectionsTreeView_NodeMouseDoubleClick);
            this.uxLanConnectionsTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uxLanConnectionsTreeView_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, UnlinkedKey);
            this.imageList1.Images.SetKeyName(1, LinkedKey);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.uxConnectionDetailsDataGrid);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.uxLanConnectionsTreeView);
            this.splitContainer1.Size = new System.Drawing.Size(532, 308);
            this.splitContainer1.SplitterDistance = 341;
            this.splitContainer1.TabIndex = 14;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // Main
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 333);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.uxToolStrip);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 360);
            this.Name = "Main";
            this.ShowInTaskbar = false;
            this.Text = "NetworkTrayTool";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.uxNetworkMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uxConnectionDetailsDataGrid)).EndInit();
            this.uxContextmenu.ResumeLayout(false);
            this.uxToolStrip.ResumeLayout(false);
            this.uxToolStrip.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip uxNetworkMenu;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem uxExitApp;
        private System.Windows.Forms.DataGridView uxConnectionDetailsDataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.ToolStrip uxToolStrip;
        private System.Windows.Forms.ToolStripButton uxEnableButton;
        private System.Windows.Forms.ToolStripButton uxDisableButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton uxDHCPStateButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton uxRefreshButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TreeView uxLanConnectionsTreeView;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton uxIPSettingsButton;
        private System.Windows.Forms.ToolStripDropDownButton uxFileMenu;
        private System.Windows.Forms.ToolStripMenuItem uxPrintToolstrip;
        private System.Windows.Forms.ToolStripMenuItem uxSettingsToolstrip;
        private System.Windows.Forms.ToolStripMenuItem uxAutoStartup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem uxQuitToolstrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem uxPrintCurrent;
        private System.Windows.Forms.ToolStripSeparator uxPrintSeperator;
        private System.Windows.Forms.ToolStripMenuItem uxPrintAll;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ContextMenuStrip uxContextmenu;
        private System.Windows.Forms.ToolStripMenuItem uxEnableCTM;
        private System.Windows.Forms.ToolStripMenuItem uxDisableCTM;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem uxDHCPCTM;
        private System.Windows.Forms.ToolStripMenuItem uxIPSettingsCTM;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem uxRefreshCTM;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem uxPrintCTM;
        private System.Windows.Forms.ToolStripMenuItem uxPrintCurrentCTM;
        private System.Windows.Forms.ToolStripSeparator uxSeperatorCTM;
        private System.Windows.Forms.ToolStripMenuItem uxPrintAllCTM;
        private System.Windows.Forms.ToolStripMenuItem uxShowApp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem uxHideApp;
        private System.Windows.Forms.ToolStripButton uxRenameButton;
        private System.Windows.Forms.ToolStripMenuItem uxRenameCTM;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton uxInfoButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem uxLanguageToolstrip;
        private System.Windows.Forms.ToolStripButton uxRunAsButton;
        private System.Windows.Forms.ToolStripSeparator uxRunAsSeperator;
        private System.Windows.Forms.ToolStripMenuItem uxRunAsCTM;
        private System.Windows.Forms.ToolStripSeparator uxRunAsSeperatorCTM;
        private System.Windows.Forms.ToolStripMenuItem uxMoreWindowsCTM;
        private System.Windows.Forms.ToolStripMenuItem uxWMISnapshotCTM;
        private System.Windows.Forms.ToolStripMenuItem uxMoreWindows;
        private System.Windows.Forms.ToolStripMenuItem uxWMISnapshot;
    }
}
