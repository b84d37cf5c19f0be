namespace NetworkTrayTool
{
    partial class frmInputGatewayAndMetrik
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.uxCancelButton = new System.Windows.Forms.Button();
            this.uxActionButton = new System.Windows.Forms.Button();
            this.uxIPTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxGatewayLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uxMetrikLabel = new System.Windows.Forms.Label();
            this.uxMetrikSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.uxAutoMetrikCheckbox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uxIPTextbox.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxMetrikSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // uxCancelButton
            // 
            this.uxCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxCancelButton.CausesValidation = false;
            this.uxCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uxCancelButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxCancelButton.Location = new System.Drawing.Point(231, 114);
            this.uxCancelButton.Name = "uxCancelButton";
            this.uxCancelButton.Size = new System.Drawing.Size(89, 28);
            this.uxCancelButton.TabIndex = 23;
            this.uxCancelButton.Text = "Abbrechen";
            this.uxCancelButton.UseVisualStyleBackColor = true;
            this.uxCancelButton.Click += new System.EventHandler(this.uxCancelButton_Click);
            // 
            // uxActionButton
            // 
            this.uxActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxActionButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxActionButton.Location = new System.Drawing.Point(136, 114);
            this.uxActionButton.Name = "uxActionButton";
            this.uxActionButton.Size = new System.Drawing.Size(89, 28);
            this.uxActionButton.TabIndex = 22;
            this.uxActionButton.Text = "OK";
            this.uxActionButton.UseVisualStyleBackColor = true;
            this.uxActionButton.Click += new System.EventHandler(this.uxActionButton_Click);
            // 
            // uxIPTextbox
            // 
            this.uxIPTextbox.EnterMoveNextControl = true;
            this.uxIPTextbox.Location = new System.Drawing.Point(145, 17);
            this.uxIPTextbox.Name = "uxIPTextbox";
            this.uxIPTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxIPTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxIPTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxIPTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxIPTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxIPTextbox.Properties.Mask.EditMask = "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxIPTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxIPTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxIPTextbox.Properties.ValidateOnEnterKey = true;
            this.uxIPTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxIPTextbox.TabIndex = 20;
            // 
            // uxGatewayLabel
            // 
            this.uxGatewayLabel.AutoSize = true;
            this.uxGatewayLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxGatewayLabel.Location = new System.Drawing.Point(17, 20);
            this.uxGatewayLabel.Name = "uxGatewayLabel";
            this.uxGatewayLabel.Size = new System.Drawing.Size(62, 16);
            this.uxGatewayLabel.TabIndex = 18;
            this.uxGatewayLabel.Text = "Gateway:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.uxMetrikLabel);
            this.groupBox1.Controls.Add(this.uxMetrikSpinEdit);
            this.groupBox1.Controls.Add(this.uxAutoMetrikCheckbox);
            this.groupBox1.Location = new System.Drawing.Point(12, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 57);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // uxMetrikLabel
            // 
            this.uxMetrikLabel.AutoSize = true;
            this.uxMetrikLabel.Enabled = false;
            this.uxMetrikLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxMetrikLabel.Location = new System.Drawing.Point(19, 28);
            this.uxMetrikLabel.Name = "uxMetrikLabel";
            this.uxMetrikLabel.Size = new System.Drawing.Size(48, 16);
            this.uxMetrikLabel.TabIndex = 23;
            this.uxMetrikLabel.Text = "Metrik:";
            // 
            // uxMetrikSpinEdit
            // 
            this.uxMetrikSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uxMetrikSpinEdit.Enabled = false;
            this.uxMetrikSpinEdit.Location = new System.Drawing.Point(133, 25);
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
            this.uxMetrikSpinEdit.TabIndex = 22;
            // 
            // uxAutoMetrikCheckbox
            // 
            this.uxAutoMetrikCheckbox.Location = new System.Drawing.Point(8, 0);
            this.uxAutoMetrikCheckbox.Name = "uxAutoMetrikCheckbox";
            this.uxAutoMetrikCheckbox.Size = new System.Drawing.Size(143, 20);
            this.uxAutoMetrikCheckbox.TabIndex = 0;
            this.uxAutoMetrikCheckbox.Text = "Automatische Metrik";
            this.uxAutoMetrikCheckbox.UseVisualStyleBackColor = true;
            this.uxAutoMetrikCheckbox.CheckedChanged += new System.EventHandler(this.uxAutoMetrikCheckbox_CheckedChanged);
            // 
            // frmInputGatewayAndMetrik
            // 
            this.AcceptButton = this.uxActionButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uxCancelButton;
            this.ClientSize = new System.Drawing.Size(332, 148);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.uxCancelButton);
            this.Controls.Add(this.uxActionButton);
            this.Controls.Add(this.uxIPTextbox);
            this.Controls.Add(this.uxGatewayLabel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(340, 180);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(340, 180);
            this.Name = "frmInputGatewayAndMetrik";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmGatewayAndMetrikEdit";
            ((System.ComponentModel.ISupportInitialize)(this.uxIPTextbox.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxMetrikSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button uxCancelButton;
        private System.Windows.Forms.Button uxActionButton;
        private DevExpress.XtraEditors.TextEdit uxIPTextbox;
        private System.Windows.Forms.Label uxGatewayLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label uxMetrikLabel;
        private DevExpress.XtraEditors.SpinEdit uxMetrikSpinEdit;
        private System.Windows.Forms.CheckBox uxAutoMetrikCheckbox;
    }
}
