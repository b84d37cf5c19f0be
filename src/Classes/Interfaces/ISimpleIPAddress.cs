using System.Net;

namespace NetworkTrayTool.Classes.Interfaces
{
    /// <summary>
    /// Represents a simple Ip address
    /// </summary>
    public interface ISimpleIPAddress
    {
        /// <summary>
        /// The IP address
        /// </summary>
        string IPAddress { get; set; }
        
        /// <summary>
        /// Gets a bool value indication if the address is a the internet protocol version 6
        /// (currently not supported)
        /// </summary>
        bool IsIPv6 { get; }

        /// <summary>
        /// Gets a bool value indication if the address is a the internet protocol version 4
        /// </summary>
        bool IsIPv4 { get; }
    }
}
