using System;

namespace Communication.Connector
{
    /// <summary>
    /// Carries the raw bytes that were sent or received.
    /// </summary>
    public delegate void DataEventHandler(object sender, byte[] data);

    /// <summary>
    /// Common contract for RS232, USB, TCP and UDP links. ResetConnect reopens the same link.
    /// DataReceived is documented as raised only for TCP/IP, so other links are read through
    /// Receive.
    /// </summary>
    public interface IConnector
    {
        bool IsConnected { get; }

        /// <summary>
        /// "RS232", "USB", "TCP", "UDP"
        /// </summary>
        string Type { get; }

        /// <summary>
        /// IP Address of Controller
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Call one time when Connection is established.
        /// </summary>
        event EventHandler Opened;

        /// <summary>
        /// Call one time when before disconnection is established.(Disconnection is not complete)
        /// </summary>
        event EventHandler Closed;

        /// <summary>
        /// Triggered when data is sent.
        /// </summary>
        event DataEventHandler DataSended;

        /// <summary>
        /// Triggered when data is received.(Only TCP/IP)
        /// </summary>
        event DataEventHandler DataReceived;

        void Open();
        void Close();
        void ResetConnect();

        /// <param name="offset">Value used when not started from byte[0]</param>
        void Send(byte[] buffer, int length, int offset = 0);
        void Send(byte[] data);

        byte[] Receive();
        int Receive(out byte[] buffer, int offset);
        void ClearBuffer();
    }

    /// <summary>
    /// One logged transfer, with IsSend giving the direction. Because this is a struct, copies
    /// share the same Data array, so changing its bytes affects every copy.
    /// </summary>
    public struct Packet
    {
        public string DriverName;
        public DateTime Time;
        public string SourceIP;
        public string DestinationIP;
        public byte[] Data;
        public bool IsSend;
    }
}
