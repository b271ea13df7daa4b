using System;
using System.Threading;
using System.IO;
using GarsaTia.TK;
using Delta.Communication.Protocol;
using System.Windows.Forms;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        #region TU TK命令
        /// <summary>
        /// Puts one expansion module, picked by CurTUModuleID (0 to 7), into the mode this command
        /// selects. Returns false if the token is already cancelled, if the device does not answer,
        /// or if anything below throws. getData always comes back null here, because no register is
        /// read.
        /// </summary>
        public bool Online_Write_TUMode(ref GarsaTia.TK.TUstruct getTUstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {

            // The out parameter must be assigned before the early return, so it starts as null.
            getData = null;

            // Cancellation is checked only once, before any traffic. Once the send has begun, this
            // method does not stop partway.
            if (token.IsCancellationRequested)
            {
                return false;
            }


            // The form is stored on the instance before any traffic. Each call replaces what the
            // previous call stored.
            TKMain_Form = garsaTia_MainFrm;
            try
            {
                // Any exception from building or sending the frame turns into false, and no
                // message is set on this path.
                return Write_TUPID_Auto_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }

        /// <summary>
        /// Sends the two-byte mode word to the mode register of the chosen module. The module's
        /// register address is (CurTUModuleID + 1) in the top hex digit with 0x24D below it. For
        /// example, module 3 gives 0x424D.
        /// </summary>
        private bool Write_TUPID_Auto_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;
            // Test starts as true. An ID outside 0 to 7 matches no branch, so nothing is sent and
            // the method still returns true.
            bool Test = true;

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // ms1主要用于封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms1 = new System.IO.BinaryWriter(ms);

            // The word is passed through ReverseBytes before BinaryWriter writes it in
            // little-endian order. The device therefore sees the bytes in the order ReverseBytes
            // leaves them.
            bwms1.Write(Common.ReverseBytes((UInt16)0x51DD));  // fun

            // Exactly two bytes: the reordered mode word and nothing else.
            byte[] requestResponseHead = ms.ToArray();

            // The branches differ only in the top hex digit, which is CurTUModuleID + 1. Module 0
            // uses 0x124D and module 7 uses 0x824D.
            if (CurTUModuleID == 0)
            {
                Test = SendTK10(0x124D, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 1)
            {
                Test = SendTK10(0x224D, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 2)
            {
                Test = SendTK10(0x324D, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 3)
            {
                Test = SendTK10(0x424D, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 4)
            {
                Test = SendTK10(0x524D, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 5)
            {
                Test = SendTK10(0x624D, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 6)
            {
                Test = SendTK10(0x724D, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 7)
            {
                Test = SendTK10(0x824D, requestResponseHead, 1);
            }

            // MsgList[149] is the shared no-answer message. All the send and read failures in this
            // file set it.
            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // A true result here does not prove that a frame went out. The caller cannot tell a
            // sent write from a module ID that matched no branch.
            return Test;

        }
        #endregion

        #region TK方式設定命令
        //TK命令 - 設定TK主機為TK方式命令設定
        public bool Online_Write_Mode(ref GarsaTia.TK.TUstruct getTKstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm)
        {

            // getData is never filled on this path, because the mode write reads no register.
            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_PID_Auto_CommandPackage(out getData, token);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }

        /// <summary>
        /// This is the main controller's counterpart of the module mode write. It sends the same
        /// word to register 0x24D, which is the module address with the leading digit left as zero.
        /// </summary>
        private bool Write_PID_Auto_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // ms1主要用于封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms1 = new System.IO.BinaryWriter(ms);
            // The main controller gets exactly the same two-byte word as each module, and only the
            // target address differs.
            bwms1.Write(Common.ReverseBytes((UInt16)0x51DD));  // fun

            byte[] requestResponseHead = ms.ToArray();
            // The third argument is 1 here and in every SendTK10 call in this file.
            if (!SendTK10(0x24D, requestResponseHead, 1))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];

                return false;
            }

            return true;
        }
        #endregion

        #region Start/Stop命令
        //TK命令 - 設定TK CH1000 Start/Stop
        public bool Online_Write_CH1SetOut1_Mode(ref GarsaTia.TK.TUstruct getTKstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm)
        {

            // This is the wrapper for the main controller's channel 1 start. On success getData
            // holds the word read from 0x0004 before bit 0 was set.
            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_CH1SetOut1_CommandPackage(out getData, token);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }
        /// <summary>
        /// This is the module version of the channel 1 start. CurTUModuleID picks register 0xN004
        /// with N = CurTUModuleID + 1, so module 0 uses 0x1004 and module 7 uses 0x8004.
        /// </summary>
        public bool Online_Write_TUCH1SetOut1_Mode(ref GarsaTia.TK.TUstruct getTUstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {

            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_TUCH1SetOut1_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }
        /// <summary>
        /// This is the module channel 2 start on register 0xN005. The ID range is again 0 to 7, and
        /// any other ID ends in false.
        /// </summary>
        public bool Online_Write_TUCH2SetOut1_Mode(ref GarsaTia.TK.TUstruct getTUstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {

            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_TUCH2SetOut1_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }

        /// <summary>
        /// Starts channel 2 on one module by read-modify-write of register 0xN005, where N =
        /// CurTUModuleID + 1. It reads one word, sets bit 0, and writes the word back, so the other
        /// control bits keep the values the device reported.
        /// </summary>
        private bool Write_TUCH2SetOut1_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;
            bool Test = true;

            // An ID outside 0 to 7 skips the read and leaves getData null. The MemoryStream built
            // from it below then throws ArgumentNullException, and the public wrapper turns that
            // into false.
            if (CurTUModuleID == 0)
            {
                Test = Parse03Header(0x1005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                Test = Parse03Header(0x2005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                Test = Parse03Header(0x3005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                Test = Parse03Header(0x4005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                Test = Parse03Header(0x5005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                Test = Parse03Header(0x6005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                Test = Parse03Header(0x7005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                Test = Parse03Header(0x8005, 0x0001, ref getData, token);
            }

            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // getData holds the word read from the register. The caller also receives it through
            // the out parameter.
            System.IO.BinaryReader mybReader = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));

            //讀取讀取狀態
            Int64 dataMask = Convert.ToInt64(Common.ReverseBytes(mybReader.ReadUInt16()));

            // Closing the reader also closes the MemoryStream that wraps getData. The array itself
            // stays readable by the caller.
            mybReader.Close();

            //固定Bit0為啟動
            dataMask = dataMask | 0x0001;

            // The OR only adds bit 0 and never clears a bit. A read of 0x0006 goes out as 0x0007,
            // and a word that already has bit 0 set is written unchanged. The result stays within
            // 16 bits, so the UInt16 cast below loses nothing.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // ms1主要用于封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms2 = new System.IO.BinaryWriter(ms1);
            // The written word is cast back to 16 bits and reordered the same way as the read, so
            // the bit positions match the register.
            bwms2.Write(Common.ReverseBytes((UInt16)dataMask));  //要求啟動

            // The token was passed to the read above, but SendTK10 is not given it. A cancellation
            // that arrives after the read therefore does not stop this write.
            byte[] requestResponseHead = ms1.ToArray();

            // The write must go to the same address that was just read. Otherwise the preserved
            // bits would land in another register.
            if (CurTUModuleID == 0)
            {
                Test = SendTK10(0x1005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 1)
            {
                Test = SendTK10(0x2005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 2)
            {
                Test = SendTK10(0x3005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 3)
            {
                Test = SendTK10(0x4005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 4)
            {
                Test = SendTK10(0x5005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 5)
            {
                Test = SendTK10(0x6005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 6)
            {
                Test = SendTK10(0x7005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 7)
            {
                Test = SendTK10(0x8005, requestResponseHead, 1);
            }

            // If this write fails, getData still holds the word that was read, not the word meant
            // to be written. Callers therefore need to act on the return value, not on getData
            // being non-null.
            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //關閉資料串流
            bwms2.Close();

            return true;

        }
        /// <summary>
        /// This is the main controller's channel 2 start. As in the other wrappers, LastErrorMsg
        /// keeps whatever it held before when an exception is caught.
        /// </summary>
        public bool Online_Write_CH2SetOut1_Mode(ref GarsaTia.TK.TUstruct getTKstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm)
        {

            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_CH2SetOut1_CommandPackage(out getData, token);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }
        /// <summary>
        /// This is the main controller's channel 2 start. It reads register 0x0005, sets bit 0, and
        /// writes the word back.
        /// </summary>
        private bool Write_CH2SetOut1_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;

            getData = null;

            if (!Parse03Header(0x0005, 0x0001, ref getData, token))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            // ReadUInt16 needs two bytes. A reply shorter than that throws EndOfStreamException,
            // which the public wrapper turns into false without setting LastErrorMsg. Any bytes
            // after the first word are ignored.
            System.IO.BinaryReader mybReader = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));

            //讀取讀取狀態
            Int64 dataMask = Convert.ToInt64(Common.ReverseBytes(mybReader.ReadUInt16()));

            mybReader.Close();

            //固定Bit0為啟動
            dataMask = dataMask | 0x0001;

            // Bit 0 is forced on over the word read from 0x0005. For example, 0x0004 is written
            // back as 0x0005.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // ms1主要用于封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms2 = new System.IO.BinaryWriter(ms1);
            bwms2.Write(Common.ReverseBytes((UInt16)dataMask));  //要求啟動

            byte[] requestResponseHead = ms1.ToArray();

            // SendTK10 receives no token, so once the read has succeeded the write is always
            // attempted.
            if (!SendTK10(0x0005, requestResponseHead, 1))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //關閉資料串流
            bwms2.Close();

            return true;

        }
        /// <summary>
        /// This is the main controller's channel 1 start. It reads register 0x0004, sets bit 0, and
        /// writes the word back.
        /// </summary>
        private bool Write_CH1SetOut1_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;

            getData = null;

            if (!Parse03Header(0x0004, 0x0001, ref getData, token))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            System.IO.BinaryReader mybReader = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));

            //讀取讀取狀態
            Int64 dataMask = Convert.ToInt64(Common.ReverseBytes(mybReader.ReadUInt16()));

            mybReader.Close();

            //固定Bit0為啟動
            dataMask = dataMask | 0x0001;

            // Bit 0 is forced on over the word read from 0x0004. A read of 0x0002 becomes 0x0003,
            // and a read of 0x0001 is written back as it was.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // ms1主要用于封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms2 = new System.IO.BinaryWriter(ms1);
            bwms2.Write(Common.ReverseBytes((UInt16)dataMask));  //要求啟動

            byte[] requestResponseHead = ms1.ToArray();

            if (!SendTK10(0x0004, requestResponseHead, 1))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //關閉資料串流
            bwms2.Close();

            return true;

        }
        /// <summary>
        /// Starts channel 1 on one module through register 0xN004, where N = CurTUModuleID + 1,
        /// using the same read, set bit 0, write-back steps as the channel 2 start.
        /// </summary>
        private bool Write_TUCH1SetOut1_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;
            bool Test = true;
            getData = null;

            // If CurTUModuleID is outside 0 to 7, no read runs and getData stays null, so the
            // MemoryStream constructor below throws ArgumentNullException. The public wrapper
            // turns that into false, and LastErrorMsg is not set on that path.
            if (CurTUModuleID == 0)
            {
                Test = Parse03Header(0x1004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                Test = Parse03Header(0x2004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                Test = Parse03Header(0x3004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                Test = Parse03Header(0x4004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                Test = Parse03Header(0x5004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                Test = Parse03Header(0x6004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                Test = Parse03Header(0x7004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                Test = Parse03Header(0x8004, 0x0001, ref getData, token);
            }

            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            System.IO.BinaryReader mybReader = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));

            //讀取讀取狀態
            Int64 dataMask = Convert.ToInt64(Common.ReverseBytes(mybReader.ReadUInt16()));

            mybReader.Close();

            //固定Bit0為啟動
            dataMask = dataMask | 0x0001;

            // The OR keeps every bit the module reported and adds bit 0. A read of 0x0010 is
            // written back as 0x0011.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // ms1主要用于封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms2 = new System.IO.BinaryWriter(ms1);
            bwms2.Write(Common.ReverseBytes((UInt16)dataMask));  //要求啟動

            byte[] requestResponseHead = ms1.ToArray();

            // The write address must match the one read above for the same ID. For example, module
            // 2 reads and writes 0x3004.
            if (CurTUModuleID == 0)
            {
                Test = SendTK10(0x1004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 1)
            {
                Test = SendTK10(0x2004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 2)
            {
                Test = SendTK10(0x3004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 3)
            {
                Test = SendTK10(0x4004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 4)
            {
                Test = SendTK10(0x5004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 5)
            {
                Test = SendTK10(0x6004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 6)
            {
                Test = SendTK10(0x7004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 7)
            {
                Test = SendTK10(0x8004, requestResponseHead, 1);
            }

            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //關閉資料串流
            bwms2.Close();

            return true;

        }
        #endregion

        #region StopRemote命令
        //TK命令 - 設定TK CH1000 StopRemote
        public bool Online_Write_TUCH1ReSetOut1_Mode(ref GarsaTia.TK.TUstruct getTUstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {

            // This is the module channel 1 stop. Unlike the start, the word written is not the
            // word read with one bit changed, because the command package keeps only bit 1.
            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_TUCH1ReSetOut1_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }
        /// <summary>
        /// Stops channel 1 on one module. It reads register 0xN004, keeps only bit 1 of the word it
        /// read, and writes that back.
        /// </summary>
        private bool Write_TUCH1ReSetOut1_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;
            bool Test = true;
            getData = null;

            // An ID outside 0 to 7 leaves getData null. The reader below then throws, and the
            // wrapper returns false without setting a message.
            if (CurTUModuleID == 0)
            {
                Test = Parse03Header(0x1004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                Test = Parse03Header(0x2004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                Test = Parse03Header(0x3004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                Test = Parse03Header(0x4004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                Test = Parse03Header(0x5004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                Test = Parse03Header(0x6004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                Test = Parse03Header(0x7004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                Test = Parse03Header(0x8004, 0x0001, ref getData, token);
            }

            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // getData goes back to the caller as it was read, before the mask. The caller
            // therefore sees the device's word, not the narrower word that is written.
            System.IO.BinaryReader mybReader = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));

            //讀取讀取狀態
            Int64 dataMask = Convert.ToInt64(Common.ReverseBytes(mybReader.ReadUInt16()));

            mybReader.Close();

            //固定Bit1為停機(注意CH1CH2同步啟動停止)
            dataMask = dataMask & 0x0002;

            // At this point only bit 1 of the word that was read survives. Every other bit, bit 0
            // included, is written back as zero. For example, a read of 0x0003 is written back as
            // 0x0002, and a read of 0x0001 is written back as 0x0000. Unlike the start commands,
            // this step does not keep the other control bits.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // ms1主要用于封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms2 = new System.IO.BinaryWriter(ms1);
            bwms2.Write(Common.ReverseBytes((UInt16)dataMask));

            byte[] requestResponseHead = ms1.ToArray();

            // Read and write use the same module address, as in the start commands.
            if (CurTUModuleID == 0)
            {
                Test = SendTK10(0x1004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 1)
            {
                Test = SendTK10(0x2004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 2)
            {
                Test = SendTK10(0x3004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 3)
            {
                Test = SendTK10(0x4004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 4)
            {
                Test = SendTK10(0x5004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 5)
            {
                Test = SendTK10(0x6004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 6)
            {
                Test = SendTK10(0x7004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 7)
            {
                Test = SendTK10(0x8004, requestResponseHead, 1);
            }

            // When this write fails, getData is still set from the read, so a non-null getData
            // alongside false is expected here.
            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;

        }
        /// <summary>
        /// This is the main controller's channel 1 stop on register 0x0004. TKMain_Form is replaced
        /// before the send, even if the send then fails.
        /// </summary>
        public bool Online_Write_CH1ReSetOut1_Mode(ref GarsaTia.TK.TUstruct getTKstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm)
        {

            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_CH1ReSetOut1_CommandPackage(out getData, token);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }
        /// <summary>
        /// This is the module channel 2 stop. IDs 0 to 7 select registers 0x1005 to 0x8005.
        /// </summary>
        public bool Online_Write_TUCH2ReSetOut1_Mode(ref GarsaTia.TK.TUstruct getTUstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {

            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_TUCH2ReSetOut1_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }
        /// <summary>
        /// This is the main controller's channel 2 stop on register 0x0005. On success getData
        /// holds the word read before it was narrowed to bit 1.
        /// </summary>
        public bool Online_Write_CH2ReSetOut1_Mode(ref GarsaTia.TK.TUstruct getTKstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm)
        {

            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_CH2ReSetOut1_CommandPackage(out getData, token);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }

        /// <summary>
        /// Stops channel 2 on one module, through register 0xN005, by the same keep-only-bit-1
        /// write.
        /// </summary>
        private bool Write_TUCH2ReSetOut1_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;
            bool Test = true;

            getData = null;

            // An ID outside 0 to 7 skips the read and leaves getData null. Building the reader
            // then throws, and the wrapper reports false with no message.
            if (CurTUModuleID == 0)
            {
                Test = Parse03Header(0x1005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                Test = Parse03Header(0x2005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                Test = Parse03Header(0x3005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                Test = Parse03Header(0x4005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                Test = Parse03Header(0x5005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                Test = Parse03Header(0x6005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                Test = Parse03Header(0x7005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                Test = Parse03Header(0x8005, 0x0001, ref getData, token);
            }

            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Only the first two bytes of the reply are used, and the rest is ignored. A reply
            // shorter than two bytes throws, and that becomes false in the wrapper.
            System.IO.BinaryReader mybReader = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));

            //讀取讀取狀態
            Int64 dataMask = Convert.ToInt64(Common.ReverseBytes(mybReader.ReadUInt16()));

            mybReader.Close();

            //固定Bit1為停機(注意CH1CH2同步啟動停止)
            dataMask = dataMask & 0x0002;

            // This is the same narrowing as the module channel 1 stop. A read of 0x0007 becomes
            // 0x0002 and a read of 0x0005 becomes 0x0000, so every bit except bit 1 goes out as
            // zero.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // ms1主要用于封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms2 = new System.IO.BinaryWriter(ms1);
            bwms2.Write(Common.ReverseBytes((UInt16)dataMask));

            byte[] requestResponseHead = ms1.ToArray();

            // The write uses the same module address as the read. Module 5 uses 0x6005 for both.
            if (CurTUModuleID == 0)
            {
                Test = SendTK10(0x1005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 1)
            {
                Test = SendTK10(0x2005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 2)
            {
                Test = SendTK10(0x3005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 3)
            {
                Test = SendTK10(0x4005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 4)
            {
                Test = SendTK10(0x5005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 5)
            {
                Test = SendTK10(0x6005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 6)
            {
                Test = SendTK10(0x7005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 7)
            {
                Test = SendTK10(0x8005, requestResponseHead, 1);
            }

            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;

        }
        /// <summary>
        /// This is the main controller's channel 2 stop on register 0x0005, keeping only bit 1.
        /// </summary>
        private bool Write_CH2ReSetOut1_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;

            getData = null;

            if (!Parse03Header(0x0005, 0x0001, ref getData, token))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            System.IO.BinaryReader mybReader = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));

            //讀取讀取狀態
            Int64 dataMask = Convert.ToInt64(Common.ReverseBytes(mybReader.ReadUInt16()));

            mybReader.Close();

            //固定Bit1為停機(注意CH1CH2同步啟動停止)
            dataMask = dataMask & 0x0002;

            // Only bit 1 of the word read from 0x0005 is kept. A read of 0x0006 is written back as
            // 0x0002, and all other bits are cleared.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // ms1主要用于封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms2 = new System.IO.BinaryWriter(ms1);
            bwms2.Write(Common.ReverseBytes((UInt16)dataMask));

            byte[] requestResponseHead = ms1.ToArray();


            if (!SendTK10(0x0005, requestResponseHead, 1))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;

        }
        /// <summary>
        /// This is the main controller's channel 1 stop on register 0x0004, keeping only bit 1.
        /// </summary>
        private bool Write_CH1ReSetOut1_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;

            getData = null;

            if (!Parse03Header(0x0004, 0x0001, ref getData, token))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            System.IO.BinaryReader mybReader = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));

            //讀取讀取狀態
            Int64 dataMask = Convert.ToInt64(Common.ReverseBytes(mybReader.ReadUInt16()));

            mybReader.Close();

            //固定Bit1為停機(注意CH1CH2同步啟動停止)
            dataMask = dataMask & 0x0002;

            // Only bit 1 of the word read from 0x0004 is kept. A read of 0x0003 is written back as
            // 0x0002, and a read of 0x0001 as 0x0000.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // ms1主要用于封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms2 = new System.IO.BinaryWriter(ms1);
            bwms2.Write(Common.ReverseBytes((UInt16)dataMask));

            byte[] requestResponseHead = ms1.ToArray();


            if (!SendTK10(0x0004, requestResponseHead, 1))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;

        }

        #endregion

        #region Recycle Stop命令
        //TK命令 - 設定TK CH1000 Recycle次數後動作
        public bool Online_Write_TUCH1ReSetOut2_Mode(ref GarsaTia.TK.TUstruct getTUstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {

            // This is the module stop-after-cycles write for channel 1. It writes the same 0xN004
            // register as the channel 1 start and stop.
            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_TUCH1ReSetOut2_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }
        /// <summary>
        /// This is the main controller's stop-after-cycles write for channel 1, on register 0x0004,
        /// keeping only bit 0.
        /// </summary>
        public bool Online_Write_CH1ReSetOut2_Mode(ref GarsaTia.TK.TUstruct getTKstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm)
        {

            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_CH1ReSetOut2_CommandPackage(out getData, token);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }
        /// <summary>
        /// This is the module stop-after-cycles write for channel 2, on register 0xN005, shared
        /// with the channel 2 start and stop.
        /// </summary>
        public bool Online_Write_TUCH2ReSetOut2_Mode(ref GarsaTia.TK.TUstruct getTKstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {

            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_TUCH2ReSetOut2_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }
        /// <summary>
        /// This is the main controller's stop-after-cycles write for channel 2, on register 0x0005.
        /// </summary>
        public bool Online_Write_CH2ReSetOut2_Mode(ref GarsaTia.TK.TUstruct getTKstruct, out byte[] getData, CancellationToken token, GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm)
        {

            getData = null;

            if (token.IsCancellationRequested)
            {
                return false;
            }


            TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_CH2ReSetOut2_CommandPackage(out getData, token);
            }
            catch (Exception ex)
            {
                return false; ;
            }

        }

        /// <summary>
        /// Sets the stop-after-cycles action for channel 2 on one module through register 0xN005.
        /// It keeps only bit 0 of the word it read and writes that back.
        /// </summary>
        private bool Write_TUCH2ReSetOut2_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;
            bool Test = true;

            getData = null;

            // As in the other module commands, an ID outside 0 to 7 reaches the reader with
            // getData still null. The resulting exception becomes false in the wrapper.
            if (CurTUModuleID == 0)
            {
                Test = Parse03Header(0x1005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                Test = Parse03Header(0x2005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                Test = Parse03Header(0x3005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                Test = Parse03Header(0x4005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                Test = Parse03Header(0x5005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                Test = Parse03Header(0x6005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                Test = Parse03Header(0x7005, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                Test = Parse03Header(0x8005, 0x0001, ref getData, token);
            }


            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // The caller's getData holds the word read from 0xN005, not the masked value sent
            // below.
            System.IO.BinaryReader mybReader = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));

            //讀取讀取狀態
            Int64 dataMask = Convert.ToInt64(Common.ReverseBytes(mybReader.ReadUInt16()));

            mybReader.Close();

            //固定Bit0為Recycle完成停機(注意CH1CH2同步啟動)
            dataMask = dataMask & 0x0001;

            // Here the mask keeps bit 0 and drops the rest, which is the opposite bit from the
            // stop commands. A read of 0x0003 is written back as 0x0001, and a read of 0x0002 as
            // 0x0000.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // ms1主要用於封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms2 = new System.IO.BinaryWriter(ms1);
            bwms2.Write(Common.ReverseBytes((UInt16)dataMask));

            byte[] requestResponseHead = ms1.ToArray();

            // This address table must match the read table above. Module 0 reads and writes
            // 0x1005, and module 7 uses 0x8005.
            if (CurTUModuleID == 0)
            {
                Test = SendTK10(0x1005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 1)
            {
                Test = SendTK10(0x2005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 2)
            {
                Test = SendTK10(0x3005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 3)
            {
                Test = SendTK10(0x4005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 4)
            {
                Test = SendTK10(0x5005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 5)
            {
                Test = SendTK10(0x6005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 6)
            {
                Test = SendTK10(0x7005, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 7)
            {
                Test = SendTK10(0x8005, requestResponseHead, 1);
            }

            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;

        }
        /// <summary>
        /// This is the main controller's stop-after-cycles write for channel 2 on register 0x0005,
        /// keeping only bit 0.
        /// </summary>
        private bool Write_CH2ReSetOut2_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;

            getData = null;

            if (!Parse03Header(0x0005, 0x0001, ref getData, token))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            System.IO.BinaryReader mybReader = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));

            //讀取讀取狀態
            Int64 dataMask = Convert.ToInt64(Common.ReverseBytes(mybReader.ReadUInt16()));

            mybReader.Close();

            //固定Bit0為Recycle完成停機(注意CH1CH2同步啟動)
            dataMask = dataMask & 0x0001;

            // Only bit 0 of the word read from 0x0005 survives, and every other bit is written as
            // zero. A read of 0x0003 goes out as 0x0001.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // ms1主要用于封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms2 = new System.IO.BinaryWriter(ms1);
            bwms2.Write(Common.ReverseBytes((UInt16)dataMask));

            byte[] requestResponseHead = ms1.ToArray();

            if (!SendTK10(0x0005, requestResponseHead, 1))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;

        }
        /// <summary>
        /// Sets the stop-after-cycles action for channel 1 on one module through register 0xN004,
        /// keeping only bit 0.
        /// </summary>
        private bool Write_TUCH1ReSetOut2_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;
            bool Test = true;
            getData = null;

            // An ID outside 0 to 7 leaves getData null. The exception from the reader below is
            // caught by the wrapper, which returns false.
            if (CurTUModuleID == 0)
            {
                Test = Parse03Header(0x1004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                Test = Parse03Header(0x2004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                Test = Parse03Header(0x3004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                Test = Parse03Header(0x4004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                Test = Parse03Header(0x5004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                Test = Parse03Header(0x6004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                Test = Parse03Header(0x7004, 0x0001, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                Test = Parse03Header(0x8004, 0x0001, ref getData, token);
            }

            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            System.IO.BinaryReader mybReader = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));

            //讀取讀取狀態
            Int64 dataMask = Convert.ToInt64(Common.ReverseBytes(mybReader.ReadUInt16()));

            mybReader.Close();

            //固定Bit0為Recycle完成停機(注意CH1CH2同步啟動)
            dataMask = dataMask & 0x0001;

            // Only bit 0 of the module's word is kept. A read of 0x0005 goes out as 0x0001, and a
            // read of 0x0006 as 0x0000.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // ms1主要用於封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms2 = new System.IO.BinaryWriter(ms1);
            bwms2.Write(Common.ReverseBytes((UInt16)dataMask));

            byte[] requestResponseHead = ms1.ToArray();

            // Read and write use the same 0xN004 address. Module 3 uses 0x4004 for both.
            if (CurTUModuleID == 0)
            {
                Test = SendTK10(0x1004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 1)
            {
                Test = SendTK10(0x2004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 2)
            {
                Test = SendTK10(0x3004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 3)
            {
                Test = SendTK10(0x4004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 4)
            {
                Test = SendTK10(0x5004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 5)
            {
                Test = SendTK10(0x6004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 6)
            {
                Test = SendTK10(0x7004, requestResponseHead, 1);
            }
            else if (CurTUModuleID == 7)
            {
                Test = SendTK10(0x8004, requestResponseHead, 1);
            }

            if (!Test)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;

        }
        /// <summary>
        /// This is the main controller's stop-after-cycles write for channel 1 on register 0x0004,
        /// keeping only bit 0.
        /// </summary>
        private bool Write_CH1ReSetOut2_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib Common = new COMMGRLib();
            getData = null;

            getData = null;

            if (!Parse03Header(0x0004, 0x0001, ref getData, token))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            System.IO.BinaryReader mybReader = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));

            //讀取讀取狀態
            Int64 dataMask = Convert.ToInt64(Common.ReverseBytes(mybReader.ReadUInt16()));

            mybReader.Close();

            //固定Bit0為Recycle完成停機(注意CH1CH2同步啟動)
            dataMask = dataMask & 0x0001;

            // Only bit 0 of the word read from 0x0004 survives. A read of 0x0002 goes out as
            // 0x0000, and a read of 0x0007 as 0x0001.
            System.IO.MemoryStream ms1 = new System.IO.MemoryStream();
            // ms1主要用于封装ms,以便进行数据写入 
            System.IO.BinaryWriter bwms2 = new System.IO.BinaryWriter(ms1);
            bwms2.Write(Common.ReverseBytes((UInt16)dataMask));

            byte[] requestResponseHead = ms1.ToArray();

            if (!SendTK10(0x0004, requestResponseHead, 1))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            return true;

        }
        #endregion

    }
}
