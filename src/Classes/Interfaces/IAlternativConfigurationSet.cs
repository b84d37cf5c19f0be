using System.Net;

namespace NetworkTrayTool.Classes.Interfaces
{
    /// <summary>
    /// Represents the a set of alternativ statische properties
    /// </summary>
    public interface IAlternativConfigurationSet
    {
        /// <summary>
        /// The static IP
        /// </summary>
        string IPAddress { get; }

        /// <summary>
        /// The static subnet mask
        /// </summary>
        string SubnetMask { get; }

        /// <summary>
        /// The static default gateway
        /// </summary>
        string DefaultGatewayIP { get; }

        /// <summary>
        /// The primary DNS
        /// </summary>
        string PrimaryDNS { get; }

        /// <summary>
        /// The secondary DNS
        /// </summary>
        string SecondaryDNS { get; }

        /// <summary>
        /// The primary WINS
        /// </summary>
        string PrimaryWINS { get; }

        /// <summary>
        /// The secondary WINS 
        /// </summary>
        string SecondaryWINS { get; }

        /// <summary>
        /// The raw data buffer of the alternative configuration, this buffer contents also the DHCP data buffer.
        /// Retunrs null if there is no buffer!
        /// </summary>
        /// <returns></returns>
        byte[] GetRawData(out bool isValid);
    }
}
