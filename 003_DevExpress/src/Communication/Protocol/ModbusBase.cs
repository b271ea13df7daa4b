/*
 * Holds the shared Modbus request and response handling that the RTU and TCP classes build on.
 * Each request method passes the stored station number and the caller's arguments to ModbusLib or
 * QipLib and hands back the encoded frame and its length. Each response method lets the library
 * parse the frame, then rejects it when the station number read from it differs from the stored
 * one. The protected fields are left for subclasses, which allocate decodeBuffer in their
 * constructors and use startIndex and totalLength to gather received fragments across Decode
 * calls.
 */
using System.Collections.Generic;

namespace Communication.Protocol
{
    public abstract class ModbusBase
    {
        /// <summary>
        /// Single byte put into every request and compared against every parsed response;
        /// subclasses set it through their StationNumber property, which keeps only the low 8 bits.
        /// </summary>
        protected byte stationNumber;
        /// <summary>
        /// Index in decodeBuffer where the next received fragment is copied; reset to 0 whenever a
        /// frame is taken out or dropped.
        /// </summary>
        protected int startIndex;
        /// <summary>
        /// Count of bytes gathered in decodeBuffer so far for the frame being assembled.
        /// </summary>
        protected int totalLength;

        /// <summary>
        /// Null here until a subclass constructor allocates it with its own size.
        /// </summary>
        protected byte[] decodeBuffer;

        #region << Encoder Function >>
        public virtual int WriteWordsRequest(int hexAddr, byte[] buffer, int dataLength, out byte[] resultByte)
        {
            return ModbusLib.WriteWordsRequest(stationNumber, hexAddr, buffer, dataLength, out resultByte);
        }

        public virtual int WriteOneWordRequest(int hexAddr, byte[] buffer, out byte[] resultByte)
        {
            return ModbusLib.WriteOneWordRequest(stationNumber, hexAddr, buffer, out resultByte);
        }

        public virtual int ReadWordsRequest(int hexAddr, int dataLength, out byte[] resultByte)
        {
            return ModbusLib.ReadWordsRequest(stationNumber, hexAddr, dataLength, out resultByte);
        }

        /// <summary>
        /// Returns false when the library rejects the frame or when the station byte it reads back
        /// differs from stationNumber; in the second case address, dataLength and exceptionCode
        /// still hold what the library parsed.
        /// </summary>
        public virtual bool TryWriteWordsResponse(byte[] responseBuffer, int resultLength, out short address, out short dataLength, out byte exceptionCode)
        {
            byte responseStationNo;
            bool isOk = ModbusLib.TryWriteWordsResponse(responseBuffer, out responseStationNo, out address, out dataLength, out exceptionCode);

            if (responseStationNo != stationNumber) isOk = false;

            return isOk;
        }

        public virtual bool TryWriteOneWordResponse(byte[] responseBuffer, int resultLength, out short address, out short data, out byte exceptionCode)
        {
            byte responseStationNo;
            bool isOk = ModbusLib.TryWriteOneWordResponse(responseBuffer, out responseStationNo, out address, out data, out exceptionCode);

            if (responseStationNo != stationNumber) isOk = false;

            return isOk;
        }

        /// <summary>
        /// Same station check as the write parsers; on a mismatch dataByte and dataLength stay as
        /// ModbusLib set them and only the returned flag turns false.
        /// </summary>
        public virtual bool TryReadWordsResponse(byte[] responseBuffer, int responseLength, out byte[] dataByte, out int dataLength, out byte exceptionCode, bool skipChecksum = false)
        {
            byte responseStateNo;
            bool isOk = ModbusLib.TryReadWordsResponse(responseBuffer, out responseStateNo, out dataByte, out dataLength, out exceptionCode);

            if (responseStateNo != stationNumber) isOk = false;

            return isOk;
        }
        #endregion

        #region << 驅動器專用 Encoder Function >>
        /// <summary>
        /// Drive-specific requests built by QipLib with the same station number; the RTU subclass
        /// overrides each of them to add its inter-request wait.
        /// </summary>
        public virtual int ReadDeviceIdentifyRequest(Communication.Protocol.QipLib.DeviceIdCode deviceId, Communication.Protocol.QipLib.ObjectIdCode objectId, out byte[] resultByte)
        {
            return QipLib.ReadDeviceIdentifyRequest(stationNumber, deviceId, objectId, out resultByte);
        }

        public virtual int ForwardCommandRequest(byte[] forwardData, out byte[] resultByte)
        {
            return QipLib.ForwardCommandRequest(stationNumber, forwardData, out resultByte);
        }
        
        public virtual int ReadDeviceStatusRequest(int hexAddr, int dataLength, out byte[] resultByte)
        {
            return QipLib.ReadDeviceStatusRequest(stationNumber, hexAddr, dataLength, out resultByte);
        }
        #endregion

        /// <summary>
        /// deviceResult is passed by ref so QipLib works on the caller's dictionary; done and
        /// nextObjId are passed through from QipLib unchanged, and a station mismatch only forces
        /// the returned flag to false.
        /// </summary>
        public virtual bool TryDeviceIdentifyResponse
            (byte[] responseBuffer, int responseLength, ref Dictionary<string, string> deviceResult, out int dataLength,
            out bool done, out int nextObjId, out byte exceptionCode, bool skipChecksum = false)
        {
            byte responseStateNo;
            bool isOk = QipLib.TryDeviceIdentifyResponse(responseBuffer, out responseStateNo, ref deviceResult, out dataLength,
                                                         out done, out nextObjId, out exceptionCode);

            if (responseStateNo != stationNumber) isOk = false;

            return isOk;
        }

        public virtual bool TryReadDeviceStatusResponse(byte[] responseBuffer, int responseLength,
            out byte[] dataByte, out int dataLength, out byte exceptionCode, bool skipChecksum = false)
        {
            byte responseStateNo;
            bool isOk = QipLib.TryReadDeviceStatusResponse(responseBuffer, out responseStateNo, out dataByte, out dataLength, out exceptionCode);

            if (responseStateNo != stationNumber) isOk = false;

            return isOk;
        }
    }
}
