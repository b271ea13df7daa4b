/*
 * Frames Modbus TCP traffic. Encode puts a 6-byte header with fixed transaction and protocol
 * identifiers and the payload length in front of a request. Decode accumulates received bytes in
 * decodeBuffer until at least 6 are held, then returns everything held minus that header and
 * empties the buffer. Decode2 does the accumulation and exception detection; Decode only strips
 * the header from what it returns.
 */
using System;

namespace Communication.Protocol
{
    public class ModbusTcp : ModbusBase, IProtocol, ITxEncoder, IRxDecoder
    {
        /// <summary>
        /// Size of decodeBuffer; since the buffer empties once 6 bytes are held, each chunk must
        /// fit in the space left after at most 5 held bytes or Array.Copy throws.
        /// </summary>
        private const int DATA_LENGTH = 12000;
        /// <summary>
        /// Sent unchanged in every frame; Decode does not compare it against replies.
        /// </summary>
        private static readonly byte[] transactionID = new byte[] { 0x00, 0x01 };
		private static readonly byte[] protocolID = new byte[] {0x00, 0x00};
		#region << ProtocolBase >>

        public string Type
        {
            get { return "Modbus TCP"; }
        }

        public int StationNumber
        {
            get { return stationNumber; }
            set { stationNumber = (byte)value; }
        }
        #endregion

        public ModbusTcp(byte unitId)
        {
            // Keeps the low 8 bits of the value as the unit identifier.
            this.StationNumber = unitId;
            this.decodeBuffer = new byte[DATA_LENGTH];
        }

        /// <summary>查找資料緩衝區Array中的有效資料起始位置與長度。
        /// 1、messageBuffer為可能包含訊息內容與未完成接收的訊息內容。
        /// </summary>
        /// <returns></returns>
        public virtual ResultType Decode(byte[] rxBuffer, int length, out byte[] resultBuffer, out int resultLength, out int exceptionCode)
        {
            byte[] resultBufferWithHeader;
            ResultType result = Decode2(rxBuffer, length, out resultBufferWithHeader, out resultLength, out exceptionCode);
            // Only IncompleteData comes back with a null buffer, so every other result has at
            // least 6 bytes to strip.
            if (result == ResultType.IncompleteData)
            {
                resultBuffer = resultBufferWithHeader;
                return result;
            }

            // Example: a 9-byte exception reply yields 3 bytes, the unit identifier, function byte
            // and exception code.
            resultLength = resultBufferWithHeader.Length - 6;
            resultBuffer = new byte[resultLength];
            Array.Copy(resultBufferWithHeader, 6, resultBuffer, 0, resultLength);

            return result;
        }

        /// <summary>
        /// Treats everything received so far as one frame and clears the buffer on every call once
        /// at least the 6-byte header has arrived, so there is no waiting for further fragments beyond that.
        /// </summary>
        private ResultType Decode2(byte[] rxBuffer,int length, out byte[] resultBuffer,
                                          out int resultLength, out int exceptionCode)
        {
            exceptionCode = 0;

            if (rxBuffer.Length == 0)
            {
                resultBuffer = null;
                resultLength = 0;

                return ResultType.IncompleteData;
            }

            if (length > 0) { this.totalLength += length;}

            resultLength = this.totalLength;
            
            //copy 目前收到的 data 到 buf, 並且調整 buf 的 index位置
            Array.Copy(rxBuffer, 0, decodeBuffer, startIndex, length);
            startIndex += length;

            ResultType result;
            // Six bytes, the header length, are enough to return a frame; the header's length
            // field is not read, so whatever has arrived by then is returned as one frame.
            if (resultLength >= 6)
            {
                resultBuffer = new byte[resultLength];

                Array.Copy(decodeBuffer, resultBuffer, resultLength);

                // Byte 7 is the function byte after the header and unit identifier; 0x80 or more
                // marks an exception, and its code at byte 8 is read only when at least 9 bytes
                // are held.
                if (resultLength > 8 && resultBuffer[7] >= 0x80)
                {
                    result = ResultType.ExceptionData;
                    exceptionCode = resultBuffer[8];
                
                }
                else { result = ResultType.CompleteData; }

                // transfer completed, clear buffer
                totalLength = startIndex = 0;
            }
            else
            {
                resultBuffer = null;
                return ResultType.IncompleteData;
            }

            return result;
        }

        #region << ProtocolHook Method >>
        /// <summary>
        /// 在source前加入 6 位元組的 MBAP 標頭
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        /// <returns>返回destination長度</returns>
        public int Encode(byte[] source, out byte[] destination)
        {
            return this.InsertHeader(source, out destination);
        }

        /// <summary>
        /// Bytes 4 and 5 hold source.Length high byte first, so 300 bytes give 0x01, 0x2C; the
        /// returned length is source.Length + 6.
        /// </summary>
        private int InsertHeader(byte[] source, out byte[] destination)
        {
            destination = new byte[source.Length + 6];

            destination[0] = transactionID[0];
            destination[1] = transactionID[1];
            destination[2] = protocolID[0];
            destination[3] = protocolID[1];
            destination[4] = (byte)((source.Length >> 8) & 0xFF);
            destination[5] = (byte)(source.Length & 0xFF);
            Array.Copy(source, 0, destination, 6, source.Length);

            return destination.Length;
        }
        #endregion
    }
}
