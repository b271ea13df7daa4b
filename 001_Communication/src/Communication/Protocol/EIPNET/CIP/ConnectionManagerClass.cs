using Communication.Protocol.EIPNET.EIP;

namespace Communication.Protocol.EIPNET.CIP
{
    /// <summary>
    /// Common Service Codes
    /// Unconnected_Send : Service Code Only
    /// Forwardopen     : Path(5 Byte)
    /// ForwardClose    : Path(3 Byte)
    /// GetConnection_Data		: Instance(3 Byte)
    /// Search_Connection_Data	: Key(10 Byte)
    /// Ex_ForwardOpen	: Extended Path(Varialble)
    /// </summary>
    public enum ConnectionManagerService : byte
    {
        /// <summary>
        /// Connection Manager object services (ObjectClass.CONNECTMGR, 0x06). A CIP reply sets bit
        /// 7 of the request code, so a ForwardOpen reply carries 0xD4. ForwardClose must repeat the
        /// connection serial number, vendor ID and originator serial number used in ForwardOpen.
        /// </summary>
        UnconnectedSend = 0x52,
        // Symbol : 91-53-05
        ForwardOpen = 0x54,

        /// <summary>
        /// Symbol : 91-4E-03
        /// </summary>
        ForwardClose = 0x4E,

        /// <summary>
        /// Symbol : 91-56-03
        /// </summary>
        GetConnection_Data = 0x56,

        /// <summary>
        /// Symbol : 91-57-0A
        /// </summary>
        Search_Connection_Data = 0x57,

        /// <summary>
        /// Symbol : 91-59-
        /// </summary>
        Ex_ForwardOpen = 0x59,

        /// <summary>
        /// Symbol : 91-5A-04
        /// </summary>
        Get_Connection_Owner = 0x5A,
    }

    /// <summary>
    /// Forward Open request values. The low nibble of PriorityAndTick is the tick, and one tick
    /// lasts 2^tick ms. The timeout is the tick length times ConnectionTimeoutTicks: tick 5 and
    /// 0xBA (186) give 32 × 186 = 5952 ms. O2T_API and T2O_API are packet intervals in
    /// microseconds.
    /// </summary>
    public struct ConnectionParameters
    {
        /// <summary>
        /// Forward Open Only
        /// Priority/Time_tick(4-Bit / 4-Bit) : 0x05
        /// 	Priority[b7, b6] = Low.Urgent.Scheduled.High
        /// </summary>
        public byte PriorityAndTick;

        /// <summary>
        /// Forward Open Only
        /// Time-out_ticks(8-Bit) : 0xBA
        /// </summary>
        public byte ConnectionTimeoutTicks;

        // Offset 4
        /// <summary>
        /// Forward Open Only [ O->T Network Connection ID(32-Bit) ]
        /// NULL[0x00000000, 0xFFFFFFFF] : point
        /// </summary>
        public uint O2T_CID;

        // Offset 8
        /// <summary>
        /// Forward Open Only [ T->O Network Connection ID(32-Bit) ]
        /// NULL[0x00000000, 0xFFFFFFFF] : point
        /// </summary>
        public uint T2O_CID;

        // Offset 12
        /// <summary>
        /// Forward Open Only [ Connection Serial Number(16-Bit) ]
        /// </summary>
        public ushort ConnectionSerialNumber;

        // Offset 14
        /// <summary>
        /// Forward Open Only [ Originator Vendor ID(16-Bit) ]
        /// </summary>
        public ushort VendorID;

        // Offset 16
        /// <summary>
        /// Forward Open Only [ Originator Serial Number(32-Bit) ]
        /// </summary>
        public uint OriginatorSerialNumber;

        /// <summary>
        /// Forward Open Only [ O->T Requested API(32-Bit) ]
        /// </summary>
        public uint O2T_API;

        /// <summary>
        /// Forward Open Only [ T->O Requested API(32-Bit) ]
        /// </summary>
        public uint T2O_API;
    }

    /// <summary>
    /// Attribute IDs of the Connection Manager object. The numbering skips 0x0A. IDs 0x01 to 0x08
    /// are counters that build up while the device stays powered, and 0x09 is the current table
    /// size.
    /// </summary>
    public enum CMObject_Attributes
    {
        /// <summary>
        /// Total number of valid Forward_Open Requests received since the power was cycled.
        /// </summary>
        OpenRequests = 0x01,
        /// <summary>
        /// Total number of invalidly formatted Forward_Open Requests received since the power was cycled.
        /// </summary>
        OpenFormatRejects = 0x02,
        /// <summary>
        /// Total number of Forward_Open Requests rejected because the target resource was not available.
        /// </summary>
        OpenResourceRejects = 0x03,
        /// <summary>
        /// Total number of non-resource Forward_Open Service Requests rejected since the product was powered.
        /// </summary>
        OpenOtherRejects = 0x04,
        /// <summary>
        /// Total number of valid Forward_Close Requests received since the product was powered.
        /// </summary>
        CloseRequests = 0x05,
        /// <summary>
        /// Total number of invalidly formatted or inconsistent Forward_Close Requests received since the product was powered.
        /// </summary>
        CloseFormatRequests = 0x06,
        /// <summary>
        /// Total number of non-invalidly or inconsistent Forward_Close Requests rejected since the product was powered.
        /// </summary>
        CloseOtherRequests = 0x07,
        /// <summary>
        /// Total number of connection timeouts that have occurred in connections controlled by this connection manager.
        /// </summary>
        ConnectionTimeouts = 0x08,
        /// <summary>
        /// Number of current connection table entries.
        /// </summary>
        ConnectionEntries = 0x09,
        /// <summary>
        /// Overall connection manager CPU utilization.
        /// </summary>
        CPUUtilization = 0x0B,
        /// <summary>
        /// The maximum amount of memory in octets available to the connection manager for connection establishment.
        /// </summary>
        MaxBuffSize = 0x0C,
        /// <summary>
        /// The current amount of memory in octets available to the connection manager for connection establishment.
        /// </summary>
        BuffSizeRemaining = 0x0D,
    }
}
