/*
 * Asks for one DNS suffix. The caller sets the caption and the action button's text and may
 * prefill the suffix. The action button stays disabled while the box is empty, and confirming
 * copies the text into ResultDNS. Cancel and Escape never assign ResultDNS, so it stays null.
 */
using System;
using System.Windows.Forms;
using NetworkTrayTool.Language;
using NetworkTrayTool.Properties;

namespace NetworkTrayTool
{
    /// <summary>
    /// Form für die Eingabe eines DNS-Suffixes
    /// </summary>
    public partial class frmInputDNSSuffix : Form
    {
        /// <summary>
        /// Starts with an empty box, so the action button begins disabled.
        /// </summary>
        public frmInputDNSSuffix(string Caption, string TextActionButton)
            : this(Caption, TextActionButton, string.Empty)
        {
        }

        public frmInputDNSSuffix(string Caption, string TextActionButton, string DNSSuffix)
        {
            InitializeComponent();
            Icon = Resources.ethernet_card_Vista;
            this.Text = Caption;
            uxActionButton.Text = TextActionButton;
            uxDNSSuffixTextbox.Text = DNSSuffix;
            uxDNSSuffixLabel.Text = AppText.GetValueFromKey("DNSSuffix") + ":";
            uxCancelButton.Text = AppText.GetValueFromKey("Cancel");
            // An empty prefill leaves the text unchanged, so TextChanged may not fire; this call
            // sets the button state either way.
            SetOptions();
        }

        /// <summary>
        /// gibt das eingegebene DNS-Suffix zurück
        /// </summary>
        public string ResultDNS { get; private set; }

        private void uxActionButton_Click(object sender, EventArgs e)
        {
            // This is the only place ResultDNS is set, and the text is taken as typed, spaces
            // included.
            ResultDNS = uxDNSSuffixTextbox.Text;
            DialogResult = DialogResult.OK;
        }

        private void uxCancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void uxDNSSuffixTextbox_TextChanged(object sender, EventArgs e)
        {
            SetOptions();
        }

        /// <summary>
        /// An empty suffix cannot be chosen.
        /// </summary>
        private void SetOptions()
        {
            uxActionButton.Enabled = !String.IsNullOrEmpty(uxDNSSuffixTextbox.Text);
        }
    }
}
