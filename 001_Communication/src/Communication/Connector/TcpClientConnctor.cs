/*
 * Plain TCP client connector. Open connects within a 2-second limit through the nested
 * TcpClientWithTimeout, sets stream timeouts and drains any bytes already waiting; Send and
 * Receive then work directly on the NetworkStream. Receive never waits for new data, because it
 * reads only when DataAvailable is true and otherwise returns zero bytes. All I/O holds the
 * instance lock, and every event except OnDataSend is raised after the lock is released.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using Logger;

namespace Communication.Connector
{
    public class TcpClientConnctor : ConnectorBase, IConnector
    {
        #region Property
        public string Type { get { return "TCP-Client"; } }
        public string IP
        {
            get { return ip; }
            set { ip = value; }
        }
        public int Port
        {
            get { return port; }
            set { port = value; }
        }
        public bool IsConnected { get { return isConnected; } }
        #endregion
        #region Field members
        private NetworkStream networkStream; // Used for general data transmission over NetwrokStream class, provides underlying methods for direct transfer
        private TcpClient tcpClient;         // Client transmission uses direct TcpClient class to control transmitted data
        private string ip;
        private int port;
        private bool isConnected;
        /// <summary>
        /// Sized in Open to the client's receive buffer; every Receive reads into it and then
        /// copies the bytes out.
        /// </summary>
        private byte[] byteReadBuffers;
        #endregion

        #region Constructor
        public TcpClientConnctor(string ip, int port)
        {
            this.ip = ip;
            this.port = port;
        }

        /// <summary>
        /// To set a delay after calling ResetConnect, use Thread.Sleep(resetDelay) 
        /// </summary>
        private int resetDelay = 100;

        /// <summary>
        /// Reconnects only when there is no client or it reports itself disconnected. The stream
        /// and its timeouts (1000 ms read, 500 ms write) are set on every call. ClearBuffer at the
        /// end discards bytes left from an earlier session and relies on byteReadBuffers being
        /// allocated just before it.
        /// </summary>
        public void Open()
        {
            lock (this)
            {
                if (tcpClient == null || !tcpClient.Connected)
                {
                    tcpClient = new TcpClientWithTimeout(IP, Port, 2000).Connect();
                }
                networkStream = tcpClient.GetStream();
                networkStream.ReadTimeout = 1000;
                networkStream.WriteTimeout = 500;
                isConnected = true;
                byteReadBuffers = new byte[tcpClient.ReceiveBufferSize];
                ClearBuffer();
            }
            OnOpen();
        }

        /// <summary>
        /// Closes the client and stream but keeps the objects, so a later Open sees Connected as
        /// false and creates a new client.
        /// </summary>
        public void Close()
        {
            lock (this)
            {
                if (tcpClient != null)
                {
                    tcpClient.Close();
                }
                if (networkStream != null)
                {
                    networkStream.Close();
                }
                isConnected = false;
            }
            OnClosed();
        }

        /// <summary>
        /// Locks are re-entrant, so Close and Open run inside this lock, and other threads wait
        /// through the resetDelay pause.
        /// </summary>
        public void ResetConnect()
        {
            lock (this)
            {
                Close();
                Thread.Sleep(resetDelay);
                Open();
            }
        }

        public void Send(byte[] buffer, int size, int offset = 0)
        {
            lock (this)
            {
                networkStream.Write(buffer, offset, size);
                OnDataSend(buffer);
            }
        }
        /// Overload function, using default offset = 0 and size = length
        public void Send(byte[] data)
        {
            Send(data, data.Length, 0);
        }
        /// Overload function, using default offset = 0 and tcpClient.ReceiveBufferSize as size
        /// Or return an empty array if no more data to read
        public byte[] Receive()
        {
            byte[] buffer;
            lock (this)
            {
                if (Receive(out buffer, 0, tcpClient.ReceiveBufferSize) > 0)
                {
                    return buffer;
                }
            }
            return new byte[0]; // Return empty byte array
        }

        /// <summary>
        /// Reads only when DataAvailable is true, so a call with nothing pending returns 0 at once
        /// with a buffer of length offset. For example, offset 2 with 5 bytes pending gives a
        /// 7-byte buffer whose first 2 bytes are zero, and returns 5.
        /// </summary>
        public int Receive(out byte[] buffer, int offset, int size)
        {
            int result = 0;

            lock (this)
            {
                if (networkStream.DataAvailable)
                {
                    result = networkStream.Read(byteReadBuffers, 0, size);
                }
                buffer = new byte[offset + result];
                if (result > 0)
                {
                    Array.Copy(byteReadBuffers, 0, buffer, offset, result);
                }
            }
            if (result > 0)
            {
                OnDataReceived(buffer);
            }
            return result;
        }

        public int Receive(out byte[] buffer, int offset)
        {
            return Receive(out buffer, offset, tcpClient.Client.ReceiveBufferSize);
        }

        /// <summary>
        /// networkStream.Flush does not discard incoming data, so the Receive loop does the
        /// draining until nothing is available. Errors are logged, not thrown.
        /// </summary>
        public void ClearBuffer()
        {
            lock (this)
            {
                if (tcpClient.ReceiveBufferSize == 0)
                {
                    return;
                }
                try
                {
                    networkStream.Flush();
                    while (Receive().Length != 0)
                    {
                        Thread.Sleep(0);
                    }
                }
                catch (Exception ex)
                {
                    Log.Write(Level.Error, ex.Message);
                }
            }
        }
        #endregion

        #region TCP-Client Connect With Timeout

        /// <summary>
        /// Runs the blocking TcpClient constructor on a background thread and waits up to
        /// timeout_milliseconds for it to finish.
        /// </summary>
        public class TcpClientWithTimeout
        {
            string hostname;
            int port;
            int timeout_milliseconds;
            TcpClient tcpClient;
            bool connected;
            Exception exception;

            public TcpClientWithTimeout(string hostname, int port, int timeout_milliseconds)
            {
                this.hostname = hostname;
                this.port = port;
                this.timeout_milliseconds = timeout_milliseconds;
            }

            /// <summary>
            /// After Join, a set connected flag returns the client; otherwise a stored exception is
            /// rethrown to the caller, and if neither was set in time a TimeoutException is thrown.
            /// The worker writes tcpClient, connected and exception, and this method reads them
            /// only after Join returns or times out.
            /// </summary>
            public TcpClient Connect()
            {
                connected = false;
                exception = null;

                Thread thread = new Thread(BeginConnect);
                thread.IsBackground = true;
                thread.Start();

                thread.Join(timeout_milliseconds);

                if (connected == true)
                {
                    thread.Abort();
                    return tcpClient;
                }
                if (exception != null)
                {   // if there was an exception, throw it to the caller
                    thread.Abort();
                    throw exception;
                }

                else
                {
                    thread.Abort();
                    throw new TimeoutException(
                        string.Format("TcpClient connection to {0}:{1} timed out", hostname, port));
                }
            }

            /// <summary>
            /// Logs and stores any failure so that Connect can throw it on the caller's thread.
            /// </summary>
            protected void BeginConnect()
            {
                try
                {
                    tcpClient = new TcpClient(hostname, port);
                    connected = true;
                }
                catch (Exception ex)
                {
                    Log.Write(Level.Error, ex.Message);
                    exception = ex;
                }
            }
        }
        #endregion
    }
}
