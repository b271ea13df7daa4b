/*
 * UDP connector over UdpClient. The constructors bind a local port or endpoint or resolve a host,
 * and Open connects the client to a default remote so plain Send calls need no address. Receive
 * returns a datagram only when one is already waiting. IsConnected is a flag set by Open and
 * cleared by Close, not a network check.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Communication.Connector
{
    public class Udp : ConnectorBase, IConnector
    {
        #region Property
        public bool IsConnected { get; private set; }
        public string Type { get { return "UDP"; } }
        #endregion

        #region Construct
        private UdpClient udpClient;
        private IPEndPoint remoteEP;
        private string remoteName;
        private int remotePort;

        /// <summary>
        /// Binds localPort now; the remote endpoint is used only when Open connects.
        /// </summary>
        public Udp(int localPort, IPEndPoint remoteEP)
        {
            udpClient = new UdpClient(localPort);
            this.remoteEP = remoteEP;
        }

        public Udp(IPEndPoint localEP, IPEndPoint remoteEP)
        {
            udpClient = new UdpClient(localEP);
            this.remoteEP = remoteEP;
        }

        /// <summary>
        /// This UdpClient constructor connects to hostname:port straight away. remoteEP stays null
        /// until the first Receive, so until then Open reconnects by name.
        /// </summary>
        public Udp(string hostname, int port)
        {
            udpClient = new UdpClient(hostname, port);
            remoteName = hostname;
            remotePort = port;
        }
        #endregion
        #region Functions
        /// <summary>
        /// remoteEP takes precedence over remoteName. Because Receive overwrites remoteEP with each
        /// sender's address, a later Open or ResetConnect connects to the last sender.
        /// </summary>
        public void Open()
        {
            lock (this)
            {
                if (remoteEP != null)
                {
                    udpClient.Connect(remoteEP);
                }
                else if (remoteName.Length > 0)
                {
                    udpClient.Connect(remoteName, remotePort);
                }
                IsConnected = true;
            }
        }

        public void Close()
        {
            lock (this)
            {
                // A closed UdpClient cannot be reused, so ResetConnect creates a new one after
                // this Close.
                udpClient.Close();
                IsConnected = false;
            }
        }

        public void ResetConnect()
        {
            lock (this)
            {
                // The local endpoint is read before Close because the closed client can no longer
                // be queried; the new client binds the same address and port again.
                var localEP = (IPEndPoint)udpClient.Client.LocalEndPoint;
                Close();
                udpClient = new UdpClient(localEP);
                Open();
            }
        }

        /// <summary>
        /// With offset 0 the first length bytes are sent directly. A positive offset first copies
        /// that range into a new array, and OnDataSend then receives only the copy.
        /// </summary>
        public void Send(byte[] buffer, int length, int offset = 0)
        {
            if (offset > 0)
            {
                // length is the byte count, as for the other connectors: offset 2 and length 10
                // sends the 10 bytes from index 2.
                int dataLength = length;
                byte[] sendData = new byte[dataLength];
                Array.Copy(buffer, offset, sendData, 0, dataLength);
                lock (this)
                {
                    udpClient.Send(sendData, dataLength);
                }
                OnDataSend(sendData);
            }
            else
            {
                lock (this)
                {
                    udpClient.Send(buffer, length);
                }
                OnDataSend(buffer);
            }
        }

        public void Send(byte[] data)
        {
            lock (this)
            {
                udpClient.Send(data, data.Length);
            }
            OnDataSend(data);
        }

        /// <summary>
        /// Checking Available keeps the call from waiting. Receive(ref remoteEP) reads exactly one
        /// datagram and stores its sender in remoteEP.
        /// </summary>
        public byte[] Receive()
        {
            lock (this)
            {
                if (udpClient.Available > 0)
                {
                    var receData = udpClient.Receive(ref remoteEP);
                    OnDataReceived(receData);
                    return receData;
                }
                else
                {
                    return new byte[0];
                }
            }
        }
        /// Overload function, copying the received datagram into buffer at the given offset
        public int Receive(out byte[] buffer, int offset)
        {
            lock (this)
            {
                // With offset 4 and a 10-byte datagram, the buffer is 14 bytes and the method
                // returns 10; with nothing waiting it returns 0 and a buffer of length offset.
                byte[] receBuffer = Receive();
                buffer = new byte[receBuffer.Length + offset];
                Array.Copy(receBuffer, 0, buffer, offset, receBuffer.Length);
                return receBuffer.Length;
            }
        }

        /// Clear the receiving data in router
        public void ClearBuffer()
        {
            lock (this)
            {
                // Discards at most one waiting datagram per call.
                Receive();
            }
        }
        #endregion
    }
}
