namespace NetworkTrayTool
{
    partial class frmChangeIPConfig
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

        private void InitializeComponent()
        {
            this.uxDCHPRadtioButton = new System.Windows.Forms.RadioButton();
            this.uxStaticIPRadioButton = new System.Windows.Forms.RadioButton();
            this.uxStaticIPGroupBox = new System.Windows.Forms.GroupBox();
            this.uxStandardgatewayTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxSubnetmaskTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxIPTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxStandardgatewayLabel = new System.Windows.Forms.Label();
            this.uxSubnetmaskLabel = new System.Windows.Forms.Label();
            this.uxIPAddressLabel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpAllgemein = new System.Windows.Forms.TabPage();
            this.uxAdvancedSettingsButton = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uxDNSviaDHCPRadioButton = new System.Windows.Forms.RadioButton();
            this.uxDNSStaticRadioButton = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uxStaticDNSGroupBox = new System.Windows.Forms.GroupBox();
            this.uxDNSSecondary = new DevExpress.XtraEditors.TextEdit();
            this.uxDNSPrimary = new DevExpress.XtraEditors.TextEdit();
            this.uxSecondaryDNSLabel = new System.Windows.Forms.Label();
            this.uxPrimaryDNSLabel = new System.Windows.Forms.Label();
            this.tpAlternativ = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.uxEnableAlternativeConfigRadioButton = new System.Windows.Forms.RadioButton();
            this.uxDisableAlternativeConfigRadioButton = new System.Windows.Forms.RadioButton();
            this.uxAlternativeConfigurationGroupBox = new System.Windows.Forms.GroupBox();
            this.uxAlternateSecondaryWINSTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxAlternatePrimaryWINSTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxAlternateSecondarayWINSLabel = new System.Windows.Forms.Label();
            this.uxAlternatePrimaryWINSLabel = new System.Windows.Forms.Label();
            this.uxAlternateSecondaryDNSTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxAlternatePrimaryDNSTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxAlternateSecondaryDNSLabel = new System.Windows.Forms.Label();
            this.uxAlternatePrimaryDNSLabel = new System.Windows.Forms.Label();
            this.uxAlternateGatewayTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxAlternateSubnetMaskTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxAlternateIPAddressTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxAlternateDefaultGatewayLabel = new System.Windows.Forms.Label();
            this.uxAlternateSubnetLabel = new System.Windows.Forms.Label();
            this.uxAlternateIPLabel = new System.Windows.Forms.Label();
            this.uxAcepptButton = new System.Windows.Forms.Button();
            this.uxCancelButton = new System.Windows.Forms.Button();
            this.uxStaticIPGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxStandardgatewayTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxSubnetmaskTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxIPTextbox.Properties)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpAllgemein.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.uxStaticDNSGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxDNSSecondary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxDNSPrimary.Properties)).BeginInit();
            this.tpAlternativ.SuspendLayout();
            this.panel3.SuspendLayout();
            this.uxAlternativeConfigurationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternateSecondaryWINSTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternatePrimaryWINSTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternateSecondaryDNSTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternatePrimaryDNSTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternateGatewayTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternateSubnetMaskTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternateIPAddressTextbox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // uxDCHPRadtioButton
            // 
            this.uxDCHPRadtioButton.AutoSize = true;
            this.uxDCHPRadtioButton.Location = new System.Drawing.Point(3, 3);
            this.uxDCHPRadtioButton.Name = "uxDCHPRadtioButton";
            this.uxDCHPRadtioButton.Size = new System.Drawing.Size(261, 20);
            this.uxDCHPRadtioButton.TabIndex = 0;
            this.uxDCHPRadtioButton.TabStop = true;
            this.uxDCHPRadtioButton.Text = "IP-Adresse automatisch beziehen (DHCP)";
            this.uxDCHPRadtioButton.UseVisualStyleBackColor = true;
            this.uxDCHPRadtioButton.CheckedChanged += new System.EventHandler(this.DoRefreshOptions);
            // 
            // uxStaticIPRadioButton
            // 
            this.uxStaticIPRadioButton.AutoSize = true;
            this.uxStaticIPRadioButton.Location = new System.Drawing.Point(3, 29);
            this.uxStaticIPRadioButton.Name = "uxStaticIPRadioButton";
            this.uxStaticIPRadioButton.Size = new System.Drawing.Size(216, 20);
            this.uxStaticIPRadioButton.TabIndex = 1;
            this.uxStaticIPRadioButton.TabStop = true;
            this.uxStaticIPRadioButton.Text = "Folgende IP-Adresse verwenden:";
            this.uxStaticIPRadioButton.UseVisualStyleBackColor = true;
            this.uxStaticIPRadioButton.CheckedChanged += new System.EventHandler(this.DoRefreshOptions);
            // 
            // uxStaticIPGroupBox
            // 
            this.uxStaticIPGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxStaticIPGroupBox.Controls.Add(this.uxStandardgatewayTextbox);
            this.uxStaticIPGroupBox.Controls.Add(this.uxSubnetmaskTextbox);
            this.uxStaticIPGroupBox.Controls.Add(this.uxIPTextbox);
            this.uxStaticIPGroupBox.Controls.Add(this.uxStandardgatewayLabel);
            this.uxStaticIPGroupBox.Controls.Add(this.uxSubnetmaskLabel);
            this.uxStaticIPGroupBox.Controls.Add(this.uxIPAddressLabel);
            this.uxStaticIPGroupBox.Location = new System.Drawing.Point(14, 49);
            this.uxStaticIPGroupBox.Name = "uxStaticIPGroupBox";
            this.uxStaticIPGroupBox.Size = new System.Drawing.Size(440, 133);
            this.uxStaticIPGroupBox.TabIndex = 2;
            this.uxStaticIPGroupBox.TabStop = false;
            // 
            // uxStandardgatewayTextbox
            // 
            this.uxStandardgatewayTextbox.Location = new System.Drawing.Point(239, 90);
            this.uxStandardgatewayTextbox.Name = "uxStandardgatewayTextbox";
            this.uxStandardgatewayTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxStandardgatewayTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxStandardgatewayTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxStandardgatewayTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxStandardgatewayTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxStandardgatewayTextbox.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxStandardgatewayTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxStandardgatewayTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxStandardgatewayTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxStandardgatewayTextbox.TabIndex = 12;
            // 
            // uxSubnetmaskTextbox
            // 
            this.uxSubnetmaskTextbox.Location = new System.Drawing.Point(239, 60);
            this.uxSubnetmaskTextbox.Name = "uxSubnetmaskTextbox";
            this.uxSubnetmaskTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxSubnetmaskTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxSubnetmaskTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxSubnetmaskTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxSubnetmaskTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxSubnetmaskTextbox.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxSubnetmaskTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxSubnetmaskTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxSubnetmaskTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxSubnetmaskTextbox.TabIndex = 11;
            this.uxSubnetmaskTextbox.Enter += new System.EventHandler(this.uxSubnetmaskTextbox_Enter);
            // 
            // uxIPTextbox
            // 
            this.uxIPTextbox.Location = new System.Drawing.Point(239, 30);
            this.uxIPTextbox.Name = "uxIPTextbox";
            this.uxIPTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxIPTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxIPTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxIPTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxIPTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxIPTextbox.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxIPTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxIPTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxIPTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxIPTextbox.TabIndex = 7;
            // 
            // uxStandardgatewayLabel
            // 
            this.uxStandardgatewayLabel.AutoSize = true;
            this.uxStandardgatewayLabel.Location = new System.Drawing.Point(11, 93);
            this.uxStandardgatewayLabel.Name = "uxStandardgatewayLabel";
            this.uxStandardgatewayLabel.Size = new System.Drawing.Size(113, 16);
            this.uxStandardgatewayLabel.TabIndex = 4;
            this.uxStandardgatewayLabel.Text = "Standardgateway:";
            // 
            // uxSubnetmaskLabel
            // 
            this.uxSubnetmaskLabel.AutoSize = true;
            this.uxSubnetmaskLabel.Location = new System.Drawing.Point(11, 63);
            this.uxSubnetmaskLabel.Name = "uxSubnetmaskLabel";
            this.uxSubnetmaskLabel.Size = new System.Drawing.Size(96, 16);
            this.uxSubnetmaskLabel.TabIndex = 3;
            this.uxSubnetmaskLabel.Text = "Subnetzmaske:";
            // 
            // uxIPAddressLabel
            // 
            this.uxIPAddressLabel.AutoSize = true;
            this.uxIPAddressLabel.Location = new System.Drawing.Point(11, 33);
            this.uxIPAddressLabel.Name = "uxIPAddressLabel";
            this.uxIPAddressLabel.Size = new System.Drawing.Size(75, 16);
            this.uxIPAddressLabel.TabIndex = 2;
            this.uxIPAddressLabel.Text = "IP-Adresse:";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tpAllgemein);
            this.tabControl1.Controls.Add(this.tpAlternativ);
            this.tabControl1.Location = new System.Drawing.Point(5, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(472, 441);
            this.tabControl1.TabIndex = 3;
            // 
            // tpAllgemein
            // 
            this.tpAllgemein.Controls.Add(this.uxAdvancedSettingsButton);
            this.tpAllgemein.Controls.Add(this.panel2);
            this.tpAllgemein.Controls.Add(this.panel1);
            this.tpAllgemein.Controls.Add(this.uxStaticIPGroupBox);
            this.tpAllgemein.Controls.Add(this.uxStaticDNSGroupBox);
            this.tpAllgemein.Location = new System.Drawing.Point(4, 25);
            this.tpAllgemein.Name = "tpAllgemein";
            this.tpAllgemein.Padding = new System.Windows.Forms.Padding(3);
            this.tpAllgemein.Size = new System.Drawing.Size(464, 412);
            this.tpAllgemein.TabIndex = 0;
            this.tpAllgemein.Text = "Allgemein";
            this.tpAllgemein.UseVisualStyleBackColor = true;
            // 
            // uxAdvancedSettingsButton
            // 
            this.uxAdvancedSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxAdvancedSettingsButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxAdvancedSettingsButton.Location = new System.Drawing.Point(368, 380);
            this.uxAdvancedSettingsButton.Name = "uxAdvancedSettingsButton";
            this.uxAdvancedSettingsButton.Size = new System.Drawing.Size(89, 26);
            this.uxAdvancedSettingsButton.TabIndex = 7;
            this.uxAdvancedSettingsButton.Text = "Erweitert...";
            this.uxAdvancedSettingsButton.UseVisualStyleBackColor = true;
            this.uxAdvancedSettingsButton.Click += new System.EventHandler(this.bttAdvancedSettings_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.uxDNSviaDHCPRadioButton);
            this.panel2.Controls.Add(this.uxDNSStaticRadioButton);
            this.panel2.Location = new System.Drawing.Point(28, 199);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 54);
            this.panel2.TabIndex = 6;
            // 
            // uxDNSviaDHCPRadioButton
            // 
            this.uxDNSviaDHCPRadioButton.AutoSize = true;
            this.uxDNSviaDHCPRadioButton.Location = new System.Drawing.Point(3, 3);
            this.uxDNSviaDHCPRadioButton.Name = "uxDNSviaDHCPRadioButton";
            this.uxDNSviaDHCPRadioButton.Size = new System.Drawing.Size(311, 20);
            this.uxDNSviaDHCPRadioButton.TabIndex = 3;
            this.uxDNSviaDHCPRadioButton.TabStop = true;
            this.uxDNSviaDHCPRadioButton.Text = "DNS-Serveradresse automatisch beziehen (DHCP)";
            this.uxDNSviaDHCPRadioButton.UseVisualStyleBackColor = true;
            this.uxDNSviaDHCPRadioButton.CheckedChanged += new System.EventHandler(this.DoRefreshOptions);
            // 
            // uxDNSStaticRadioButton
            // 
            this.uxDNSStaticRadioButton.AutoSize = true;
            this.uxDNSStaticRadioButton.Location = new System.Drawing.Point(3, 29);
            this.uxDNSStaticRadioButton.Name = "uxDNSStaticRadioButton";
            this.uxDNSStaticRadioButton.Size = new System.Drawing.Size(266, 20);
            this.uxDNSStaticRadioButton.TabIndex = 1;
            this.uxDNSStaticRadioButton.TabStop = true;
            this.uxDNSStaticRadioButton.Text = "Folgende DNS-Serveradresse verwenden:";
            this.uxDNSStaticRadioButton.UseVisualStyleBackColor = true;
            this.uxDNSStaticRadioButton.CheckedChanged += new System.EventHandler(this.DoRefreshOptions);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uxStaticIPRadioButton);
            this.panel1.Controls.Add(this.uxDCHPRadtioButton);
            this.panel1.Location = new System.Drawing.Point(28, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 54);
            this.panel1.TabIndex = 5;
            // 
            // uxStaticDNSGroupBox
            // 
            this.uxStaticDNSGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxStaticDNSGroupBox.Controls.Add(this.uxDNSSecondary);
            this.uxStaticDNSGroupBox.Controls.Add(this.uxDNSPrimary);
            this.uxStaticDNSGroupBox.Controls.Add(this.uxSecondaryDNSLabel);
            this.uxStaticDNSGroupBox.Controls.Add(this.uxPrimaryDNSLabel);
            this.uxStaticDNSGroupBox.Location = new System.Drawing.Point(14, 227);
            this.uxStaticDNSGroupBox.Name = "uxStaticDNSGroupBox";
            this.uxStaticDNSGroupBox.Size = new System.Drawing.Size(440, 105);
            this.uxStaticDNSGroupBox.TabIndex = 4;
            this.uxStaticDNSGroupBox.TabStop = false;
            // 
            // uxDNSSecondary
            // 
            this.uxDNSSecondary.Location = new System.Drawing.Point(239, 62);
            this.uxDNSSecondary.Name = "uxDNSSecondary";
            this.uxDNSSecondary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxDNSSecondary.Properties.Appearance.Options.UseFont = true;
            this.uxDNSSecondary.Properties.Appearance.Options.UseTextOptions = true;
            this.uxDNSSecondary.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxDNSSecondary.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxDNSSecondary.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxDNSSecondary.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxDNSSecondary.Properties.Mask.ShowPlaceHolders = false;
            this.uxDNSSecondary.Size = new System.Drawing.Size(175, 24);
            this.uxDNSSecondary.TabIndex = 14;
            // 
            // uxDNSPrimary
            // 
            this.uxDNSPrimary.Location = new System.Drawing.Point(239, 32);
            this.uxDNSPrimary.Name = "uxDNSPrimary";
            this.uxDNSPrimary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxDNSPrimary.Properties.Appearance.Options.UseFont = true;
            this.uxDNSPrimary.Properties.Appearance.Options.UseTextOptions = true;
            this.uxDNSPrimary.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxDNSPrimary.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxDNSPrimary.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxDNSPrimary.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxDNSPrimary.Properties.Mask.ShowPlaceHolders = false;
            this.uxDNSPrimary.Size = new System.Drawing.Size(175, 24);
            this.uxDNSPrimary.TabIndex = 13;
            // 
            // uxSecondaryDNSLabel
            // 
            this.uxSecondaryDNSLabel.AutoSize = true;
            this.uxSecondaryDNSLabel.Location = new System.Drawing.Point(11, 66);
            this.uxSecondaryDNSLabel.Name = "uxSecondaryDNSLabel";
            this.uxSecondaryDNSLabel.Size = new System.Drawing.Size(150, 16);
            this.uxSecondaryDNSLabel.TabIndex = 8;
            this.uxSecondaryDNSLabel.Text = "Alternativer DNS-Server:";
            // 
            // uxPrimaryDNSLabel
            // 
            this.uxPrimaryDNSLabel.AutoSize = true;
            this.uxPrimaryDNSLabel.Location = new System.Drawing.Point(11, 36);
            this.uxPrimaryDNSLabel.Name = "uxPrimaryDNSLabel";
            this.uxPrimaryDNSLabel.Size = new System.Drawing.Size(152, 16);
            this.uxPrimaryDNSLabel.TabIndex = 7;
            this.uxPrimaryDNSLabel.Text = "Bevorzugter DNS-Server:";
            // 
            // tpAlternativ
            // 
            this.tpAlternativ.Controls.Add(this.panel3);
            this.tpAlternativ.Controls.Add(this.uxAlternativeConfigurationGroupBox);
            this.tpAlternativ.Location = new System.Drawing.Point(4, 25);
            this.tpAlternativ.Name = "tpAlternativ";
            this.tpAlternativ.Padding = new System.Windows.Forms.Padding(3);
            this.tpAlternativ.Size = new System.Drawing.Size(464, 412);
            this.tpAlternativ.TabIndex = 1;
            this.tpAlternativ.Text = "Alternative Konfiguration";
            this.tpAlternativ.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.uxEnableAlternativeConfigRadioButton);
            this.panel3.Controls.Add(this.uxDisableAlternativeConfigRadioButton);
            this.panel3.Location = new System.Drawing.Point(28, 18);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(400, 54);
            this.panel3.TabIndex = 7;
            // 
            // uxEnableAlternativeConfigRadioButton
            // 
            this.uxEnableAlternativeConfigRadioButton.AutoSize = true;
            this.uxEnableAlternativeConfigRadioButton.Location = new System.Drawing.Point(3, 29);
            this.uxEnableAlternativeConfigRadioButton.Name = "uxEnableAlternativeConfigRadioButton";
            this.uxEnableAlternativeConfigRadioButton.Size = new System.Drawing.Size(107, 17);
            this.uxEnableAlternativeConfigRadioButton.TabIndex = 1;
            this.uxEnableAlternativeConfigRadioButton.TabStop = true;
            this.uxEnableAlternativeConfigRadioButton.Text = "Benutzerdefiniert:";
            this.uxEnableAlternativeConfigRadioButton.UseVisualStyleBackColor = true;
            this.uxEnableAlternativeConfigRadioButton.CheckedChanged += new System.EventHandler(this.DoRefreshOptions);
            // 
            // uxDisableAlternativeConfigRadioButton
            // 
            this.uxDisableAlternativeConfigRadioButton.AutoSize = true;
            this.uxDisableAlternativeConfigRadioButton.Location = new System.Drawing.Point(3, 3);
            this.uxDisableAlternativeConfigRadioButton.Name = "uxDisableAlternativeConfigRadioButton";
            this.uxDisableAlternativeConfigRadioButton.Size = new System.Drawing.Size(240, 17);
            this.uxDisableAlternativeConfigRadioButton.TabIndex = 0;
            this.uxDisableAlternativeConfigRadioButton.TabStop = true;
            this.uxDisableAlternativeConfigRadioButton.Text = "Automatisch zugewiesene, private IP-Adresse";
            this.uxDisableAlternativeConfigRadioButton.UseVisualStyleBackColor = true;
            this.uxDisableAlternativeConfigRadioButton.CheckedChanged += new System.EventHandler(this.DoRefreshOptions);
            // 
            // uxAlternativeConfigurationGroupBox
            // 
            this.uxAlternativeConfigurationGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternateSecondaryWINSTextbox);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternatePrimaryWINSTextbox);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternateSecondarayWINSLabel);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternatePrimaryWINSLabel);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternateSecondaryDNSTextbox);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternatePrimaryDNSTextbox);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternateSecondaryDNSLabel);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternatePrimaryDNSLabel);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternateGatewayTextbox);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternateSubnetMaskTextbox);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternateIPAddressTextbox);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternateDefaultGatewayLabel);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternateSubnetLabel);
            this.uxAlternativeConfigurationGroupBox.Controls.Add(this.uxAlternateIPLabel);
            this.uxAlternativeConfigurationGroupBox.Location = new System.Drawing.Point(14, 49);
            this.uxAlternativeConfigurationGroupBox.Name = "uxAlternativeConfigurationGroupBox";
            this.uxAlternativeConfigurationGroupBox.Size = new System.Drawing.Size(440, 282);
            this.uxAlternativeConfigurationGroupBox.TabIndex = 6;
            this.uxAlternativeConfigurationGroupBox.TabStop = false;
            // 
            // uxAlternateSecondaryWINSTextbox
            // 
            this.uxAlternateSecondaryWINSTextbox.Location = new System.Drawing.Point(239, 240);
            this.uxAlternateSecondaryWINSTextbox.Name = "uxAlternateSecondaryWINSTextbox";
            this.uxAlternateSecondaryWINSTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxAlternateSecondaryWINSTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxAlternateSecondaryWINSTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxAlternateSecondaryWINSTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxAlternateSecondaryWINSTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxAlternateSecondaryWINSTextbox.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxAlternateSecondaryWINSTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxAlternateSecondaryWINSTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxAlternateSecondaryWINSTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxAlternateSecondaryWINSTextbox.TabIndex = 22;
            // 
            // uxAlternatePrimaryWINSTextbox
            // 
            this.uxAlternatePrimaryWINSTextbox.Location = new System.Drawing.Point(239, 210);
            this.uxAlternatePrimaryWINSTextbox.Name = "uxAlternatePrimaryWINSTextbox";
            this.uxAlternatePrimaryWINSTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxAlternatePrimaryWINSTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxAlternatePrimaryWINSTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxAlternatePrimaryWINSTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxAlternatePrimaryWINSTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxAlternatePrimaryWINSTextbox.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxAlternatePrimaryWINSTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxAlternatePrimaryWINSTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxAlternatePrimaryWINSTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxAlternatePrimaryWINSTextbox.TabIndex = 21;
            // 
            // uxAlternateSecondarayWINSLabel
            // 
            this.uxAlternateSecondarayWINSLabel.AutoSize = true;
            this.uxAlternateSecondarayWINSLabel.Location = new System.Drawing.Point(11, 244);
            this.uxAlternateSecondarayWINSLabel.Name = "uxAlternateSecondarayWINSLabel";
            this.uxAlternateSecondarayWINSLabel.Size = new System.Drawing.Size(158, 16);
            this.uxAlternateSecondarayWINSLabel.TabIndex = 20;
            this.uxAlternateSecondarayWINSLabel.Text = "Alternativer WINS-Server:";
            // 
            // uxAlternatePrimaryWINSLabel
            // 
            this.uxAlternatePrimaryWINSLabel.AutoSize = true;
            this.uxAlternatePrimaryWINSLabel.Location = new System.Drawing.Point(11, 214);
            this.uxAlternatePrimaryWINSLabel.Name = "uxAlternatePrimaryWINSLabel";
            this.uxAlternatePrimaryWINSLabel.Size = new System.Drawing.Size(160, 16);
            this.uxAlternatePrimaryWINSLabel.TabIndex = 19;
            this.uxAlternatePrimaryWINSLabel.Text = "Bevorzugter WINS-Server:";
            // 
            // uxAlternateSecondaryDNSTextbox
            // 
            this.uxAlternateSecondaryDNSTextbox.Location = new System.Drawing.Point(239, 164);
            this.uxAlternateSecondaryDNSTextbox.Name = "uxAlternateSecondaryDNSTextbox";
            this.uxAlternateSecondaryDNSTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxAlternateSecondaryDNSTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxAlternateSecondaryDNSTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxAlternateSecondaryDNSTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxAlternateSecondaryDNSTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxAlternateSecondaryDNSTextbox.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxAlternateSecondaryDNSTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxAlternateSecondaryDNSTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxAlternateSecondaryDNSTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxAlternateSecondaryDNSTextbox.TabIndex = 18;
            // 
            // uxAlternatePrimaryDNSTextbox
            // 
            this.uxAlternatePrimaryDNSTextbox.Location = new System.Drawing.Point(239, 134);
            this.uxAlternatePrimaryDNSTextbox.Name = "uxAlternatePrimaryDNSTextbox";
            this.uxAlternatePrimaryDNSTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxAlternatePrimaryDNSTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxAlternatePrimaryDNSTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxAlternatePrimaryDNSTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxAlternatePrimaryDNSTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxAlternatePrimaryDNSTextbox.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxAlternatePrimaryDNSTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxAlternatePrimaryDNSTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxAlternatePrimaryDNSTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxAlternatePrimaryDNSTextbox.TabIndex = 17;
            // 
            // uxAlternateSecondaryDNSLabel
            // 
            this.uxAlternateSecondaryDNSLabel.AutoSize = true;
            this.uxAlternateSecondaryDNSLabel.Location = new System.Drawing.Point(11, 168);
            this.uxAlternateSecondaryDNSLabel.Name = "uxAlternateSecondaryDNSLabel";
            this.uxAlternateSecondaryDNSLabel.Size = new System.Drawing.Size(150, 16);
            this.uxAlternateSecondaryDNSLabel.TabIndex = 16;
            this.uxAlternateSecondaryDNSLabel.Text = "Alternativer DNS-Server:";
            // 
            // uxAlternatePrimaryDNSLabel
            // 
            this.uxAlternatePrimaryDNSLabel.AutoSize = true;
            this.uxAlternatePrimaryDNSLabel.Location = new System.Drawing.Point(11, 138);
            this.uxAlternatePrimaryDNSLabel.Name = "uxAlternatePrimaryDNSLabel";
            this.uxAlternatePrimaryDNSLabel.Size = new System.Drawing.Size(152, 16);
            this.uxAlternatePrimaryDNSLabel.TabIndex = 15;
            this.uxAlternatePrimaryDNSLabel.Text = "Bevorzugter DNS-Server:";
            // 
            // uxAlternateGatewayTextbox
            // 
            this.uxAlternateGatewayTextbox.Location = new System.Drawing.Point(239, 90);
            this.uxAlternateGatewayTextbox.Name = "uxAlternateGatewayTextbox";
            this.uxAlternateGatewayTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxAlternateGatewayTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxAlternateGatewayTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxAlternateGatewayTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxAlternateGatewayTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxAlternateGatewayTextbox.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxAlternateGatewayTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxAlternateGatewayTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxAlternateGatewayTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxAlternateGatewayTextbox.TabIndex = 12;
            // 
            // uxAlternateSubnetMaskTextbox
            // 
            this.uxAlternateSubnetMaskTextbox.Location = new System.Drawing.Point(239, 60);
            this.uxAlternateSubnetMaskTextbox.Name = "uxAlternateSubnetMaskTextbox";
            this.uxAlternateSubnetMaskTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxAlternateSubnetMaskTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxAlternateSubnetMaskTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxAlternateSubnetMaskTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxAlternateSubnetMaskTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxAlternateSubnetMaskTextbox.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxAlternateSubnetMaskTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxAlternateSubnetMaskTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxAlternateSubnetMaskTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxAlternateSubnetMaskTextbox.TabIndex = 11;
            // 
            // uxAlternateIPAddressTextbox
            // 
            this.uxAlternateIPAddressTextbox.Location = new System.Drawing.Point(239, 30);
            this.uxAlternateIPAddressTextbox.Name = "uxAlternateIPAddressTextbox";
            this.uxAlternateIPAddressTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxAlternateIPAddressTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxAlternateIPAddressTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxAlternateIPAddressTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxAlternateIPAddressTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxAlternateIPAddressTextbox.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxAlternateIPAddressTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxAlternateIPAddressTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxAlternateIPAddressTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxAlternateIPAddressTextbox.TabIndex = 7;
            // 
            // uxAlternateDefaultGatewayLabel
            // 
            this.uxAlternateDefaultGatewayLabel.AutoSize = true;
            this.uxAlternateDefaultGatewayLabel.Location = new System.Drawing.Point(11, 93);
            this.uxAlternateDefaultGatewayLabel.Name = "uxAlternateDefaultGatewayLabel";
            this.uxAlternateDefaultGatewayLabel.Size = new System.Drawing.Size(113, 16);
            this.uxAlternateDefaultGatewayLabel.TabIndex = 4;
            this.uxAlternateDefaultGatewayLabel.Text = "Standardgateway:";
            // 
            // uxAlternateSubnetLabel
            // 
            this.uxAlternateSubnetLabel.AutoSize = true;
            this.uxAlternateSubnetLabel.Location = new System.Drawing.Point(11, 63);
            this.uxAlternateSubnetLabel.Name = "uxAlternateSubnetLabel";
            this.uxAlternateSubnetLabel.Size = new System.Drawing.Size(96, 16);
            this.uxAlternateSubnetLabel.TabIndex = 3;
            this.uxAlternateSubnetLabel.Text = "Subnetzmaske:";
            // 
            // uxAlternateIPLabel
            // 
            this.uxAlternateIPLabel.AutoSize = true;
            this.uxAlternateIPLabel.Location = new System.Drawing.Point(11, 33);
            this.uxAlternateIPLabel.Name = "uxAlternateIPLabel";
            this.uxAlternateIPLabel.Size = new System.Drawing.Size(75, 16);
            this.uxAlternateIPLabel.TabIndex = 2;
            this.uxAlternateIPLabel.Text = "IP-Adresse:";
            // 
            // uxAcepptButton
            // 
            this.uxAcepptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxAcepptButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxAcepptButton.Location = new System.Drawing.Point(293, 459);
            this.uxAcepptButton.Name = "uxAcepptButton";
            this.uxAcepptButton.Size = new System.Drawing.Size(89, 26);
            this.uxAcepptButton.TabIndex = 4;
            this.uxAcepptButton.Text = "OK";
            this.uxAcepptButton.UseVisualStyleBackColor = true;
            this.uxAcepptButton.Click += new System.EventHandler(this.bttAccept_Click);
            // 
            // uxCancelButton
            // 
            this.uxCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxCancelButton.CausesValidation = false;
            this.uxCancelButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxCancelButton.Location = new System.Drawing.Point(388, 459);
            this.uxCancelButton.Name = "uxCancelButton";
            this.uxCancelButton.Size = new System.Drawing.Size(89, 26);
            this.uxCancelButton.TabIndex = 5;
            this.uxCancelButton.Text = "Abbrechen";
            this.uxCancelButton.UseVisualStyleBackColor = true;
            this.uxCancelButton.Click += new System.EventHandler(this.bttCancel_Click);
            // 
            // frmChangeIPConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 498);
            this.Controls.Add(this.uxCancelButton);
            this.Controls.Add(this.uxAcepptButton);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(490, 530);
            this.Name = "frmChangeIPConfig";
            this.Text = "IP-Einstellungen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChangeIPConfig_FormClosing);
            this.Load += new System.EventHandler(this.frmChangeIPConfig_Load);
            this.Shown += new System.EventHandler(this.frmChangeIPConfig_Shown);
            this.uxStaticIPGroupBox.ResumeLayout(false);
            this.uxStaticIPGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxStandardgatewayTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxSubnetmaskTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxIPTextbox.Properties)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpAllgemein.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.uxStaticDNSGroupBox.ResumeLayout(false);
            this.uxStaticDNSGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxDNSSecondary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxDNSPrimary.Properties)).EndInit();
            this.tpAlternativ.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.uxAlternativeConfigurationGroupBox.ResumeLayout(false);
            this.uxAlternativeConfigurationGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternateSecondaryWINSTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternatePrimaryWINSTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternateSecondaryDNSTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternatePrimaryDNSTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternateGatewayTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternateSubnetMaskTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxAlternateIPAddressTextbox.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton uxDCHPRadtioButton;
        private System.Windows.Forms.RadioButton uxStaticIPRadioButton;
        private System.Windows.Forms.GroupBox uxStaticIPGroupBox;
        private System.Windows.Forms.Label uxStandardgatewayLabel;
        private System.Windows.Forms.Label uxSubnetmaskLabel;
        private System.Windows.Forms.Label uxIPAddressLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpAllgemein;
        private System.Windows.Forms.RadioButton uxDNSviaDHCPRadioButton;
        private System.Windows.Forms.GroupBox uxStaticDNSGroupBox;
        private System.Windows.Forms.Label uxSecondaryDNSLabel;
        private System.Windows.Forms.Label uxPrimaryDNSLabel;
        private System.Windows.Forms.RadioButton uxDNSStaticRadioButton;
        private System.Windows.Forms.TabPage tpAlternativ;
        private System.Windows.Forms.Button uxAcepptButton;
        private System.Windows.Forms.Button uxCancelButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit uxIPTextbox;
        private DevExpress.XtraEditors.TextEdit uxStandardgatewayTextbox;
        private DevExpress.XtraEditors.TextEdit uxSubnetmaskTextbox;
        private DevExpress.XtraEditors.TextEdit uxDNSSecondary;
        private DevExpress.XtraEditors.TextEdit uxDNSPrimary;
        private System.Windows.Forms.Button uxAdvancedSettingsButton;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton uxEnableAlternativeConfigRadioButton;
        private System.Windows.Forms.RadioButton uxDisableAlternativeConfigRadioButton;
        private System.Windows.Forms.GroupBox uxAlternativeConfigurationGroupBox;
        private DevExpress.XtraEditors.TextEdit uxAlternateSecondaryDNSTextbox;
        private DevExpress.XtraEditors.TextEdit uxAlternatePrimaryDNSTextbox;
        private System.Windows.Forms.Label uxAlternateSecondaryDNSLabel;
        private System.Windows.Forms.Label uxAlternatePrimaryDNSLabel;
        private DevExpress.XtraEditors.TextEdit uxAlternateGatewayTextbox;
        private DevExpress.XtraEditors.TextEdit uxAlternateSubnetMaskTextbox;
        private DevExpress.XtraEditors.TextEdit uxAlternateIPAddressTextbox;
        private System.Windows.Forms.Label uxAlternateDefaultGatewayLabel;
        private System.Windows.Forms.Label uxAlternateSubnetLabel;
        private System.Windows.Forms.Label uxAlternateIPLabel;
        private DevExpress.XtraEditors.TextEdit uxAlternateSecondaryWINSTextbox;
        private DevExpress.XtraEditors.TextEdit uxAlternatePrimaryWINSTextbox;
        private System.Windows.Forms.Label uxAlternateSecondarayWINSLabel;
        private System.Windows.Forms.Label uxAlternatePrimaryWINSLabel;
    }
}
