/*
 * Builds one-word register writes and multi-word register reads for temperature-controller
 * modules. Every write goes through SendTK10 and every read through Parse03Header. Each public
 * Online_Write_* method checks the cancellation token, stores the form in TKMain_Form, and
 * delegates to a private *_CommandPackage method. That method packs one value, picks an address
 * from the channel or page and the module, and sends it; a failed send sets LastErrorMsg and
 * returns false. Module addresses add 4096 × (module ID + 1), the same 0x1000 step the
 * ReadTU_Page*_ToStructure readers use per RackPos.
 */
using System;
using System.Threading;
using System.IO.Ports;
using System.IO;
using System.Linq;
using GarsaTia.TK;
using Delta.Communication.Protocol;
using System.Windows.Forms;
namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        /// <summary>
        /// Sends one value to a module-specific address: 4096 × (CurTUModuleID + 1) plus 8 for
        /// CH_Channel 1 or 9 for CH_Channel 2. For example, module 2 with channel 2 gives 12288 + 9
        /// = 12297. getData is set to null and never filled, so callers get no reply data from it.
        /// </summary>
        private bool Write_TUCH1_AutoTuneE_CommandPackage(out Byte[] getData, CancellationToken token,
                                                        int TK_SetValue_Value, int CH_Channel, int CurTUModuleID)
        {
            COMMGRLib CommFun = new COMMGRLib();
            getData = null;
            // Starts true, so a channel other than 1 or 2, or a module ID outside 0–7, sends
            // nothing and the method still returns true.
            bool Online_TF = true;
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);

            // The (ushort) cast keeps only the low 16 bits in C#'s default unchecked context, so
            // -1 becomes 65535 and 70000 becomes 4464. Whatever ReverseBytes returns is then
            // written with BinaryWriter's little-endian layout.
            bw.Write(CommFun.ReverseBytes((ushort)TK_SetValue_Value));
            // ToArray copies the bytes written so far, so data stays usable after bw.Close below
            // also closes ms.
            Byte[] data = ms.ToArray();
            if (CH_Channel == 1)
            {
                if (CurTUModuleID == 0)
                {
                    // Module bases step by 4096 (0x1000): ID 0 → 4096, ID 7 → 32768. The +8
                    // selects channel 1.
                    Online_TF = this.SendTK10(4096 + 8, data, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    Online_TF = this.SendTK10(8192 + 8, data, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    Online_TF = this.SendTK10(12288 + 8, data, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    Online_TF = this.SendTK10(16384 + 8, data, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    Online_TF = this.SendTK10(20480 + 8, data, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    Online_TF = this.SendTK10(24576 + 8, data, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    Online_TF = this.SendTK10(28672 + 8, data, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    Online_TF = this.SendTK10(32768 + 8, data, 1);
                }
            }
            else if (CH_Channel == 2)
            {
                // Same module bases with offset 9 for channel 2.
                if (CurTUModuleID == 0)
                {
                    Online_TF = this.SendTK10(4096 + 9, data, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    Online_TF = this.SendTK10(8192 + 9, data, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    Online_TF = this.SendTK10(12288 + 9, data, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    Online_TF = this.SendTK10(16384 + 9, data, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    Online_TF = this.SendTK10(20480 + 9, data, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    Online_TF = this.SendTK10(24576 + 9, data, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    Online_TF = this.SendTK10(28672 + 9, data, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    Online_TF = this.SendTK10(32768 + 9, data, 1);
                }
            }
            bw.Close();
            if (Online_TF == false)
            {
                // The message comes from GarsaTia_MainFrm.MsgList, not from the form held in
                // TKMain_Form.
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return true;
        }

        public bool Online_Write_TKCH1_AutoTuneE(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int TK_SetValue_Value,int CH_Channel)
        {
            // A cancelled token returns false before TKMain_Form is replaced and without setting
            // LastErrorMsg.
            if (token.IsCancellationRequested) return false;
            // Overwrites whatever form an earlier call stored on this shared instance.
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;
                return this.Write_TKCH1_AutoTuneE_CommandPackage(out getData, token, TK_SetValue_Value,CH_Channel);
            }
            catch (Exception)
            {
                // Any exception, including one thrown inside SendTK10, becomes false with
                // LastErrorMsg left unchanged. Only a SendTK10 result of false sets MsgList[149].
                return false;
            }
        }

        /// <summary>
        /// 下達 寫入單一設定值(CH1、CH2自動整定)命令封包 for 溫度調節器
        /// </summary>
        /// <param name="getData">[Out]接收到的資訊</param>
        private bool Write_TKCH1_AutoTuneE_CommandPackage(out Byte[] getData, CancellationToken token,
                                                        int TK_SetValue_Value, int CH_Channel)
        {
            // Packs the value like the module variant, but the address is the bare offset: 8 for
            // channel 1, 9 for channel 2, with no 4096 module base. Any other channel sends
            // nothing and returns true.
            COMMGRLib CommFun = new COMMGRLib();
            getData = null;
            bool Online_TF = true;
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);

            bw.Write(CommFun.ReverseBytes((ushort)TK_SetValue_Value));
            Byte[] data = ms.ToArray();
            if (CH_Channel == 1)
            {
                Online_TF = this.SendTK10(8, data, 1);
            }
            else if (CH_Channel == 2)
            {
                Online_TF = this.SendTK10(9, data, 1);
            }
            bw.Close();
            if (Online_TF == false)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return true;
        }

        public bool Online_Write_TUMoutAutoE(CancellationToken token, TKParaSetFrm garsaTia_MainFrm,
            int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CurTUModuleID)
        {
            if (token.IsCancellationRequested) return false;
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;
                // Returns false on cancellation or on any exception; otherwise it returns the
                // package result.
                return Write_TUMoutAutoE_CommandPackage(out getData, token
                    , iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CurTUModuleID);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 下達 寫入單一設定值命令封包 for 溫度調節器
        /// </summary>
        /// <param name="getData">[Out]接收到的資訊</param>
        private bool Write_TUMoutAutoE_CommandPackage(out Byte[] getData, CancellationToken token, 
                                                        int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CurTUModuleID)
        {
            COMMGRLib CommFun = new COMMGRLib();
            getData = null;
            bool Online_TF = true;
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);

            // As in the channel writers, only the low 16 bits of the value survive the cast.
            bw.Write(CommFun.ReverseBytes((ushort)iTK_SetValue_Value));
            Byte[] data = ms.ToArray();
            // Page 1 maps to offset 43 and page 11 to offset 267, on the base 4096 ×
            // (CurTUModuleID + 1). Module 0, page 11 gives 4096 + 267 = 4363. That is the same
            // word ReadTU_Page11_ToStructure reads first into Page1_CH2.MOUT_AUTO for RackPos 1,
            // because 0x10 × 256 is also 4096. Any other page or module ID sends nothing and
            // returns true.
            if (iTK_SetValue_Page == 1)
            {
                if (CurTUModuleID == 0)
                {
                    Online_TF = this.SendTK10(4096 + 43, data, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    Online_TF = this.SendTK10(8192 + 43, data, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    Online_TF = this.SendTK10(12288 + 43, data, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    Online_TF = this.SendTK10(16384 + 43, data, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    Online_TF = this.SendTK10(20480 + 43, data, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    Online_TF = this.SendTK10(24576 + 43, data, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    Online_TF = this.SendTK10(28672 + 43, data, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    Online_TF = this.SendTK10(32768 + 43, data, 1);
                }
            }
            else if (iTK_SetValue_Page == 11)
            {
                if (CurTUModuleID == 0)
                {
                    Online_TF = this.SendTK10(4096 + 267, data, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    Online_TF = this.SendTK10(8192 + 267, data, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    Online_TF = this.SendTK10(12288 + 267, data, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    Online_TF = this.SendTK10(16384 + 267, data, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    Online_TF = this.SendTK10(20480 + 267, data, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    Online_TF = this.SendTK10(24576 + 267, data, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    Online_TF = this.SendTK10(28672 + 267, data, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    Online_TF = this.SendTK10(32768 + 267, data, 1);
                }
            }
            bw.Close();
            if (Online_TF == false)
            {
                // Same failure handling as the channel writers: MsgList[149] and false.
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return true;
        }
        /// <summary>
        /// K單一設定(checkBox[0-7])值下達
        /// </summary>
        public bool Online_Write_TKMoutAutoE(CancellationToken token, TKParaSetFrm garsaTia_MainFrm,
            int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value)
        {
            // Cancellation returns false before the form is stored.
            if (token.IsCancellationRequested) return false;
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;
                return Write_TKMoutAutoE_CommandPackage(out getData, token
                    , iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 下達 寫入單一設定值命令封包 for 溫度調節器
        /// </summary>
        /// <param name="getData">[Out]接收到的資訊</param>
        private bool Write_TKMoutAutoE_CommandPackage(out Byte[] getData, CancellationToken token,
                                                        int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value)
        {
            COMMGRLib CommFun = new COMMGRLib();
            getData = null;
            bool Online_TF = true;
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);

            bw.Write(CommFun.ReverseBytes((ushort)iTK_SetValue_Value));
            Byte[] data = ms.ToArray();
            // Bare offsets with no module base: page 1 → 43, page 11 → 267. Any other page sends
            // nothing and returns true.
            if (iTK_SetValue_Page == 1)
            {
                Online_TF = this.SendTK10(43, data, 1);
            }
            else if (iTK_SetValue_Page == 11)
            {
                Online_TF = this.SendTK10(267, data, 1);
            }
            bw.Close();
            if (Online_TF == false)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return true;
        }



        /// <summary>
        /// Returns -1 for a cancelled token or any exception; otherwise it returns the signed word
        /// read at 0x0F00. getData carries the raw response Parse03Header produced.
        /// </summary>
        public int Online_Connect_Mode(out byte[] getData, CancellationToken token)
        {
            getData = null;
            if (token.IsCancellationRequested) return -1;
            // 回傳 UnitBaseAddress 或 0 (溫度調節器模组異常)
            // 下達命令
            try
            {
                return this.Read_Connect_CommandPackage(out getData, token);
            }
            catch (Exception)
            {
                // If Parse03Header leaves getData null, the MemoryStream constructor throws
                // ArgumentNullException, and that case also ends here as -1.
                return -1;
            }
        }

        /// <summary>
        /// 下達建立連線命令封包 for 溫度調節器模組
        /// </summary>
        /// <param name="getData">[Out]接收到的資訊</param>
        private int Read_Connect_CommandPackage(out Byte[] getData, CancellationToken token)
        {
            COMMGRLib CommFun = new COMMGRLib();
            getData = null;
            getData = null;
            // Requests one word at 0x0F00 (3840); Parse03Header fills getData through ref.
            this.Parse03Header(0x0f00, 1, ref getData, token);
            var reader = new System.IO.BinaryReader(new MemoryStream(getData));
            // Convert.ToInt16 throws OverflowException for a word above 32767. A response shorter
            // than two bytes makes ReadUInt16 throw EndOfStreamException. The caller turns both
            // into -1.
            short rtn_TB_Mod = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            reader.Close();
            return rtn_TB_Mod;
        }

        /// <summary>
        /// 讀取PID 參數設定
        /// </summary>
        public bool UploadTUModule(ref TUstruct[] getTUstruct, out Byte[] getData, ref int ProgressBarVal, CancellationToken token, Action<string> SetText = null)
        {
            // Cleared at entry; the only message this method sets itself is the cancellation one
            // below.
            this.LastErrorMsg = "";
            getData = null;
            if (token.IsCancellationRequested)
            {
                // Cancellation is reported as MsgList[180] with ".UserStop" appended, and nothing
                // is read.
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            //讀取TU整組資料
            this.Parse03Header(0x0F01, 8, ref getData, token);
            short Connect_CR;
            // The block from 0x0F01 holds eight words, and only the first is kept, as Connect_CR.
            // The next seven reads are discarded and only advance the stream. A response shorter
            // than 16 bytes therefore throws EndOfStreamException out of this method, which has no
            // catch.
            var reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommFun = new COMMGRLib();
            //偵測到模組數
            Connect_CR = (short)CommFun.ReverseBytes(reader.ReadUInt16());

            // 僅取作業電壓類型
            CommFun.ReverseBytes(reader.ReadUInt16());
            // 供應電壓類型
            CommFun.ReverseBytes(reader.ReadUInt16());
            // 單元容量類型
            CommFun.ReverseBytes(reader.ReadUInt16());
            // 韌體版本類型
            CommFun.ReverseBytes(reader.ReadUInt16());
            // 通訊埠類型类型
            CommFun.ReverseBytes(reader.ReadUInt16());
            // 通訊更換波特率類型
            CommFun.ReverseBytes(reader.ReadUInt16());
            // CT總組數類型
            CommFun.ReverseBytes(reader.ReadUInt16());
            reader.Close();
            // A zero Connect_CR skips ReadTU_BasicInfo_ToStructure and still returns true, so true
            // alone does not show that any module data was read. That call uses RackPos 0 and
            // receives getData and ProgressBarVal without ref. Anything it assigns to those
            // parameters does not reach this method's out and ref arguments.
            if (Connect_CR != 0)
            {
                this.ReadTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token,
                                 SetText, Connect_CR, 0);
            }

            return true;
        }
        /// <summary>
        /// 讀取溫度調節器目前狀態
        /// </summary>
        public void ReadTU_Page16_ToStructure(TUstruct[] getTUstruct, Byte[] getData, int ProgressBarVal, CancellationToken token,
                                 Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ///依以下順序讀取 輸入heat cool目前狀態
            /// 讀取TU整組資料 Tu1-8 Heat
            /// 讀取TU整組資料 Tu1-8 Cool
            if (RackPos == 1)        this.Parse03Header(0x10 * 256 + 427, 16 + 16, ref getData, token);
            else if (RackPos == 2)   this.Parse03Header(0x20 * 256 + 427, 16 + 16, ref getData, token);
            else if (RackPos == 3)   this.Parse03Header(0x30 * 256 + 427, 16 + 16, ref getData, token);
            else if (RackPos == 4)   this.Parse03Header(0x40 * 256 + 427, 16 + 16, ref getData, token);
            else if (RackPos == 5)   this.Parse03Header(0x50 * 256 + 427, 16 + 16, ref getData, token);
            else if (RackPos == 6)   this.Parse03Header(0x60 * 256 + 427, 16 + 16, ref getData, token);
            else if (RackPos == 7)   this.Parse03Header(0x70 * 256 + 427, 16 + 16, ref getData, token);
            else if (RackPos == 8)   this.Parse03Header(0x80 * 256 + 427, 16 + 16, ref getData, token);
            // The request above uses base 0x10 × 256 × RackPos = 4096 × RackPos plus 427, for 32
            // words; RackPos 3 reads from 12288 + 427 = 12715. For a RackPos outside 1–8 no
            // request is sent, and the getData the caller passed is parsed instead. Parse03Header
            // replaces only this method's own getData parameter, so the caller's variable keeps
            // its array.
            var reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommFun = new COMMGRLib();
            //Tu1-8 Heat
            for (int i = 0; i < 8; i++)
            {
                // The 32 words arrive as four runs of eight, in the order TemperatureType6,
                // ExeTypeType6, TemperatureType7, ExeTypeType7. Reordering these loops would shift
                // every field, and each array needs at least eight elements.
                getTUstruct[RackPos].Page6_CH2.TemperatureType6[i] = (short)CommFun.ReverseBytes(reader.ReadUInt16());
            }
            //Tu1-8 Heat ExecuteMode
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page6_CH2.ExeTypeType6[i] = (short)CommFun.ReverseBytes(reader.ReadUInt16());
            }
            //Tu1-8 Cool
            for (int i = 0; i < 8; i++)
            {
                // A response under 64 bytes throws EndOfStreamException partway through, leaving
                // the runs already read stored in getTUstruct[RackPos].
                getTUstruct[RackPos].Page6_CH2.TemperatureType7[i] = (short)CommFun.ReverseBytes(reader.ReadUInt16());
            }
            //Tu1-8 Cool ExecuteMode
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page6_CH2.ExeTypeType7[i] = (short)CommFun.ReverseBytes(reader.ReadUInt16());
            }
            reader.Close();
        }
        /// <summary>
        /// 讀取溫度調節器目前狀態
        /// </summary>
        public void ReadTU_Page15_ToStructure(TUstruct[] getTUstruct, Byte[] getData, int ProgressBarVal, CancellationToken token,
                                 Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ///依以下順序讀取 CH3、4目前狀態
            /// 讀取TU整組資料 CH3-8 TemperatureType
            /// 讀取TU整組資料 CH3-8 ExecuteMode
            if (RackPos == 1)        this.Parse03Header(0x10 * 256 + 395, 16 + 16, ref getData, token);
            else if (RackPos == 2)   this.Parse03Header(0x20 * 256 + 395, 16 + 16, ref getData, token);
            else if (RackPos == 3)   this.Parse03Header(0x30 * 256 + 395, 16 + 16, ref getData, token);
            else if (RackPos == 4)   this.Parse03Header(0x40 * 256 + 395, 16 + 16, ref getData, token);
            else if (RackPos == 5)   this.Parse03Header(0x50 * 256 + 395, 16 + 16, ref getData, token);
            else if (RackPos == 6)   this.Parse03Header(0x60 * 256 + 395, 16 + 16, ref getData, token);
            else if (RackPos == 7)   this.Parse03Header(0x70 * 256 + 395, 16 + 16, ref getData, token);
            else if (RackPos == 8)   this.Parse03Header(0x80 * 256 + 395, 16 + 16, ref getData, token);
            // Offset 395 is 32 words below page 16's 427, matching the 32-word read. Pages 11 to
            // 16 at 267, 299, 331, 363, 395 and 427 therefore cover one contiguous block. Page N
            // fills Page(N−10)_CH2; here that is Page5_CH2.
            var reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommFun = new COMMGRLib();

            //TU1-8 TemperatureType
            for (int i = 0; i < 8; i++)
            {
                // The (short) cast wraps a word above 32767 to a negative number, as the casts
                // used for Type5 below do.
                getTUstruct[RackPos].Page5_CH2.TemperatureType4[i] = (short)CommFun.ReverseBytes(reader.ReadUInt16());
            }
            //TU1-8 TemperatureType ExecuteMode
            for (int i = 0; i < 8; i++)
            {
                // ExeTypeType4 is the only run on this page read with Convert.ToInt16, so a word
                // above 32767 throws OverflowException here. The other three runs wrap to negative
                // instead.
                getTUstruct[RackPos].Page5_CH2.ExeTypeType4[i] = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            }

            //Tu1-8 Cool
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page5_CH2.TemperatureType5[i] = (short)CommFun.ReverseBytes(reader.ReadUInt16());
            }
            //Tu1-8 Cool ExecuteMode
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page5_CH2.ExeTypeType5[i] = (short)CommFun.ReverseBytes(reader.ReadUInt16());
            }
            reader.Close();
        }

        /// <summary>
        /// 讀取溫度調節器目前狀態
        /// </summary>
        public void ReadTU_Page14_ToStructure(TUstruct[] getTUstruct, Byte[] getData, int ProgressBarVal, CancellationToken token,
                                                       Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ///依以下順序讀取 CH3、4目前狀態
            /// 讀取TU整組資料 CH3-8 TemperatureType
            /// 讀取TU整組資料 CH3-8 ExecuteMode
            if (RackPos == 1)        this.Parse03Header(0x10 * 256 + 363, 16 + 16, ref getData, token);
            else if (RackPos == 2)   this.Parse03Header(0x20 * 256 + 363, 16 + 16, ref getData, token);
            else if (RackPos == 3)   this.Parse03Header(0x30 * 256 + 363, 16 + 16, ref getData, token);
            else if (RackPos == 4)   this.Parse03Header(0x40 * 256 + 363, 16 + 16, ref getData, token);
            else if (RackPos == 5)   this.Parse03Header(0x50 * 256 + 363, 16 + 16, ref getData, token);
            else if (RackPos == 6)   this.Parse03Header(0x60 * 256 + 363, 16 + 16, ref getData, token);
            else if (RackPos == 7)   this.Parse03Header(0x70 * 256 + 363, 16 + 16, ref getData, token);
            else if (RackPos == 8)   this.Parse03Header(0x80 * 256 + 363, 16 + 16, ref getData, token);
            // Base 4096 × RackPos plus 363; RackPos 8 gives 32768 + 363 = 33131. Values go to
            // types 2 and 3 of Page4_CH2.
            var reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommFun = new COMMGRLib();

            //TU1-8 TemperatureType
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page4_CH2.TemperatureType2[i] = (short)CommFun.ReverseBytes(reader.ReadUInt16());
            }
            //TU1-8 TemperatureType ExecuteMode
            for (int i = 0; i < 8; i++)
            {
                // Both ExeTypeType runs on this page use Convert.ToInt16 and throw above 32767,
                // while the TemperatureType runs wrap through the (short) cast.
                getTUstruct[RackPos].Page4_CH2.ExeTypeType2[i] = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            }

            //Tu1-8 Cool
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page4_CH2.TemperatureType3[i] = (short)CommFun.ReverseBytes(reader.ReadUInt16());
            }
            //Tu1-8 Cool ExecuteMode
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page4_CH2.ExeTypeType3[i] = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            }
            reader.Close();
        }

        /// <summary>
        /// 讀取溫度調節器目前狀態
        /// </summary>
        public void ReadTU_Page13_ToStructure(TUstruct[] getTUstruct, Byte[] getData, int ProgressBarVal, CancellationToken token,
                                                      Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ///依以下順序讀取 CH1、2目前狀態
            /// 讀取TU整組資料 CH1-8 TemperatureType
            /// 讀取TU整組資料 CH1-8 ExecuteMode
            if (RackPos == 1)        this.Parse03Header(0x10 * 256 + 331, 16 + 16, ref getData, token);
            else if (RackPos == 2)   this.Parse03Header(0x20 * 256 + 331, 16 + 16, ref getData, token);
            else if (RackPos == 3)   this.Parse03Header(0x30 * 256 + 331, 16 + 16, ref getData, token);
            else if (RackPos == 4)   this.Parse03Header(0x40 * 256 + 331, 16 + 16, ref getData, token);
            else if (RackPos == 5)   this.Parse03Header(0x50 * 256 + 331, 16 + 16, ref getData, token);
            else if (RackPos == 6)   this.Parse03Header(0x60 * 256 + 331, 16 + 16, ref getData, token);
            else if (RackPos == 7)   this.Parse03Header(0x70 * 256 + 331, 16 + 16, ref getData, token);
            else if (RackPos == 8)   this.Parse03Header(0x80 * 256 + 331, 16 + 16, ref getData, token);
            // Base 4096 × RackPos plus 331; RackPos 1 reads from 4096 + 331 = 4427 into types 0
            // and 1 of Page3_CH2.
            var reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommFun = new COMMGRLib();

            //TU1-8 TemperatureType
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page3_CH2.TemperatureType0[i] = (short)CommFun.ReverseBytes(reader.ReadUInt16());
            }
            //TU1-8 TemperatureType ExecuteMode
            for (int i = 0; i < 8; i++)
            {
                // As on page 14, the ExeTypeType runs throw above 32767 and the TemperatureType
                // runs wrap.
                getTUstruct[RackPos].Page3_CH2.ExeTypeType0[i] = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            }

            //Tu1-8 Cool
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page3_CH2.TemperatureType1[i] = (short)CommFun.ReverseBytes(reader.ReadUInt16());
            }
            //Tu1-8 Cool ExecuteMode
            for (int i = 0; i < 8; i++)
            {
                getTUstruct[RackPos].Page3_CH2.ExeTypeType1[i] = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            }
            reader.Close();
        }

        /// <summary>
        /// 讀取模組PID基本資料
        /// </summary>
        public void ReadTU_Page12_ToStructure(TUstruct[] getTUstruct, Byte[] getData, int ProgressBarVal, CancellationToken token,
                                              Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ///讀取TU整組資料
            /// 讀取TU起始階段資料Group⑨
            if (RackPos == 1)        this.Parse03Header(0x10 * 256 + 299, 16 + 16, ref getData, token);
            else if (RackPos == 2)   this.Parse03Header(0x20 * 256 + 299, 16 + 16, ref getData, token);
            else if (RackPos == 3)   this.Parse03Header(0x30 * 256 + 299, 16 + 16, ref getData, token);
            else if (RackPos == 4)   this.Parse03Header(0x40 * 256 + 299, 16 + 16, ref getData, token);
            else if (RackPos == 5)   this.Parse03Header(0x50 * 256 + 299, 16 + 16, ref getData, token);
            else if (RackPos == 6)   this.Parse03Header(0x60 * 256 + 299, 16 + 16, ref getData, token);
            else if (RackPos == 7)   this.Parse03Header(0x70 * 256 + 299, 16 + 16, ref getData, token);
            else if (RackPos == 8)   this.Parse03Header(0x80 * 256 + 299, 16 + 16, ref getData, token);
            // Offset 299 with 32 words requested, but at most 18 are consumed: 16 fixed words,
            // plus two more on firmware 1046 or later. The rest of the response is ignored.
            var reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommFun = new COMMGRLib();

            //Group ⑨
            getTUstruct[RackPos].Page2_CH2.StartTypeNum = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.StartStepNum = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.RepeatType = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            // Words 4 to 6 are read and dropped to keep the stream aligned; removing them would
            // shift every later field by a word. Convert.ToInt16 still throws on them above 32767.
            Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            // The Type0 to Type7 maximum step counts are words 7–14, counting from 1;
            // ExeTypeLoopCount and WaitFunction are words 15 and 16.
            getTUstruct[RackPos].Page2_CH2.Type0_MaxStepNum = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type1_MaxStepNum = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type2_MaxStepNum = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type3_MaxStepNum = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type4_MaxStepNum = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type5_MaxStepNum = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type6_MaxStepNum = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type7_MaxStepNum = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.ExeTypeLoopCount = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.WaitFunction = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            //回流功能
            if (getTUstruct[RackPos].TU_DetailInfo.FirmwareVer >= 1046)
            {
                // FirmwareVer comes from getTUstruct, not from this response, so it must already
                // be set for this RackPos. At 1046 or above, words 17 and 18 become ReturnTypeNum
                // and ReturnStepNum.
                var returnType = CommFun.ReverseBytes(reader.ReadUInt16());
                // Only 0–7 is accepted. A value of 8 throws ArgumentException, which is not caught
                // here and leaves every field assigned above in place.
                if (returnType >= 0 && returnType <= 7)
                {
                    getTUstruct[RackPos].Page2_CH2.ReturnTypeNum = (Int16)returnType;
                }
                else
                {
                    throw new ArgumentException("\"ReturnTypeNum\" value is out of range.");
                }
                // The step is checked only after the type was stored, so a bad step such as 9
                // throws with ReturnTypeNum already updated.
                var returnStep = CommFun.ReverseBytes(reader.ReadUInt16());
                if (returnStep >= 0 && returnStep <= 7)
                {
                    getTUstruct[RackPos].Page2_CH2.ReturnStepNum = (Int16)returnStep;
                }
                else
                {
                    throw new ArgumentException("\"ReturnStepNum\" value is out of range.");
                }
            }
            else
            {
                // Firmware below 1046 gets zero for both fields, and words 17–18 of the response
                // are not read.
                getTUstruct[RackPos].Page2_CH2.ReturnTypeNum = 0;
                getTUstruct[RackPos].Page2_CH2.ReturnStepNum = 0;
            }
            reader.Close();
        }

        /// <summary>
        /// Reads 32 words from 4096 × RackPos + 267 and unpacks the first 27 into Page1_CH2 in
        /// sequence; words 28–32 are ignored. Each read advances two bytes, so the field order must
        /// match the word order exactly. A RackPos outside 1–8 sends no request and parses the
        /// caller's getData.
        /// </summary>
        public void ReadTU_Page11_ToStructure(TUstruct[] getTUstruct, Byte[] getData, int ProgressBarVal, CancellationToken token,
                                              Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ///讀取TU整組資料
            if (RackPos == 1)        this.Parse03Header(0x10 * 256 + 267, 16 + 16, ref getData, token);
            else if (RackPos == 2)   this.Parse03Header(0x20 * 256 + 267, 16 + 16, ref getData, token);
            else if (RackPos == 3)   this.Parse03Header(0x30 * 256 + 267, 16 + 16, ref getData, token);
            else if (RackPos == 4)   this.Parse03Header(0x40 * 256 + 267, 16 + 16, ref getData, token);
            else if (RackPos == 5)   this.Parse03Header(0x50 * 256 + 267, 16 + 16, ref getData, token);
            else if (RackPos == 6)   this.Parse03Header(0x60 * 256 + 267, 16 + 16, ref getData, token);
            else if (RackPos == 7)   this.Parse03Header(0x70 * 256 + 267, 16 + 16, ref getData, token);
            else if (RackPos == 8)   this.Parse03Header(0x80 * 256 + 267, 16 + 16, ref getData, token);

            var reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommFun = new COMMGRLib();
            // Fields read with an (Int16) cast keep negative values, for example 0xFFFF
            // becomes -1. Fields without the cast (MOUT_AUTO, CYCLE, PID_Hysis, Beta) throw
            // OverflowException above 32767.
            getTUstruct[RackPos].Page1_CH2.MOUT_AUTO = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.MOUT = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.CYCLE = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Kc_Kp = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Ti_Ki = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Td_Kd = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Tf = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.PID_EQ = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.PID_DE = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.ERR_DBW = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.BIAS = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Output1_MV = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            // Each LowWord/HighWord pair is stored as two separate signed halves, and nothing here
            // joins them; a low word of 0x8000 is held as -32768.
            getTUstruct[RackPos].Page1_CH2.I_MV_LowWord = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.I_MV_HighWord = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.PID_Hysis = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Beta = Convert.ToInt16(CommFun.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Kc_Kp_LowWord = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Kc_Kp_HighWord = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Ti_Ki_LowWord = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Ti_Ki_HighWord = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Td_Kd_LowWord = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Td_Kd_HighWord = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Tf_LowWord = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Tf_HighWord = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            // The last three fields are words 25–27 of the block.
            getTUstruct[RackPos].Page1_CH2.DefaultIntegerValue = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.MVMax = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.MVMin = (Int16)CommFun.ReverseBytes(reader.ReadUInt16());
            reader.Close();
        }
    }
}
