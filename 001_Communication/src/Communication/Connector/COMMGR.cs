using Utility;
using System;
using Utility.Extension;
using System.Net.Sockets;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Action = System.Action;

namespace Communication.Connector
{
    public sealed class COMMGR : ConnectorBase, IConnector
    {
        /// <summary>
        /// Static, so one subscriber sees packets from every COMMGR instance; the normal send,
        /// receive and close paths invoke it while holding the instance lock, so a handler that
        /// blocks also blocks that connector.
        /// </summary>
        public static Action<Packet> PacketChangeNotify;
        #region Member
        /// <summary>
        /// Null until the first Open; Send, Receive and ClearBuffer dereference it without a check,
        /// so Open must come first.
        /// </summary>
        private SimpleTcpClientConnctor _tcpConnctor = null;
        /// <summary>
        /// Payload limit in bytes that Pack compares against DataLen.
        /// </summary>
        private const int COMMGRMaxRWBlock = 1500;
        #endregion

        #region Content
        /// <summary>
        /// Builds a monitoring record from a raw frame. The buffer is copied first, so the shifts
        /// below change only the copy and never the caller's array. For PCI drivers, a sent frame
        /// takes its destination address from the header and loses its 10 header bytes, while a
        /// received frame loses its first 3 bytes. Other drivers label both ends with the COM port
        /// name and keep the frame whole.
        /// </summary>
        public Packet CreatePacket(bool isSend, byte[] buffer)
        {
            Packet res = default(Packet);

            // Close and the receive error path pass null to publish this default Packet.
            if (buffer == null) return res;

            byte[] tmp = new byte[buffer.Length];
            Array.Copy(buffer, tmp, buffer.Length);

            CommgrSetInfo.DriverInterface driverInterface;

            // driverInterface decides between the network-style addresses below and the COM-port
            // labels.
            CommgrSetInfo.GetDriverType(DriverID, out driverInterface);

            if (driverInterface == CommgrSetInfo.DriverInterface.PCI)
            {
                if (isSend)
                {
                    res.SourceIP = DataConvert.IpUintToStr(PLCIPAddr);
                    // Unpack here sets this instance's FuncCode, Data and LastErrorMsg from the
                    // outgoing frame, replacing whatever an earlier call left in them.
                    Unpack(tmp, tmp.Length);
                    
                    byte[] data = new byte[Data.Length];
                    Data.CopyTo(data, 0);

                    string endIP = data[2].ToString() + "." + data[3] + "." + data[4] + "." + data[5];

                    res.DestinationIP = endIP;

                    // Drops the 10-byte send header (2 function + 2 driver + 4 address + 2 port)
                    // by shifting the rest left; the tail keeps its old bytes, so the length is
                    // unchanged.
                    Array.Copy(tmp, 10, tmp, 0, tmp.Length - 10);
                }
                else
                {
                    res.SourceIP = "123.456.789";
                    res.DestinationIP = DataConvert.IpUintToStr(PLCIPAddr);

                    // Received frames lose their first 3 bytes through the same left shift, and
                    // the array length stays the same.
                    Array.Copy(tmp, 3, tmp, 0, tmp.Length - 3);
                }
            }
            else
            {
                int comPortNumber = 0;
                // Serial drivers have no IP, so both ends show the port name; port 3 gives COM3
                // for source and destination.
                CommgrSetInfo.GetPortNumber(DriverID, out comPortNumber);

                res.SourceIP = "COM" + comPortNumber.ToString();
                res.DestinationIP = "COM" + comPortNumber.ToString();
            }

            // The driver name is looked up by DriverID in CommgrSetInfo, as are the interface type
            // and port number above.
            CommgrSetInfo.GetDriverNameByDriverId(DriverID, ref res.DriverName);
            
            res.Time = DateTime.Now;
            res.Data = tmp;
            res.IsSend = isSend;

            return res;
        }
        #endregion

        #region Property
        public string Type { get { return "COMMGR"; } }
        public ushort FuncCode { get; set; }
        public ushort DriverID { get; set; }
        public uint PLCIPAddr { get; set; }
        public ushort RemotePort { get; set; }
        public ushort ExceptCode { get; set; }
        public byte[] Data { get; set; }
        /// <summary>
        /// False until Open has created the inner client.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                if (_tcpConnctor == null)
                    return false;
                else
                    return _tcpConnctor.IsConnected();
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Read timeout applied in Open; a read that waits longer fails with an exception instead
        /// of returning 0.
        /// </summary>
        private readonly int RECV_TIMEOUT_MILLISECOND = 6000;
        private string LastErrorMsg = string.Empty;

        /// <summary>
        /// The casts to ushort keep only the low 16 bits, so remotePort 70000 becomes 4464.
        /// FuncCode starts at 256, the code Unpack treats as a reply carrying data.
        /// </summary>
        public COMMGR(int driveID, uint pLCIPAddr, int remotePort)
        {
            FuncCode = 256;

            DriverID = (ushort)driveID;
            PLCIPAddr = pLCIPAddr;
            RemotePort = (ushort)remotePort;
        }

        public void Open()
        {
            try
            {
                lock (this)
                {
                    if (_tcpConnctor == null)
                    {
                        _tcpConnctor = new SimpleTcpClientConnctor();
                    }
                    if (!_tcpConnctor.IsConnected())
                    {
                         _tcpConnctor.Open("127.0.0.1", 8895);
                         _tcpConnctor.SetRecvTimeout(RECV_TIMEOUT_MILLISECOND);
                    }
                    
                   
                }
                OnOpen();
            }
            catch (SocketException ex)
            {
                try
                {
                    // Rewrites the exception's private _message field through reflection, so the
                    // rethrown SocketException carries the Language.CommgrCannotConnect text with
                    // the original message formatted in. If the field is missing or cannot be set,
                    // the inner catch ignores the failure and the exception keeps its own message.
                    FieldInfo socketErrorMessageMember = ex.GetType().GetField("_message", BindingFlags.Instance | BindingFlags.NonPublic);
                    var previous = socketErrorMessageMember.GetValue(ex) as string;
                    socketErrorMessageMember.SetValue(ex, string.Format(Language.CommgrCannotConnect, previous));
                }
                catch (Exception)
                {
                }
                Console.WriteLine(Language.CommgrCannotConnect, ex.ToString());
                // throw; keeps the original stack trace on the rewritten exception.
                throw;
            }
            catch (Exception ex)
            {
                Console.WriteLine(Language.CommgrCannotConnect, ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Closes the socket, then publishes an empty default Packet through CreatePacket(true,
        /// null) so monitors see the disconnect, then raises OnClosed.
        /// </summary>
        public void Close()
        {
            try
            {
                lock (this)
                {
                    _tcpConnctor.Close();
                    PacketChangeNotify?.Invoke(CreatePacket(true, null));
                    OnClosed();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Monitor locks are re-entrant, so Close and Open can take the same lock while it is held
        /// here; other threads wait through the whole 100 ms gap.
        /// </summary>
        public void ResetConnect()
        {
            lock (this)
            {
                Close();
                Thread.Sleep(100);
                Open();
            }
        }

        /// <summary>
        /// The payload starting at offset is wrapped by Pack, shown to monitors as the framed
        /// bytes, and written with its 10-byte header, so a 5-byte payload goes out as 15 bytes.
        /// OnDataSend receives the caller's unwrapped buffer.
        /// </summary>
        public void Send(byte[] buffer, int size, int offset = 0)
        {
            lock (this)
            {
                ClearLastError();
                byte[] packageBuffer = Pack(buffer.Skip(offset).ToArray(), size);

                PacketChangeNotify?.Invoke(CreatePacket(true, packageBuffer));

                _tcpConnctor.Send(packageBuffer, packageBuffer.Length);
                OnDataSend(buffer);
            }
        }

        public void Send(byte[] data)
        {
            Send(data, data.Length, 0);
        }

        /// <summary>
        /// Returns an empty array, not null, when the reply carried no payload; errors from the
        /// inner Receive propagate to the caller.
        /// </summary>
        public byte[] Receive()
        {
            byte[] buffer;
            lock (this)
            {
                if (Receive(out buffer, 0, _tcpConnctor.GetReceiveBufferSize()) > 0)
                {
                    return buffer;
                }
            }
            return new byte[0];
        }

        /// <summary>
        /// Reads one TCP read's worth of bytes, treats it as one reply, and returns the payload
        /// length after the 2-byte function code. For example, 12 bytes read with function code 256
        /// give 10 bytes of Data and a buffer of offset + 10, with the first offset bytes left
        /// zero. An exception reply throws with the LastErrorMsg text. Any failure publishes an
        /// empty default Packet, sets buffer to null and rethrows.
        /// </summary>
        public int Receive(out byte[] buffer, int offset, int size)
        {
            int result = 0;

            try
            {
                lock (this)
                {
                    // A fresh array sized to the socket's receive buffer; the raw read is
                    // published to monitors before it is parsed.
                    byte[] byteReadBuffers = new byte[_tcpConnctor.GetReceiveBufferSize()];
                    result = _tcpConnctor.Recv(byteReadBuffers, size);
                    PacketChangeNotify?.Invoke(CreatePacket(false, byteReadBuffers));

                    if (Unpack(byteReadBuffers, result) == false)
                        throw new Exception(GetLastError());

                    // A 257 reply leaves Data empty, so no payload is returned.
                    result = Data.Length;
                    buffer = new byte[offset + result];

                    if (result > 0)
                    {
                        Array.Copy(Data, 0, buffer, offset, result); // byteReadBuffers -> Data
                    }
                }
                if (result > 0)
                {
                    OnDataReceived(buffer);
                }
                return result;
            }
            catch (Exception ex)
            {
                PacketChangeNotify?.Invoke(CreatePacket(true, null));
                Console.WriteLine(ex.ToString());
                buffer = null;
                throw;
            }
        }

        public int Receive(out byte[] buffer, int offset)
        {
            return Receive(out buffer, offset, _tcpConnctor.GetReceiveBufferSize());
        }

        /// <summary>
        /// Drains pending replies. FlushBuffer only flushes the stream, so the loop keeps reading
        /// until a reply has no payload. A read that fails, including one that hits the 6000 ms
        /// timeout, ends the loop through the catch, which logs the error instead of rethrowing it.
        /// </summary>
        public void ClearBuffer()
        {
            lock (this)
            {
                if (_tcpConnctor.GetReceiveBufferSize() == 0)
                {
                    return;
                }
                try
                {
                    _tcpConnctor.FlushBuffer();
                    while (Receive().Length != 0)
                    {
                        Thread.Sleep(0);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log.Write(Logger.Level.Error, ex.Message);
                }
            }
        }

        /// <summary>
        /// Holds the text left by the most recent Pack, Unpack or ClearLastError; Receive uses it
        /// as its exception message.
        /// </summary>
        public string GetLastError()
        {
            return LastErrorMsg;
        }

        private void ClearLastError()
        {
            LastErrorMsg = string.Empty;
        }

        /// <summary>
        /// Frames a payload as FuncCode, DriverID, PLCIPAddr and RemotePort, each passed through
        /// ReverseBytes before BinaryWriter writes it, followed by the first DataLen bytes of
        /// DataArray; DataLen 5 gives a 15-byte frame. A null array returns null and puts
        /// CommgrNoData in LastErrorMsg.
        /// </summary>
        public byte[] Pack(byte[] DataArray, int DataLen)
        {
            if (DataArray == null)
            {
                LastErrorMsg = Language.CommgrNoData;
                return null;
            }
            else if (DataLen > COMMGRMaxRWBlock)
            {
                LastErrorMsg = Language.CommgrExceed + COMMGRMaxRWBlock;
            }

            MemoryStream InfoStream = new MemoryStream();
            BinaryWriter binaryWriter = new BinaryWriter(InfoStream);

            // Resets FuncCode, because Unpack may have overwritten it with a reply code.
            FuncCode = 256;
            binaryWriter.Write(FuncCode.ReverseBytes());
            binaryWriter.Write(DriverID.ReverseBytes());
            binaryWriter.Write(PLCIPAddr.ReverseBytes());
            binaryWriter.Write(RemotePort.ReverseBytes());
            binaryWriter.Write(DataArray, 0, DataLen);

            return InfoStream.ToArray();
        }

        /// <summary>
        /// Parses a reply whose first two bytes, after ReverseBytes, are the function code. Code
        /// 256 keeps the next DataLen - 2 bytes as Data, and 257 sets Data to empty. Any other code
        /// reads ExceptCode from the frame, maps 0x01 to 0x18 to their Language messages and
        /// anything else to CommgrExceptionCodeUnknown, and returns false. The length guard checks
        /// DataArray.Length, not DataLen.
        /// </summary>
        public bool Unpack(byte[] DataArray, int DataLen)
        {
            LastErrorMsg = string.Empty;

            if (DataArray.Length < 2)
            {
                LastErrorMsg = Language.CommgrNotEnoughData;
                return false;
            }

            BinaryReader binaryReader = new BinaryReader(new MemoryStream(DataArray));

            FuncCode = binaryReader.ReadUInt16().ReverseBytes();

            switch (FuncCode)
            {
                case 256:
                    int dataLen = DataLen - 2;
                    // DataLen counts the two function-code bytes, so a 12-byte reply yields 10
                    // bytes of Data.
                    Data = binaryReader.ReadBytes(dataLen);
                    return true;
                case 257:
                    Data = new byte[0];
                    return true;
                default:
                    ExceptCode = BitConverter.ToUInt16(DataArray, 3); // exception code byte[3]
                    switch (ExceptCode)
                    {
                        case 0x01:
                            LastErrorMsg = Language.CommgrExceptionCode0x01;
                            break;
                        case 0x02:
                            LastErrorMsg = Language.CommgrExceptionCode0x02;
                            break;
                        case 0x03:
                            LastErrorMsg = Language.CommgrExceptionCode0x03;
                            break;
                        case 0x04:
                            LastErrorMsg = Language.CommgrExceptionCode0x04;
                            break;
                        case 0x05:
                            LastErrorMsg = Language.CommgrExceptionCode0x05;
                            break;
                        case 0x06:
                            LastErrorMsg = Language.CommgrExceptionCode0x06;
                            break;
                        case 0x07:
                            LastErrorMsg = Language.CommgrExceptionCode0x07;
                            break;
                        case 0x08:
                            LastErrorMsg = Language.CommgrExceptionCode0x08;
                            break;
                        case 0x09:
                            LastErrorMsg = Language.CommgrExceptionCode0x09;
                            break;
                        case 0x0A:
                            LastErrorMsg = Language.CommgrExceptionCode0x0A;
                            break;
                        case 0x0B:
                            LastErrorMsg = Language.CommgrExceptionCode0x0B;
                            break;
                        case 0x0C:
                            LastErrorMsg = Language.CommgrExceptionCode0x0C;
                            break;
                        case 0x0D:
                            LastErrorMsg = Language.CommgrExceptionCode0x0D;
                            break;
                        case 0x0E:
                            LastErrorMsg = Language.CommgrExceptionCode0x0E;
                            break;
                        case 0x0F:
                            LastErrorMsg = Language.CommgrExceptionCode0x0F;
                            break;
                        case 0x10:
                            LastErrorMsg = Language.CommgrExceptionCode0x10;
                            break;
                        case 0x11:
                            LastErrorMsg = Language.CommgrExceptionCode0x11;
                            break;
                        case 0x12:
                            LastErrorMsg = Language.CommgrExceptionCode0x12;
                            break;
                        case 0x13:
                            LastErrorMsg = Language.CommgrExceptionCode0x13;
                            break;
                        case 0x14:
                            LastErrorMsg = Language.CommgrExceptionCode0x14;
                            break;
                        case 0x15:
                            LastErrorMsg = Language.CommgrExceptionCode0x15;
                            break;
                        case 0x16:
                            LastErrorMsg = Language.CommgrExceptionCode0x16;
                            break;
                        case 0x17:
                            LastErrorMsg = Language.CommgrExceptionCode0x17;
                            break;
                        case 0x18:
                            LastErrorMsg = Language.CommgrExceptionCode0x18;
                            break;
                        default:
                            LastErrorMsg = Language.CommgrExceptionCodeUnknown;
                            break;
                    }
                    return false;
            }
        }

        #endregion

        #region TCP

        /// <summary>
        /// Thin TcpClient wrapper. stream is assigned only in Send, so Recv, CheckBuffer and
        /// FlushBuffer need at least one Send after the last Open.
        /// </summary>
        public class SimpleTcpClientConnctor
        {
            private TcpClient tcpClient;
            private NetworkStream stream;

            public void Open(string ip, int port)
            {
                // Connects synchronously inside the TcpClient constructor; a failure throws
                // SocketException, which COMMGR.Open rewrites.
                tcpClient = new TcpClient(ip, port);
            }

            public void Send(byte[] sendBuf, int sendlen)
            {
                stream = tcpClient.GetStream();
                stream.Write(sendBuf, 0, sendlen);
                stream.Flush();
            }

            public bool CheckBuffer()
            {
                return stream.DataAvailable;
            }

            /// <summary>
            /// Reads up to recvBuf.Length bytes and returns the count. It blocks until data
            /// arrives, returns 0 when the remote side closes, or throws when the receive timeout
            /// expires.
            /// </summary>
            public int Recv(byte[] recvBuf, int desireReadByteSize = 1500)
            {
                return stream.Read(recvBuf, 0, recvBuf.Length);
            }

            public void Close()
            {
                if (tcpClient != null)
                {
                    tcpClient.Close();
                }
            }

            /// <summary>
            /// Reports TcpClient.Connected, which reflects the last socket operation rather than a
            /// live check of the link.
            /// </summary>
            public bool IsConnected()
            {
                if (tcpClient != null && tcpClient.Connected)
                    return true;
                else
                    return false;
            }

            public void SetRecvTimeout(int ms)
            {
                tcpClient.ReceiveTimeout = ms;
            }

            public int GetReceiveBufferSize()
            {
                return tcpClient.ReceiveBufferSize;
            }

            public void FlushBuffer()
            {
                stream.Flush();
            }
        }
        #endregion

    }
}
