/*
 * Holds an address and a subnet mask as unchecked text and sorts the address into IPv6 or IPv4
 * only by looking for a separator character in it.
 */
using System.Linq;
using NetworkTrayTool.Classes.Interfaces;

namespace NetworkTrayTool.Classes.Mappings
{
    public class IPAddressMaskPair : IAddressMaskPair
    {
        #region Constructor

        public IPAddressMaskPair(string _IPAddress, string _SubnetMask)
        {
            this.IPAddress = _IPAddress;
            this.Subnetmask = _SubnetMask;
        }

        #endregion

        #region Public properties

        public string IPAddress { set; get; }
        public string Subnetmask { set; get; }

        public bool IsIPv6
        {
            get
            {
                // A colon means IPv6; for example, "fe80::1" gives true, and a null address gives
                // false.
                if (IPAddress != null) return IPAddress.Contains(':');
                else
                {
                    return false;
                }
            }
        }

        public bool IsIPv4
        {
            get
            {
                if (IPAddress != null) return IPAddress.Contains(".");
                else
                {
                    return false;
                }
            }
        }

        #endregion
    }
}
