/*
 * Wraps one address string without checking it and classifies it by the separator characters it
 * contains.
 */
using System.Linq;
using NetworkTrayTool.Classes.Interfaces;

namespace NetworkTrayTool.Classes.Mappings
{
    public class SimpleIPAddress : ISimpleIPAddress
    {
        #region Constructor

        public SimpleIPAddress(string _IPAddress)
        {
            this.IPAddress = _IPAddress;
        }

        #endregion

        #region Public properties

        public string IPAddress { set; get; }

        public bool IsIPv6
        {
            get
            {
                // Any colon counts as IPv6, and a null address gives false instead of throwing.
                if(IPAddress != null) return IPAddress.Contains(':');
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
