using System.Net.Sockets;

namespace Communication.Protocol.EIPNET.EIP
{
    /// <summary>
    /// Hooks around socket operations. SocketErrorCallback receives the SocketException that was
    /// raised.
    /// </summary>
    public delegate void PreOperationCallback();
    public delegate void PostOperationCallback();
    public delegate void SocketErrorCallback(SocketException se);

    /// <summary>
    /// 也叫Command
    /// </summary>
    public enum EncapsCommand : ushort
    {
        /// <summary>
        /// Reserved(server socket don't abort reseved data and not response)
        /// </summary>
        NOP = 0x0000,
        /// <summary>
        /// EtherNet/IP encapsulation command codes, written to the header's command field.
        /// SendRRData and SendUnitData need the session handle returned by RegisterSession.
        /// </summary>
        ListServices = 0x0004,
        ListIdentity = 0x0063,
        ListInterfaces = 0x0064,
        RegisterSession = 0x0065,
        UnRegisterSession = 0x0066,
        SendRRData = 0x006F,
        SendUnitData = 0x0070,
        IndicateStatus = 0x0072,
        Cancel = 0x0073
    }

    /// <summary>
    /// Status field of the encapsulation header. Any nonzero value means the command failed.
    /// </summary>
    public enum EncapsStatusCode : ushort
    {
        Success = 0x0000,
        InvalidCommand = 0x0001,
        InsufficientResources = 0x0002,
        PoorlyFormedData = 0x0003,
        InvalidSessionHandle = 0x0064,
        InvalidLength = 0x0065,
        UnsupportedEncapsVersion = 0x0069,
    }

    /// <summary>
    /// Common Packet Format item type IDs, sent as an address item followed by a data item. For
    /// example, SendRRData uses NULL (0x0000) with UnconnectedMessage (0x00B2), and SendUnitData
    /// uses ConnectionBased (0x00A1) with ConnectedTransportPacket (0x00B1).
    /// </summary>
    public enum CommonPacketTypeId : ushort
    {
        /// <summary>
        /// Null Address Item, dataLength : 0x0000
        /// Identity of a message for the receiver -> Through the implicit messaging connection
        /// </summary>
        NULL = 0x0000,
        /// <summary>
        /// CIP Encapsulation->ListIdentity's response
        /// </summary>
        ListIdentityResponse = 0x000C,
        /// <summary>
        /// Connected Address Item, dataLength : 0x0004
        /// </summary>
        ConnectionBased = 0x00A1,
        /// <summary>
        /// Connected_Data, data first word must the CIP sequence count - 0x00B1
        /// </summary>
        ConnectedTransportPacket = 0x00B1,
        /// <summary>
        /// UnConnected_Data, data first word must the CIP sequence count - 0x00B2
        /// </summary>
        UnconnectedMessage = 0x00B2,
        /// <summary>
        /// Socket Address Item(Originator to Target), dataLength : 0x0010
        /// This address item specifies the IP address and UDP port that the target is to use to send encapsulated messages to the originator.
        /// </summary>
        SocketAddrInfo_O2T = 0x8000,
        /// <summary>
        /// Socket Address Item(Target to Originator), dataLength : 0x0010
        /// This address item specifies the IP address and UDP port that the originator is to use to send encapsulated messages to the target.
        /// </summary>
        SocketAddrInfo_T2O = 0x8001,
        /// <summary>
        /// Sequenced Address Item, dataLength : 0x0008
        /// </summary>
        SequencedAddressItem = 0x8002,
    };
}
