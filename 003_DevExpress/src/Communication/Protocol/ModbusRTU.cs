/*
 * Frames Modbus RTU traffic for one station. Encode appends a CRC to an outgoing request. Decode
 * gathers incoming fragments in the shared decodeBuffer until the bytes held so far pass the CRC
 * check, then classifies them as normal or exception replies. Every request method first waits on
 * a stopwatch before delegating to ModbusBase; the stopwatch is restarted after each wait so the
 * delay counts from the previous request, and turning EnableRtuStopwatch off skips both the wait
 * and the restart.
 */
using System;
using System.Diagnostics;

namespace Communication.Protocol
{
    public class ModbusRTU : ModbusBase, IProtocol, ITxEncoder, IRxDecoder
    {
        /// <summary>
        /// Size of decodeBuffer; Decode drops held data as ErrorData once more than 500 bytes
        /// gather without a matching CRC.
        /// </summary>
        private const int DATA_LENGTH = 65535;
        public const int WAITTIME_MS = 3;

        private bool enableRtuStopwatch;

        private Stopwatch rtuStopwatch = new Stopwatch();

        #region << ProtocolBase >>
        public string Type
        {
            get { return "Modbus RTU"; }
        }

        public int StationNumber
        {
            get { return stationNumber; }
            // Keeps only the low 8 bits: setting 300 stores 44.
            set { stationNumber = (byte)value; }
        }

        public bool EnableRtuStopwatch
        {
            get { return enableRtuStopwatch; }
            // Enabling restarts the stopwatch from zero; disabling stops it, and WaitRtuTime then
            // neither waits nor restarts it.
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
        #endregion

        public ModbusRTU(byte stationNumber, bool enableRtuStopwatch = true)
        {
            this.StationNumber = stationNumber;
            this.EnableRtuStopwatch= enableRtuStopwatch;
            this.decodeBuffer = new byte[DATA_LENGTH];
        }
        
        #region << ProtocolHook Method >>
        /// <summary>
        /// Call once per received chunk, with length bytes at the start of rxBuffer; partial data
        /// is kept between calls. Example for station 1 and a 7-byte reply arriving as 3 then 4
        /// bytes: the first call holds 3 bytes, and unless the CRC of byte 0 happens to equal bytes
        /// 1 and 2 it returns IncompleteData; the second call holds 7, checks the CRC of bytes 0 to
        /// 4 against bytes 5 and 6, and returns all 7 bytes.
        /// </summary>
        public virtual ResultType Decode(byte[] rxBuffer, int length, out byte[] resultBuffer,
                                          out int resultLength, out int exceptionCode)
        {
            exceptionCode = 0;

            resultBuffer = null;
            // Tests the array, not length: an empty array returns at once, while a non-empty array
            // with length 0 still runs the CRC check on what is already held.
            if (rxBuffer.Length == 0)
            {
                resultLength = 0;
                return ResultType.IncompleteData;
            }

            // 當接收到新的stationNo, 同時原先的buffer不為station NO就清除原先站號. 
            if (decodeBuffer[0] != stationNumber) { this.startIndex = 0; this.totalLength = 0; }

            if (length > 0) { this.totalLength += length; }

            resultLength = this.totalLength;
            
            //copy 目前收到的 data 到 buf, 並且調整 buf 的 index位置
            Array.Copy(rxBuffer, 0, decodeBuffer, startIndex, length);
            this.startIndex = resultLength;

            ResultType result;

            if (resultLength > 0)
            {
                // The CRC over everything held is the only end-of-frame test here; no length field
                // or silence timer is used.
                if (CheckCRC(decodeBuffer, resultLength) == true)
                {
                    resultBuffer = new byte[resultLength];

                    Array.Copy(decodeBuffer, resultBuffer, resultLength);

                    // A function byte of 0x80 or more marks a Modbus exception reply, whose
                    // exception code is the third byte.
                    if (resultBuffer[1] >= 0x80)
                    {
                        result = ResultType.ExceptionData;
                        exceptionCode = resultBuffer[2];

                    }
                    else { result = ResultType.CompleteData; }

                    // transfer completed, clear buffer
                    this.startIndex = 0; this.totalLength = 0; 
                }
                else if (resultLength > 500) //    analysis_DI_datagram命令需回讀兩個站, 資料長度會大於 40 , 故提高此值避免資料出錯
                {
                    // More than 500 bytes without a matching CRC count as garbage, and the switch
                    // below empties the buffer.
                    result = ResultType.ErrorData;
                }
                else { result = ResultType.IncompleteData; }
            }
            else { result = ResultType.IncompleteData; }

            switch (result)
            {
                case ResultType.CompleteData:
                case ResultType.ExceptionData:
                    //     不需要檢查outRxCount資料是否一致, 因為此時資料長度不可能會大於outRxCount
                    int _LeaveLength = totalLength - resultLength;
                    // _LeaveLength counts bytes held past the returned frame; with none left the
                    // buffer simply resets.
                    if ( _LeaveLength < 1)
                    {
                        totalLength = 0;
                        startIndex = 0;
                        break;
                    }

                    //    search station no, then clear buffer
                    int stationIndex = Array.IndexOf(decodeBuffer, stationNumber, resultLength, _LeaveLength);
                    if (stationIndex > 0)
                    {
                        this.totalLength -= stationIndex;
                        this.startIndex = totalLength;
                        Array.Copy(decodeBuffer, stationIndex, decodeBuffer, 0, this.totalLength);
                    }
                    else
                    {
                        totalLength = 0;
                        startIndex = 0;
                    }

                    break;

                case ResultType.ErrorData :
                    this.startIndex = 0;
                    this.totalLength = 0;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Computes the standard Modbus CRC-16 (start 0xFFFF, reflected polynomial 0xA001) over
        /// bytes offset to totalLength-3 and compares it with the low byte at totalLength-2 and the
        /// high byte at totalLength-1. totalLength is an end index, not a count from offset, and
        /// fewer than 3 bytes always fail.
        /// </summary>
        public static bool CheckCRC(byte[] buffer, int totalLength, int offset = 0)
        {
            int tailLength = totalLength -2;
            if (tailLength < 1)     {return false;}

            uint cCRC = 0xFFFF;

            for (int i = offset; i < tailLength; i++)
            {
                cCRC ^= buffer[i];
                for (byte j = 0; j < 8; j++)
                {
                    if ((cCRC & 1) > 0)   { cCRC >>= 1; cCRC ^= 0xA001; }
                    else                  { cCRC >>= 1; }
                }
            }

            return ( (buffer[tailLength] | (buffer[++tailLength] << 8)) == cCRC) ? true : false;
        }

        /// <summary>
        /// 根據source長度 多加 2 位元組作為 CRC 碼置入
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        /// <returns>返回destination長度</returns>
        public int Encode(byte[] source, out byte[] destination)
        {
            return AppendCRC(source, source.Length, out destination);
        }

        /// <summary>
        /// 參考code 及 工程範例
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        /// <returns>返回目前destination資料長度</returns>
        public static int AppendCRC(byte[] source, int length, out byte[] destination)
        {
            // 預先多兩位元組保留作為CRC碼欄位
            destination = new byte[length +2];

            // Same CRC as CheckCRC, computed while copying the first length bytes; it is written
            // low byte first, so a 6-byte request becomes 8 bytes and 8 is returned.
            uint cCRC = 0xFFFF;

            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i];
                
                cCRC ^= source[i];

                for (byte j = 0; j < 8; j++)
                {
                    if ((cCRC & 1) > 0)   { cCRC = ((cCRC >> 1) ^ 0xA001); }

                    else                  { cCRC >>= 1;}
                }
            }

            destination[length++] = (byte)(cCRC & 0xFF);
            destination[length++] = (byte)(cCRC >> 8);

            return length;
        }
        #endregion

        /// <summary>
        /// When enabled and running, calls Utility.Time.Delay_ms with WAITTIME_MS and the
        /// stopwatch, then restarts it so the next request measures from this one; a stopped
        /// stopwatch skips the delay but is still restarted.
        /// </summary>
        private void WaitRtuTime()
        {
            if (enableRtuStopwatch)
            {
                if (rtuStopwatch.IsRunning)
                {
                    Utility.Time.Delay_ms(WAITTIME_MS, false, rtuStopwatch);    
                }
            
                rtuStopwatch.Restart();
            }
        }

        #region << Overridable method >>
       
        /// <summary>
        /// Every request override calls WaitRtuTime before building the frame, so the spacing
        /// applies to all request types alike.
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
        #endregion

        #region << 驅動器專用 >>
        /// <summary>
        /// Drive-specific requests get the same wait as the standard ones.
        /// </summary>
        public override int ReadDeviceIdentifyRequest(QipLib.DeviceIdCode deviceId, QipLib.ObjectIdCode objectId,
                                                      out byte[] resultByte)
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
        #endregion

    }
}
