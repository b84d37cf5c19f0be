using System;
using System.Collections.Generic;
using System.Management;


namespace NetworkTrayTool.Classes.WMIStore
{
    public class WMIStore_NetworkAdapter : WMIStore_Base
    {
        //###### Static #################################################################################

        public override string TargetInstance { get { return "Win32_NetworkAdapter"; } }

        /// <summary>
        /// Adapters are identified by their GUID, which their configuration holds as SettingID.
        /// </summary>
        public override string InstanceIdentifierField { get { return "GUID"; } }

        public override string InstanceIdentifierValue { get { return GUID; } }

        /// <summary>
        /// Every adapter that has a connection name; whether each is valid is left to the caller.
        /// </summary>
        public static WMIStore_NetworkAdapter[] GetNetworkAdapters()
        {
            List<WMIStore_NetworkAdapter> lTV = new List<WMIStore_NetworkAdapter>();
            using (ManagementObjectCollection mngOC = Read_WMIStore_NetworkAdapter_Collection("NetConnectionID IS NOT NULL"))
            {
                foreach (ManagementObject mngO in mngOC)
                    lTV.Add(new WMIStore_NetworkAdapter(mngO));
            }
            return lTV.ToArray();
        }

        /// <summary>
        /// The adapter with this GUID; an invalid one when WMI holds none.
        /// </summary>
        public static WMIStore_NetworkAdapter GetNetworkAdapter(string guid)
        {
            using (ManagementObjectCollection mngOC = Read_WMIStore_NetworkAdapter_Collection(String.Format("GUID = '{0}'", guid)))
            {
                foreach (ManagementObject mngO in mngOC)
                    return new WMIStore_NetworkAdapter(mngO);
            }
            return new WMIStore_NetworkAdapter(null);
        }

        public static ManagementObjectCollection Read_WMIStore_NetworkAdapter_Collection(string condition)
        {
            String query = String.Format("SELECT * FROM Win32_NetworkAdapter WHERE {0}", condition);
            using (ManagementObjectSearcher mngOS = new ManagementObjectSearcher(query))
                return mngOS.Get();
        }

        //###### Object #######################################################################################

        private WMIStore_NetworkAdapter(ManagementObject mngO_Adapter)
        {
            Fill(mngO_Adapter);
            if (_IsValid)
                _AdapterConfiguration = WMIStore_NetworkAdapterConfiguration.GetNetworkAdapterConfiguration(GUID);
        }

        /// <summary>
        /// The adapter's configuration (Win32_NetworkAdapterConfiguration), found by its SettingID.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public WMIStore_NetworkAdapterConfiguration _AdapterConfiguration { get; private set; }

        /// <summary>
        /// Called when WMI reports the adapter deleted: it is no longer valid.
        /// </summary>
        public void SetInvalid()
        {
            _IsValid = false;
        }

        public string GUID { get; private set; }

        public string NetConnectionID { get; private set; }

        public bool NetEnabled { get; private set; }

        public ulong Speed { get; private set; }
    }
}
