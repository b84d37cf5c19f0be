/*
 * Converts between a packed byte form of an alternative IPv4 configuration and seven dotted-quad
 * strings. Reading splits the bytes into typed sections with GetRawDataSections and fills each
 * field from the section whose first byte names it. Writing builds one section per field with
 * GetBlock and joins them in GetRawData. Addresses are four bytes at offset 20, with a second
 * address at offset 24 when the length byte at offset 8 is 8. Empty strings stand for unset fields
 * throughout.
 */
using System.IO;
using System.Collections.Generic;
using NetworkTrayTool.Classes.Interfaces;
using System;


namespace NetworkTrayTool.Classes.Mappings {
    public class AlternativeConfigurationSet : IAlternativConfigurationSet {

        public AlternativeConfigurationSet() {
            EncapsulateRawData(null);
        }

        public AlternativeConfigurationSet(byte[] RawData) {
            EncapsulateRawData(RawData);
        }
        /// <summary>
        /// Fields are stored without parsing, so malformed text only shows up when GetRawData
        /// passes it to IpToByteArray.
        /// </summary>
        public AlternativeConfigurationSet(string IPAddress, string SubnetMask, string DefaultGatewayIP, string PrimaryDNS, string SecondaryDNS, string PrimaryWINS, string SecondaryWINS) {
            this.IPAddress = IPAddress ?? string.Empty;
            this.SubnetMask = SubnetMask ?? string.Empty;
            this.DefaultGatewayIP = DefaultGatewayIP ?? string.Empty;
            this.PrimaryDNS = PrimaryDNS ?? string.Empty;
            this.SecondaryDNS = SecondaryDNS ?? string.Empty;
            this.PrimaryWINS = PrimaryWINS ?? string.Empty;
            this.SecondaryWINS = SecondaryWINS ?? string.Empty;
            this._IsValid = true;
        }
        public string IPAddress { get; private set; }
        public string SubnetMask { get; private set; }
        public string DefaultGatewayIP { get; private set; }
        public string PrimaryDNS { get; private set; }
        public string SecondaryDNS { get; private set; }
        public string PrimaryWINS { get; private set; }
        public string SecondaryWINS { get; private set; }
        public bool _IsValid { get; private set; }

        /// <summary>
        /// All fields are reset before parsing, so a type that is absent, or an unknown type byte,
        /// leaves that field empty. A later section of the same type overwrites an earlier one.
        /// </summary>
        private void EncapsulateRawData(byte[] RawData) {
            this.IPAddress = string.Empty;
            this.SubnetMask = string.Empty;
            this.DefaultGatewayIP = string.Empty;
            this.PrimaryDNS = string.Empty;
            this.SecondaryDNS = string.Empty;
            this.SecondaryWINS = string.Empty;
            this.PrimaryWINS = string.Empty;
            _IsValid = true;
            if(RawData == null) return;
            var RawDataSections = GetRawDataSections(RawData);

            foreach(var RawDataSection in RawDataSections) {
                // An exception inside one section marks the set invalid, but the loop goes on with
                // the next section.
                try {
                    if(RawDataSection[0] == 50) this.IPAddress = ToIP(RawDataSection, 20);
                    if(RawDataSection[0] == 1) this.SubnetMask = ToIP(RawDataSection, 20);
                    if(RawDataSection[0] == 3) this.DefaultGatewayIP = ToIP(RawDataSection, 20);
                    // RawDataSection[8] will contain the length of DNS servers Block
                    if(RawDataSection[0] == 6) {
                        // For DNS here and WINS below, a length byte other than 4 or 8 leaves both
                        // fields empty.
                        if(RawDataSection[8] == 4) this.PrimaryDNS = ToIP(RawDataSection, 20);
                        else if(RawDataSection[8] == 8) {
                            this.PrimaryDNS = ToIP(RawDataSection, 20);
                            this.SecondaryDNS = ToIP(RawDataSection, 24);
                        }
                    }
                    if(RawDataSection[0] == 44) {
                        // RawDataSection[8] will contain the length of WINS servers Block
                        if(RawDataSection[8] == 4) this.PrimaryWINS = ToIP(RawDataSection, 20);
                        else if(RawDataSection[8] == 8) {
                            this.PrimaryWINS = ToIP(RawDataSection, 20);
                            this.SecondaryWINS = ToIP(RawDataSection, 24);
                        }
                    }
                } catch {
                    _IsValid = false;
                }
            }
        }
        /// <summary>
        /// Returns empty instead of throwing when fewer than four bytes remain from start, for
        /// example a 20-byte section whose length byte is 0.
        /// </summary>
        private string ToIP(byte[] array, int start) {
            if(array == null || array.Length < (start + 4)) return string.Empty;
            return (
            array[start].ToString() + "." +
            array[start+1].ToString() + "." +
            array[start+2].ToString() + "." +
            array[start+3].ToString());
        } 
        /// <summary>
        /// Returns null for null, or for text that does not split into exactly four dot-separated
        /// parts, so an empty string yields null. Parts that are not integers or lie outside 0 to
        /// 255 make Convert throw, and nothing here catches it.
        /// </summary>
        private byte[] IpToByteArray(string Value) {
            if(Value == null) return null;
            string[] splitter = Value.Split(new char[] {'.'});
            int Length = splitter.Length;
            if(Length != 4) return null;
            byte[] RetArray = new byte[Length];
            for(int i = 0; i < Length; i++) {
                RetArray[i] = Convert.ToByte(Convert.ToInt32(splitter[i]));
            }
            return RetArray;
        }
        /// <summary>
        /// Each section spans 20 plus the length byte at offset 8, so length 4 gives 24 bytes, as
        /// GetBlock writes them. A section running past the end of the data throws.
        /// </summary>
        private List<byte[]> GetRawDataSections(byte[] RawData) {
            
            List<byte[]> dataBlocks = new List<byte[]>();
            int Counter = 0;
            int BlockStart;
            int BlockLength;
            while(Counter < RawData.Length) {
                BlockStart = Counter;
                // Moves Counter to the length byte at offset 8 of the section.
                Counter = Counter + (4 + 4); // Add quadruple zero byte count (4), type (1) & Block length(1) & zero-value (8)
                BlockLength = RawData[Counter];
                // A section at offset 0 with length 8 gives 8 + 8 + 12 = 28, so it spans bytes 0
                // to 27 and the next section starts at 28.
                Counter = Counter + BlockLength + (8 + 4);
                byte[] ba = new byte[Counter - BlockStart];
                for(int i = 0; i < (Counter - BlockStart); i++) {
                    ba[i] = RawData[BlockStart + i];
                }
                dataBlocks.Add(ba);
            }

            return dataBlocks;
        }

        /// <summary>
        /// The out flag, not the _IsValid property, reports the result. It turns false when
        /// IPAddress or SubnetMask cannot be converted, while gateway, DNS and WINS blocks are
        /// simply left out when empty. Sections are always written in the order IP, mask, gateway,
        /// DNS, WINS.
        /// </summary>
        public byte[] GetRawData(out bool _IsValid) {
            _IsValid = true;
            using(MemoryStream m = new MemoryStream()) {
                byte[] IPAddressData = GetBlock(50, this.IPAddress, null);
                if(IPAddressData == null) _IsValid = false;
                else m.Write(IPAddressData, 0, IPAddressData.Length); 
                
                byte[] SubnetMaskData = GetBlock(1, this.SubnetMask, null);
                if(SubnetMaskData == null) _IsValid = false;
                else m.Write(SubnetMaskData, 0, SubnetMaskData.Length); 

                byte[] GateWayData = GetBlock(3, this.DefaultGatewayIP, null);
                if(GateWayData != null) m.Write(GateWayData, 0, GateWayData.Length);

                byte[] DNSServersSearchOrderData = GetBlock(6, this.PrimaryDNS, this.SecondaryDNS);
                if(DNSServersSearchOrderData != null) m.Write(DNSServersSearchOrderData, 0, DNSServersSearchOrderData.Length);

                byte[] WINSServersData = GetBlock(44, this.PrimaryWINS, this.SecondaryWINS);
                if(WINSServersData != null) m.Write(WINSServersData, 0, WINSServersData.Length);

                m.Position = 0;
                // Return raw data as byte array
                return m.ToArray();
            }
        }
        /// <summary>
        /// Returns null when neither address converts. If only IPVal2 converts, it moves into the
        /// first slot with length 4. With both, the length is 8 and the block is 28 bytes, with the
        /// second address at offset 24. Offsets not set here stay zero.
        /// </summary>
        private byte[] GetBlock(byte Kind, string IPVal1, string IPVal2) {
            byte[] Part1 = this.IpToByteArray(IPVal1);
            byte[] Part2 = this.IpToByteArray(IPVal2);
            byte Length = 4;
            if(Part1 == null && Part2 == null) return null;
            if(Part1 == null) {Part1 = Part2; Part2 = null;}
            if(Part1 != null && Part2 != null) Length = 8;
            byte[] BlockData = new byte[20 + Length];
            BlockData[0] = Kind;									// Type
            BlockData[8] = Length;									// Length	
            BlockData[16] = 255;									// always 127.0.0.255 , Filler??? only used in IP-Block
            BlockData[17] = 255;									// always 127.0.0.255 , Filler??? only used in IP-Block
            BlockData[18] = 255;									// always 127.0.0.255 , Filler??? only used in IP-Block
            BlockData[19] = 127;									// always 127.0.0.255 , Filler??? only used in IP-Block
            Part1.CopyTo(BlockData, 20);
            if(Part2 != null) Part2.CopyTo(BlockData, 24);
            return BlockData;
        }
    }
}
