namespace NetworkTrayTool
{
    partial class frmAdvancedSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpIPSettings = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.uxMetrikSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.uxInterfaceMetricLabel = new System.Windows.Forms.Label();
            this.uxAutoMetrikCheckbox = new System.Windows.Forms.CheckBox();
            this.uxGatewayGroupBox = new System.Windows.Forms.GroupBox();
            this.uxAddGatewayButton = new System.Windows.Forms.Button();
            this.uxDeleteGatewayButton = new System.Windows.Forms.Button();
            this.uxEditGatewayButton = new System.Windows.Forms.Button();
            this.uxGatewayGrid = new System.Windows.Forms.DataGridView();
            this.colGatewayIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMetrik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uxIPAddressGroupBox = new System.Windows.Forms.GroupBox();
            this.uxAddIPAddressButton = new System.Windows.Forms.Button();
            this.uxDeleteIPButton = new System.Windows.Forms.Button();
            this.uxEditIPAddressButton = new System.Windows.Forms.Button();
            this.uxIPAddressGrid = new System.Windows.Forms.DataGridView();
            this.colIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetmask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpDNS = new System.Windows.Forms.TabPage();
            this.uxDomainRegistrationCheckbox = new System.Windows.Forms.CheckBox();
            this.uxFullDNSRegistrationCheckbox = new System.Windows.Forms.CheckBox();
            this.uxDomainSuffixTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxDNSSuffixLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uxUsePrimaereDNSSuffixeRadioButton = new System.Windows.Forms.RadioButton();
            this.uxUseStaticDNSSuffixRadioButton = new System.Windows.Forms.RadioButton();
            this.uxUebergeordneteSuffixeAnhaengenCheckbox = new System.Windows.Forms.CheckBox();
            this.uxDNSSuffixGroupBox = new System.Windows.Forms.GroupBox();
            this.uxDownDNSSuffixButton = new System.Windows.Forms.Button();
            this.uxUpDNSSuffixButton = new System.Windows.Forms.Button();
            this.uxAddSuffixButton = new System.Windows.Forms.Button();
            this.uxRemoveSuffixButton = new System.Windows.Forms.Button();
            this.uxEditSuffixButton = new System.Windows.Forms.Button();
            this.uxDomainSuffixGrid = new System.Windows.Forms.DataGridView();
            this.colDNSSuffix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uxDNSGroupBox = new System.Windows.Forms.GroupBox();
            this.uxDownDNSipButton = new System.Windows.Forms.Button();
            this.uxUpDNSipButton = new System.Windows.Forms.Button();
            this.uxAddDNSButton = new System.Windows.Forms.Button();
            this.uxDeleteDNSButton = new System.Windows.Forms.Button();
            this.uxEditDNSButton = new System.Windows.Forms.Button();
            this.uxDNSGrid = new System.Windows.Forms.DataGridView();
            this.colDNSIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpWINS = new System.Windows.Forms.TabPage();
            this.uxNetBiosGroup = new System.Windows.Forms.GroupBox();
            this.uxNetBIOSDisabledRadioButton = new System.Windows.Forms.RadioButton();
            this.uxNetBIOSEnabledRadioButton = new System.Windows.Forms.RadioButton();
            this.uxNetBIOSDefaultRadioButton = new System.Windows.Forms.RadioButton();
            this.uxWINSGroup = new System.Windows.Forms.GroupBox();
            this.uxWINSDownButton = new System.Windows.Forms.Button();
            this.uxWINSUpButton = new System.Windows.Forms.Button();
            this.uxWINSAddButton = new System.Windows.Forms.Button();
            this.uxWINSDeleteButton = new System.Windows.Forms.Button();
            this.uxWINSEditButton = new System.Windows.Forms.Button();
            this.uxWINSGrid = new System.Windows.Forms.DataGridView();
            this.colWINSIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bttCancel = new System.Windows.Forms.Button();
            this.bttAccept = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tpIPSettings.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxMetrikSpinEdit.Properties)).BeginInit();
            this.uxGatewayGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxGatewayGrid)).BeginInit();
            this.uxIPAddressGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxIPAddressGrid)).BeginInit();
            this.tpDNS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxDomainSuffixTextbox.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.uxDNSSuffixGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxDomainSuffixGrid)).BeginInit();
            this.uxDNSGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxDNSGrid)).BeginInit();
            this.tpWINS.SuspendLayout();
            this.uxNetBiosGroup.SuspendLayout();
            this.uxWINSGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxWINSGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tpIPSettings);
            this.tabControl1.Controls.Add(this.tpDNS);
            this.tabControl1.Controls.Add(this.tpWINS);
            this.tabControl1.Location = new System.Drawing.Point(5, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(472, 486);
            this.tabControl1.TabIndex = 4;
            // 
            // tpIPSettings
            // 
            this.tpIPSettings.Controls.Add(this.groupBox2);
            this.tpIPSettings.Controls.Add(this.uxGatewayGroupBox);
            this.tpIPSettings.Controls.Add(this.uxIPAddressGroupBox);
            this.tpIPSettings.Location = new System.Drawing.Point(4, 25);
            this.tpIPSettings.Name = "tpIPSettings";
            this.tpIPSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tpIPSettings.Size = new System.Drawing.Size(464, 457);
            this.tpIPSettings.TabIndex = 0;
            this.tpIPSettings.Text = "IP-Einstellungen";
            this.tpIPSettings.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.uxMetrikSpinEdit);
            this.groupBox2.Controls.Add(this.uxInterfaceMetricLabel);
            this.groupBox2.Controls.Add(this.uxAutoMetrikCheckbox);
            this.groupBox2.Location = new System.Drawing.Point(17, 340);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(433, 59);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // uxMetrikSpinEdit
            // 
            this.uxMetrikSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uxMetrikSpinEdit.Enabled = false;
            this.uxMetrikSpinEdit.Location = new System.Drawing.Point(183, 23);
            this.uxMetrikSpinEdit.Name = "uxMetrikSpinEdit";
            this.uxMetrikSpinEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxMetrikSpinEdit.Properties.Appearance.Options.UseFont = true;
            this.uxMetrikSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.uxMetrikSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxMetrikSpinEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxMetrikSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.uxMetrikSpinEdit.Properties.IsFloatValue = false;
            this.uxMetrikSpinEdit.Properties.Mask.EditMask = "N00";
            this.uxMetrikSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.uxMetrikSpinEdit.Properties.MaxLength = 4;
            this.uxMetrikSpinEdit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.uxMetrikSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uxMetrikSpinEdit.Size = new System.Drawing.Size(87, 24);
            this.uxMetrikSpinEdit.TabIndex = 23;
            // 
            // uxInterfaceMetricLabel
            // 
            this.uxInterfaceMetricLabel.AutoSize = true;
            this.uxInterfaceMetricLabel.Location = new System.Drawing.Point(11, 27);
            this.uxInterfaceMetricLabel.Name = "uxInterfaceMetricLabel";
            this.uxInterfaceMetricLabel.Size = new System.Drawing.Size(125, 16);
            this.uxInterfaceMetricLabel.TabIndex = 11;
            this.uxInterfaceMetricLabel.Text = "Schnittstellenmetrik:";
            // 
            // uxAutoMetrikCheckbox
            // 
            this.uxAutoMetrikCheckbox.AutoSize = true;
            this.uxAutoMetrikCheckbox.Location = new System.Drawing.Point(11, 0);
            this.uxAutoMetrikCheckbox.Name = "uxAutoMetrikCheckbox";
            this.uxAutoMetrikCheckbox.Size = new System.Drawing.Size(122, 17);
            this.uxAutoMetrikCheckbox.TabIndex = 10;
            this.uxAutoMetrikCheckbox.Text = "Automatische Metrik";
            this.uxAutoMetrikCheckbox.UseVisualStyleBackColor = true;
            this.uxAutoMetrikCheckbox.CheckedChanged += new System.EventHandler(this.uxAutoMetrikCheckbox_CheckedChanged);
            // 
            // uxGatewayGroupBox
            // 
            this.uxGatewayGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxGatewayGroupBox.Controls.Add(this.uxAddGatewayButton);
            this.uxGatewayGroupBox.Controls.Add(this.uxDeleteGatewayButton);
            this.uxGatewayGroupBox.Controls.Add(this.uxEditGatewayButton);
            this.uxGatewayGroupBox.Controls.Add(this.uxGatewayGrid);
            this.uxGatewayGroupBox.Location = new System.Drawing.Point(17, 177);
            this.uxGatewayGroupBox.Name = "uxGatewayGroupBox";
            this.uxGatewayGroupBox.Size = new System.Drawing.Size(433, 149);
            this.uxGatewayGroupBox.TabIndex = 8;
            this.uxGatewayGroupBox.TabStop = false;
            this.uxGatewayGroupBox.Text = "Standardgateways:";
            // 
            // uxAddGatewayButton
            // 
            this.uxAddGatewayButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxAddGatewayButton.Location = new System.Drawing.Point(140, 111);
            this.uxAddGatewayButton.Name = "uxAddGatewayButton";
            this.uxAddGatewayButton.Size = new System.Drawing.Size(89, 26);
            this.uxAddGatewayButton.TabIndex = 15;
            this.uxAddGatewayButton.Text = "Hinzufügen...";
            this.uxAddGatewayButton.UseVisualStyleBackColor = true;
            this.uxAddGatewayButton.Click += new System.EventHandler(this.uxAddGatewayButton_Click);
            // 
            // uxDeleteGatewayButton
            // 
            this.uxDeleteGatewayButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxDeleteGatewayButton.Location = new System.Drawing.Point(330, 111);
            this.uxDeleteGatewayButton.Name = "uxDeleteGatewayButton";
            this.uxDeleteGatewayButton.Size = new System.Drawing.Size(89, 26);
            this.uxDeleteGatewayButton.TabIndex = 14;
            this.uxDeleteGatewayButton.Text = "Entfernen";
            this.uxDeleteGatewayButton.UseVisualStyleBackColor = true;
            this.uxDeleteGatewayButton.Click += new System.EventHandler(this.uxDeleteGatewayButton_Click);
            // 
            // uxEditGatewayButton
            // 
            this.uxEditGatewayButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxEditGatewayButton.Location = new System.Drawing.Point(235, 111);
            this.uxEditGatewayButton.Name = "uxEditGatewayButton";
            this.uxEditGatewayButton.Size = new System.Drawing.Size(89, 26);
            this.uxEditGatewayButton.TabIndex = 13;
            this.uxEditGatewayButton.Text = "Bearbeiten...";
            this.uxEditGatewayButton.UseVisualStyleBackColor = true;
            this.uxEditGatewayButton.Click += new System.EventHandler(this.uxEditGatewayButton_Click);
            // 
            // uxGatewayGrid
            // 
            this.uxGatewayGrid.AllowUserToAddRows = false;
            this.uxGatewayGrid.AllowUserToDeleteRows = false;
            this.uxGatewayGrid.AllowUserToResizeRows = false;
            this.uxGatewayGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxGatewayGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.uxGatewayGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.uxGatewayGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.uxGatewayGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uxGatewayGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGatewayIP,
            this.colMetrik});
            this.uxGatewayGrid.Location = new System.Drawing.Point(11, 22);
            this.uxGatewayGrid.Name = "uxGatewayGrid";
            this.uxGatewayGrid.ReadOnly = true;
            this.uxGatewayGrid.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxGatewayGrid.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uxGatewayGrid.RowTemplate.Height = 16;
            this.uxGatewayGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.uxGatewayGrid.Size = new System.Drawing.Size(408, 84);
            this.uxGatewayGrid.TabIndex = 12;
            this.uxGatewayGrid.SelectionChanged += new System.EventHandler(this.uxGatewayGrid_SelectionChanged);
            // 
            // colGatewayIP
            // 
            this.colGatewayIP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colGatewayIP.DataPropertyName = "GatewayIP";
            this.colGatewayIP.FillWeight = 50F;
            this.colGatewayIP.HeaderText = "Gateway";
            this.colGatewayIP.Name = "colGatewayIP";
            this.colGatewayIP.ReadOnly = true;
            this.colGatewayIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMetrik
            // 
            this.colMetrik.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMetrik.DataPropertyName = "MetrikString";
            this.colMetrik.FillWeight = 50F;
            this.colMetrik.HeaderText = "Metrik";
            this.colMetrik.Name = "colMetrik";
            this.colMetrik.ReadOnly = true;
            this.colMetrik.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // uxIPAddressGroupBox
            // 
            this.uxIPAddressGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxIPAddressGroupBox.Controls.Add(this.uxAddIPAddressButton);
            this.uxIPAddressGroupBox.Controls.Add(this.uxDeleteIPButton);
            this.uxIPAddressGroupBox.Controls.Add(this.uxEditIPAddressButton);
            this.uxIPAddressGroupBox.Controls.Add(this.uxIPAddressGrid);
            this.uxIPAddressGroupBox.Location = new System.Drawing.Point(17, 15);
            this.uxIPAddressGroupBox.Name = "uxIPAddressGroupBox";
            this.uxIPAddressGroupBox.Size = new System.Drawing.Size(433, 149);
            this.uxIPAddressGroupBox.TabIndex = 2;
            this.uxIPAddressGroupBox.TabStop = false;
            this.uxIPAddressGroupBox.Text = "IP-Adressen";
            // 
            // uxAddIPAddressButton
            // 
            this.uxAddIPAddressButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxAddIPAddressButton.Location = new System.Drawing.Point(140, 111);
            this.uxAddIPAddressButton.Name = "uxAddIPAddressButton";
            this.uxAddIPAddressButton.Size = new System.Drawing.Size(89, 26);
            this.uxAddIPAddressButton.TabIndex = 15;
            this.uxAddIPAddressButton.Text = "Hinzufügen...";
            this.uxAddIPAddressButton.UseVisualStyleBackColor = true;
            this.uxAddIPAddressButton.Click += new System.EventHandler(this.bttAddIPAddress_Click);
            // 
            // uxDeleteIPButton
            // 
            this.uxDeleteIPButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxDeleteIPButton.Location = new System.Drawing.Point(330, 111);
            this.uxDeleteIPButton.Name = "uxDeleteIPButton";
            this.uxDeleteIPButton.Size = new System.Drawing.Size(89, 26);
            this.uxDeleteIPButton.TabIndex = 14;
            this.uxDeleteIPButton.Text = "Entfernen";
            this.uxDeleteIPButton.UseVisualStyleBackColor = true;
            this.uxDeleteIPButton.Click += new System.EventHandler(this.bttDeleteIP_Click);
            // 
            // uxEditIPAddressButton
            // 
            this.uxEditIPAddressButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxEditIPAddressButton.Location = new System.Drawing.Point(235, 111);
            this.uxEditIPAddressButton.Name = "uxEditIPAddressButton";
            this.uxEditIPAddressButton.Size = new System.Drawing.Size(89, 26);
            this.uxEditIPAddressButton.TabIndex = 13;
            this.uxEditIPAddressButton.Text = "Bearbeiten...";
            this.uxEditIPAddressButton.UseVisualStyleBackColor = true;
            this.uxEditIPAddressButton.Click += new System.EventHandler(this.bttEditIPAddress_Click);
            // 
            // uxIPAddressGrid
            // 
            this.uxIPAddressGrid.AllowUserToAddRows = false;
            this.uxIPAddressGrid.AllowUserToDeleteRows = false;
            this.uxIPAddressGrid.AllowUserToResizeRows = false;
            this.uxIPAddressGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxIPAddressGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.uxIPAddressGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.uxIPAddressGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.uxIPAddressGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uxIPAddressGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddress,
            this.colSubnetmask});
            this.uxIPAddressGrid.Location = new System.Drawing.Point(11, 22);
            this.uxIPAddressGrid.Name = "uxIPAddressGrid";
            this.uxIPAddressGrid.ReadOnly = true;
            this.uxIPAddressGrid.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxIPAddressGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.uxIPAddressGrid.RowTemplate.Height = 16;
            this.uxIPAddressGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.uxIPAddressGrid.Size = new System.Drawing.Size(408, 84);
            this.uxIPAddressGrid.TabIndex = 12;
            this.uxIPAddressGrid.SelectionChanged += new System.EventHandler(this.uxIPAddressGrid_SelectionChanged);
            // 
            // colIPAddress
            // 
            this.colIPAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIPAddress.DataPropertyName = "IPAddress";
            this.colIPAddress.FillWeight = 50F;
            this.colIPAddress.HeaderText = "IP-Adresse";
            this.colIPAddress.Name = "colIPAddress";
            this.colIPAddress.ReadOnly = true;
            this.colIPAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetmask
            // 
            this.colSubnetmask.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSubnetmask.DataPropertyName = "Subnetmask";
            this.colSubnetmask.FillWeight = 50F;
            this.colSubnetmask.HeaderText = "Subnetzmaske";
            this.colSubnetmask.Name = "colSubnetmask";
            this.colSubnetmask.ReadOnly = true;
            this.colSubnetmask.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tpDNS
            // 
            this.tpDNS.Controls.Add(this.uxDomainRegistrationCheckbox);
            this.tpDNS.Controls.Add(this.uxFullDNSRegistrationCheckbox);
            this.tpDNS.Controls.Add(this.uxDomainSuffixTextbox);
            this.tpDNS.Controls.Add(this.uxDNSSuffixLabel);
            this.tpDNS.Controls.Add(this.panel2);
            this.tpDNS.Controls.Add(this.uxDNSSuffixGroupBox);
            this.tpDNS.Controls.Add(this.uxDNSGroupBox);
            this.tpDNS.Location = new System.Drawing.Point(4, 25);
            this.tpDNS.Name = "tpDNS";
            this.tpDNS.Padding = new System.Windows.Forms.Padding(3);
            this.tpDNS.Size = new System.Drawing.Size(464, 457);
            this.tpDNS.TabIndex = 1;
            this.tpDNS.Text = "DNS";
            this.tpDNS.UseVisualStyleBackColor = true;
            // 
            // uxDomainRegistrationCheckbox
            // 
            this.uxDomainRegistrationCheckbox.AutoSize = true;
            this.uxDomainRegistrationCheckbox.Location = new System.Drawing.Point(17, 426);
            this.uxDomainRegistrationCheckbox.Name = "uxDomainRegistrationCheckbox";
            this.uxDomainRegistrationCheckbox.Size = new System.Drawing.Size(386, 20);
            this.uxDomainRegistrationCheckbox.TabIndex = 28;
            this.uxDomainRegistrationCheckbox.Text = "DNS-Suffix dieser Verbindung in DNS-Registrierung verwenden";
            this.uxDomainRegistrationCheckbox.UseVisualStyleBackColor = true;
            // 
            // uxFullDNSRegistrationCheckbox
            // 
            this.uxFullDNSRegistrationCheckbox.AutoSize = true;
            this.uxFullDNSRegistrationCheckbox.Location = new System.Drawing.Point(17, 405);
            this.uxFullDNSRegistrationCheckbox.Name = "uxFullDNSRegistrationCheckbox";
            this.uxFullDNSRegistrationCheckbox.Size = new System.Drawing.Size(300, 20);
            this.uxFullDNSRegistrationCheckbox.TabIndex = 27;
            this.uxFullDNSRegistrationCheckbox.Text = "Adressen dieser Verbindung in DNS registrieren";
            this.uxFullDNSRegistrationCheckbox.UseVisualStyleBackColor = true;
            this.uxFullDNSRegistrationCheckbox.CheckedChanged += new System.EventHandler(this.uxFullDNSRegistrationCheckbox_CheckedChanged);
            // 
            // uxDomainSuffixTextbox
            // 
            this.uxDomainSuffixTextbox.EnterMoveNextControl = true;
            this.uxDomainSuffixTextbox.Location = new System.Drawing.Point(242, 377);
            this.uxDomainSuffixTextbox.Name = "uxDomainSuffixTextbox";
            this.uxDomainSuffixTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxDomainSuffixTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxDomainSuffixTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxDomainSuffixTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxDomainSuffixTextbox.Properties.ValidateOnEnterKey = true;
            this.uxDomainSuffixTextbox.Size = new System.Drawing.Size(208, 24);
            this.uxDomainSuffixTextbox.TabIndex = 26;
            // 
            // uxDNSSuffixLabel
            // 
            this.uxDNSSuffixLabel.AutoSize = true;
            this.uxDNSSuffixLabel.Location = new System.Drawing.Point(14, 380);
            this.uxDNSSuffixLabel.Name = "uxDNSSuffixLabel";
            this.uxDNSSuffixLabel.Size = new System.Drawing.Size(197, 16);
            this.uxDNSSuffixLabel.TabIndex = 24;
            this.uxDNSSuffixLabel.Text = "DNS-Suffix für diese Verbindung:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.uxUsePrimaereDNSSuffixeRadioButton);
            this.panel2.Controls.Add(this.uxUseStaticDNSSuffixRadioButton);
            this.panel2.Controls.Add(this.uxUebergeordneteSuffixeAnhaengenCheckbox);
            this.panel2.Location = new System.Drawing.Point(23, 172);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 66);
            this.panel2.TabIndex = 23;
            // 
            // uxUsePrimaereDNSSuffixeRadioButton
            // 
            this.uxUsePrimaereDNSSuffixeRadioButton.AutoSize = true;
            this.uxUsePrimaereDNSSuffixeRadioButton.Location = new System.Drawing.Point(3, 3);
            this.uxUsePrimaereDNSSuffixeRadioButton.Name = "uxUsePrimaereDNSSuffixeRadioButton";
            this.uxUsePrimaereDNSSuffixeRadioButton.Size = new System.Drawing.Size(363, 20);
            this.uxUsePrimaereDNSSuffixeRadioButton.TabIndex = 20;
            this.uxUsePrimaereDNSSuffixeRadioButton.TabStop = true;
            this.uxUsePrimaereDNSSuffixeRadioButton.Text = "Primäre und verbindungsspezifische DNS-Suffixe anhängen";
            this.uxUsePrimaereDNSSuffixeRadioButton.UseVisualStyleBackColor = true;
            // 
            // uxUseStaticDNSSuffixRadioButton
            // 
            this.uxUseStaticDNSSuffixRadioButton.AutoSize = true;
            this.uxUseStaticDNSSuffixRadioButton.Location = new System.Drawing.Point(3, 48);
            this.uxUseStaticDNSSuffixRadioButton.Name = "uxUseStaticDNSSuffixRadioButton";
            this.uxUseStaticDNSSuffixRadioButton.Size = new System.Drawing.Size(310, 20);
            this.uxUseStaticDNSSuffixRadioButton.TabIndex = 21;
            this.uxUseStaticDNSSuffixRadioButton.TabStop = true;
            this.uxUseStaticDNSSuffixRadioButton.Text = "Folgende DNS-Suffixe anhängen (in Reihenfolge):";
            this.uxUseStaticDNSSuffixRadioButton.UseVisualStyleBackColor = true;
            this.uxUseStaticDNSSuffixRadioButton.CheckedChanged += new System.EventHandler(this.uxUseStaticDNSSuffixRadioButton_CheckedChanged);
            // 
            // uxUebergeordneteSuffixeAnhaengenCheckbox
            // 
            this.uxUebergeordneteSuffixeAnhaengenCheckbox.AutoSize = true;
            this.uxUebergeordneteSuffixeAnhaengenCheckbox.Location = new System.Drawing.Point(24, 25);
            this.uxUebergeordneteSuffixeAnhaengenCheckbox.Name = "uxUebergeordneteSuffixeAnhaengenCheckbox";
            this.uxUebergeordneteSuffixeAnhaengenCheckbox.Size = new System.Drawing.Size(373, 20);
            this.uxUebergeordneteSuffixeAnhaengenCheckbox.TabIndex = 19;
            this.uxUebergeordneteSuffixeAnhaengenCheckbox.Text = "Übergeordnete Suffixe des primären DNS-Suffixes anhängen";
            this.uxUebergeordneteSuffixeAnhaengenCheckbox.UseVisualStyleBackColor = true;
            // 
            // uxDNSSuffixGroupBox
            // 
            this.uxDNSSuffixGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxDNSSuffixGroupBox.Controls.Add(this.uxDownDNSSuffixButton);
            this.uxDNSSuffixGroupBox.Controls.Add(this.uxUpDNSSuffixButton);
            this.uxDNSSuffixGroupBox.Controls.Add(this.uxAddSuffixButton);
            this.uxDNSSuffixGroupBox.Controls.Add(this.uxRemoveSuffixButton);
            this.uxDNSSuffixGroupBox.Controls.Add(this.uxEditSuffixButton);
            this.uxDNSSuffixGroupBox.Controls.Add(this.uxDomainSuffixGrid);
            this.uxDNSSuffixGroupBox.Location = new System.Drawing.Point(17, 222);
            this.uxDNSSuffixGroupBox.Name = "uxDNSSuffixGroupBox";
            this.uxDNSSuffixGroupBox.Size = new System.Drawing.Size(433, 149);
            this.uxDNSSuffixGroupBox.TabIndex = 22;
            this.uxDNSSuffixGroupBox.TabStop = false;
            // 
            // uxDownDNSSuffixButton
            // 
            this.uxDownDNSSuffixButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxDownDNSSuffixButton.Image = global::NetworkTrayTool.Properties.Resources.ArrowBlackDown;
            this.uxDownDNSSuffixButton.Location = new System.Drawing.Point(388, 71);
            this.uxDownDNSSuffixButton.Name = "uxDownDNSSuffixButton";
            this.uxDownDNSSuffixButton.Size = new System.Drawing.Size(32, 32);
            this.uxDownDNSSuffixButton.TabIndex = 19;
            this.uxDownDNSSuffixButton.UseVisualStyleBackColor = true;
            this.uxDownDNSSuffixButton.Click += new System.EventHandler(this.uxDownDNSSuffixButton_Click);
            // 
            // uxUpDNSSuffixButton
            // 
            this.uxUpDNSSuffixButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxUpDNSSuffixButton.Image = global::NetworkTrayTool.Properties.Resources.ArrowBlackUp;
            this.uxUpDNSSuffixButton.Location = new System.Drawing.Point(388, 22);
            this.uxUpDNSSuffixButton.Name = "uxUpDNSSuffixButton";
            this.uxUpDNSSuffixButton.Size = new System.Drawing.Size(32, 32);
            this.uxUpDNSSuffixButton.TabIndex = 18;
            this.uxUpDNSSuffixButton.UseVisualStyleBackColor = true;
            this.uxUpDNSSuffixButton.Click += new System.EventHandler(this.uxUpDNSSuffixButton_Click);
            // 
            // uxAddSuffixButton
            // 
            this.uxAddSuffixButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxAddSuffixButton.Location = new System.Drawing.Point(103, 111);
            this.uxAddSuffixButton.Name = "uxAddSuffixButton";
            this.uxAddSuffixButton.Size = new System.Drawing.Size(89, 26);
            this.uxAddSuffixButton.TabIndex = 15;
            this.uxAddSuffixButton.Text = "Hinzufügen...";
            this.uxAddSuffixButton.UseVisualStyleBackColor = true;
            this.uxAddSuffixButton.Click += new System.EventHandler(this.uxAddSuffixButton_Click);
            // 
            // uxRemoveSuffixButton
            // 
            this.uxRemoveSuffixButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxRemoveSuffixButton.Location = new System.Drawing.Point(293, 111);
            this.uxRemoveSuffixButton.Name = "uxRemoveSuffixButton";
            this.uxRemoveSuffixButton.Size = new System.Drawing.Size(89, 26);
            this.uxRemoveSuffixButton.TabIndex = 14;
            this.uxRemoveSuffixButton.Text = "Entfernen";
            this.uxRemoveSuffixButton.UseVisualStyleBackColor = true;
            this.uxRemoveSuffixButton.Click += new System.EventHandler(this.uxRemoveSuffixButton_Click);
            // 
            // uxEditSuffixButton
            // 
            this.uxEditSuffixButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxEditSuffixButton.Location = new System.Drawing.Point(198, 111);
            this.uxEditSuffixButton.Name = "uxEditSuffixButton";
            this.uxEditSuffixButton.Size = new System.Drawing.Size(89, 26);
            this.uxEditSuffixButton.TabIndex = 13;
            this.uxEditSuffixButton.Text = "Bearbeiten...";
            this.uxEditSuffixButton.UseVisualStyleBackColor = true;
            this.uxEditSuffixButton.Click += new System.EventHandler(this.uxEditSuffixButton_Click);
            // 
            // uxDomainSuffixGrid
            // 
            this.uxDomainSuffixGrid.AllowUserToAddRows = false;
            this.uxDomainSuffixGrid.AllowUserToDeleteRows = false;
            this.uxDomainSuffixGrid.AllowUserToResizeRows = false;
            this.uxDomainSuffixGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxDomainSuffixGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.uxDomainSuffixGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.uxDomainSuffixGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.uxDomainSuffixGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uxDomainSuffixGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDNSSuffix});
            this.uxDomainSuffixGrid.Location = new System.Drawing.Point(11, 22);
            this.uxDomainSuffixGrid.Name = "uxDomainSuffixGrid";
            this.uxDomainSuffixGrid.ReadOnly = true;
            this.uxDomainSuffixGrid.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxDomainSuffixGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.uxDomainSuffixGrid.RowTemplate.Height = 16;
            this.uxDomainSuffixGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.uxDomainSuffixGrid.Size = new System.Drawing.Size(371, 84);
            this.uxDomainSuffixGrid.TabIndex = 12;
            this.uxDomainSuffixGrid.SelectionChanged += new System.EventHandler(this.uxDomainSuffixGrid_SelectionChanged);
            // 
            // colDNSSuffix
            // 
            this.colDNSSuffix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDNSSuffix.DataPropertyName = "DNSSuffixString";
            this.colDNSSuffix.FillWeight = 50F;
            this.colDNSSuffix.HeaderText = "DNS-Suffix";
            this.colDNSSuffix.Name = "colDNSSuffix";
            this.colDNSSuffix.ReadOnly = true;
            this.colDNSSuffix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // uxDNSGroupBox
            // 
            this.uxDNSGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxDNSGroupBox.Controls.Add(this.uxDownDNSipButton);
            this.uxDNSGroupBox.Controls.Add(this.uxUpDNSipButton);
            this.uxDNSGroupBox.Controls.Add(this.uxAddDNSButton);
            this.uxDNSGroupBox.Controls.Add(this.uxDeleteDNSButton);
            this.uxDNSGroupBox.Controls.Add(this.uxEditDNSButton);
            this.uxDNSGroupBox.Controls.Add(this.uxDNSGrid);
            this.uxDNSGroupBox.Location = new System.Drawing.Point(17, 15);
            this.uxDNSGroupBox.Name = "uxDNSGroupBox";
            this.uxDNSGroupBox.Size = new System.Drawing.Size(433, 149);
            this.uxDNSGroupBox.TabIndex = 17;
            this.uxDNSGroupBox.TabStop = false;
            this.uxDNSGroupBox.Text = "DNS-Serveradressen in Verwendungsreihenfolge:";
            // 
            // uxDownDNSipButton
            // 
            this.uxDownDNSipButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxDownDNSipButton.Image = global::NetworkTrayTool.Properties.Resources.ArrowBlackDown;
            this.uxDownDNSipButton.Location = new System.Drawing.Point(388, 71);
            this.uxDownDNSipButton.Name = "uxDownDNSipButton";
            this.uxDownDNSipButton.Size = new System.Drawing.Size(32, 32);
            this.uxDownDNSipButton.TabIndex = 19;
            this.uxDownDNSipButton.UseVisualStyleBackColor = true;
            this.uxDownDNSipButton.Click += new System.EventHandler(this.uxDownDNSipButton_Click);
            // 
            // uxUpDNSipButton
            // 
            this.uxUpDNSipButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxUpDNSipButton.Image = global::NetworkTrayTool.Properties.Resources.ArrowBlackUp;
            this.uxUpDNSipButton.Location = new System.Drawing.Point(388, 22);
            this.uxUpDNSipButton.Name = "uxUpDNSipButton";
            this.uxUpDNSipButton.Size = new System.Drawing.Size(32, 32);
            this.uxUpDNSipButton.TabIndex = 18;
            this.uxUpDNSipButton.UseVisualStyleBackColor = true;
            this.uxUpDNSipButton.Click += new System.EventHandler(this.uxUpDNSipButton_Click);
            // 
            // uxAddDNSButton
            // 
            this.uxAddDNSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxAddDNSButton.Location = new System.Drawing.Point(103, 111);
            this.uxAddDNSButton.Name = "uxAddDNSButton";
            this.uxAddDNSButton.Size = new System.Drawing.Size(89, 26);
            this.uxAddDNSButton.TabIndex = 15;
            this.uxAddDNSButton.Text = "Hinzufügen...";
            this.uxAddDNSButton.UseVisualStyleBackColor = true;
            this.uxAddDNSButton.Click += new System.EventHandler(this.uxAddDNSButton_Click);
            // 
            // uxDeleteDNSButton
            // 
            this.uxDeleteDNSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxDeleteDNSButton.Location = new System.Drawing.Point(293, 111);
            this.uxDeleteDNSButton.Name = "uxDeleteDNSButton";
            this.uxDeleteDNSButton.Size = new System.Drawing.Size(89, 26);
            this.uxDeleteDNSButton.TabIndex = 14;
            this.uxDeleteDNSButton.Text = "Entfernen";
            this.uxDeleteDNSButton.UseVisualStyleBackColor = true;
            this.uxDeleteDNSButton.Click += new System.EventHandler(this.uxDeleteDNSButton_Click);
            // 
            // uxEditDNSButton
            // 
            this.uxEditDNSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxEditDNSButton.Location = new System.Drawing.Point(198, 111);
            this.uxEditDNSButton.Name = "uxEditDNSButton";
            this.uxEditDNSButton.Size = new System.Drawing.Size(89, 26);
            this.uxEditDNSButton.TabIndex = 13;
            this.uxEditDNSButton.Text = "Bearbeiten...";
            this.uxEditDNSButton.UseVisualStyleBackColor = true;
            this.uxEditDNSButton.Click += new System.EventHandler(this.uxEditDNSButton_Click);
            // 
            // uxDNSGrid
            // 
            this.uxDNSGrid.AllowUserToAddRows = false;
            this.uxDNSGrid.AllowUserToDeleteRows = false;
            this.uxDNSGrid.AllowUserToResizeRows = false;
            this.uxDNSGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxDNSGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.uxDNSGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.uxDNSGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.uxDNSGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uxDNSGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDNSIPAddress});
            this.uxDNSGrid.Location = new System.Drawing.Point(11, 22);
            this.uxDNSGrid.Name = "uxDNSGrid";
            this.uxDNSGrid.ReadOnly = true;
            this.uxDNSGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxDNSGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.uxDNSGrid.RowTemplate.Height = 16;
            this.uxDNSGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.uxDNSGrid.Size = new System.Drawing.Size(371, 84);
            this.uxDNSGrid.TabIndex = 12;
            this.uxDNSGrid.SelectionChanged += new System.EventHandler(this.uxDNSGrid_SelectionChanged);
            // 
            // colDNSIPAddress
            // 
            this.colDNSIPAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDNSIPAddress.DataPropertyName = "IPAddress";
            this.colDNSIPAddress.FillWeight = 50F;
            this.colDNSIPAddress.HeaderText = "IP-Adresse";
            this.colDNSIPAddress.Name = "colDNSIPAddress";
            this.colDNSIPAddress.ReadOnly = true;
            this.colDNSIPAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tpWINS
            // 
            this.tpWINS.Controls.Add(this.uxNetBiosGroup);
            this.tpWINS.Controls.Add(this.uxWINSGroup);
            this.tpWINS.Location = new System.Drawing.Point(4, 25);
            this.tpWINS.Name = "tpWINS";
            this.tpWINS.Size = new System.Drawing.Size(464, 457);
            this.tpWINS.TabIndex = 2;
            this.tpWINS.Text = "WINS";
            this.tpWINS.UseVisualStyleBackColor = true;
            // 
            // uxNetBiosGroup
            // 
            this.uxNetBiosGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxNetBiosGroup.Controls.Add(this.uxNetBIOSDisabledRadioButton);
            this.uxNetBiosGroup.Controls.Add(this.uxNetBIOSEnabledRadioButton);
            this.uxNetBiosGroup.Controls.Add(this.uxNetBIOSDefaultRadioButton);
            this.uxNetBiosGroup.Location = new System.Drawing.Point(17, 181);
            this.uxNetBiosGroup.Name = "uxNetBiosGroup";
            this.uxNetBiosGroup.Size = new System.Drawing.Size(433, 153);
            this.uxNetBiosGroup.TabIndex = 19;
            this.uxNetBiosGroup.TabStop = false;
            this.uxNetBiosGroup.Text = "NetBIOS-Einstellung";
            // 
            // uxNetBIOSDisabledRadioButton
            // 
            this.uxNetBIOSDisabledRadioButton.AutoSize = true;
            this.uxNetBIOSDisabledRadioButton.Location = new System.Drawing.Point(11, 123);
            this.uxNetBIOSDisabledRadioButton.Name = "uxNetBIOSDisabledRadioButton";
            this.uxNetBIOSDisabledRadioButton.Size = new System.Drawing.Size(191, 17);
            this.uxNetBIOSDisabledRadioButton.TabIndex = 2;
            this.uxNetBIOSDisabledRadioButton.TabStop = true;
            this.uxNetBIOSDisabledRadioButton.Text = "NetBIOS über TCP/IP deaktivieren";
            this.uxNetBIOSDisabledRadioButton.UseVisualStyleBackColor = true;
            // 
            // uxNetBIOSEnabledRadioButton
            // 
            this.uxNetBIOSEnabledRadioButton.AutoSize = true;
            this.uxNetBIOSEnabledRadioButton.Location = new System.Drawing.Point(11, 97);
            this.uxNetBIOSEnabledRadioButton.Name = "uxNetBIOSEnabledRadioButton";
            this.uxNetBIOSEnabledRadioButton.Size = new System.Drawing.Size(179, 17);
            this.uxNetBIOSEnabledRadioButton.TabIndex = 1;
            this.uxNetBIOSEnabledRadioButton.TabStop = true;
            this.uxNetBIOSEnabledRadioButton.Text = "NetBIOS über TCP/IP aktivieren";
            this.uxNetBIOSEnabledRadioButton.UseVisualStyleBackColor = true;
            // 
            // uxNetBIOSDefaultRadioButton
            // 
            this.uxNetBIOSDefaultRadioButton.Location = new System.Drawing.Point(11, 22);
            this.uxNetBIOSDefaultRadioButton.Name = "uxNetBIOSDefaultRadioButton";
            this.uxNetBIOSDefaultRadioButton.Size = new System.Drawing.Size(409, 73);
            this.uxNetBIOSDefaultRadioButton.TabIndex = 0;
            this.uxNetBIOSDefaultRadioButton.TabStop = true;
            this.uxNetBIOSDefaultRadioButton.Text = "Standard:\r\nNetBIOS-Einstellung des DHCP Servers verwenden. Falls die statische IP-Adresse verwendet wird oder der DHCP-Server keine NetBIOS-Einstellung anbietet, wird NetBIOS ber TCP/IP aktiviert.";
            this.uxNetBIOSDefaultRadioButton.UseVisualStyleBackColor = true;
            // 
            // uxWINSGroup
            // 
            this.uxWINSGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxWINSGroup.Controls.Add(this.uxWINSDownButton);
            this.uxWINSGroup.Controls.Add(this.uxWINSUpButton);
            this.uxWINSGroup.Controls.Add(this.uxWINSAddButton);
            this.uxWINSGroup.Controls.Add(this.uxWINSDeleteButton);
            this.uxWINSGroup.Controls.Add(this.uxWINSEditButton);
            this.uxWINSGroup.Controls.Add(this.uxWINSGrid);
            this.uxWINSGroup.Location = new System.Drawing.Point(17, 15);
            this.uxWINSGroup.Name = "uxWINSGroup";
            this.uxWINSGroup.Size = new System.Drawing.Size(433, 149);
            this.uxWINSGroup.TabIndex = 18;
            this.uxWINSGroup.TabStop = false;
            this.uxWINSGroup.Text = "WINS-Adressen in Verwendungsreihenfolge:";
            // 
            // uxWINSDownButton
            // 
            this.uxWINSDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxWINSDownButton.Image = global::NetworkTrayTool.Properties.Resources.ArrowBlackDown;
            this.uxWINSDownButton.Location = new System.Drawing.Point(388, 71);
            this.uxWINSDownButton.Name = "uxWINSDownButton";
            this.uxWINSDownButton.Size = new System.Drawing.Size(32, 32);
            this.uxWINSDownButton.TabIndex = 19;
            this.uxWINSDownButton.UseVisualStyleBackColor = true;
            this.uxWINSDownButton.Click += new System.EventHandler(this.uxWINSDownButton_Click);
            // 
            // uxWINSUpButton
            // 
            this.uxWINSUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxWINSUpButton.Image = global::NetworkTrayTool.Properties.Resources.ArrowBlackUp;
            this.uxWINSUpButton.Location = new System.Drawing.Point(388, 22);
            this.uxWINSUpButton.Name = "uxWINSUpButton";
            this.uxWINSUpButton.Size = new System.Drawing.Size(32, 32);
            this.uxWINSUpButton.TabIndex = 18;
            this.uxWINSUpButton.UseVisualStyleBackColor = true;
            this.uxWINSUpButton.Click += new System.EventHandler(this.uxWINSUpButton_Click);
            // 
            // uxWINSAddButton
            // 
            this.uxWINSAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxWINSAddButton.Location = new System.Drawing.Point(103, 111);
            this.uxWINSAddButton.Name = "uxWINSAddButton";
            this.uxWINSAddButton.Size = new System.Drawing.Size(89, 26);
            this.uxWINSAddButton.TabIndex = 15;
            this.uxWINSAddButton.Text = "Hinzufügen...";
            this.uxWINSAddButton.UseVisualStyleBackColor = true;
            this.uxWINSAddButton.Click += new System.EventHandler(this.uxWINSAddButton_Click);
            // 
            // uxWINSDeleteButton
            // 
            this.uxWINSDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxWINSDeleteButton.Location = new System.Drawing.Point(293, 111);
            this.uxWINSDeleteButton.Name = "uxWINSDeleteButton";
            this.uxWINSDeleteButton.Size = new System.Drawing.Size(89, 26);
            this.uxWINSDeleteButton.TabIndex = 14;
            this.uxWINSDeleteButton.Text = "Entfernen";
            this.uxWINSDeleteButton.UseVisualStyleBackColor = true;
            this.uxWINSDeleteButton.Click += new System.EventHandler(this.uxWINSDeleteButton_Click);
            // 
            // uxWINSEditButton
            // 
            this.uxWINSEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxWINSEditButton.Location = new System.Drawing.Point(198, 111);
            this.uxWINSEditButton.Name = "uxWINSEditButton";
            this.uxWINSEditButton.Size = new System.Drawing.Size(89, 26);
            this.uxWINSEditButton.TabIndex = 13;
            this.uxWINSEditButton.Text = "Bearbeiten...";
            this.uxWINSEditButton.UseVisualStyleBackColor = true;
            this.uxWINSEditButton.Click += new System.EventHandler(this.uxWINSEditButton_Click);
            // 
            // uxWINSGrid
            // 
            this.uxWINSGrid.AllowUserToAddRows = false;
            this.uxWINSGrid.AllowUserToDeleteRows = false;
            this.uxWINSGrid.AllowUserToResizeRows = false;
            this.uxWINSGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxWINSGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.uxWINSGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.uxWINSGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.uxWINSGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uxWINSGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWINSIPAddress});
            this.uxWINSGrid.Location = new System.Drawing.Point(11, 22);
            this.uxWINSGrid.Name = "uxWINSGrid";
            this.uxWINSGrid.ReadOnly = true;
            this.uxWINSGrid.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxWINSGrid.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.uxWINSGrid.RowTemplate.Height = 16;
            this.uxWINSGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.uxWINSGrid.Size = new System.Drawing.Size(371, 84);
            this.uxWINSGrid.TabIndex = 12;
            this.uxWINSGrid.SelectionChanged += new System.EventHandler(this.uxWINSGrid_SelectionChanged);
            // 
            // colWINSIPAddress
            // 
            this.colWINSIPAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWINSIPAddress.DataPropertyName = "IPAddress";
            this.colWINSIPAddress.FillWeight = 50F;
            this.colWINSIPAddress.HeaderText = "IP-Adresse";
            this.colWINSIPAddress.Name = "colWINSIPAddress";
            this.colWINSIPAddress.ReadOnly = true;
            this.colWINSIPAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bttCancel
            // 
            this.bttCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bttCancel.CausesValidation = false;
            this.bttCancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttCancel.Location = new System.Drawing.Point(388, 504);
            this.bttCancel.Name = "bttCancel";
            this.bttCancel.Size = new System.Drawing.Size(89, 26);
            this.bttCancel.TabIndex = 7;
            this.bttCancel.Text = "Abbrechen";
            this.bttCancel.UseVisualStyleBackColor = true;
            this.bttCancel.Click += new System.EventHandler(this.bttCancel_Click);
            // 
            // bttAccept
            // 
            this.bttAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bttAccept.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttAccept.Location = new System.Drawing.Point(293, 504);
            this.bttAccept.Name = "bttAccept";
            this.bttAccept.Size = new System.Drawing.Size(89, 26);
            this.bttAccept.TabIndex = 6;
            this.bttAccept.Text = "OK";
            this.bttAccept.UseVisualStyleBackColor = true;
            this.bttAccept.Click += new System.EventHandler(this.bttAccept_Click);
            // 
            // frmAdvancedSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 543);
            this.Controls.Add(this.bttCancel);
            this.Controls.Add(this.bttAccept);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(490, 575);
            this.Name = "frmAdvancedSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Erweiterte Einstellungen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAdvancedSettings_FormClosing);
            this.Load += new System.EventHandler(this.frmAdvancedSettings_Load);
            this.tabControl1.ResumeLayout(false);
            this.tpIPSettings.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxMetrikSpinEdit.Properties)).EndInit();
            this.uxGatewayGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uxGatewayGrid)).EndInit();
            this.uxIPAddressGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uxIPAddressGrid)).EndInit();
            this.tpDNS.ResumeLayout(false);
            this.tpDNS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxDomainSuffixTextbox.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.uxDNSSuffixGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uxDomainSuffixGrid)).EndInit();
            this.uxDNSGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uxDNSGrid)).EndInit();
            this.tpWINS.ResumeLayout(false);
            this.uxNetBiosGroup.ResumeLayout(false);
            this.uxNetBiosGroup.PerformLayout();
            this.uxWINSGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uxWINSGrid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpIPSettings;
        private System.Windows.Forms.GroupBox uxIPAddressGroupBox;
        private System.Windows.Forms.TabPage tpDNS;
        private System.Windows.Forms.TabPage tpWINS;
        private System.Windows.Forms.DataGridView uxIPAddressGrid;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label uxInterfaceMetricLabel;
        private System.Windows.Forms.CheckBox uxAutoMetrikCheckbox;
        private System.Windows.Forms.GroupBox uxGatewayGroupBox;
        private System.Windows.Forms.Button uxAddGatewayButton;
        private System.Windows.Forms.Button uxDeleteGatewayButton;
        private System.Windows.Forms.Button uxEditGatewayButton;
        private System.Windows.Forms.DataGridView uxGatewayGrid;
        private System.Windows.Forms.Button uxAddIPAddressButton;
        private System.Windows.Forms.Button uxDeleteIPButton;
        private System.Windows.Forms.Button uxEditIPAddressButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetmask;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGatewayIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMetrik;
        private System.Windows.Forms.Button bttCancel;
        private System.Windows.Forms.Button bttAccept;
        private System.Windows.Forms.GroupBox uxDNSGroupBox;
        private System.Windows.Forms.Button uxDownDNSipButton;
        private System.Windows.Forms.Button uxUpDNSipButton;
        private System.Windows.Forms.Button uxAddDNSButton;
        private System.Windows.Forms.Button uxDeleteDNSButton;
        private System.Windows.Forms.Button uxEditDNSButton;
        private System.Windows.Forms.DataGridView uxDNSGrid;
        private System.Windows.Forms.GroupBox uxDNSSuffixGroupBox;
        private System.Windows.Forms.Button uxDownDNSSuffixButton;
        private System.Windows.Forms.RadioButton uxUseStaticDNSSuffixRadioButton;
        private System.Windows.Forms.Button uxUpDNSSuffixButton;
        private System.Windows.Forms.Button uxAddSuffixButton;
        private System.Windows.Forms.Button uxRemoveSuffixButton;
        private System.Windows.Forms.Button uxEditSuffixButton;
        private System.Windows.Forms.DataGridView uxDomainSuffixGrid;
        private System.Windows.Forms.RadioButton uxUsePrimaereDNSSuffixeRadioButton;
        private System.Windows.Forms.CheckBox uxUebergeordneteSuffixeAnhaengenCheckbox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label uxDNSSuffixLabel;
        private System.Windows.Forms.CheckBox uxDomainRegistrationCheckbox;
        private System.Windows.Forms.CheckBox uxFullDNSRegistrationCheckbox;
        private DevExpress.XtraEditors.TextEdit uxDomainSuffixTextbox;
        private System.Windows.Forms.GroupBox uxWINSGroup;
        private System.Windows.Forms.Button uxWINSDownButton;
        private System.Windows.Forms.Button uxWINSUpButton;
        private System.Windows.Forms.Button uxWINSAddButton;
        private System.Windows.Forms.Button uxWINSDeleteButton;
        private System.Windows.Forms.Button uxWINSEditButton;
        private System.Windows.Forms.DataGridView uxWINSGrid;
        private System.Windows.Forms.GroupBox uxNetBiosGroup;
        private System.Windows.Forms.RadioButton uxNetBIOSDisabledRadioButton;
        private System.Windows.Forms.RadioButton uxNetBIOSEnabledRadioButton;
        private System.Windows.Forms.RadioButton uxNetBIOSDefaultRadioButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDNSIPAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDNSSuffix;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWINSIPAddress;
        private DevExpress.XtraEditors.SpinEdit uxMetrikSpinEdit;
    }
}
