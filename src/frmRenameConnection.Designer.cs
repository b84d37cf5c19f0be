using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace NetworkTrayTool
{
    partial class frmRenameConnection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Public properties

        /// <summary>
        /// Gets the name result from the ftxt
        /// </summary>
        public string NameResult { get; private set; }

        #endregion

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
            this.uxNameTextbox = new DevExpress.XtraEditors.TextEdit();
            this.uxNameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uxNameTextbox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // uxCancelButton
            // 
            this.uxCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxCancelButton.CausesValidation = false;
            this.uxCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uxCancelButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxCancelButton.Location = new System.Drawing.Point(230, 48);
            this.uxCancelButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uxCancelButton.Name = "uxCancelButton";
            this.uxCancelButton.Size = new System.Drawing.Size(89, 28);
            this.uxCancelButton.TabIndex = 27;
            this.uxCancelButton.Text = "Abbrechen";
            this.uxCancelButton.UseVisualStyleBackColor = true;
            this.uxCancelButton.Click += new System.EventHandler(this.uxCancelButton_Click);
            // 
            // uxActionButton
            // 
            this.uxActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxActionButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxActionButton.Location = new System.Drawing.Point(135, 48);
            this.uxActionButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uxActionButton.Name = "uxActionButton";
            this.uxActionButton.Size = new System.Drawing.Size(89, 28);
            this.uxActionButton.TabIndex = 26;
            this.uxActionButton.Text = "Ändern";
            this.uxActionButton.UseVisualStyleBackColor = true;
            this.uxActionButton.Click += new System.EventHandler(this.uxActionButton_Click);
            // 
            // uxNameTextbox
            // 
            this.uxNameTextbox.EnterMoveNextControl = true;
            this.uxNameTextbox.Location = new System.Drawing.Point(92, 17);
            this.uxNameTextbox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uxNameTextbox.Name = "uxNameTextbox";
            this.uxNameTextbox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxNameTextbox.Properties.Appearance.Options.UseFont = true;
            this.uxNameTextbox.Properties.Appearance.Options.UseTextOptions = true;
            this.uxNameTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uxNameTextbox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.uxNameTextbox.Properties.Mask.ShowPlaceHolders = false;
            this.uxNameTextbox.Properties.ValidateOnEnterKey = true;
            this.uxNameTextbox.Size = new System.Drawing.Size(227, 24);
            this.uxNameTextbox.TabIndex = 25;
            this.uxNameTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uxNameTextbox_KeyPress);
            // 
            // uxNameLabel
            // 
            this.uxNameLabel.AutoSize = true;
            this.uxNameLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxNameLabel.Location = new System.Drawing.Point(15, 21);
            this.uxNameLabel.Name = "uxNameLabel";
            this.uxNameLabel.Size = new System.Drawing.Size(46, 16);
            this.uxNameLabel.TabIndex = 24;
            this.uxNameLabel.Text = "Name:";
            // 
            // frmRenameConnection
            // 
            this.AcceptButton = this.uxActionButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uxCancelButton;
            this.ClientSize = new System.Drawing.Size(332, 88);
            this.Controls.Add(this.uxCancelButton);
            this.Controls.Add(this.uxActionButton);
            this.Controls.Add(this.uxNameTextbox);
            this.Controls.Add(this.uxNameLabel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(340, 120);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(340, 120);
            this.Name = "frmRenameConnection";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmRenameConnection";
            this.Shown += new System.EventHandler(this.frmRenameConnection_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.uxNameTextbox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button uxCancelButton;
        private System.Windows.Forms.Button uxActionButton;
        private DevExpress.XtraEditors.TextEdit uxNameTextbox;
        private System.Windows.Forms.Label uxNameLabel;
    }
}
