using System;
using System.IO;

namespace GarsaTia.Communication
{
    /// <summary>
    /// Builds the device frames of the controller and its modules and parses their replies. The
    /// flow is: call one SetXXFuncParams method, then Pack, send the bytes, then Unpack the reply.
    /// Frames carry no checksum (the relay adds what the line needs): 03 read
    /// [st 03 aH aL nH nL] gets [st 03 2n words]; 10 write [st 10 aH aL nH nL 2n data] gets
    /// [st 10 aH aL nH nL]; an exception reply is [st fc|0x80 code].
    /// </summary>
    public class TKPacketFactory
    {
        /// <summary>
        /// Stages of the controller's online polling cycle, in the order TKCommunication runs them.
        /// </summary>
        public enum TKOnlineTransferType
        {
            TK_QueryCMD_OnlineMode,
            TK_D590viD591,
            TK_D6vi,
            TK_D8vi,
            TK_319viCH1PID,
            TK_331viCH2PID,
            TK_2FB,
            TK_324vi,
            TK_12CCH1,
            TK_2AB,
            TK_329,
            TK_362,
            TK_364,
            TK_59vi,
            TK_SVT,
            TK_2BB99,
            TK_Telnet,
        }

        public class TKPacketParameter
        {
            public byte SlaveID;
            public byte FuncCode;
            public ushort BeginAddr;
            public ushort WordCount;
            /// <summary>
            /// Reply of a 03 read: the words as sent, high byte first. Null after any other reply.
            /// </summary>
            public byte[] Data;
        }

        public const byte READ_HOLDING_REGISTERS = 0x03;
        public const byte WRITE_MULTIPLE_REGISTERS = 0x10;

        public TKPacketParameter RequestBlock = new TKPacketParameter();
        public TKPacketParameter ResponseBlock = new TKPacketParameter();

        public void Set03FuncParams(int SlaveID, int BeginAddr, int WordCount)
        {
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = READ_HOLDING_REGISTERS;
            RequestBlock.BeginAddr = (ushort)BeginAddr;
            RequestBlock.WordCount = (ushort)WordCount;
        }

        public void Set10FuncParams(int SlaveID, int BeginAddr, int WordCount)
        {
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = WRITE_MULTIPLE_REGISTERS;
            RequestBlock.BeginAddr = (ushort)BeginAddr;
            RequestBlock.WordCount = (ushort)WordCount;
        }

        /// <summary>
        /// DataArray (DataLen bytes, already high byte first) is only sent with a 10 write.
        /// </summary>
        public byte[] Pack(byte[] DataArray, int DataLen)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                ms.WriteByte(RequestBlock.SlaveID);
                ms.WriteByte(RequestBlock.FuncCode);
                ms.WriteByte((byte)(RequestBlock.BeginAddr >> 8));
                ms.WriteByte((byte)RequestBlock.BeginAddr);
                ms.WriteByte((byte)(RequestBlock.WordCount >> 8));
                ms.WriteByte((byte)RequestBlock.WordCount);
                if (RequestBlock.FuncCode == WRITE_MULTIPLE_REGISTERS)
                {
                    ms.WriteByte((byte)DataLen);
                    ms.Write(DataArray, 0, DataLen);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Takes the reply to the last packed request. Bytes after the frame are ignored, since the
        /// socket hands back a whole receive buffer. Returns false for an exception reply, a reply
        /// from another station or to another function, and a frame shorter than it says.
        /// </summary>
        public bool Unpack(byte[] DataArray)
        {
            ResponseBlock.Data = null;
            if (DataArray == null || DataArray.Length < 3)
                return false;
            ResponseBlock.SlaveID = DataArray[0];
            ResponseBlock.FuncCode = DataArray[1];
            if (ResponseBlock.SlaveID != RequestBlock.SlaveID || ResponseBlock.FuncCode != RequestBlock.FuncCode)
                return false;

            if (ResponseBlock.FuncCode == READ_HOLDING_REGISTERS)
            {
                int byteCount = DataArray[2];
                if (byteCount != RequestBlock.WordCount * 2 || DataArray.Length < 3 + byteCount)
                    return false;
                ResponseBlock.WordCount = (ushort)(byteCount / 2);
                ResponseBlock.Data = new byte[byteCount];
                Array.Copy(DataArray, 3, ResponseBlock.Data, 0, byteCount);
                return true;
            }

            if (DataArray.Length < 6)
                return false;
            ResponseBlock.BeginAddr = (ushort)((DataArray[2] << 8) | DataArray[3]);
            ResponseBlock.WordCount = (ushort)((DataArray[4] << 8) | DataArray[5]);
            return ResponseBlock.BeginAddr == RequestBlock.BeginAddr && ResponseBlock.WordCount == RequestBlock.WordCount;
        }
    }
}
