/*
 * Holds one gateway address with its route metric and whether DHCP gave it. From these it derives
 * the text shown for the metric and a guess at the address family. A metric of 0 stands for
 * automatic throughout.
 */
using System.Linq;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Language;

namespace NetworkTrayTool.Classes.Mappings
{
    public class GatewayMetrikPair : IGatewayMetrikPair
    {
        #region Constructor

        /// <summary>
        /// An automatic metric, given as 0 or as a negative route-table metric, is kept as 0.
        /// </summary>
        public GatewayMetrikPair(string _GatewayIP, int _Metrik, bool _IsDHCPGateway)
        {
            this.GatewayIP = _GatewayIP;
            this.Metrik = _Metrik < 0 ? 0 : _Metrik;
            this.IsDHCPGateway = _IsDHCPGateway;
        }

        #endregion

        #region Public properties

        public string GatewayIP { set; get; }
        /// <summary>
        /// Unlike the constructor, the setter does not clamp, so a value of -5 set here leaves
        /// IsAutoMetrik false and MetrikString shows "-5".
        /// </summary>
        public int Metrik { set; get; }
        public bool IsDHCPGateway { get; private set; }

        public bool IsAutoMetrik
        {
            get { return Metrik == 0; }
        }

        public string MetrikString
        {
            get { return IsAutoMetrik ? AppText.GetValueFromKey("AutoMetric") : Metrik.ToString(); }
        }

        public bool IsIPv6
        {
            get
            {
                if (GatewayIP != null) return GatewayIP.Contains(':');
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
                if (GatewayIP != null) return GatewayIP.Contains(".");
                else
                {
                    return false;
                }
            }
        }

        #endregion
    }
}
