/*
 * Holds the station number and the receive-side decoding state shared by the Modbus RTU and TCP
 * subclasses. It turns request and response calls into calls on the ModbusLib and QipLib helpers.
 * Each request method passes the stored station number to the helper and returns the helper's
 * result unchanged. Each response method lets the helper parse the buffer, then forces the result
 * to false when the station byte in the reply differs from the stored one. The three decoding
 * fields are not used here; the subclasses' Decode methods fill and reset them across calls.
 */
using System.Collections.Generic;

namespace Communication.Protocol
{
    public abstract class ModbusBase
    {
        /// <summary>
        /// Set through the subclasses' StationNumber property, which truncates to a byte, so a
        /// value of 257 is stored as 1.
        /// </summary>
        protected byte stationNumber;
        /// <summary>
        /// Write position in decodeBuffer for the next received chunk; subclasses reset it to zero
        /// together with totalLength whenever a frame is finished or discarded.
        /// </summary>
        protected int startIndex;
        protected int totalLength;
        /// <summary>
        /// Allocated by each subclass constructor, 65535 bytes for RTU and 12000 for TCP; Decode
        /// rejects any chunk that would run past its end.
        /// </summary>
        protected byte[] decodeBuffer;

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

        public virtual bool TryWriteWordsResponse(byte[] responseBuffer, int resultLength, out short address, out short dataLength, out byte exceptionCode)
        {
            byte station;
            bool success = ModbusLib.TryWriteWordsResponse(responseBuffer, out station, out address, out dataLength, out exceptionCode);
            // A reply that parses but came from another station still leaves the out values filled
            // by the helper, so callers must check the return value before using them.
            if (station != stationNumber)
            {
                success = false;
            }

            return success;
        }

        public virtual bool TryWriteOneWordResponse(byte[] responseBuffer, int resultLength, out short address, out short data, out byte exceptionCode)
        {
            byte station;
            bool success = ModbusLib.TryWriteOneWordResponse(responseBuffer, out station, out address, out data, out exceptionCode);
            if (station != stationNumber)
            {
                success = false;
            }

            return success;
        }

        public virtual bool TryReadWordsResponse(byte[] responseBuffer, int responseLength, out byte[] dataByte, out int dataLength, out byte exceptionCode, bool skipChecksum = false)
        {
            byte station;
            bool success = ModbusLib.TryReadWordsResponse(responseBuffer, out station, out dataByte, out dataLength, out exceptionCode);
            if (station != stationNumber)
            {
                success = false;
            }

            return success;
        }

        public virtual int ReadDeviceIdentifyRequest(QipLib.DeviceIdCode deviceId, QipLib.ObjectIdCode objectId, out byte[] resultByte)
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

        /// <summary>
        /// deviceResult is passed on by ref, so the helper may add to or replace the caller's
        /// dictionary.
        /// </summary>
        public virtual bool TryDeviceIdentifyResponse(byte[] responseBuffer, int responseLength, ref Dictionary<string, string> deviceResult, out int dataLength, out bool done, out int nextObjId, out byte exceptionCode, bool skipChecksum = false)
        {
            byte station;
            bool success = QipLib.TryDeviceIdentifyResponse(responseBuffer, out station, ref deviceResult, out dataLength, out done, out nextObjId, out exceptionCode);
            if (station != stationNumber)
            {
                success = false;
            }

            return success;
        }

        public virtual bool TryReadDeviceStatusResponse(byte[] responseBuffer, int responseLength, out byte[] dataByte, out int dataLength, out byte exceptionCode, bool skipChecksum = false)
        {
            byte station;
            bool success = QipLib.TryReadDeviceStatusResponse(responseBuffer, out station, out dataByte, out dataLength, out exceptionCode);
            if (station != stationNumber)
            {
                success = false;
            }

            return success;
        }
    }
}
