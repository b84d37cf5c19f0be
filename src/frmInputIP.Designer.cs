using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NetworkTrayTool {
	/// <summary>
	/// Summary description for frmInputIP.
	/// </summary>
	public class frmInputIP : System.Windows.Forms.Form {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button uxCancelButton;
		private System.Windows.Forms.Button uxActionButton;
		private DevExpress.XtraEditors.TextEdit uxIPTextbox;
		private System.Windows.Forms.Label uxIPAddressLabel;
		
		public string IPAddressResult { get; private set; }

		public frmInputIP(string Caption, string TextActionButton) : this(Caption, TextActionButton, string.Empty) {
		}

		public frmInputIP(string Caption, string TextActionButton, string IPAddress) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.Icon = Properties.Resources.ethernet_card_Vista;
			uxIPTextbox.Text = IPAddress;
			uxActionButton.Text = TextActionButton;
			this.Text = Caption;
			uxIPAddressLabel.Text = Language.AppText.GetValueFromKey("IPAddress") + ":";
			uxCancelButton.Text = Language.AppText.GetValueFromKey("Cancel");
		}

		private void uxActionButton_Click(object sender, EventArgs e) {
			if(Config.UtilCommon.IsValidIP(uxIPTextbox.Text, true, false, null)) {
				this.IPAddressResult = uxIPTextbox.Text;
				DialogResult = DialogResult.OK;
			} 
		}

		private void uxCancelButton_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
		}
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.uxCancelButton = new System.Windows.Forms.Button();
            this.uxActionButton = new System.Windows.Forms.Button();
            this.uxIPTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxIPAddressLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uxIPTextbox.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // uxCancelButton
            //
            this.uxCancelButton.Anchor = ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) );
            this.uxCancelButton.CausesValidation = false;
            this.uxCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uxCancelButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (System.Byte)( 0 ) ));
            this.uxCancelButton.Location = new System.Drawing.Point(230, 48);
            this.uxCancelButton.Name = "uxCancelButton";
            this.uxCancelButton.Size = new System.Drawing.Size(89, 28);
            this.uxCancelButton.TabIndex = 23;
            this.uxCancelButton.Text = "Abbrechen";
            this.uxCancelButton.UseVisualStyleBackColor = true;
            this.uxCancelButton.Click += new System.EventHandler(this.uxCancelButton_Click);
            //
            // uxActionButton
            //
            this.uxActionButton.Anchor = ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) );
            this.uxActionButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (System.Byte)( 0 ) ));
            this.uxActionButton.Location = new System.Drawing.Point(135, 48);
            this.uxActionButton.Name = "uxActionButton";
            this.uxActionButton.Size = new System.Drawing.Size(89, 28);
            this.uxActionButton.TabIndex = 22;
            this.uxActionButton.Text = "Action";
            this.uxActionButton.UseVisualStyleBackColor = true;
            this.uxActionButton.Click += new System.EventHandler(this.uxActionButton_Click);
            //
            // uxIPTextbox
            //
            this.uxIPTextbox.EnterMoveNextControl = true;
            this.uxIPTextbox.Location = new System.Drawing.Point(144, 15);
            this.uxIPTextbox.Name = "uxIPTextbox";
            this.uxIPTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (System.Byte)( 0 ) ));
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
            // uxIPAddressLabel
            //
            this.uxIPAddressLabel.AutoSize = true;
            this.uxIPAddressLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (System.Byte)( 0 ) ));
            this.uxIPAddressLabel.Location = new System.Drawing.Point(12, 18);
            this.uxIPAddressLabel.Name = "uxIPAddressLabel";
            this.uxIPAddressLabel.Size = new System.Drawing.Size(75, 16);
            this.uxIPAddressLabel.TabIndex = 18;
            this.uxIPAddressLabel.Text = "IP-Adresse:";
            //
            // frmInputIP
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 88);
            this.Controls.Add(this.uxCancelButton);
            this.Controls.Add(this.uxActionButton);
            this.Controls.Add(this.uxIPTextbox);
            this.Controls.Add(this.uxIPAddressLabel);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(340, 120);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(340, 120);
            this.Name = "frmInputIP";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmInputIP";
            ((System.ComponentModel.ISupportInitialize)(this.uxIPTextbox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
