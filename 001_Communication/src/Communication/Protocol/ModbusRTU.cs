/*
 * Frames Modbus RTU traffic. Encode copies a request and appends a CRC-16, and Decode gathers
 * received chunks in decodeBuffer until the last two bytes match the CRC of the bytes before them.
 * Decode keeps startIndex and totalLength between calls, so the chunks of one reply must be fed in
 * arrival order; a finished, failed or foreign frame resets both. Every request override calls
 * WaitRtuTime before the base class builds the frame, spacing requests with a stopwatch. CheckCRC
 * and AppendCRC run the same bitwise CRC (start 0xFFFF, polynomial 0xA001) and put the low byte
 * first.
 */
using Utility;

namespace Communication.Protocol
{
    /// <summary>
    /// modbus protocol instance
    /// </summary>
    public class ModbusRTU : ModbusBase, IProtocol, ITxEncoder, IRxDecoder
    {
        /// <summary>
        /// Size of decodeBuffer; Decode returns ErrorData when startIndex plus an incoming chunk
        /// would exceed it.
        /// </summary>
        private const int DATA_LENGTH = 65535;
        public const int WAITTIME_MS = 3;
        private bool enableRtuStopwatch = false;

        public string Type { get { return "Modbus RTU"; } }

        public int StationNumber { get => stationNumber; set => stationNumber = (byte)value; }

        public bool EnableRtuStopwatch
        {
            get
            {
                return enableRtuStopwatch;
            }

            set
            {
                enableRtuStopwatch = value;
                if (enableRtuStopwatch)
                {
                    rtuStopwatch.Restart();
                }
                else
                {
                    rtuStopwatch.Stop();
                }
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the stopwatch already exists when
        /// the constructor assigns EnableRtuStopwatch.
        /// </summary>
        private System.Diagnostics.Stopwatch rtuStopwatch = new System.Diagnostics.Stopwatch();

        public ModbusRTU(byte stationNumber, bool enableRtuStopwatch = true)
        {
            this.StationNumber = stationNumber;
            this.EnableRtuStopwatch = enableRtuStopwatch;
            decodeBuffer = new byte[DATA_LENGTH];
        }

        /// <summary>
        /// Returns CompleteData or ExceptionData with a fresh copy of the frame once the CRC
        /// matches, and IncompleteData while bytes are missing. It returns ErrorData for bad
        /// arguments or more than 500 bytes without a match. For example, a 7-byte reply arriving
        /// as 3 then 4 bytes normally gives IncompleteData with resultLength 3, then CompleteData
        /// with resultLength 7.
        /// </summary>
        public virtual ResultType Decode(byte[] rxBuffer, int length, out byte[] resultBuffer, out int resultLength, out int exceptionCode)
        {
            exceptionCode = 0;
            resultBuffer = null;
            // An empty array leaves the accumulated bytes untouched, so the next chunk continues
            // the same frame.
            if (rxBuffer.Length == 0)
            {
                resultLength = 0;
                return ResultType.IncompleteData;
            }

            // This runs before the new chunk is copied, so it looks at the first byte already
            // buffered, which may be left over from an earlier frame. If that byte is not this
            // station's number, the accumulated bytes are dropped and the chunk starts a new frame
            // at index 0.
            if (decodeBuffer[0] != stationNumber)
            {
                totalLength = startIndex = 0;
            }

            if (length < 0 || length > rxBuffer.Length || startIndex + length > decodeBuffer.Length)
            {
                totalLength = startIndex = 0;
                resultLength = 0;
                return ResultType.ErrorData;
            }

            if (length > 0)
            {
                totalLength += length;
            }

            resultLength = totalLength;
            System.Array.Copy(rxBuffer, 0, decodeBuffer, startIndex, length);
            startIndex = resultLength;
            ResultType retVal;
            if (resultLength > 0)
            {
                if (CheckCRC(decodeBuffer, resultLength))
                {
                    resultBuffer = new byte[resultLength];
                    System.Array.Copy(decodeBuffer, resultBuffer, resultLength);
                    // The second byte is the function code; a value of 0x80 or more marks an
                    // exception reply, whose third byte is the exception code handed to the
                    // caller.
                    if (resultBuffer[1] >= 0x80)
                    {
                        retVal = ResultType.ExceptionData;
                        exceptionCode = resultBuffer[2];
                    }
                    else
                    {
                        retVal = ResultType.CompleteData;
                    }

                    // Clearing both counters makes the next call start a fresh frame, though the
                    // old bytes stay in decodeBuffer.
                    totalLength = startIndex = 0;
                }
                else if (resultLength > 500) // modbus response最短為5，最長為255
                {
                    retVal = ResultType.ErrorData;
                }
                else
                {
                    retVal = ResultType.IncompleteData;
                }
            }
            else
            {
                retVal = ResultType.IncompleteData;
            }

            switch (retVal)
            {
                case ResultType.CompleteData:
                case ResultType.ExceptionData:
                    int nextLength = totalLength - resultLength;
                    if (nextLength < 1)
                    {
                        totalLength = 0;
                        startIndex = 0;
                        return retVal;
                    }

                    int index = System.Array.IndexOf(decodeBuffer, stationNumber, resultLength, nextLength);
                    if (index > 0)
                    {
                        totalLength -= index;
                        startIndex = totalLength;
                        System.Array.Copy(decodeBuffer, index, decodeBuffer, 0, totalLength); // remove next response data
                    }
                    else
                    {
                        totalLength = 0;
                        startIndex = 0;
                        return retVal;
                    }

                    break;
                // Resetting both counters discards the buffered bytes, so the next chunk starts
                // over.
                case ResultType.ErrorData:
                    byte[] unknowBuffer = new byte[totalLength];
                    System.Array.Copy(decodeBuffer, unknowBuffer, totalLength);
                    totalLength = startIndex = 0;
                    break;
            }

            return retVal;
        }

        public static bool CheckCRC(byte[] buffer, int totalLength, int offset = 0)
        {
            // length_v is the index of the first CRC byte, and at least one data byte is required,
            // so fewer than 3 bytes always fails. With an offset above zero the CRC covers the
            // bytes from offset up to length_v, but it is still read from the fixed end position.
            int length_v = totalLength - 2;
            if (length_v < 1)
            {
                return false;
            }

            uint crc_v = 0xffff;
            for (int i = offset; i < length_v; ++i) /*以8位二进制数组和crc寄存器异或*/
            {
                crc_v ^= buffer[i];
                for (int j = 0; j < 8; j++) /*每个数据位进行校验*/
                {
                    if ((crc_v & 0x0001) > 0)
                    {
                        crc_v = (crc_v >> 1) ^ 0xa001;
                    }
                    else
                    {
                        crc_v = crc_v >> 1;
                    }
                }
            }

            // C# evaluates left to right, so the low byte comes from buffer[length_v] and the high
            // byte from buffer[length_v + 1]. A 7-byte frame is compared against bytes 5 and 6.
            return (crc_v == ((buffer[length_v++] & 0xff) | buffer[length_v] << 8));
        }

        public int Encode(byte[] source, out byte[] destination)
        {
            return AppendCRC(source, source.Length, out destination);
        }

        /// <summary>
        /// calculate the CRC16 and append it to the source buffer
        /// </summary>
        /// <param name="source">source buffer</param>
        /// <param name="length">source length</param>
        /// <param name="destination">destination buffer</param>
        /// <returns>new buffer with CRC16, 2bytes more</returns>
        public static int AppendCRC(byte[] source, int length, out byte[] destination)
        {
            destination = new byte[length + 2];
            uint crc_v = 0xFFFF;
            for (int i = 0; i < length; i++) /*以8位二进制数组和crc寄存器异或*/
            {
                destination[i] = source[i];
                crc_v ^= source[i];
                for (int j = 0; j < 8; j++) /*每个数据位进行校验*/
                {
                    if ((crc_v & 0x0001) > 0)
                    {
                        crc_v = (crc_v >> 1) ^ 0xa001;
                    }
                    else
                    {
                        crc_v = crc_v >> 1;
                    }
                }
            }

            destination[length++] = (byte)(crc_v & 0xff);
            destination[length++] = (byte)(crc_v >> 8);

            return length;
        }

        /// <summary>
        /// When enabled and running, the stopwatch is passed to Time.Delay_ms with WAITTIME_MS,
        /// then restarted so the next request is timed from this one. When disabled, requests are
        /// built without any wait.
        /// </summary>
        private void WaitRtuTime()
        {
            if (enableRtuStopwatch)
            {
                if (rtuStopwatch.IsRunning)
                {
                    Time.Delay_ms(WAITTIME_MS, false, rtuStopwatch);
                }

                rtuStopwatch.Restart();
            }
        }

        /// <summary>
        /// The wait happens when the frame is built, not when it is sent.
        /// </summary>
        public override int WriteWordsRequest(int hexAddr, byte[] buffer, int dataLength, out byte[] resultByte)
        {
            WaitRtuTime();
            return base.WriteWordsRequest(hexAddr, buffer, dataLength, out resultByte);
        }

        public override int WriteOneWordRequest(int hexAddr, byte[] buffer, out byte[] resultByte)
        {
            WaitRtuTime();
            return base.WriteOneWordRequest(hexAddr, buffer, out resultByte);
        }

        public override int ReadWordsRequest(int hexAddr, int dataLength, out byte[] resultByte)
        {
            WaitRtuTime();
            return base.ReadWordsRequest(hexAddr, dataLength, out resultByte);
        }

        public override int ReadDeviceIdentifyRequest(QipLib.DeviceIdCode deviceId, QipLib.ObjectIdCode objectId, out byte[] resultByte)
        {
            WaitRtuTime();
            return base.ReadDeviceIdentifyRequest(deviceId, objectId, out resultByte);
        }

        public override int ForwardCommandRequest(byte[] forwardData, out byte[] resultByte)
        {
            WaitRtuTime();
            return base.ForwardCommandRequest(forwardData, out resultByte);
        }

        public override int ReadDeviceStatusRequest(int hexAddr, int dataLength, out byte[] resultByte)
        {
            WaitRtuTime();
            return base.ReadDeviceStatusRequest(hexAddr, dataLength, out resultByte);
        }
    }
}
