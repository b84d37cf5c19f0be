using System;
using System.Windows.Forms;
using NetworkTrayTool.Language;
using NetworkTrayTool.Properties;

namespace NetworkTrayTool
{
    public partial class frmRenameConnection : Form
    {
        #region Constructor

        /// <summary>
        /// The caption and action text come from the caller and replace the designer's texts. Name
        /// fills the text box, and the parameter hides Form.Name inside this constructor.
        /// </summary>
        public frmRenameConnection(string Caption, string TextActionButton, string Name)
        {
            InitializeComponent();
            Icon = Resources.ethernet_card_Vista;
            //Set the translated text
            uxActionButton.Text = TextActionButton;
            this.Text = Caption;            
            uxNameTextbox.Text = Name;
            uxNameLabel.Text = AppText.GetValueFromKey("Name") + ":";
            uxCancelButton.Text = AppText.GetValueFromKey("Cancel");
        }

        #endregion

        #region Private methods

        private void uxActionButton_Click(object sender, EventArgs e)
        {
            // NameResult is set only on this path, so it stays null after Cancel or closing the
            // window.
            NameResult = uxNameTextbox.Text;
            DialogResult = DialogResult.OK;
        }

        private void uxCancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// This method selects the name by default and put's the focus on the textfield
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRenameConnection_Shown(object sender, EventArgs e)
        {
            // Runs in Shown because focus and selection only take effect once the form is visible,
            // and selecting all lets typing replace the old name.
            this.uxNameTextbox.SelectAll();
            this.uxNameTextbox.Focus();
        }
        /// <summary>
        /// This method enables to hit enter to press the rename button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uxNameTextbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter goes through the action button so that NameResult is stored the same way as on
            // a click.
            if (e.KeyChar == (char)Keys.Enter)
            {
                uxActionButton.PerformClick();
            }
        }

        #endregion
    }
}
