/*
 * Pairs a Min and a Max address as bounds, and range checks compare only their Value fields.
 */
using Utility.Extension;
using Define.Enum;
using Utility;
using Define;


namespace Define.Protocol.HWCONFIG
{
    public class AddressInterval
    {
        public AddressInfo Min { get; set; }
        public AddressInfo Max { get; set; }
    }
}
