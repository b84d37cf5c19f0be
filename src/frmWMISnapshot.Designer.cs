using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace NetworkTrayTool
{
    partial class frmWMISnapshot
    {
        /// <summary>
        /// Default location of the window
        /// </summary>
        public static System.Drawing.Point WindowDefaultLocation
        {
            set { _WindowDefaultLocation = value; }
            get { return _WindowDefaultLocation; }
        }
        private static System.Drawing.Point _WindowDefaultLocation = System.Drawing.Point.Empty;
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
            this.rbWMIConfigurationRadioButton = new System.Windows.Forms.RadioButton();
            this.rbWMIAdapterRadioButton = new System.Windows.Forms.RadioButton();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.bttAccept = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rbWMIConfigurationRadioButton
            // 
            this.rbWMIConfigurationRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWMIConfigurationRadioButton.Location = new System.Drawing.Point(163, 12);
            this.rbWMIConfigurationRadioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbWMIConfigurationRadioButton.Name = "rbWMIConfigurationRadioButton";
            this.rbWMIConfigurationRadioButton.Size = new System.Drawing.Size(145, 28);
            this.rbWMIConfigurationRadioButton.TabIndex = 6;
            this.rbWMIConfigurationRadioButton.Text = "WMI Configuration";
            this.rbWMIConfigurationRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWMIConfigurationRadioButton.UseVisualStyleBackColor = true;
            // 
            // rbWMIAdapterRadioButton
            // 
            this.rbWMIAdapterRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWMIAdapterRadioButton.Checked = true;
            this.rbWMIAdapterRadioButton.Location = new System.Drawing.Point(12, 12);
            this.rbWMIAdapterRadioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbWMIAdapterRadioButton.Name = "rbWMIAdapterRadioButton";
            this.rbWMIAdapterRadioButton.Size = new System.Drawing.Size(145, 28);
            this.rbWMIAdapterRadioButton.TabIndex = 5;
            this.rbWMIAdapterRadioButton.TabStop = true;
            this.rbWMIAdapterRadioButton.Text = "WMI Adapter";
            this.rbWMIAdapterRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWMIAdapterRadioButton.UseVisualStyleBackColor = true;
            this.rbWMIAdapterRadioButton.CheckedChanged += new System.EventHandler(this.DoShowRawData);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid1.CommandsVisibleIfAvailable = false;
            this.propertyGrid1.HelpVisible = false;
            this.propertyGrid1.Location = new System.Drawing.Point(12, 48);
            this.propertyGrid1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.propertyGrid1.Size = new System.Drawing.Size(458, 406);
            this.propertyGrid1.TabIndex = 4;
            this.propertyGrid1.ToolbarVisible = false;
            // 
            // bttAccept
            // 
            this.bttAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bttAccept.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttAccept.Location = new System.Drawing.Point(381, 462);
            this.bttAccept.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bttAccept.Name = "bttAccept";
            this.bttAccept.Size = new System.Drawing.Size(89, 28);
            this.bttAccept.TabIndex = 7;
            this.bttAccept.Text = "OK";
            this.bttAccept.UseVisualStyleBackColor = true;
            this.bttAccept.Click += new System.EventHandler(this.bttAccept_Click);
            // 
            // frmWMISnapshot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 498);
            this.Controls.Add(this.bttAccept);
            this.Controls.Add(this.rbWMIConfigurationRadioButton);
            this.Controls.Add(this.rbWMIAdapterRadioButton);
            this.Controls.Add(this.propertyGrid1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(490, 530);
            this.Name = "frmWMISnapshot";
            this.Text = "frmWMISnapshot";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWMISnapshot_FormClosing);
            this.Load += new System.EventHandler(this.frmWMISnapshot_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rbWMIConfigurationRadioButton;
        private System.Windows.Forms.RadioButton rbWMIAdapterRadioButton;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.Button bttAccept;
    }
}
