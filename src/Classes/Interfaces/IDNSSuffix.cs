namespace NetworkTrayTool.Classes.Interfaces
{
    /// <summary>
    /// Represnts an DNSSuffix 
    /// </summary>
    public interface IDNSSuffix
    {
        /// <summary>
        /// The DNSSuffix
        /// </summary>
        string DNSSuffixString { get; set; }

        /// <summary>
        /// The DNSSuffix build by the domain membership
        /// </summary>
        bool IsDomainDNSSuffix { get; }

    }
}
