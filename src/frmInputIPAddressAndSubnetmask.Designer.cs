using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace NetworkTrayTool
{
    partial class frmInputIPAddressAndSubnetMask
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TextEdit uxSubnetmaskTextbox;
        private DevExpress.XtraEditors.TextEdit uxIPTextbox;
        private System.Windows.Forms.Label uxSubnetmaskLabel;
        private System.Windows.Forms.Label uxIPAddressLabel;
        private System.Windows.Forms.Button uxActionButton;
        private System.Windows.Forms.Button uxCancelButton;
                



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.uxSubnetmaskTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxIPTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxSubnetmaskLabel = new System.Windows.Forms.Label();
            this.uxIPAddressLabel = new System.Windows.Forms.Label();
            this.uxActionButton = new System.Windows.Forms.Button();
            this.uxCancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uxSubnetmaskTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxIPTextbox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // uxSubnetmaskTextbox
            // 
            this.uxSubnetmaskTextbox.EnterMoveNextControl = true;
            this.uxSubnetmaskTextbox.Location = new System.Drawing.Point(144, 45);
            this.uxSubnetmaskTextbox.Name = "uxSubnetmaskTextbox";
            this.uxSubnetmaskTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.uxSubnetmaskTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxSubnetmaskTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxSubnetmaskTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxSubnetmaskTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.uxSubnetmaskTextbox.Properties.Mask.EditMask = @"(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxSubnetmaskTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxSubnetmaskTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxSubnetmaskTextbox.Properties.ValidateOnEnterKey = true;
            this.uxSubnetmaskTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxSubnetmaskTextbox.TabIndex = 15;
            this.uxSubnetmaskTextbox.TextChanged += new System.EventHandler(this.uxIPTextbox_TextChanged);
            this.uxSubnetmaskTextbox.Enter += new System.EventHandler(this.uxSubnetmaskTextbox_Enter);
            // 
            // uxIPTextbox
            // 
            this.uxIPTextbox.EnterMoveNextControl = true;
            this.uxIPTextbox.Location = new System.Drawing.Point(144, 13);
            this.uxIPTextbox.Name = "uxIPTextbox";
            this.uxIPTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.uxIPTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxIPTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxIPTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxIPTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.uxIPTextbox.Properties.Mask.EditMask = @"(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))";
            this.uxIPTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.uxIPTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxIPTextbox.Properties.ValidateOnEnterKey = true;
            this.uxIPTextbox.Size = new System.Drawing.Size(175, 24);
            this.uxIPTextbox.TabIndex = 14;
            this.uxIPTextbox.TextChanged += new System.EventHandler(this.uxIPTextbox_TextChanged);
            // 
            // uxSubnetmaskLabel
            // 
            this.uxSubnetmaskLabel.AutoSize = true;
            this.uxSubnetmaskLabel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.uxSubnetmaskLabel.Location = new System.Drawing.Point(12, 48);
            this.uxSubnetmaskLabel.Name = "uxSubnetmaskLabel";
            this.uxSubnetmaskLabel.Size = new System.Drawing.Size(96, 16);
            this.uxSubnetmaskLabel.TabIndex = 13;
            this.uxSubnetmaskLabel.Text = "Subnetzmaske:";
            // 
            // uxIPAddressLabel
            // 
            this.uxIPAddressLabel.AutoSize = true;
            this.uxIPAddressLabel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.uxIPAddressLabel.Location = new System.Drawing.Point(12, 16);
            this.uxIPAddressLabel.Name = "uxIPAddressLabel";
            this.uxIPAddressLabel.Size = new System.Drawing.Size(75, 16);
            this.uxIPAddressLabel.TabIndex = 12;
            this.uxIPAddressLabel.Text = "IP-Adresse:";
            // 
            // uxActionButton
            // 
            this.uxActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxActionButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.uxActionButton.Location = new System.Drawing.Point(126, 78);
            this.uxActionButton.Name = "uxActionButton";
            this.uxActionButton.Size = new System.Drawing.Size(89, 28);
            this.uxActionButton.TabIndex = 16;
            this.uxActionButton.Text = "Action";
            this.uxActionButton.UseVisualStyleBackColor = true;
            this.uxActionButton.Click += new System.EventHandler(this.uxActionButton_Click);
            // 
            // uxCancelButton
            // 
            this.uxCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxCancelButton.CausesValidation = false;
            this.uxCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uxCancelButton.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.uxCancelButton.Location = new System.Drawing.Point(230, 78);
            this.uxCancelButton.Name = "uxCancelButton";
            this.uxCancelButton.Size = new System.Drawing.Size(89, 28);
            this.uxCancelButton.TabIndex = 17;
            this.uxCancelButton.Text = "Abbrechen";
            this.uxCancelButton.UseVisualStyleBackColor = true;
            this.uxCancelButton.Click += new System.EventHandler(this.uxCancelButton_Click);
            // 
            // frmInputIPAddressAndSubnetMask
            // 
            this.AcceptButton = this.uxActionButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uxCancelButton;
            this.ClientSize = new System.Drawing.Size(332, 118);
            this.Controls.Add(this.uxCancelButton);
            this.Controls.Add(this.uxActionButton);
            this.Controls.Add(this.uxSubnetmaskTextbox);
            this.Controls.Add(this.uxIPTextbox);
            this.Controls.Add(this.uxSubnetmaskLabel);
            this.Controls.Add(this.uxIPAddressLabel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(340, 150);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(340, 150);
            this.Name = "frmInputIPAddressAndSubnetMask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "frmInputIPAddressAndSubnetMask";
            ((System.ComponentModel.ISupportInitialize)(this.uxSubnetmaskTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxIPTextbox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
