using System;
using System.Windows.Forms;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Language;
using NetworkTrayTool.Properties;

namespace NetworkTrayTool
{
    /// <summary>
    /// Form to show the wmi data of the adapter
    /// </summary>
    public partial class frmWMISnapshot : Form
    {
        /// <summary>
        /// May be null, in which case the grid is never filled.
        /// </summary>
        private IConnection _con;

        #region Constructor

        /// <summary>
        /// The grid is filled here with adapter data, because the adapter button starts checked.
        /// </summary>
        public frmWMISnapshot(IConnection con)
        {
            InitializeComponent();
            _con = con;
            Icon = Resources.ethernet_card_Vista;
            //Set the translated text
            this.Text = AppText.GetValueFromKey("WMISnapshotCaption");
            rbWMIAdapterRadioButton.Text = AppText.GetValueFromKey("WMIAdapter");
            rbWMIConfigurationRadioButton.Text = AppText.GetValueFromKey("WMIConfiguration");
            //Set the grid
            SetRawDataGrid();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Method to close the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bttAccept_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Shows the correct raw data. Method is used to subscribe to the eventhandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoShowRawData(Object sender, EventArgs e)
        {
            // Only the adapter button subscribes to CheckedChanged. Both buttons share the form as
            // their group, so selecting either one toggles the adapter button and this one handler
            // covers both directions.
            SetRawDataGrid();
        }

        /// <summary>
        /// Sets the propertyGridControl with the correct raw data base on the radiobutton selection
        /// </summary>
        private void SetRawDataGrid()
        {
            bool adapterSelected = rbWMIAdapterRadioButton.Checked;
            if (_con != null)
            {
                // Any state other than the adapter button being checked shows configuration data.
                if (adapterSelected)
                {
                    propertyGrid1.SelectedObject = _con.GetRawAdapterData();
                }
                else
                {
                    propertyGrid1.SelectedObject = _con.GetRawConfigData();
                }
            }
        }

        private void frmWMISnapshot_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Kept in a static field so the next instance in this process reopens where this one
            // was closed.
            WindowDefaultLocation = Location;
        }

        private void frmWMISnapshot_Load(object sender, EventArgs e)
        {
            // Point.Empty (0,0) means no earlier position, so a window closed exactly at 0,0 opens
            // centred next time.
            if (_WindowDefaultLocation != System.Drawing.Point.Empty)
            {
                StartPosition = FormStartPosition.Manual;
                this.Location = WindowDefaultLocation;
            }
            else
            {
                StartPosition = FormStartPosition.CenterParent;
            }
        }

        #endregion
    }
}
