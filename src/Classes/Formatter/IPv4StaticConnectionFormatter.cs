/*
 * Builds the display rows for an IPv4 connection's detail view. Each row pairs a localized label
 * from Language.AppText with a value read from the connection, and every row uses the "Default"
 * category. Single values go in through Add, while address lists use an overload whose result is
 * added with AddRange. NetBIOS is turned into localized yes/no text before it is added.
 */
using System.Collections.Generic;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Classes.Mappings;

namespace NetworkTrayTool.Classes.Formatter
{
    public class IPv4StaticConnectionFormatter : ConnectionFormatter
    {
        public IPv4StaticConnectionFormatter(Connection Connection)
            : base(Connection)
        { }

        public override string TypeDescription
        {
            get
            {
                return "IPv4-Static";
            }
        }

        public override List<IFormatterEntry> GetEntrys()
        {
            List<IFormatterEntry> Entrys = new List<IFormatterEntry>();

            Entrys.Add(FormatterEntry.CreateFormatterEntry("Default", Language.AppText.GetValueFromKey("DomainSuffix"), Connection.DNSSuffix));
            Entrys.Add(FormatterEntry.CreateFormatterEntry("Default", Language.AppText.GetValueFromKey("Description"), Connection.Description));
            // Speed is passed through UtilCommon.ToMBit instead of being shown as the raw value.
            Entrys.Add(FormatterEntry.CreateFormatterEntry("Default", Language.AppText.GetValueFromKey("Speed"), Config.UtilCommon.ToMBit(Connection.Speed)));
            Entrys.Add(FormatterEntry.CreateFormatterEntry("Default", Language.AppText.GetValueFromKey("MacAddress"), Connection.MacAddress));
            // The DHCP flag becomes the localized "Yes" or "No" text.
            Entrys.Add(FormatterEntry.CreateFormatterEntry("Default", Language.AppText.GetValueFromKey("DHCPenabled"), Connection.EnableDHCP ? Language.AppText.GetValueFromKey("Yes") : Language.AppText.GetValueFromKey("No")));

            // IPAdress SubnetMask    

            Entrys.AddRange(FormatterEntry.CreateFormatterEntry("Default", Language.AppText.GetValueFromKey("IPv4Address"), Connection.IPAddress));

            // The masks are added as their own block after all addresses, not interleaved with
            // them.
            Entrys.AddRange(FormatterEntry.CreateFormatterEntry("Default", Language.AppText.GetValueFromKey("IPv4Subnetmask"), Connection.SubnetMask));

            // Gateways
            Entrys.AddRange(FormatterEntry.CreateFormatterEntry("Default", Language.AppText.GetValueFromKey("IPv4Gateway"), Connection.DefaultGateway));
            
            // DNS
            Entrys.AddRange(FormatterEntry.CreateFormatterEntry("Default", Language.AppText.GetValueFromKey("IPv4DNSServer"), Connection.DNSServer));
            
            // WINS
            
            Entrys.AddRange(FormatterEntry.CreateFormatterEntry("Default", Language.AppText.GetValueFromKey("IPv4WINSServer"), Connection.WINSServer));
            
            // NetBios
            string netbios = Language.AppText.GetValueFromKey("No");
            
            // Starts from "No". An enabled setting gives "Yes" and DHCP-controlled NetBIOS gives
            // "YesViaDHCP"; any other option value keeps "No".
            if (Connection.NetBIOSOptions == Connection.NetBiosOptions.EnabledNetBios)
                netbios = Language.AppText.GetValueFromKey("Yes");

            if (Connection.NetBIOSOptions == Connection.NetBiosOptions.EnableNetbiosViaDhcp)
                netbios = Language.AppText.GetValueFromKey("YesViaDHCP");
                
            Entrys.Add(FormatterEntry.CreateFormatterEntry("Default", Language.AppText.GetValueFromKey("NetBIOSAktiv"), netbios));

            // The returned list keeps the order in which the rows were added above.
            return Entrys;
        }
    }
}
