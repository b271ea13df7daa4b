/*
 * Holds one address as a raw Value, plus an Integer part and a one-byte Decimal part.
 */
using System;
using Utility.Extension;
using Define.Enum;
using Utility;
using Define;


namespace Define.Protocol.HWCONFIG
{
    public class AddressInfo
    {
        public uint Value { get; set; }
        public uint Integer { get; set; }
        public byte Decimal { get; set; }
    }
}
