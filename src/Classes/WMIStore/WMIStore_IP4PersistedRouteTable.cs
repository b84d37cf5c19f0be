/*
 * Reads the persisted IPv4 routes from WMI and exposes each one as a read-only object.
 * GetRouteTabledEntrys queries every Win32_IP4PersistedRouteTable row and wraps each
 * ManagementObject through the private constructor, which passes it to the base Fill. Only entries
 * whose _IsValid is set are kept. The NextHop column and its value serve as the instance
 * identifier for the base class.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Management;


namespace NetworkTrayTool.Classes.WMIStore
{
    public class WMIStore_IP4PersistedRouteTable : WMIStore_Base
    {
        //###### Static #################################################################################

        public override string TargetInstance { get { return "Win32_IP4PersistedRouteTable"; } }

        public override string InstanceIdentifierField { get { return "NextHop"; } }

        public override string InstanceIdentifierValue { get { return NextHop; } }

        public static WMIStore_IP4PersistedRouteTable[] GetRouteTabledEntrys()
        {
            List<WMIStore_IP4PersistedRouteTable> lTV = new List<WMIStore_IP4PersistedRouteTable>();
            ManagementObjectCollection mngOC = Read_WMIStore_IP4PersistedRouteTable_Collection();
            WMIStore_IP4PersistedRouteTable sett;

            foreach (ManagementObject mngO in mngOC)
            {
                sett = new WMIStore_IP4PersistedRouteTable(mngO);
                // Rows that Fill did not mark valid are dropped, so the array can be shorter than
                // the query result, or empty.
                if (sett._IsValid)
                    lTV.Add(sett);
            }

            // The caller owns the collection returned by the reader, so it is disposed here after
            // every entry has been built.
            mngOC.Dispose();
            return lTV.ToArray();
        }

        public static ManagementObjectCollection Read_WMIStore_IP4PersistedRouteTable_Collection()
        {
            String query = "SELECT * FROM Win32_IP4PersistedRouteTable";
            using ( ManagementObjectSearcher mngOS = new ManagementObjectSearcher(query))
                return mngOS.Get();
        }

        //###### Object #######################################################################################

        private WMIStore_IP4PersistedRouteTable(ManagementObject mngO_Route)
        {
            Fill(mngO_Route);
        }

        /// <summary>
        /// A negative Metric1 counts as automatic metric, but an invalid entry never does, even if
        /// its metric is negative.
        /// </summary>
        public bool _IsAutoMetrik { get { return _IsValid && Metric1 < 0; } }

        public string Caption { get;private set; }

        public string Description { get; private set; }

        public string Destination { get; private set; }

        public string InstallDate { get; private set; }

        public string Mask { get; private set; }

        public int Metric1 { get; private set; }

        public string Name { get; private set; }

        public string NextHop { get; private set; }

        public string Status { get; private set; }
    }
}
