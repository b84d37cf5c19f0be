using NetworkTrayTool.Classes.Interfaces;

namespace NetworkTrayTool.Classes.Mappings
{
    /// <summary>
    /// Plain holder for one entry of the suffix search list.
    /// </summary>
    public class DNSSuffix : IDNSSuffix
    {
        /// <summary>
        /// The domain flag can only be set here; the suffix text can be changed later.
        /// </summary>
        public DNSSuffix(string Suffix, bool IsDomainDNSSuffix)
        {
            DNSSuffixString = Suffix;
            this.IsDomainDNSSuffix = IsDomainDNSSuffix;
        }

        /// <summary>
        /// The DNSSuffix
        /// </summary>
        public string DNSSuffixString { get; set; }

        /// <summary>
        /// The DNSSuffix build by the domain membership
        /// </summary>
        public bool IsDomainDNSSuffix { get; private set; }
    }
}
