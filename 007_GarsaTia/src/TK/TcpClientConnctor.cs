/*
 * Wraps a TcpClient for blocking byte exchange with one remote endpoint. Open must run before the
 * other calls. Send fetches the network stream that CheckBuffer and Recv then reuse, so at least
 * one Send must come before either of them.
 */
using System;
using System.Net.Sockets;

namespace GarsaTia.TK {
    public class TcpClientConnctor {

        private TcpClient tcpClient;
        /// <summary>
        /// Assigned only in Send, and stays null until the first Send.
        /// </summary>
        private NetworkStream stream;

        public void Open(string ip, int port) {
            tcpClient = new TcpClient(ip, port);
        }
        public void Send(byte[] sendBuf, int sendlen) {
            stream = tcpClient.GetStream();
            stream.Write(sendBuf, 0, sendlen); //写入流
            stream.Flush(); //强制写入底层
        }

        public bool CheckBuffer() {
            return stream.DataAvailable;
        }
        

        /// <summary>
        /// Returns only the bytes actually read, at most 1500; an empty array means the peer
        /// closed the connection.
        /// </summary>
        public byte[] Recv() {
            byte[] recvBuf = new byte[1500];
            // Blocks until at least one byte arrives or the peer closes; after SetRecvTimeout it
            // throws when the timeout expires instead.
            int readLen = stream.Read(recvBuf, 0, recvBuf.Length);
            Array.Resize(ref recvBuf, readLen);

            return recvBuf;
        }

        public void Close() {
            if (tcpClient != null) {
                tcpClient.Close();
            }
        }

        public bool IsConnected() {
            if (tcpClient != null && tcpClient.Connected) {
                return true;
            } else {
                return false;
            }
        }

        public void SetRecvTimeout(int ms) {
            tcpClient.ReceiveTimeout = ms;
        }

    }
}
