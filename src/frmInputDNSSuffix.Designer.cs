namespace NetworkTrayTool
{
    partial class frmInputDNSSuffix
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
            this.uxCancelButton = new System.Windows.Forms.Button();
            this.uxActionButton = new System.Windows.Forms.Button();
            this.uxDNSSuffixTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxDNSSuffixLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uxDNSSuffixTextbox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // uxCancelButton
            // 
            this.uxCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxCancelButton.CausesValidation = false;
            this.uxCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uxCancelButton.Location = new System.Drawing.Point(230, 48);
            this.uxCancelButton.Name = "uxCancelButton";
            this.uxCancelButton.Size = new System.Drawing.Size(89, 28);
            this.uxCancelButton.TabIndex = 3;
            this.uxCancelButton.Text = "Abbrechen";
            this.uxCancelButton.UseVisualStyleBackColor = true;
            this.uxCancelButton.Click += new System.EventHandler(this.uxCancelButton_Click);
            // 
            // uxActionButton
            // 
            this.uxActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxActionButton.Location = new System.Drawing.Point(135, 48);
            this.uxActionButton.Name = "uxActionButton";
            this.uxActionButton.Size = new System.Drawing.Size(89, 28);
            this.uxActionButton.TabIndex = 2;
            this.uxActionButton.Text = "Action";
            this.uxActionButton.UseVisualStyleBackColor = true;
            this.uxActionButton.Click += new System.EventHandler(this.uxActionButton_Click);
            // 
            // uxDNSSuffixTextbox
            // 
            this.uxDNSSuffixTextbox.Location = new System.Drawing.Point(110, 15);
            this.uxDNSSuffixTextbox.Name = "uxDNSSuffixTextbox";
            this.uxDNSSuffixTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxDNSSuffixTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxDNSSuffixTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.uxDNSSuffixTextbox.Size = new System.Drawing.Size(209, 24);
            this.uxDNSSuffixTextbox.TabIndex = 1;
            this.uxDNSSuffixTextbox.TextChanged += new System.EventHandler(this.uxDNSSuffixTextbox_TextChanged);
            // 
            // uxDNSSuffixLabel
            // 
            this.uxDNSSuffixLabel.AutoSize = true;
            this.uxDNSSuffixLabel.Location = new System.Drawing.Point(12, 18);
            this.uxDNSSuffixLabel.Name = "uxDNSSuffixLabel";
            this.uxDNSSuffixLabel.Size = new System.Drawing.Size(75, 16);
            this.uxDNSSuffixLabel.TabIndex = 0;
            this.uxDNSSuffixLabel.Text = "DNS-Suffix:";
            // 
            // frmInputDNSSuffix
            // 
            this.AcceptButton = this.uxActionButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uxCancelButton;
            this.ClientSize = new System.Drawing.Size(332, 88);
            this.Controls.Add(this.uxCancelButton);
            this.Controls.Add(this.uxActionButton);
            this.Controls.Add(this.uxDNSSuffixTextbox);
            this.Controls.Add(this.uxDNSSuffixLabel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputDNSSuffix";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmInputDNSSuffix";
            ((System.ComponentModel.ISupportInitialize)(this.uxDNSSuffixTextbox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button uxCancelButton;
        private System.Windows.Forms.Button uxActionButton;
        private DevExpress.XtraEditors.TextEdit uxDNSSuffixTextbox;
        private System.Windows.Forms.Label uxDNSSuffixLabel;
    }
}
