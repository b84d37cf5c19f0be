/*
 * Modal dialog that asks for a gateway IP address and a route metric, where a metric of 0 or less
 * means automatic. The constructor fills the controls from its arguments and localized texts, and
 * SetOptions enables the metric fields only when automatic metric is off. On OK the address is
 * checked with UtilCommon.IsValidIP, and only a valid address sets GatewayResult and Metrik and
 * closes the dialog with OK.
 */
#region using

using System;
using System.Drawing;
using System.Windows.Forms;
using NetworkTrayTool.Config;
using NetworkTrayTool.Language;

#endregion using

namespace NetworkTrayTool
{
    /// <summary>
    /// Form für die Eingabe einer Gatewayadresse
    /// </summary>
    public partial class frmInputGatewayAndMetrik : Form
    {
        #region Initial

        /// <summary>
        /// Form für die Eingabe eines neuen Gateways, mit automatischer Metrik
        /// </summary>
        public frmInputGatewayAndMetrik(string Caption, string TextActionButton)
            : this(Caption, TextActionButton, string.Empty, 0)
        {
        }

        /// <summary>
        /// Form für die Eingabe einer Gatewayadresse
        /// </summary>
        /// <param name="Caption">Überschrift</param>
        /// <param name="TextActionButton">Text des OK Buttons</param>
        /// <param name="GatewayIP">Gateway IP</param>
        public frmInputGatewayAndMetrik(string Caption, string TextActionButton, string GatewayIP, int Metrik)
        {
            InitializeComponent();

            this.Icon = Properties.Resources.ethernet_card_Vista;
            this.Text = Caption;
            this.uxActionButton.Text = TextActionButton;
            this.uxIPTextbox.Text = GatewayIP;
            // Any value of 0 or less selects automatic metric. Example: Metrik -1 checks the box
            // and the spin value becomes Math.Max(0, -1) = 0; Metrik 20 leaves the box unchecked
            // with 20 shown.
            this.uxAutoMetrikCheckbox.Checked = Metrik <= 0;
            this.uxMetrikSpinEdit.Value = Math.Max(0, Metrik);

            //Language settings
            this.uxCancelButton.Text = AppText.GetValueFromKey("Cancel");
            this.uxGatewayLabel.Text = AppText.GetValueFromKey("Gateway") + ":";
            this.uxAutoMetrikCheckbox.Text = AppText.GetValueFromKey("AutoMetric");
            this.uxMetrikLabel.Text = AppText.GetValueFromKey("Metric") + ":";

            // The designer starts the metric label and spin edit disabled. When Metrik is above 0,
            // Checked stays false and CheckedChanged never fires, so without this call the fields
            // would stay disabled.
            SetOptions();
        }

        #endregion Initial

        #region Onclick Events

        /// <summary>
        /// Abbruch
        /// </summary>
        private void uxCancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Ausführung
        /// </summary>
        private void uxActionButton_Click(object sender, EventArgs e)
        {
            // When the address check fails, nothing is assigned and DialogResult stays unset, so
            // the dialog remains open for correction.
            if (UtilCommon.IsValidIP(uxIPTextbox.Text, true, false, null))
            {
                GatewayResult = this.uxIPTextbox.Text;
                // Automatic metric is returned as 0. Otherwise the spin value is used, for example
                // 25 gives Metrik 25.
                Metrik = uxAutoMetrikCheckbox.Checked ? 0 : (int)uxMetrikSpinEdit.Value;

                DialogResult = DialogResult.OK;
            }
        }

        #endregion Onclick Events

        #region Rückgabewerte

        /// <summary>
        /// gibt das eingegebene Gateway zurück
        /// </summary>
        public string GatewayResult { get; private set; }

        /// <summary>
        /// Metrik
        /// </summary>
        public int Metrik { get; private set; }

        #endregion Rückgabewerte

        private void uxAutoMetrikCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            SetOptions();
        }

        private void SetOptions()
        {
            // The label and spin edit are enabled together, and only while automatic metric is
            // unchecked.
            this.uxMetrikLabel.Enabled =
                this.uxMetrikSpinEdit.Enabled = !uxAutoMetrikCheckbox.Checked;
        }
    }
}
