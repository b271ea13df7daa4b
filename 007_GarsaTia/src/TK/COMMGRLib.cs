using System;
using Utility.Extension;

namespace GarsaTia.TK
{
    /// <summary>
    /// Byte-order helper for device words. BinaryReader and BinaryWriter work little-endian and the
    /// device sends each register high byte first, so every word read or written passes through
    /// ReverseBytes once.
    /// </summary>
    public class COMMGRLib
    {
        public UInt16 ReverseBytes(UInt16 value)
        {
            return value.ReverseBytes();
        }

        public Int16 ReverseBytes(Int16 value)
        {
            return (Int16)ReverseBytes((UInt16)value);
        }

        /// <summary>
        /// Reads a two-byte register as sent by the device (high byte first) and returns it as a
        /// signed value, so 0xFF 0xF6 gives -10 like the (short) casts of the word readers.
        /// </summary>
        public int SwitchEndianness(byte[] data)
        {
            return (Int16)((data[0] << 8) | data[1]);
        }
    }
}
