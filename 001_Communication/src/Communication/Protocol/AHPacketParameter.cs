using System;
using Communication.Protocol.AS;

namespace Communication.Protocol
{
    /// <summary>
    /// AsPacketParameter plus the rack, I/O configuration and status fields AhPacketFactory reads and writes.
    /// </summary>
    public class AHPacketParameter : AsPacketParameter
    {
        /// <summary>
        /// Each of these UInt16 fields holds 0 to 65535.
        /// </summary>
        public UInt16 RackNo { get; set; }
        public UInt16 RackID { get; set; }
        public UInt16 RackCount { get; set; }
        public UInt16 RackLinkStatus { get; set; }
        public UInt16 PowerID { get; set; }
        public UInt16 IOConfChksum { get; set; }
        public UInt16 IOConfCount { get; set; }
        public UInt16 ConfDataChksum { get; set; }
        public UInt16 ConfDataWordCount { get; set; }
        public UInt16 IOMStoDChksum { get; set; }
        public UInt16 IOMStoDCount { get; set; }
        public UInt16 MStoDNo { get; set; }
        public UInt16 AutoDetectStatus { get; set; }
        /// <summary>
        /// RestoreQuantity is the only 32-bit field here, so it alone can hold counts above 65535.
        /// </summary>
        public UInt32 RestoreQuantity { get; set; }
    }
}
