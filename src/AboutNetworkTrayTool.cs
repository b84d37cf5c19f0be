/*
 * Fills the About dialog when it is built: the window title and button caption come from AppText,
 * and the name and version come from the assembly that holds this form. Enter and Escape both
 * press OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using NetworkTrayTool.Language;
using NetworkTrayTool.Properties;

namespace NetworkTrayTool
{
    /// <summary>
    /// Shows the program's name and version, as the assembly gives them.
    /// </summary>
    public partial class AboutNetworkTrayTool : Form
    {
        public AboutNetworkTrayTool()
        {
            InitializeComponent();
            Icon = Resources.ethernet_card_Vista;
            AssemblyName assembly = typeof(AboutNetworkTrayTool).Assembly.GetName();
            this.Text = AppText.GetValueFromKey("Info");
            uxProductLabel.Text = assembly.Name;
            uxVersionLabel.Text = assembly.Version.ToString();
            uxOkButton.Text = AppText.GetValueFromKey("Ok");
        }

        private void uxOkButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
