/*
 * CIP elementary data type codes as they appear on the wire, with the byte size of each fixed-size
 * type.
 */
namespace Communication.Protocol.EIPNET.CIP
{
    public enum CIPType : ushort
    {
        BOOL = 0xC1,
        SINT = 0xC2,
        INT = 0xC3,
        DINT = 0xC4,
        LINT = 0xC5,
        REAL= 0xCA,

        BITS = 0xD3,
        STRUCT = 0x02A0
    }

    public enum CIPTypeSize : byte
    {
        BOOL = 1,
        SINT = 1,
        INT = 2,
        DINT = 4,
        REAL = 4,

        BITS = 4
    }
}
