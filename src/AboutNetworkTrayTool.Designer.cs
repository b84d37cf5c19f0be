namespace NetworkTrayTool
{
    partial class AboutNetworkTrayTool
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
            this.uxProductLabel = new System.Windows.Forms.Label();
            this.uxVersionLabel = new System.Windows.Forms.Label();
            this.uxOkButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uxProductLabel
            // 
            this.uxProductLabel.AutoSize = true;
            this.uxProductLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxProductLabel.Location = new System.Drawing.Point(15, 15);
            this.uxProductLabel.Name = "uxProductLabel";
            this.uxProductLabel.TabIndex = 0;
            // 
            // uxVersionLabel
            // 
            this.uxVersionLabel.AutoSize = true;
            this.uxVersionLabel.Location = new System.Drawing.Point(15, 40);
            this.uxVersionLabel.Name = "uxVersionLabel";
            this.uxVersionLabel.TabIndex = 1;
            // 
            // uxOkButton
            // 
            this.uxOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uxOkButton.Location = new System.Drawing.Point(230, 68);
            this.uxOkButton.Name = "uxOkButton";
            this.uxOkButton.Size = new System.Drawing.Size(89, 28);
            this.uxOkButton.TabIndex = 2;
            this.uxOkButton.Text = "OK";
            this.uxOkButton.UseVisualStyleBackColor = true;
            this.uxOkButton.Click += new System.EventHandler(this.uxOkButton_Click);
            // 
            // AboutNetworkTrayTool
            // 
            this.AcceptButton = this.uxOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uxOkButton;
            this.ClientSize = new System.Drawing.Size(332, 108);
            this.Controls.Add(this.uxProductLabel);
            this.Controls.Add(this.uxVersionLabel);
            this.Controls.Add(this.uxOkButton);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutNetworkTrayTool";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AboutNetworkTrayTool";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label uxProductLabel;
        private System.Windows.Forms.Label uxVersionLabel;
        private System.Windows.Forms.Button uxOkButton;
    }
}
