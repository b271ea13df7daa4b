/*
 * Frames Modbus TCP traffic by adding or removing a 6-byte header in front of each message. Encode
 * prepends a header with a fixed transaction id of 1, protocol id 0 and the big-endian byte count
 * of the source. Decode accumulates chunks in decodeBuffer through Decode2. Once a result is
 * available, it returns that result with the 6 header bytes removed, so the unit id comes first.
 */
using System;

namespace Communication.Protocol
{
    /// <summary>
    /// modbus protocol instance
    /// </summary>
    public class ModbusTcp : ModbusBase, IProtocol, ITxEncoder, IRxDecoder
    {
        private const int DATA_LENGTH = 12000;
        /// <summary>
        /// Every frame carries this same transaction id, and Decode never reads it back.
        /// </summary>
        private static readonly byte[] TRANSACTION_ID = new byte[2] { 0x00, 0x01 };
        private static readonly byte[] PROTOCOL_ID = new byte[2] { 0x00, 0x00 };
        public string Type { get { return "Modbus TCP"; } }

        public int StationNumber { get => stationNumber; set => stationNumber = (byte)value; }

        /// <summary>
        /// The unit id is stored as stationNumber, so the base response methods reject replies
        /// whose parsed station differs.
        /// </summary>
        public ModbusTcp(byte unitId)
        {
            StationNumber = unitId;
            decodeBuffer = new byte[DATA_LENGTH];
        }

        public virtual ResultType Decode(byte[] rxBuffer, int length, out byte[] resultBuffer, out int resultLength, out int exceptionCode)
        {
            byte[] buffer;
            var result = Decode2(rxBuffer, length, out buffer, out resultLength, out exceptionCode);
            // ErrorData also reaches this branch with a null buffer and is passed through
            // unchanged.
            if (result == ResultType.IncompleteData || buffer == null)
            {
                resultBuffer = buffer;
                return result;
            }

            // Decode2 reports a result only once at least 6 bytes have arrived.
            resultLength = buffer.Length - 6;
            resultBuffer = new byte[resultLength];
            // For an 11-byte reply, resultLength becomes 5 and resultBuffer holds bytes 6 through
            // 10.
            Array.Copy(buffer, 6, resultBuffer, 0, resultLength);
            return result;
        }

        /// <summary>
        /// Treats every chunk that brings the total to at least 6 bytes as one whole reply: there
        /// is no length check against the header, and state is reset after each such reply.
        /// </summary>
        private ResultType Decode2(byte[] rxBuffer, int length, out byte[] resultBuffer, out int resultLength, out int exceptionCode)
        {
            exceptionCode = 0;
            if (rxBuffer.Length == 0) //沒有內容就是對方沒接收到完整資料
            {
                resultBuffer = null;
                resultLength = 0;
                return ResultType.IncompleteData;
            }

            // A bad length or a chunk that would overflow the 12000-byte buffer clears the
            // accumulated bytes and reports ErrorData.
            if (length < 0 || length > rxBuffer.Length || startIndex + length > decodeBuffer.Length)
            {
                totalLength = startIndex = 0;
                resultBuffer = null;
                resultLength = 0;
                return ResultType.ErrorData;
            }

            if (length > 0)
            {
                totalLength += length;
            }

            resultLength = totalLength;
            Array.Copy(rxBuffer, 0, decodeBuffer, startIndex, length);
            startIndex += length;
            ResultType retVal;
            if (resultLength >= 6)
            {
                resultBuffer = new byte[resultLength];
                Array.Copy(decodeBuffer, resultBuffer, resultLength);
                // Byte 6 is the unit id and byte 7 the function code. The length test makes sure
                // byte 8, the exception code, exists, so the shortest exception reply recognised
                // is 9 bytes.
                if (resultLength > 8 && resultBuffer[7] >= 0x80)
                {
                    retVal = ResultType.ExceptionData;
                    exceptionCode = resultBuffer[8];
                }
                else
                {
                    retVal = ResultType.CompleteData;
                }

                totalLength = startIndex = 0;
            }
            else
            {
                resultBuffer = null;
                return ResultType.IncompleteData;
            }

            return retVal;
        }

        public int Encode(byte[] source, out byte[] destination)
        {
            return InsertHeader(source, out destination);
        }

        /// <summary>
        /// Insert ModbusTcp header to source data
        /// </summary>
        private int InsertHeader(byte[] source, out byte[] destination)
        {
            destination = new byte[source.Length + 6];
            destination[0] = TRANSACTION_ID[0];
            destination[1] = TRANSACTION_ID[1];
            destination[2] = PROTOCOL_ID[0];
            destination[3] = PROTOCOL_ID[1];
            // The length field counts only the source bytes: a 6-byte source puts 0x00, 0x06 here
            // and yields a 12-byte frame, and the method returns 12.
            destination[4] = (byte)((source.Length >> 8) & 0xff);
            destination[5] = (byte)(source.Length & 0xff);
            Array.Copy(source, 0, destination, 6, source.Length);
            return destination.Length;
        }
    }
}
