/*
 * Sends Modbus-style requests to a device through a local TCP connection and checks each reply
 * before the caller uses it. Outgoing bytes are wrapped by ComLib and sent. The reply is then
 * received with retries, unwrapped by ComLib, checked for an exception flag, and handed to TK,
 * whose ResponseBlock holds the parsed result. Any failure ends the chain with false, usually
 * after a message box. The read helper and the RS485 download build their requests on top of this
 * send/receive pair.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Globalization;
using GarsaTia.TK;
using GarsaTia.TK.Utility;
using Delta.Communication.Protocol;

using Com = GarsaTia.TK;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;
using System.Net.Sockets;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EvriLor;

namespace GarsaTia.Communication
{
    internal partial class TKCommunication
    {

        private bool Parse03Header(int beginAddr, UInt64 fileSize, ref byte[] getTotalData, CancellationToken token)
        {
            UInt64 i64FileSize = fileSize;
            uint u32ReadByteCount = 0;
            int iNowPos = 0;

            // The buffer holds two bytes per counted unit. For example, a fileSize of 10 gives a
            // 20-byte buffer.
            getTotalData = new byte[fileSize * 2];

            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // A single request asks for at most MAX_READ_BYTE_COUNT units, and its data is copied
            // to offset 0 because iNowPos stays 0.
            if (i64FileSize > MAX_READ_BYTE_COUNT)
            {
                u32ReadByteCount = MAX_READ_BYTE_COUNT;
            }
            else
            {
                u32ReadByteCount = (uint)i64FileSize;
            }

            // The station number comes from CommSetInfo, so it follows any value set earlier by
            // DownloadRS485COMSet.
            TK.Set03FuncParams(CommSetInfo.GetStationNo(), beginAddr, (int)u32ReadByteCount);   //03 function, request read 

            byte[] sendData = TK.Pack(null, 0);
            if (!SendThenReceive(sendData)) 
                return false;

            // ResponseBlock is filled by TK.Unpack at the end of ReceiveData, so it reflects the
            // reply just received.
            if (TK.ResponseBlock.Data == null)
                return false;
            else
            {
                MemoryStream ms = new MemoryStream(TK.ResponseBlock.Data);
                BinaryReader reader = new BinaryReader(ms);
                // For example, a count of 10 reads 20 bytes from the response data.
                byte[] data = reader.ReadBytes((int)u32ReadByteCount * 2);

                Array.Copy(data, 0, getTotalData, iNowPos, (int)u32ReadByteCount * 2);
            }

            return true;
        }

        /// <summary>
        /// This stops at the first failure, so nothing is received when the send fails.
        /// </summary>
        private bool SendThenReceive(byte[] data)
        {
            if (!SendData(data)) 
                return false;
            if (!ReceiveData()) 
                return false;
            
            return true;
        }

        #region 傳送/接收 Modbus  封包

        private bool SendData(byte[] data)
        //pack中所呼叫的dll都是原C/C++的function,彙整成.lib,在load.dll (Com_Pack)
        {
            try
            {
                // The connection is opened lazily to the loopback address on the port given by
                // CommSetInfo.
                if (!Tcp.IsConnected())
                {
                    Tcp.Open("127.0.0.1", CommSetInfo.GetCOMMGRPort());
                }

                byte[] packetData = ComLib.Pack(data, data.Length);
                Tcp.Send(packetData, packetData.Length);   //送資料給IP    
            }
            catch (Exception e)
            {
                // Connect and send errors both end up here; the full exception text is shown and
                // the method returns false.
                XtraMessageBox.Show(e.ToString());
                return false;
            }

            return true;
        }

        private bool ReceiveData()
        {
            // This rebuilds the thread's UI culture from its own LCID and installs a LocalizerDX
            // before any of the message boxes below can appear.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(CultureInfo.CurrentUICulture.LCID);
            Localizer.Active = new LocalizerDX();


            // A null result means every receive attempt returned an empty packet.
            byte[] packet = RetryTcpRecv();

            if (packet == null)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[181] + "!!", "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!ComLib.Unpack(packet, packet.Length))
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[182] + ": " + ComLib.GetLastError(), "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Data[0] through Data[2] are read below, so an empty payload is rejected here first.
            if (ComLib.Data == null || ComLib.Data.Length == 0)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[158], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Bit 0x80 of the function-code byte set marks an exception reply; bytes 2 and 3 are
            // then shown as a four-digit hex error code, a missing byte 3 as 00.
            if ((ComLib.Data[1] & 0x80) == 0x80)
            {

                string error = ComLib.Data[2].ToString("X2") + (ComLib.Data.Length > 3 ? ComLib.Data[3] : 0).ToString("X2");

                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[184] + ": " + error, "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Only a reply that passed the transport and exception checks reaches TK.Unpack.
            if (!TK.Unpack(ComLib.Data))
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[185], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
                

            return true;
        }

        /// <summary>
        /// Because of the post-decrement in the do-while, the default retryCnt of 3 gives four
        /// attempts: 3, 2, 1 and then 0 tested. The method sleeps delayMs after every empty
        /// receive, including the last one.
        /// </summary>
        private byte[] RetryTcpRecv(uint retryCnt = 3, int delayMs = 1)
        {
            byte[] packet = null;
            do
            {
                packet = Tcp.Recv();

                if (packet.Length != 0)
                    return packet;

                Thread.Sleep(delayMs);
            }
            while (retryCnt-- > 0);

            return null;
        }
        #endregion 傳送/接收 Modbus  封包
        #region 找站號時下載RS485通訊設定
        /// <summary>
        /// Only the start of the method checks for cancellation. Once the first write is sent, the
        /// second write always follows unless the first one fails.
        /// </summary>
        internal bool DownloadRS485COMSet(TUstruct getcurTKstruct, ref int ProgressBarVal, CancellationToken token, Action<string> SetText_COM)
        {
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            MemoryStream mstream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(mstream);
            COMMGRLib COMMGR = new COMMGRLib();

            // Four 16-bit fields are written in this order, each passed through
            // COMMGR.ReverseBytes, to make up the four words sent to 0x0F09.
            writer.Write(COMMGR.ReverseBytes((UInt16)getcurTKstruct.TU_RS485Info.COMSet));
            writer.Write(COMMGR.ReverseBytes((UInt16)getcurTKstruct.TU_RS485Info.Reserve100));
            writer.Write(COMMGR.ReverseBytes((UInt16)getcurTKstruct.TU_RS485Info.TransMode));
            writer.Write(COMMGR.ReverseBytes((UInt16)getcurTKstruct.TU_RS485Info.Station));

            byte[] dataout = mstream.ToArray();
            if (!SendTK10(0x0F09, dataout, 4))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            writer.Close();

            MemoryStream Set03mstream = new MemoryStream();
            BinaryWriter Set03writer = new BinaryWriter(Set03mstream);

            // A single word, 0x0504, is then sent to 0x024D.
            Set03writer.Write(COMMGR.ReverseBytes((UInt16)0x0504));
            byte[] data = Set03mstream.ToArray();

            if (!SendTK10(0x024D, data, 1))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            Set03writer.Close();
            // The local station number is updated only after both writes succeed, so Parse03Header
            // uses the new station in later requests.
            CommSetInfo.SetStationNo(getcurTKstruct.TU_RS485Info.Station);
            return true;
        }
        #endregion

    }
}
