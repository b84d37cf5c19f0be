/*
 * Loads a connection's IPv4 addresses, non-DHCP gateways, DNS servers, DNS suffixes, WINS servers
 * and related flags into working lists and controls. The user edits them through small input
 * dialogs, and everything is written back through IConnection when OK is pressed. Every edit
 * changes a list and then calls RefreshGrid, which rebinds all five grids and ends in SetOptions
 * to recompute which buttons are enabled. While RefreshGrid swaps data sources, InvalideDatasource
 * makes the Current* helpers return null, so SetOptions run by selection events meanwhile sees no
 * selection. Nothing reaches the connection before bttAccept_Click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Language;
using NetworkTrayTool.Properties;
using NetworkTrayTool.Classes.Mappings;

namespace NetworkTrayTool
{
    public partial class frmAdvancedSettings : Form
    {
        /// <summary>
        /// The connection read once in the constructor and written only in bttAccept_Click.
        /// </summary>
        IConnection _con;

        /// <summary>
        /// Working copies bound directly as grid DataSource; edits change these objects, and their
        /// order is the order handed to the connection on OK.
        /// </summary>
        List<IAddressMaskPair> _currentIPs;
        List<IGatewayMetrikPair> _currentGateways;
        List<ISimpleIPAddress> _currentDNSAddresses;
        List<IDNSSuffix> _currentDNSSuffixes;
        List<ISimpleIPAddress> _currentWINSAddresses;

        /// <summary>
        /// True only inside RefreshGrid while data sources are being replaced; every Current*
        /// helper returns null while it is set.
        /// </summary>
        bool InvalideDatasource = false;
        /// <summary>
        /// When true, IsDHCPEnabled reports false whatever the connection says, so the IP list
        /// becomes editable and ActivateStatic runs on OK.
        /// </summary>
        bool _DisableDHCPAction = false;
        /// <summary>
        /// Static, so shared by every instance: FormClosing stores the position and Load reuses it
        /// unless it is still Point.Empty, which also covers a form last closed at 0,0.
        /// </summary>
        static Point _DefaultLocation = Point.Empty;
        public frmAdvancedSettings(IConnection Connection, bool DisableDHCP)
        {
            // Designer captions are set first and then replaced by SetFormText with texts looked
            // up by key.
            InitializeComponent();

            SetFormText();

            this.Icon = Resources.ethernet_card_Vista;

            _DisableDHCPAction = DisableDHCP;
            _con = Connection;

            // Columns come from the designer with DataPropertyName set; without this the grids
            // would add a column for every public property of the bound items.
            uxIPAddressGrid.AutoGenerateColumns = false;
            uxGatewayGrid.AutoGenerateColumns = false;
            uxDNSGrid.AutoGenerateColumns = false;
            uxDomainSuffixGrid.AutoGenerateColumns = false;
            uxWINSGrid.AutoGenerateColumns = false;


            // This tests the connection's own flag, not IsDHCPEnabled, so with DisableDHCP on a
            // DHCP connection the static list starts empty but editable.
            if (_con.EnableDHCP)
            {
                _currentIPs = new List<IAddressMaskPair>();
            }
            else
            {
                _currentIPs = _con.GetStaticIPAddresses().Where(m => m.IsIPv4).ToList();
            }
            // Only IPv4 gateways not marked as DHCP gateways, sorted by metric and then by
            // address; metrics 20, 10, 10 become 10, 10, 20, with the two 10s ordered by
            // GatewayIP.
            _currentGateways = _con.GetGateways().Where(m => m.IsIPv4 && !m.IsDHCPGateway).OrderBy(m => m.Metrik).ThenBy(m => m.GatewayIP).ToList();
            // A DHCP-supplied server list starts empty here; otherwise every address is taken,
            // with no IPv4 filter.
            _currentDNSAddresses = _con.IsDNSServerListFromDHCP() ? new List<ISimpleIPAddress>() : _con.GetDNSAddresses().ToList();
            // Entries flagged as domain suffix are dropped; whatever remains decides the radio
            // choice below.
            _currentDNSSuffixes = _con.GetDNSSuffixSearchList().Where(m => !m.IsDomainDNSSuffix).ToList();
            _currentWINSAddresses = _con.GetWINSAddresses().ToList();

            // Exactly one radio button ends up checked: static-list mode when at least one suffix
            // remains, primary mode when none does.
            uxUseStaticDNSSuffixRadioButton.Checked = _currentDNSSuffixes.Count > 0;
            uxUsePrimaereDNSSuffixeRadioButton.Checked = _currentDNSSuffixes.Count == 0;

            uxMetrikSpinEdit.Value = _con.ConnectionMetric;
            // Changing Checked runs SetOptions through CheckedChanged before the grids are bound;
            // the spin edit is then editable only while this is unchecked.
            uxAutoMetrikCheckbox.Checked = _con.IsConnectionMetricAutomatically();



            uxUebergeordneteSuffixeAnhaengenCheckbox.Checked = _con.UseDomainNameDevolution();
            uxDomainSuffixTextbox.Text = _con.Domain;
            uxFullDNSRegistrationCheckbox.Checked = _con.FullDNSRegistrationEnabled;
            uxDomainRegistrationCheckbox.Checked = _con.DomainRegistrationEnabled;

            // Mapping 0 to default, 1 to enabled and anything else to disabled; bttAccept_Click
            // writes 0, 1 or 2 back, so an unlisted value read here is saved as 2.
            switch (_con.NetBIOSOptionsValue)
            {
                case 0:
                    uxNetBIOSDefaultRadioButton.Checked = true;
                    break;
                case 1:
                    uxNetBIOSEnabledRadioButton.Checked = true;
                    break;
                default:
                    uxNetBIOSDisabledRadioButton.Checked = true;
                    break;
            }
            

            // RefreshGrid already finishes with SetOptions, so the next call only repeats it.
            RefreshGrid();
            SetOptions();
        }

        private void SetFormText()
        {
            // Chained assignment gives all five lists' buttons the same localized caption.
            uxAddDNSButton.Text = uxAddGatewayButton.Text = uxAddIPAddressButton.Text = uxAddSuffixButton.Text = uxWINSAddButton.Text = AppText.GetValueFromKey("Add");
            uxEditDNSButton.Text = uxEditGatewayButton.Text = uxEditIPAddressButton.Text = uxEditSuffixButton.Text = uxWINSEditButton.Text = AppText.GetValueFromKey("Edit");
            uxDeleteDNSButton.Text = uxDeleteGatewayButton.Text = uxDeleteIPButton.Text = uxRemoveSuffixButton.Text = uxWINSDeleteButton.Text = AppText.GetValueFromKey("Remove");
            bttAccept.Text = AppText.GetValueFromKey("Ok");
            bttCancel.Text = AppText.GetValueFromKey("Cancel");

            tpIPSettings.Text = AppText.GetValueFromKey("IPSettings");
            tpDNS.Text =        AppText.GetValueFromKey("DNS");
            tpWINS.Text =       AppText.GetValueFromKey("WINS");
            
            this.Text = AppText.GetValueFromKey("AdvancedSettings");

            uxIPAddressGroupBox.Text = AppText.GetValueFromKey("IPAddresses");
            colWINSIPAddress.HeaderText = colDNSIPAddress.HeaderText = colIPAddress.HeaderText = AppText.GetValueFromKey("IPAddress");
            uxGatewayGroupBox.Text = AppText.GetValueFromKey("DefaultGatewaysGroup");
            uxDNSGroupBox.Text =     AppText.GetValueFromKey("DNSAddressesGroup");


            colSubnetmask.HeaderText =          AppText.GetValueFromKey("Subnetmask");
            colDNSSuffix.HeaderText =           AppText.GetValueFromKey("DNSSuffix");
            colMetrik.HeaderText =              AppText.GetValueFromKey("Metric");

            uxUseStaticDNSSuffixRadioButton.Text =              AppText.GetValueFromKey("AppendDNSSuffixes");
            uxUsePrimaereDNSSuffixeRadioButton.Text =           AppText.GetValueFromKey("AppendPrimaryDNSSuffix");
            uxUebergeordneteSuffixeAnhaengenCheckbox.Text =     AppText.GetValueFromKey("AppendParentDNSSuffix");
            uxDNSSuffixLabel.Text =                             AppText.GetValueFromKey("ConnectionDNSSuffix");

            uxFullDNSRegistrationCheckbox.Text =                AppText.GetValueFromKey("RegisterDNS");
            uxDomainRegistrationCheckbox.Text =                 AppText.GetValueFromKey("UseRegisterDNS");

            uxInterfaceMetricLabel.Text =                       AppText.GetValueFromKey("InterfaceMetric");
            uxAutoMetrikCheckbox.Text =                         AppText.GetValueFromKey("AutoMetric");

            uxWINSGroup.Text =                          AppText.GetValueFromKey("WINSAddressesGroup");
            uxNetBiosGroup.Text =                       AppText.GetValueFromKey("NetBiosGroup");
            uxNetBIOSDefaultRadioButton.Text =          AppText.GetValueFromKey("NetBiosDefault");
            uxNetBIOSDisabledRadioButton.Text =         AppText.GetValueFromKey("NetBiosDisabled");
            uxNetBIOSEnabledRadioButton.Text =          AppText.GetValueFromKey("NetBiosEnabled");
        }

        /// <summary>
        /// DHCP counts as active only if the caller did not pass DisableDHCP and the connection has
        /// DHCP on; this gates the IP grid, its buttons and the ActivateStatic call.
        /// </summary>
        private bool IsDHCPEnabled()
        {
            if (_DisableDHCPAction)
            {
                return false;
            }
            else
            {
                return _con.EnableDHCP;
            }
        }

        /// <summary>
        /// List&lt;T&gt; raises no change events, so a grid shows edits only after it is detached
        /// and bound again; every edit handler therefore calls this after changing a list.
        /// </summary>
        private void RefreshGrid()
        {
            // Raised before the first detach so SelectionChanged events fired by the rebinding
            // make the Current* helpers return null.
            InvalideDatasource = true;
            uxIPAddressGrid.DataSource = null;
            uxGatewayGrid.DataSource = null;
            uxDNSGrid.DataSource = null;
            uxDomainSuffixGrid.DataSource = null;
            uxWINSGrid.DataSource = null;

            if (IsDHCPEnabled())
            {
                // Under DHCP the IP grid stays unbound and holds one text row; that row has no
                // DataBoundItem, so CurrentIPMask yields null and edit and delete stay disabled.
                uxIPAddressGrid.Rows.Clear();
                uxIPAddressGrid.Rows.Add(AppText.GetValueFromKey("DHCPenabled"),string.Empty);
            }
            else
            {
                uxIPAddressGrid.DataSource =_currentIPs;
            }

            uxGatewayGrid.DataSource = _currentGateways;
            uxDNSGrid.DataSource = _currentDNSAddresses;
            uxDomainSuffixGrid.DataSource = _currentDNSSuffixes;
            uxWINSGrid.DataSource = _currentWINSAddresses;

            // Lowered before SetOptions so it reads the rows selected after rebinding.
            InvalideDatasource = false;
            SetOptions();
        }


        /// <summary>
        /// Recomputes the enabled state of each list button from the current selection; runs after
        /// every rebind and from every selection or check-change handler.
        /// </summary>
        private void SetOptions()
        {
            // IP edit and delete need a bound selection and DHCP off; adding needs only DHCP off.
            uxEditIPAddressButton.Enabled = CurrentIPMask() != null && !IsDHCPEnabled();
            uxDeleteIPButton.Enabled = CurrentIPMask() != null && !IsDHCPEnabled();
            uxAddIPAddressButton.Enabled = !IsDHCPEnabled();

            uxEditGatewayButton.Enabled = CurrentGateway() != null;
            uxDeleteGatewayButton.Enabled = CurrentGateway() != null;

            uxEditDNSButton.Enabled = CurrentDNS() != null;
            uxDeleteDNSButton.Enabled = CurrentDNS() != null;
            // Up is off for the first item and down for the last; with three servers and index 2
            // selected, up is on (2 > 0) and down is off (2 < 2 is false).
            uxUpDNSipButton.Enabled = CurrentDNS() != null ? _currentDNSAddresses.IndexOf(CurrentDNS()) > 0 : false;
            uxDownDNSipButton.Enabled = CurrentDNS() != null ? _currentDNSAddresses.IndexOf(CurrentDNS()) < _currentDNSAddresses.Count - 1 : false;
            uxRemoveSuffixButton.Enabled = CurrentDNSSuffix() != null;
            uxEditSuffixButton.Enabled = CurrentDNSSuffix() != null;
            uxUpDNSSuffixButton.Enabled = CurrentDNSSuffix() != null ? _currentDNSSuffixes.IndexOf(CurrentDNSSuffix()) > 0 : false ;
            uxDownDNSSuffixButton.Enabled = CurrentDNSSuffix() != null ? _currentDNSSuffixes.IndexOf(CurrentDNSSuffix()) < _currentDNSSuffixes.Count - 1 : false;
            // The suffix list is editable only in static-suffix mode.
            uxDNSSuffixGroupBox.Enabled = uxUseStaticDNSSuffixRadioButton.Checked;

            // Domain registration is usable only with full registration on; unchecking full also
            // clears it, and checking full again does not restore it.
            uxDomainRegistrationCheckbox.Enabled = uxFullDNSRegistrationCheckbox.Checked;
            uxDomainRegistrationCheckbox.Checked = uxFullDNSRegistrationCheckbox.Checked && uxDomainRegistrationCheckbox.Checked;

            uxWINSEditButton.Enabled = CurrentWINS() != null;
            uxWINSDeleteButton.Enabled = CurrentWINS() != null;
            uxWINSUpButton.Enabled = CurrentWINS() != null ? _currentWINSAddresses.IndexOf(CurrentWINS()) > 0 : false;
            uxWINSDownButton.Enabled = CurrentWINS() != null ? _currentWINSAddresses.IndexOf(CurrentWINS()) < _currentWINSAddresses.Count - 1 : false ;


            // The manual metric can be typed only while automatic metric is off.
            uxMetrikSpinEdit.Enabled = !uxAutoMetrikCheckbox.Checked;
        }

        private void uxIPAddressGrid_SelectionChanged(object sender, EventArgs e)
        {
            SetOptions();
        }

        private void uxGatewayGrid_SelectionChanged(object sender, EventArgs e)
        {
            SetOptions();
        }

        /// <summary>
        /// Returns the first selected row's bound object, or null while rebinding, when nothing is
        /// selected, or when the row is not bound to this type.
        /// </summary>
        private ISimpleIPAddress CurrentWINS()
        {
            if (!InvalideDatasource && uxWINSGrid.SelectedRows.Count > 0)
            {
                return uxWINSGrid.SelectedRows[0].DataBoundItem as ISimpleIPAddress;
            }
            else
                return null;
        }

        private IDNSSuffix CurrentDNSSuffix()
        {
            if (!InvalideDatasource && uxDomainSuffixGrid.SelectedRows.Count > 0)
            {
                return uxDomainSuffixGrid.SelectedRows[0].DataBoundItem as IDNSSuffix;
            }
            else
                return null;
        }

        /// <summary>
        /// The unbound DHCP text row also yields null here, because its DataBoundItem is null.
        /// </summary>
        private IAddressMaskPair CurrentIPMask()
        {
            if (!InvalideDatasource && uxIPAddressGrid.SelectedRows.Count > 0)
            {
                return uxIPAddressGrid.SelectedRows[0].DataBoundItem as IAddressMaskPair;
            }
            else
                return null;
        }

        private IGatewayMetrikPair CurrentGateway()
        {
            if (!InvalideDatasource && uxGatewayGrid.SelectedRows.Count > 0)
            {
                return uxGatewayGrid.SelectedRows[0].DataBoundItem as IGatewayMetrikPair;
            }
            else
                return null;
        }

        private ISimpleIPAddress CurrentDNS()
        {
            if (!InvalideDatasource && uxDNSGrid.SelectedRows.Count > 0)
            {
                return uxDNSGrid.SelectedRows[0].DataBoundItem as ISimpleIPAddress;
            }
            else
                return null;
        }

        /// <summary>
        /// The new pair is only appended to the working list; the connection sees it on OK.
        /// </summary>
        private void bttAddIPAddress_Click(object sender, EventArgs e)
        {
            using (frmInputIPAddressAndSubnetMask frm = new frmInputIPAddressAndSubnetMask(AppText.GetValueFromKey("AddIPCaption"), AppText.GetValueFromKey("AddAction")))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _currentIPs.Add(new IPAddressMaskPair(frm.IPResult, frm.SubnetMaskResult));

                    RefreshGrid();
                }
            }
        }

        /// <summary>
        /// The selected pair is changed in place, so the bound list entry changes with it.
        /// </summary>
        private void bttEditIPAddress_Click(object sender, EventArgs e)
        {
            var current = CurrentIPMask();

            if (current != null)
            {
                using (frmInputIPAddressAndSubnetMask frm = new frmInputIPAddressAndSubnetMask(AppText.GetValueFromKey("EditIPCaption"), AppText.GetValueFromKey("ChangeAction"), current.IPAddress, current.Subnetmask))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        current.Subnetmask = frm.SubnetMaskResult;
                        current.IPAddress = frm.IPResult;

                        RefreshGrid();
                    }
                }
            }

        }

        private void bttDeleteIP_Click(object sender, EventArgs e)
        {
            var current = CurrentIPMask();

            if (current != null)
            {
                // Removal goes by object from the working list; the grid follows after
                // RefreshGrid.
                _currentIPs.Remove(current);

                RefreshGrid();
            }
        }

        private void uxAddGatewayButton_Click(object sender, EventArgs e)
        {
            using (frmInputGatewayAndMetrik frm = new frmInputGatewayAndMetrik(AppText.GetValueFromKey("AddGatewayCaption"), AppText.GetValueFromKey("AddAction")))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Appended at the end; the list is not re-sorted, so the load-time metric
                    // order holds only for the entries read from the connection.
                    _currentGateways.Add(new GatewayMetrikPair(frm.GatewayResult, frm.Metrik, false));

                    RefreshGrid();
                }
            }
        }

        private void uxEditGatewayButton_Click(object sender, EventArgs e)
        {
            var current = CurrentGateway();

            if (current != null)
            {
                using (frmInputGatewayAndMetrik frm = new frmInputGatewayAndMetrik(AppText.GetValueFromKey("EditGatewayCaption"), AppText.GetValueFromKey("ChangeAction"), current.GatewayIP, current.Metrik))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Edited in place on the bound object; the grid shows the new values after
                        // RefreshGrid.
                        current.Metrik = frm.Metrik;
                        current.GatewayIP = frm.GatewayResult;

                        RefreshGrid();
                    }
                }
            }
        }

        private void uxDeleteGatewayButton_Click(object sender, EventArgs e)
        {
            var current = CurrentGateway();

            if (current != null)
            {
                _currentGateways.Remove(current);

                RefreshGrid();
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog; no setter on the connection is called.
        /// </summary>
        private void bttCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Each setter runs in turn; ok = X ? ok : false keeps ok false once any call fails while
        /// every later call still runs. If only SetGateways fails, all the others still execute and
        /// one warning appears.
        /// </summary>
        private void bttAccept_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            bool ok = true;

            // With DisableDHCP passed, this runs even when the connection had DHCP on, using the
            // list edited in this form.
            if (!IsDHCPEnabled())
            {
                ok = _con.ActivateStatic(_currentIPs.ToArray()) ? ok : false;
            }

            ok = _con.SetGateways(_currentGateways.ToArray()) ? ok : false;
            ok = _con.SetDNSServer(_currentDNSAddresses.ToArray()) ? ok : false;
            // Primary-suffix mode sends an empty array; static mode sends the list in its current
            // grid order.
            ok = _con.SetDNSSuffixSearchOrder(uxUsePrimaereDNSSuffixeRadioButton.Checked ? new IDNSSuffix[0] : _currentDNSSuffixes.ToArray()) ? ok : false;
            ok = _con.SetUseDomainNameDevolution(uxUebergeordneteSuffixeAnhaengenCheckbox.Checked) ? ok : false;
            ok = _con.SetDNSSuffix(uxDomainSuffixTextbox.Text) ? ok : false;
            // Domain registration is passed first and full registration second.
            ok = _con.SetDynamicDNSRegistration(uxDomainRegistrationCheckbox.Checked, uxFullDNSRegistrationCheckbox.Checked) ? ok : false;


            // Automatic metric is sent as 0; otherwise the spin value, limited by the designer to
            // 1–9999, is cast to uint.
            ok = _con.SetConnectionMetric(uxAutoMetrikCheckbox.Checked ? 0 : (uint)uxMetrikSpinEdit.Value) ? ok : false;

            // Writes 0 for default, 1 for enabled and 2 for disabled, matching the values read in
            // the constructor.
            if (uxNetBIOSDefaultRadioButton.Checked)
            {
                ok = _con.SetNetBIOSOptionsValue(0) ? ok : false;
            }
            else if (uxNetBIOSEnabledRadioButton.Checked)
            {
                ok = _con.SetNetBIOSOptionsValue(1) ? ok : false;
            }
            else
                ok = _con.SetNetBIOSOptionsValue(2) ? ok : false;


            ok = _con.SetWINSServer(_currentWINSAddresses.ToArray()) ? ok : false;



            if (!ok)
            {
                MessageBox.Show(AppText.GetValueFromKey("NotApplied"), AppText.GetValueFromKey("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


            this.Cursor = Cursors.Default;
            // DialogResult is OK even when some settings failed; the warning box is the only sign
            // of failure.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// New DNS servers go to the end of the list, which is the last place in use order.
        /// </summary>
        private void uxAddDNSButton_Click(object sender, EventArgs e)
        {
            using (frmInputIP frm = new frmInputIP(AppText.GetValueFromKey("AddDNSCaption"), AppText.GetValueFromKey("AddAction")))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _currentDNSAddresses.Add(new SimpleIPAddress(frm.IPAddressResult));

                    RefreshGrid();
                }
            }
        }

        /// <summary>
        /// Prefills the dialog with the selected address and overwrites it in place on OK; the
        /// button is enabled by SetOptions only when a server is selected.
        /// </summary>
        private void uxEditDNSButton_Click(object sender, EventArgs e)
        {
            var current = CurrentDNS();
            using (frmInputIP frm = new frmInputIP(AppText.GetValueFromKey("EditDNSCaption"), AppText.GetValueFromKey("ChangeAction"), current.IPAddress))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    current.IPAddress = frm.IPAddressResult;

                    RefreshGrid();
                }
            }
        }

        private void uxDeleteDNSButton_Click(object sender, EventArgs e)
        {
            var current = CurrentDNS();

            if (current != null)
            {
                _currentDNSAddresses.Remove(current);

                RefreshGrid();
            }
        }

        private void uxDNSGrid_SelectionChanged(object sender, EventArgs e)
        {
            SetOptions();
        }

        /// <summary>
        /// Moves the selected server one place up: with [A,B,C] and C selected, index goes from 2
        /// to 1, removal leaves [A,B], and inserting at 1 gives [A,C,B].
        /// </summary>
        private void uxUpDNSipButton_Click(object sender, EventArgs e)
        {
            var current = CurrentDNS();
            int index = _currentDNSAddresses.IndexOf(current);
            index--;
            if (index >= 0)
            {
                _currentDNSAddresses.Remove(current);
                _currentDNSAddresses.Insert(index, current);

                RefreshGrid();

                // Reselects the moved item by its new index so repeated clicks keep moving it; the
                // selection change also runs SetOptions to update the arrows.
                foreach (DataGridViewRow row in uxDNSGrid.Rows)
                {
                    row.Selected = row.Index == index;
                }
            }
        }

        /// <summary>
        /// With [A,B,C] and A selected, index becomes 1, removal leaves [B,C], and inserting at 1
        /// gives [B,A,C]; the bound is checked before removal, so the last item stays put.
        /// </summary>
        private void uxDownDNSipButton_Click(object sender, EventArgs e)
        {
            var current = CurrentDNS();
            int index = _currentDNSAddresses.IndexOf(current);
            index++;
            if (index < _currentDNSAddresses.Count)
            {
                _currentDNSAddresses.Remove(current);
                _currentDNSAddresses.Insert(index, current);

                RefreshGrid();

                foreach (DataGridViewRow row in uxDNSGrid.Rows)
                {
                    row.Selected = row.Index == index;
                }
            }
        }

        private void uxAddSuffixButton_Click(object sender, EventArgs e)
        {
            using (frmInputDNSSuffix frm = new frmInputDNSSuffix(AppText.GetValueFromKey("AddDNSSuffixCaption"), AppText.GetValueFromKey("AddAction")))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Appended at the end of the suffix search list, which is sent in this order
                    // on OK.
                    _currentDNSSuffixes.Add(new DNSSuffix(frm.ResultDNS,false));

                    RefreshGrid();
                }
            }
        }

        private void uxEditSuffixButton_Click(object sender, EventArgs e)
        {
            // The selected suffix is edited in place; nothing happens when no row is selected.
            var current = CurrentDNSSuffix();
            if (current != null)
            {
                using (frmInputDNSSuffix frm = new frmInputDNSSuffix(AppText.GetValueFromKey("EditDNSSuffixCaption"), AppText.GetValueFromKey("ChangeAction"), current.DNSSuffixString))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        current.DNSSuffixString = frm.ResultDNS;
                        RefreshGrid();
                    }
                }
            }
        }

        private void uxRemoveSuffixButton_Click(object sender, EventArgs e)
        {
            var current = CurrentDNSSuffix();

            if (current != null)
            {
                _currentDNSSuffixes.Remove(current);

                RefreshGrid();
            }
        }

        private void uxDomainSuffixGrid_SelectionChanged(object sender, EventArgs e)
        {
            SetOptions();
        }

        /// <summary>
        /// Same remove-then-insert move as for DNS servers, applied to the suffix list and its
        /// grid.
        /// </summary>
        private void uxUpDNSSuffixButton_Click(object sender, EventArgs e)
        {
            var current = CurrentDNSSuffix();
            int index = _currentDNSSuffixes.IndexOf(current);
            index--;
            if (index >= 0)
            {
                _currentDNSSuffixes.Remove(current);
                _currentDNSSuffixes.Insert(index, current);

                RefreshGrid();

                foreach (DataGridViewRow row in uxDomainSuffixGrid.Rows)
                {
                    row.Selected = row.Index == index;
                }
            }
        }

        /// <summary>
        /// Moves the selected suffix one place down; nothing moves when it is already last.
        /// </summary>
        private void uxDownDNSSuffixButton_Click(object sender, EventArgs e)
        {
            var current = CurrentDNSSuffix();
            int index = _currentDNSSuffixes.IndexOf(current);
            index++;
            if (index < _currentDNSSuffixes.Count)
            {
                _currentDNSSuffixes.Remove(current);
                _currentDNSSuffixes.Insert(index, current);

                RefreshGrid();

                foreach (DataGridViewRow row in uxDomainSuffixGrid.Rows)
                {
                    row.Selected = row.Index == index;
                }
            }
        }

        /// <summary>
        /// Fires on both check and uncheck, so switching to primary mode also disables the suffix
        /// group.
        /// </summary>
        private void uxUseStaticDNSSuffixRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SetOptions();
        }

        /// <summary>
        /// Rechecks the domain registration box, which SetOptions keeps off while full registration
        /// is off.
        /// </summary>
        private void uxFullDNSRegistrationCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            SetOptions();
        }

        private void uxWINSGrid_SelectionChanged(object sender, EventArgs e)
        {
            SetOptions();
        }

        /// <summary>
        /// New WINS servers are appended, so they come last in use order.
        /// </summary>
        private void uxWINSAddButton_Click(object sender, EventArgs e)
        {
            using (frmInputIP frm = new frmInputIP(AppText.GetValueFromKey("AddWINSServerCaption"), AppText.GetValueFromKey("AddAction")))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _currentWINSAddresses.Add(new SimpleIPAddress(frm.IPAddressResult));

                    RefreshGrid();
                }
            }
        }

        /// <summary>
        /// Prefills the dialog with the selected WINS address and overwrites it in place on OK.
        /// </summary>
        private void uxWINSEditButton_Click(object sender, EventArgs e)
        {
            var current = CurrentWINS();
            using (frmInputIP frm = new frmInputIP(AppText.GetValueFromKey("EditWINSServerCaption"), AppText.GetValueFromKey("ChangeAction"), current.IPAddress))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    current.IPAddress = frm.IPAddressResult;

                    RefreshGrid();
                }
            }
        }

        private void uxWINSDeleteButton_Click(object sender, EventArgs e)
        {
            var current = CurrentWINS();

            if (current != null)
            {
                _currentWINSAddresses.Remove(current);

                RefreshGrid();
            }
        }

        /// <summary>
        /// Same remove-then-insert move as for DNS servers, applied to the WINS list and its grid.
        /// </summary>
        private void uxWINSUpButton_Click(object sender, EventArgs e)
        {
            var current = CurrentWINS();
            int index = _currentWINSAddresses.IndexOf(current);
            index--;
            if (index >= 0)
            {
                _currentWINSAddresses.Remove(current);
                _currentWINSAddresses.Insert(index, current);

                RefreshGrid();

                foreach (DataGridViewRow row in uxWINSGrid.Rows)
                {
                    row.Selected = row.Index == index;
                }
            }
        }

        /// <summary>
        /// Moves the selected WINS server one place down; nothing moves when it is already last.
        /// </summary>
        private void uxWINSDownButton_Click(object sender, EventArgs e)
        {
            var current = CurrentWINS();
            int index = _currentWINSAddresses.IndexOf(current);
            index++;
            if (index < _currentWINSAddresses.Count)
            {
                _currentWINSAddresses.Remove(current);
                _currentWINSAddresses.Insert(index, current);

                RefreshGrid();

                foreach (DataGridViewRow row in uxWINSGrid.Rows)
                {
                    row.Selected = row.Index == index;
                }
            }
        }

        /// <summary>
        /// Overrides the designer's CenterParent start position only once a position has been
        /// stored by an earlier close.
        /// </summary>
        private void frmAdvancedSettings_Load(object sender, EventArgs e)
        {
            if (_DefaultLocation != Point.Empty)
            {
                this.Location = _DefaultLocation;
            }
        }

        /// <summary>
        /// Stores the position on every close, including Cancel, for the next instance.
        /// </summary>
        private void frmAdvancedSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            _DefaultLocation = this.Location;
        }

        /// <summary>
        /// SetOptions enables the spin edit only while automatic metric is unchecked.
        /// </summary>
        private void uxAutoMetrikCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            SetOptions();
        }


    }
}
