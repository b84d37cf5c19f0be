using System.Linq;

namespace NetworkTrayTool.Classes.Interfaces
{
    /// <summary>
    /// Represents a gateway/metrik pair
    /// </summary>
    public interface IGatewayMetrikPair
    {
        /// <summary>
        /// The ip address of the gateway
        /// </summary>
        string GatewayIP { get; set; }

        /// <summary>
        /// The metrik value of the gateway
        /// Automatic metrics are exposed by <c>0</c>
        /// </summary>
        int Metrik { get; set; }

        /// <summary>
        /// True when the metric is chosen automatically. In that case Metrik is 0, so 0 cannot be
        /// told apart from automatic without this flag.
        /// </summary>
        bool IsAutoMetrik { get; }

        /// <summary>
        /// Gets a bool value indication if the gateway is a the internet protocol version 6
        /// (currently not supported)
        /// </summary>
        bool IsIPv6 { get; }

        /// <summary>
        /// Gets a bool value indication if the gateway is a the internet protocol version 4
        /// </summary>
        bool IsIPv4 { get; }

        /// <summary>
        /// Gets a bool indication if the gateway is from the DHCPClient
        /// </summary>
        bool IsDHCPGateway { get; }

        /// <summary>
        /// Gets the metrik value as string
        /// </summary>
        string MetrikString { get; }
    }
}
