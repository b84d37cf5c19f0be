/*
 * Lets the user edit one connection's IP settings: DHCP or static address, DHCP or static DNS, and
 * an alternate configuration. The constructor loads the controls from the IConnection in InitForm.
 * SetOptions then enables or disables the groups to match the radio buttons, and runs again
 * through DoRefreshOptions whenever any radio button changes. On OK, every field is checked with
 * UtilCommon and then IsFormValide checks that required fields are filled. After that the
 * connection calls are made, and their results are AND-ed so DialogResult becomes OK only if every
 * call succeeded. A static location is shared by all instances so the dialog reopens where it was
 * last closed.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Classes.Mappings;
using NetworkTrayTool.Config;
using NetworkTrayTool.Language;

namespace NetworkTrayTool
{
    public partial class frmChangeIPConfig : Form
    {
        /// <summary>
        /// Read only in the Shown handler; Static switches the dialog to a static address and puts
        /// the cursor in the IP box.
        /// </summary>
        public enum ActivateOptions
        {
            Nothing,
            Static
        }

        private ActivateOptions _ActivatOption;
        private IConnection _con;

        /// <summary>
        /// Shared by every instance; Point.Empty means no position has been saved yet, so Load
        /// centers the dialog on its parent.
        /// </summary>
        private static Point _WindowDefaultLocation = Point.Empty;

        /// <summary>
        /// The last position of this form
        /// </summary>
        public static Point WindowDefaultLocation
        {
            get { return _WindowDefaultLocation; }
            set { _WindowDefaultLocation = value; }
        }

        /// <summary>
        /// InitializeComponent must run first so the controls exist for SetFormText. _con must be
        /// set before InitForm reads it.
        /// </summary>
        public frmChangeIPConfig(IConnection con, ActivateOptions options)
        {
            InitializeComponent();
            SetFormText();
            _con = con;
            _ActivatOption = options;
            InitForm();

            Icon = Properties.Resources.ethernet_card_Vista;
        }

        #region "Initialisation"

        private void SetFormText()
        {
            this.Text = AppText.GetValueFromKey("IPSettings");
            this.uxAcepptButton.Text = AppText.GetValueFromKey("Ok");
            this.uxCancelButton.Text = AppText.GetValueFromKey("Cancel");
            this.tpAllgemein.Text = AppText.GetValueFromKey("General");
            this.tpAlternativ.Text = AppText.GetValueFromKey("AlternateConfiguration");
            this.uxDCHPRadtioButton.Text = AppText.GetValueFromKey("IPoverDHCP");
            this.uxStaticIPRadioButton.Text = AppText.GetValueFromKey("IPoverStatic");
            // The chained assignment gives the main-tab label and the alternate-tab label the same
            // localized text.
            this.uxAlternateIPLabel.Text = uxIPAddressLabel.Text = AppText.GetValueFromKey("IPAddress") + ":";
            this.uxAlternateSubnetLabel.Text = uxSubnetmaskLabel.Text = AppText.GetValueFromKey("Subnetmask") + ":";
            this.uxAlternateDefaultGatewayLabel.Text = uxStandardgatewayLabel.Text = AppText.GetValueFromKey("DefaultGateway") + ":";
            this.uxDNSStaticRadioButton.Text = AppText.GetValueFromKey("DNSoverStatic");
            this.uxDNSviaDHCPRadioButton.Text = AppText.GetValueFromKey("DNSoverDHCP");
            this.uxAlternatePrimaryDNSLabel.Text = uxPrimaryDNSLabel.Text = AppText.GetValueFromKey("PrimaryDNS");
            this.uxAlternateSecondaryDNSLabel.Text = uxSecondaryDNSLabel.Text = AppText.GetValueFromKey("SecondaryDNS");
            this.uxEnableAlternativeConfigRadioButton.Text = AppText.GetValueFromKey("EnableAlternateConfig");
            this.uxDisableAlternativeConfigRadioButton.Text = AppText.GetValueFromKey("DisableAlternateConfig");
            this.uxAlternatePrimaryWINSLabel.Text = AppText.GetValueFromKey("PrimaryWINS");
            this.uxAlternateSecondarayWINSLabel.Text = AppText.GetValueFromKey("SecondaryWINS");
            this.uxAdvancedSettingsButton.Text = AppText.GetValueFromKey("Advanced");
        }


        private void InitForm()
        {
            // Each Checked assignment fires CheckedChanged, which runs SetOptions while the form
            // is still being filled. The paired radio buttons in one panel uncheck each other
            // automatically.
            uxDCHPRadtioButton.Checked = _con.EnableDHCP;
            uxStaticIPRadioButton.Checked = !_con.EnableDHCP;
            uxDNSStaticRadioButton.Checked = !uxDNSviaDHCPRadioButton.Checked;
            uxEnableAlternativeConfigRadioButton.Checked = _con.AlternativeConfigurationEnabled;
            uxDisableAlternativeConfigRadioButton.Checked = !_con.AlternativeConfigurationEnabled;

            IAlternativConfigurationSet altCon = _con.GetAlternativeConfigurationSet();
            uxAlternateIPAddressTextbox.Text = altCon.IPAddress;
            uxAlternateSubnetMaskTextbox.Text = altCon.SubnetMask;
            uxAlternateGatewayTextbox.Text = altCon.DefaultGatewayIP;
            uxAlternatePrimaryDNSTextbox.Text = altCon.PrimaryDNS;
            uxAlternateSecondaryDNSTextbox.Text = altCon.SecondaryDNS;
            uxAlternatePrimaryWINSTextbox.Text = altCon.PrimaryWINS;
            uxAlternateSecondaryWINSTextbox.Text = altCon.SecondaryWINS;

            // The static address boxes are filled only when DHCP is off; under DHCP they stay
            // empty.
            if (!_con.EnableDHCP)
            {
                uxIPTextbox.Text = _con.PrimaryIPAddress;
                uxSubnetmaskTextbox.Text = _con.PrimarySubnetmask;
                uxStandardgatewayTextbox.Text = _con.PrimaryGateway;
            }

            // The DNS choice comes from where the connection's server list came from. Static DNS
            // values are loaded only when the list was not taken from DHCP.
            if (_con.IsDNSServerListFromDHCP())
            {
                uxDNSviaDHCPRadioButton.Checked = true;
            }
            else
            {
                uxDNSviaDHCPRadioButton.Checked = false;
                uxDNSPrimary.Text = _con.PrimaryDNS;
                uxDNSSecondary.Text = _con.SecondaryDNS;
            }

            // Runs once more after all assignments so the group states match the final radio
            // selection.
            SetOptions();
        }

        /// <summary>
        /// Set the Options that are selected
        /// </summary>
        private void SetOptions()
        {
            uxStaticIPGroupBox.Enabled = uxStaticIPRadioButton.Checked;
            uxStaticDNSGroupBox.Enabled = uxDNSStaticRadioButton.Checked;
            uxAlternativeConfigurationGroupBox.Enabled = uxEnableAlternativeConfigRadioButton.Checked;
            // A static address rules out DNS via DHCP, so that option is disabled and static DNS
            // is forced. Setting Checked to true raises CheckedChanged and re-enters SetOptions
            // once. The second pass finds the same state and causes no further change, so there is
            // no loop.
            if (uxStaticIPRadioButton.Checked)
            {
                uxDNSviaDHCPRadioButton.Enabled = false;
                uxDNSStaticRadioButton.Checked = true;
            }

            else
            {
                uxDNSviaDHCPRadioButton.Enabled = true;
            }
        }

        #endregion

        #region "Events"

        private void bttAccept_Click(object sender, EventArgs e)
        {
            // Every field is checked, including fields in disabled groups. The address and subnet
            // boxes pass false as the last flag, while the gateway, DNS and WINS boxes pass true.
            // The first failing check returns with nothing applied and the dialog still open.
            if (!UtilCommon.IsValidIP(uxIPTextbox, true, false)
                || !UtilCommon.IsSubNetMask(uxSubnetmaskTextbox, true, false)
                || !UtilCommon.IsValidIP(uxStandardgatewayTextbox, true, true)
                || !UtilCommon.IsValidIP(uxDNSPrimary, true, true)
                || !UtilCommon.IsValidIP(uxDNSSecondary, true, true)
                || !UtilCommon.IsValidIP(uxAlternateIPAddressTextbox, true, false)
                || !UtilCommon.IsSubNetMask(uxAlternateSubnetMaskTextbox, true, false)
                || !UtilCommon.IsValidIP(uxAlternateGatewayTextbox, true, true)
                || !UtilCommon.IsValidIP(uxAlternatePrimaryDNSTextbox, true, true)
                || !UtilCommon.IsValidIP(uxAlternateSecondaryDNSTextbox, true, true)
                || !UtilCommon.IsValidIP(uxAlternatePrimaryWINSTextbox, true, true)
            || !UtilCommon.IsValidIP(uxAlternateSecondaryWINSTextbox, true, true))
            {
                return;
            }

            //Show a WaitCursor
            Boolean success = false;
            // The wait cursor stays on while the connection calls run. It is reset before either
            // error box is shown.
            Cursor = Cursors.WaitCursor;

            //Set the environment for a new ipconfig
            string Message = string.Empty;
            if (IsFormValide(out Message))
            {
                // success starts as true, and each call's result is AND-ed in with &=, which does
                // not short-circuit. Later calls therefore still run after a failure. For example,
                // if ActivateStatic returns false and ActivateDNSDHCP returns true, DNS is still
                // changed but success ends as false.
                success = true;
                if (uxDCHPRadtioButton.Checked)
                {
                    success &= _con.ActivateDHCP();
                }
                else
                {
                    success &= _con.ActivateStatic(uxIPTextbox.Text, uxSubnetmaskTextbox.Text, uxStandardgatewayTextbox.Text);
                }

                if (uxDNSviaDHCPRadioButton.Checked)
                {
                    success &= _con.ActivateDNSDHCP();
                }
                else
                {
                    // The primary and secondary boxes are always passed in that order, as two
                    // entries, whatever they contain.
                    success &= _con.SetDNSServer(new ISimpleIPAddress[] { new SimpleIPAddress(uxDNSPrimary.Text), 
                                                                               new SimpleIPAddress(uxDNSSecondary.Text) });
                }
            }
            else
            {

                // Required fields are missing: only the first message is shown, nothing is
                // applied, and the dialog stays open.
                Cursor = Cursors.Default;
                MessageBox.Show(Message, AppText.GetValueFromKey("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The on/off flag for the alternate configuration is always written. The address set
            // is written only when it is enabled, so turning it off here does not overwrite the
            // stored values.
            success &= _con.SetAlternativeConfigurationUsing(uxEnableAlternativeConfigRadioButton.Checked);
            if(uxEnableAlternativeConfigRadioButton.Checked)
                success &= _con.SetAlternativeConfigurationSet(new AlternativeConfigurationSet(  uxAlternateIPAddressTextbox.Text,
                                                                uxAlternateSubnetMaskTextbox.Text,
                                                                uxAlternateGatewayTextbox.Text,
                                                                uxAlternatePrimaryDNSTextbox.Text,
                                                                uxAlternateSecondaryDNSTextbox.Text,
                                                                uxAlternatePrimaryWINSTextbox.Text,
                                                                uxAlternateSecondaryWINSTextbox.Text));


            //Display default Cursor
            Cursor = Cursors.Default;

            // Setting DialogResult closes the modal dialog. On failure it stays open, and any
            // calls that did succeed remain applied.
            if (success)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(AppText.GetValueFromKey("NotApplied"), AppText.GetValueFromKey("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Overload for callers that need only the yes/no result and not the message.
        /// </summary>
        private bool IsFormValide()
        {
            string temp;
            return IsFormValide(out temp);
        }
        /// <summary>
        /// Only the static address and the alternate address need an IP and a subnet mask; a
        /// gateway and DNS servers are never required. Message keeps just the first failure. If
        /// both sections lack values, isValid is false and Message is NeedIPAndSubnetmask.
        /// </summary>
        private bool IsFormValide(out string Message)
        {
            bool isValid = true;
            bool fieldsFilled = false;
            Message = string.Empty;
            if (uxStaticIPRadioButton.Checked)
            {

                fieldsFilled = !string.IsNullOrEmpty(uxIPTextbox.Text) && !string.IsNullOrEmpty(uxSubnetmaskTextbox.Text);
                isValid = isValid && fieldsFilled;
                if (!fieldsFilled && Message == string.Empty)
                {
                    Message = AppText.GetValueFromKey("NeedIPAndSubnetmask");
                }
            }

            if (uxEnableAlternativeConfigRadioButton.Checked)
            {
                fieldsFilled = !string.IsNullOrEmpty(uxAlternateIPAddressTextbox.Text) && !string.IsNullOrEmpty(uxAlternateSubnetMaskTextbox.Text);
                isValid = isValid && fieldsFilled;
                if (!fieldsFilled && Message == string.Empty)
                {
                    Message = AppText.GetValueFromKey("NeedAlternateIPAndSubnetmask");
                }
            }

            return isValid;
        }

        private bool ValidIP(string IP, out IPAddress adr)
        {
            // IPAddress.TryParse also accepts short forms, for example "10.1" parses as 10.0.0.1.
            return IPAddress.TryParse(IP, out adr);
        }

        private bool ValidIP(TextBox control)
        {
            if (control == null)
                return false;

            // A disabled box counts as valid without being parsed.
            if (!control.Enabled)
            {
                return true; //if its not enabled no need to check it
            }

            IPAddress adr;
            if (ValidIP(control.Text, out adr))
            {
                control.Text = adr.ToString();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The designer wires this single handler to all six radio buttons.
        /// </summary>
        private void DoRefreshOptions(object sender, EventArgs e)
        {
            SetOptions();
        }



        private void bttCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without applying anything from the form.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Shown fires after construction, so InitForm has already loaded the stored state. Forcing
        /// a static address here overrides a loaded DHCP setting. The Checked change runs
        /// SetOptions and enables the static group before the IP box gets focus.
        /// </summary>
        private void frmChangeIPConfig_Shown(object sender, EventArgs e)
        {
            switch (_ActivatOption)
            {
                case ActivateOptions.Nothing:
                    break;
                case ActivateOptions.Static:
                    uxStaticIPRadioButton.Checked = true;
                    uxIPTextbox.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The proposal is computed from whatever is currently in the IP box. It is filled in only
        /// when the mask box is empty, so a mask the user typed is never replaced.
        /// </summary>
        private void uxSubnetmaskTextbox_Enter(object sender, EventArgs e)
        {
            //Set a standard subnetmaks if it isn't set 
            if (string.IsNullOrEmpty(uxSubnetmaskTextbox.Text))
            {
                uxSubnetmaskTextbox.Text = UtilCommon.GetSubnetMaskProposal(uxIPTextbox.Text);
            }
        }

        private void bttAdvancedSettings_Click(object sender, EventArgs e)
        {
            // Tells the advanced dialog whether a static address is selected. OK there also closes
            // this dialog with OK, without going through the accept checks.
            using (Form frm = new frmAdvancedSettings(_con, uxStaticIPRadioButton.Checked))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// save the last position for the next showing
        /// </summary>
        private void frmChangeIPConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The location is saved on every close, including Cancel.
            WindowDefaultLocation = Location;
        }

        /// <summary>
        /// Set the last location by startup
        /// </summary>
        private void frmChangeIPConfig_Load(object sender, EventArgs e)
        {
            // Load runs before the form is first displayed, so setting StartPosition and Location
            // here takes effect on this showing.
            if (_WindowDefaultLocation != Point.Empty)
            {
                StartPosition = FormStartPosition.Manual;
                Location = WindowDefaultLocation;
            }
            else
            {
                StartPosition = FormStartPosition.CenterParent;
            }
        }

        #endregion
    }
}
