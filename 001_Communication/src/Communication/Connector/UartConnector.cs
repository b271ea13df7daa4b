/*
 * Serial-port connector. Its properties pass straight through to one SerialPort, and the
 * constructors set framing, buffer sizes and timeouts. Open, Close and ResetConnect manage the
 * port and discard pending driver data along the way. Receive reads only what the driver reports
 * as waiting, so it returns 0 or null instead of blocking when nothing has arrived; unlike the
 * other connectors, the parameterless Receive returns null rather than an empty array. I/O runs
 * under the instance lock, and OnDataReceived is raised after the lock is released.
 */
using System;
using System.IO.Ports;
using System.Threading;
using Logger;

namespace Communication.Connector
{
    public class UartConnector : ConnectorBase, IConnector
    {
        public string Type { get { return "UART"; } }

        /// <summary>
        /// SerialPort rejects some setting changes while the port is open, PortName among them, so
        /// change these before Open or between Close and Open.
        /// </summary>
        public string ComPort
        {
            get { return serialPort.PortName; }
            set { serialPort.PortName = value; }
        }

        public int Baudrate
        {
            get { return serialPort.BaudRate; }
            set { serialPort.BaudRate = value; }
        }

        public int DataBits
        {
            get { return serialPort.DataBits; }
            set { serialPort.DataBits = value; }
        }

        public StopBits StopBits
        {
            get { return serialPort.StopBits; }
            set { serialPort.StopBits = value; }
        }

        public Parity Parity
        {
            get { return serialPort.Parity; }
            set { serialPort.Parity = value; }
        }

        public bool IsConnected { get { return serialPort.IsOpen; } }

        public int WriteBufferSize
        {
            get { return serialPort.WriteBufferSize; }
            set { serialPort.WriteBufferSize = value; }
        }

        public int ReadBufferSize
        {
            get { return serialPort.ReadBufferSize; }
            set { serialPort.ReadBufferSize = value; }
        }

        public int ReadTimeout
        {
            get { return serialPort.ReadTimeout; }
            set { serialPort.ReadTimeout = value; }
        }

        public int WriteTimeout
        {
            get { return serialPort.WriteTimeout; }
            set { serialPort.WriteTimeout = value; }
        }

        private SerialPort serialPort = new SerialPort();

        /// <summary>
        /// Pause in milliseconds between Close and Open in ResetConnect.
        /// </summary>
        private readonly int resetDelay = 1500;

        /// <summary>
        /// Quick Setting a User Defined COM, default baudrate = 115200, message length = 8 bits, Parity = 0, and Stopbits.bit = 2, readBuffer = 12000,  writeBuffer = 1024
        /// </summary>
        public UartConnector(int baudrate, string comPort, string description = "")
        {
            serialPort.PortName = comPort;
            serialPort.BaudRate = baudrate;
            serialPort.DataBits = 8;
            serialPort.Parity = Parity.None;
            serialPort.StopBits = StopBits.Two;
            serialPort.ReadBufferSize = 12000;
            serialPort.WriteBufferSize = 1024;
            serialPort.ReadTimeout = 1000;
            serialPort.WriteTimeout = 500;
            Description = description;
        }
        /// <summary>
        /// Custom Serial Port Setting
        /// </summary>
        public UartConnector(string comPort, int baudrate, int dataBits = 8, Parity parity = Parity.None, StopBits stopBits = StopBits.Two, int readBufferSize = 12000, int writeBufferSize = 1024, int readTimeout = 1000, int writeTimeout = 500, string description = "")
        {
            serialPort.PortName = comPort;
            serialPort.BaudRate = baudrate;
            serialPort.DataBits = dataBits;
            serialPort.Parity = parity;
            serialPort.StopBits = stopBits;
            serialPort.ReadBufferSize = readBufferSize;
            serialPort.WriteBufferSize = writeBufferSize;
            serialPort.ReadTimeout = readTimeout;
            serialPort.WriteTimeout = writeTimeout;
            Description = description;
        }

        #region Interface
        /// <summary>
        /// Opens the port only when it is closed, then always discards pending input and output, so
        /// bytes that arrived before Open are dropped.
        /// </summary>
        public void Open()
        {
            lock (this)
            {
                if (!serialPort.IsOpen)
                {
                    serialPort.Open();
                }
                ClearBuffer();
            }

            OnOpen();
        }

        /// <summary>
        /// ClearBuffer runs only while the port is open, because SerialPort's discard methods throw
        /// on a closed port; Close on a port that is already closed does nothing.
        /// </summary>
        public void Close()
        {
            lock (this)
            {
                if (serialPort.IsOpen)
                {
                    ClearBuffer();
                }
                serialPort.Close();
            }
            OnClosed();
        }

        public void ResetConnect()
        {
            lock (this)
            {
                Close();
                Thread.Sleep(resetDelay);
                Open();
            }
        }

        /// <summary>
        /// OnDataSend receives the whole buffer, even when only count bytes from offset were
        /// written.
        /// </summary>
        public void Send(byte[] buffer, int count, int offset = 0)
        {
            lock (this)
            {
                serialPort.Write(buffer, offset, count);
                OnDataSend(buffer);
            }
        }

        /// Overload function, using default offset = 0 and buffer.Length as count
        public void Send(byte[] data)
        {
            Send(data, data.Length, 0);
        }

        /// Overload function, using default offset = 0 and serialPort.ReadBufferSize as size
        /// Or return null if no more data could be read
        public byte[] Receive()
        {
            // Trims the result to the bytes actually read; a 12000-byte read buffer that receives
            // 20 bytes returns a 20-byte array.
            var result = Receive(out byte[] buffer, 0, serialPort.ReadBufferSize);

            if (result <= 0) return null;

            byte[] returnBuffer = new byte[result];
            Array.Copy(buffer, returnBuffer, result);

            return returnBuffer;
        }

        /// <summary>
        /// buffer always has length offset + size even when fewer bytes arrive, so callers should
        /// use the return value, not buffer.Length. A zero-length request returns 0 before touching
        /// the port. Read can return fewer than size bytes when less is waiting.
        /// </summary>
        public int Receive(out byte[] buffer, int offset, int size)
        {
            int result = 0;
            lock (this)
            {
                buffer = new byte[offset + size];
                if (buffer.Length == 0)
                    return 0;
                if (serialPort.BytesToRead > 0)
                {
                    result = serialPort.Read(buffer, offset, size);
                }
            }
            if (result > 0)
            {
                // Event receives only the bytes filled by this read.
                byte[] received = new byte[result];
                Array.Copy(buffer, offset, received, 0, result);
                OnDataReceived(received);
            }
            return result;
        }

        public int Receive(out byte[] buffer, int offset)
        {
            // Sizes the request to BytesToRead, so the buffer fits the pending bytes exactly; with
            // nothing pending and offset 0 it returns 0 at once.
            return Receive(out buffer, offset, serialPort.BytesToRead);
        }

        public void ClearBuffer()
        {
            lock (this)
            {
                // The driver buffers are discarded first, and the Receive below then picks up
                // anything that arrived in between.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                Receive(); // Do not do this in an extensive manner!
            }
        }
        #endregion
    }
}
