/*
 * One-byte CIP object class codes, such as Identity, Connection Manager and TCP/IP Interface, that
 * address objects on a CIP device.
 */
namespace Communication.Protocol.EIPNET.CIP
{
    public enum ObjectClass : byte
    {
        #region Start
        IDENTITY = 0x01,
        
        MSGROUTER = 0x02,
        
        ASSEMBLY = 0x04,
        
        CONNECTMGR = 0x06,
        
        DIP = 0x08,
        
        DOP = 0x09,
        
        MOTOR = 0x28,
        
        CTRL = 0x29,

        ACDC_DRIVE = 0x2A,

        QOS = 0x48,

        BASESW = 0x51,

        PORT = 0xF4,

        TCPIP = 0xF5,

        ENETLINK = 0xF6,
        #endregion End
    }
}
