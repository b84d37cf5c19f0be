/*
 * Turns the fields of a DHCP-configured IPv4 connection into labelled entries for display, for
 * example in a tooltip. Each label is looked up through AppText by key, and every entry is created
 * with "Default" as its first argument. Single values go through Add, while address-valued fields
 * go through AddRange, so one field can contribute several entries. The NetBIOS setting is mapped
 * to a localized No, Yes or YesViaDHCP text, and that entry is appended last.
 */
using System;
using System.Collections.Generic;
using NetworkTrayTool.Classes.Mappings;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Language;
using NetworkTrayTool.Config;


namespace NetworkTrayTool.Classes.Formatter
{
    /// <summary>
    /// Supplies the type label and entry list for dynamic IPv4 connections; the Connection it reads
    /// is passed on to the ConnectionFormatter base.
    /// </summary>
    public class IPv4DynamicConnectionFormatter : ConnectionFormatter
    {
        /// <summary>
        /// Erstellt ein IPv4DynamicConnectionFormatter welcher verwendet werden kann, um Connection Daten
        /// in entsprechende Strings umzuwandeln
        /// </summary>
        public IPv4DynamicConnectionFormatter(Connection Connection)
            : base(Connection)
        {
        }

        /// <summary>
        /// returns the Type of the Connection as a description. In this case
        /// the Type is "IPv4-Dynamic"
        /// </summary>
        public override string TypeDescription
        {
            get { return "IPv4-Dynamic"; }
        }

        /// <summary>
        /// Gibt eine Liste mit IFormatterEntry items zurück
        /// Diese werden z.B. dann verwendet wenn für die connections ein
        /// Tooltip eingeblendet werden soll
        /// </summary>
        public override List<IFormatterEntry> GetEntrys()
        {
            var entrys = new List<IFormatterEntry>();

            entrys.Add(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("DomainSuffix"), Connection.DNSSuffix));
            entrys.Add(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("Description"), Connection.Description));
            // Speed is converted by UtilCommon.ToMBit before display instead of being shown as the
            // raw value.
            entrys.Add(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("Speed"), UtilCommon.ToMBit(Connection.Speed)));
            entrys.Add(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("MacAddress"), Connection.MacAddress));
            entrys.Add(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("DHCPenabled"), (Connection.EnableDHCP?AppText.GetValueFromKey("Yes"):AppText.GetValueFromKey("No"))));

            // AddRange is used here because this overload yields a sequence of entries rather than
            // a single one.
            entrys.AddRange(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("IPv4DHCPAddress"), Connection.IPAddress));
            entrys.AddRange(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("IPv4DHCPSubnetmask"), Connection.SubnetMask));
            entrys.Add(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("LeaseObtained"), Connection.LeaseObtainedTime.ToString()));
            entrys.Add(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("LeaseTermination"), Connection.LeaseTerminatesTime.ToString()));
            entrys.AddRange(FormatterEntry.CreateFormatterEntry("Default",AppText.GetValueFromKey("IPv4DHCPGateway"),Connection.DefaultGateway));
            entrys.Add(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("IPv4DHCPServer"), Connection.DHCPServer));
            entrys.AddRange(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("IPv4DNSServer"), Connection.DNSServer));
            entrys.AddRange(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("IPv4WINSServer"), Connection.WINSServer));


            // No is the starting value, so any NetBIOS option other than the two checked below is
            // shown as No.
            var netBIOSActive = AppText.GetValueFromKey("No");
            if (Connection.NetBIOSOptions == Connection.NetBiosOptions.EnabledNetBios)
            {
                netBIOSActive = AppText.GetValueFromKey("Yes");
            }
            // The two checks compare against different values, so at most one overrides the No
            // default; EnableNetbiosViaDhcp, for example, fails the first check and yields the
            // YesViaDHCP text.
            if (Connection.NetBIOSOptions == Connection.NetBiosOptions.EnableNetbiosViaDhcp)
            {
                netBIOSActive = AppText.GetValueFromKey("YesViaDHCP");
            }

            entrys.Add(FormatterEntry.CreateFormatterEntry("Default", AppText.GetValueFromKey("NetBIOSAktiv"), netBIOSActive));



            return entrys;
        }
    }

    
    
}
