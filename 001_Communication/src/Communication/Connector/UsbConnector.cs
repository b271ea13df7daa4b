/*
 * Connects to a USB bulk device through four native lmusbdll.dll calls. Open gets a handle for the
 * configured vendor and product IDs and counts as connected when that handle is nonzero; Send and
 * Receive pass the handle to the native write and read, and Close terminates it. ResetConnect runs
 * Close, a short sleep and Open under a lock. The handle, connected flag and byte counters are
 * instance fields shared by all calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Logger;

namespace Communication.Connector
{
    public sealed class UsbConnector : ConnectorBase, IConnector
    {
        #region Constants
        /// <summary>
        /// Timeout for every ReadUSBPacket call in Receive.
        /// </summary>
        private const uint INFINITE = 0XFFFFFFFF;
        private const ushort BULK_VID = 0x5D;
        private const ushort BULK_PID = 0x305;
        #endregion

        #region Member Variables
        /// <summary>
        /// Status of the last read; any nonzero value makes Receive return -1.
        /// </summary>
        private uint stateCode;
        private bool bDriverInstalled;
        private uint ulRead;
        private uint pulWritten;
        private bool isConnected;
        #endregion

        #region Properties
        public string Type => "USB";
        public bool IsConnected => isConnected;
        #endregion

        private Guid GUID_DEVINTERFACE_LUMINARY_BULK = new Guid("{60AF7269-95E6-4780-83C7-E0F73186FD22}");
        private IntPtr hBreak = IntPtr.Zero;
        private IntPtr hUSB = IntPtr.Zero;
        /// <summary>
        /// Allocation floor and the size passed to every native read, so one Receive yields at most
        /// 1024 bytes.
        /// </summary>
        private readonly uint bufferSize = 1024;
        private ushort bulkVid = BULK_VID;
        private ushort bulkPid = BULK_PID;
        private int resetDelay = 100; // ResetConnect interval(Unit : ms)

        public UsbConnector(ushort bulkVid, ushort bulkPid)
        {
            this.bulkVid = bulkVid;
            this.bulkPid = bulkPid;
        }

        public void Open()
        {
            try
            {
                // isConnected becomes true only if InitializeDevice returns a nonzero handle without
                // throwing. On an exception the handle is reset to zero, the message is logged, and the
                // exception is rethrown to the caller.
                this.hUSB = SafeNativeMethods.InitializeDevice(this.bulkVid, this.bulkPid, ref this.GUID_DEVINTERFACE_LUMINARY_BULK, ref this.bDriverInstalled);
                this.isConnected = this.hUSB != IntPtr.Zero;
                this.ClearBuffer();
            }
            catch (Exception e)
            {
                Log.Write(Level.Warn, e.Message);
                this.isConnected = false;
                this.hUSB = IntPtr.Zero;
                throw;
            }
        }

        public void Close()
        {
            // Skips TerminateDevice for a zero handle; the fields are reset either way, so
            // repeated Close calls are harmless.
            if (this.hUSB != IntPtr.Zero)
            {
                SafeNativeMethods.TerminateDevice(this.hUSB);
            }
            this.hUSB = IntPtr.Zero;
            this.isConnected = false;
        }

        public void ResetConnect()
        {
            // Serialises concurrent resets so the Close and Open of two calls never interleave; an
            // Open failure propagates after the handle is reset.
            lock (this)
            {
                Close();
                System.Threading.Thread.Sleep(resetDelay);
                Open();
            }
        }

        public void Send(byte[] buffer, int length, int offset = 0)
        {
            // The native write starts at index 0, so a nonzero offset copies the span first;
            // offset 4, length 10 sends buffer[4..13].
            if (offset != 0)
            {
                var slice = new byte[length];
                Buffer.BlockCopy(buffer, offset, slice, 0, length);
                buffer = slice;
            }
            SafeNativeMethods.WriteUSBPacket(this.hUSB, buffer, (uint)length, ref this.pulWritten);
        }

        public void Send(byte[] data)
        {
            SafeNativeMethods.WriteUSBPacket(this.hUSB, data, (uint)data.Length, ref this.pulWritten);
        }

        public byte[] Receive()
        {
            this.Receive(out var buffer, 0, 0);
            return buffer;
        }

        public int Receive(out byte[] buffer, int offset)
        {
            return this.Receive(out buffer, offset, 0);
        }

        public int Receive(out byte[] buffer, int offset, int count)
        {
            // At least offset + count bytes and never below bufferSize, yet the read fills from
            // index 0 with at most bufferSize bytes; offset 2000, count 0 gives a 2000-byte array.
            buffer = new byte[Math.Max(offset + count, (int)this.bufferSize)];
            this.stateCode = SafeNativeMethods.ReadUSBPacket(this.hUSB, buffer, this.bufferSize, ref this.ulRead, INFINITE, this.hBreak);

            // Bytes read on success, -1 on a nonzero status; the buffer is handed back either way.
            return this.stateCode != 0 ? -1 : (int)this.ulRead;
        }

        public void ClearBuffer()
        {
            return;
        }

        /// <summary>
        /// All entry points use cdecl; SuppressUnmanagedCodeSecurity skips the per-call code-access
        /// security stack walk.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        internal static class SafeNativeMethods
        {
            [DllImport("lmusbdll.dll", EntryPoint = "InitializeDevice", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern IntPtr InitializeDevice(ushort usVID, ushort usPID, ref Guid lpGUID, ref bool pbDriverInstalled);

            [DllImport("lmusbdll.dll", EntryPoint = "ReadUSBPacket", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern uint ReadUSBPacket(IntPtr hHandle, [In] byte[] pcBuffer, uint ulSize, ref uint pulRead, uint ulTimeoutMs, IntPtr hBreak);

            [DllImport("lmusbdll.dll", EntryPoint = "WriteUSBPacket", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern bool WriteUSBPacket(IntPtr hHandle, [Out] byte[] pcBuffer, uint ulSize, ref uint pulWritten);

            [DllImport("lmusbdll.dll", EntryPoint = "TerminateDevice", CallingConvention = CallingConvention.Cdecl)]
            [SuppressUnmanagedCodeSecurity]
            internal static extern bool TerminateDevice(IntPtr hHandle);
        }
    }
}
