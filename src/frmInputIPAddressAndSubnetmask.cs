/*
 * Dialog that asks for an IPv4 address and a subnet mask and hands them back through IPResult and
 * SubnetMaskResult. SetOptions enables the action button only while both boxes hold text, and it
 * reruns on each box's TextChanged. The action button checks both values with UtilCommon and
 * closes with OK only if both pass. Entering an empty mask box fills it with a proposal derived
 * from the IP box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using System.Resources;





using NetworkTrayTool.Language;
using NetworkTrayTool.Config;
using NetworkTrayTool.Classes;





namespace NetworkTrayTool
{
    public partial class frmInputIPAddressAndSubnetMask : Form
    {
        public string IPResult { get; private set; }

        public string SubnetMaskResult { get; private set; }

        public frmInputIPAddressAndSubnetMask(string Caption, string TextActionButton)
            : this(Caption, TextActionButton, string.Empty, string.Empty)
        {
        }

        public frmInputIPAddressAndSubnetMask(string Caption, string TextActionButton, string IPAddress, string SubnetMask)
        {
            InitializeComponent();

            Icon = Properties.Resources.ethernet_card_Vista;
            uxIPTextbox.Text = IPAddress;
            uxSubnetmaskTextbox.Text = SubnetMask;

            uxActionButton.Text = TextActionButton;

            Text = Caption;

            uxIPAddressLabel.Text = AppText.GetValueFromKey("IPAddress") + ":";
            uxSubnetmaskLabel.Text = AppText.GetValueFromKey("Subnetmask") + ":";
            uxCancelButton.Text = AppText.GetValueFromKey("Cancel");

            // Runs after the boxes are preloaded so the button state matches them; with the
            // two-argument constructor both boxes are empty, so the button starts disabled.
            SetOptions();
        }

        private void uxCancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void uxActionButton_Click(object sender, EventArgs e)
        {
            // On invalid input the method returns without setting DialogResult, so the form stays
            // open and both result properties keep their previous values.
            if ( !UtilCommon.IsValidIP(uxIPTextbox.Text, true, false, null) || !UtilCommon.IsSubNetMask(uxSubnetmaskTextbox.Text, true, false))
                return;

            IPResult = uxIPTextbox.Text;
            SubnetMaskResult = uxSubnetmaskTextbox.Text;

            this.DialogResult = DialogResult.OK;
        }

        private void uxIPTextbox_TextChanged(object sender, EventArgs e)
        {
            SetOptions();
        }

        private void SetOptions()
        {
            uxActionButton.Enabled = !(String.IsNullOrEmpty(uxIPTextbox.Text) || String.IsNullOrEmpty(uxSubnetmaskTextbox.Text));
        }

        private void uxSubnetmaskTextbox_Enter(object sender, EventArgs e)
        {
            if( String.IsNullOrEmpty(uxSubnetmaskTextbox.Text) )
                uxSubnetmaskTextbox.Text = UtilCommon.GetSubnetMaskProposal(uxIPTextbox.Text);

        }



    }
}
