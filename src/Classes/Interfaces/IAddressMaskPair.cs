using System.Net;

namespace NetworkTrayTool.Classes.Interfaces
{
    /// <summary>
    /// Represents a IP/Mask pair.
    /// </summary>
    public interface IAddressMaskPair
    {
        /// <summary>
        /// The IP of the pair
        /// </summary>
        string IPAddress { get; set; }

        /// <summary>
        /// The related subnetmask
        /// </summary>
        string Subnetmask { get; set; }

        /// <summary>
        /// Gets a bool value indication if the pair is a the internet protocol version 6
        /// (currently not supported)
        /// </summary>
        bool IsIPv6 { get; }

        /// <summary>
        /// Gets a bool value indication if the pair is a the internet protocol version 4
        /// </summary>
        bool IsIPv4 { get; }
    }
    
}
