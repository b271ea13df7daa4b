/*
 * Runs calibration and module-information exchanges over register reads (Parse03Header) and writes
 * (SendTK10), either as a read-modify-write of one word or as a read decoded into labels on a
 * form. Each public Online_* method returns false at once if the token is cancelled, stores the
 * passed form in TKMain_Form, calls a private *_CommandPackage method, and turns any exception
 * into false. The read-info methods then update that form's labels, so TKMain_Form must be set
 * before they run. TU variants add 4096 × (module ID + 1) to the offset the non-TU variants use
 * bare: offset 5 becomes 4101 for module 0 and 32773 for module 7. Failed reads or writes set
 * LastErrorMsg before returning false.
 */
using System;
using System.IO;
using System.Threading;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        #region 校正 TU CH1 Out2/Out2h/Out3
        /// <summary>
        /// Stores the form before the write so later label updates from this class go to it. Any
        /// exception from the package method becomes false with LastErrorMsg left as it was. One
        /// example is MemoryStream rejecting a null buffer when CurTUModuleID is outside 0–7.
        /// </summary>
        public bool Online_Write_TUCH1SetOut2_Mode(ref TK.TUstruct getTUstruct, out byte[] getData,
              CancellationToken token, TK.TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // As an out parameter, getData must be assigned before any return; callers see null
            // after an early cancellation.
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                // On success, getData holds the raw response of the read done before bit 1 was
                // set, not the word that was written.
                return Write_TUCH1SetOut2_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception)
            {
                return false;
            }
        }


        #endregion

        #region 校正 CH1 Out2/Out2h/Out3
        /// <summary>
        /// Same flow as the TU CH1 wrapper, but the package method always uses offset 4 with no
        /// module base, so no module ID is taken.
        /// </summary>
        public bool Online_Write_CH1SetOut2_Mode(ref TK.TUstruct getTKstruct, out byte[] getData,
              CancellationToken token, TK.TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_CH1SetOut2_CommandPackage(out getData, token);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region 校正 TU CH2 Out2/Out2h/Out3
        /// <summary>
        /// Offset 5 instead of 4, otherwise the same flow as the TU CH1 wrapper, including the
        /// null-buffer exception for module IDs outside 0–7.
        /// </summary>
        public bool Online_Write_TUCH2SetOut2_Mode(ref TK.TUstruct getTUstruct, out byte[] getData,
             CancellationToken token, TK.TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_TUCH2SetOut2_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads one register at 4096 × (CurTUModuleID + 1) + 5, ORs in bit 1 and writes the word
        /// back to the same address, so the register's other bits are kept. Example: module 2 uses
        /// 12293; a read value of 0x0004 is written back as 0x0006, and a word that already has bit
        /// 1 set is written back unchanged.
        /// </summary>
        private bool Write_TUCH2SetOut2_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            TK.COMMGRLib mycomm = new TK.COMMGRLib();
            bool bBack = true;
            getData = null;
            // The read chain here and the write chain below must list the same addresses. If only
            // one chain is changed, the write lands on a different register than the one read.
            if (CurTUModuleID == 0)
            {
                bBack = Parse03Header((ushort)4101, 1, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                bBack = Parse03Header((ushort)8197, 1, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                bBack = Parse03Header((ushort)12293, 1, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                bBack = Parse03Header((ushort)16389, 1, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                bBack = Parse03Header((ushort)20485, 1, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                bBack = Parse03Header((ushort)24581, 1, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                bBack = Parse03Header((ushort)28677, 1, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                bBack = Parse03Header((ushort)32773, 1, ref getData, token);
            }
            // When the read fails no write is attempted, so the device register stays as it was.
            if (!bBack)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // Only the first two bytes of the response are used. A response shorter than two bytes
            // makes ReadUInt16 throw EndOfStreamException, which the public wrapper reports as
            // false.
            BinaryReader Reader = new BinaryReader(new MemoryStream(getData));
            // The reversed UInt16 is widened unsigned, so a register with bit 15 set keeps all
            // its bits.
            Int64 DataValue1 = Convert.ToInt64(mycomm.ReverseBytes(Reader.ReadUInt16()));
            // Closing the reader also closes the MemoryStream it wraps; the getData array itself
            // stays available to the caller.
            Reader.Close();

            DataValue1 = DataValue1 | 2;   //輸入電壓校正值 Bit 1,  set 1
            //(by Soft code write)
            MemoryStream Stream = new MemoryStream();
            BinaryWriter SendWriter = new BinaryWriter(Stream);
            // The cast keeps the low 16 bits. The read value fits in 16 bits and OR with 2 adds no
            // higher bit, so nothing is lost.
            SendWriter.Write(mycomm.ReverseBytes((UInt16)DataValue1));
            byte[] Data = Stream.ToArray();
            // Data is exactly two bytes, sent with a register count of 1 to match the single word
            // read.
            if (CurTUModuleID == 0)
            {
                bBack = SendTK10((ushort)4101, Data, 1);
            }
            else if (CurTUModuleID == 1)
            {
                bBack = SendTK10((ushort)8197, Data, 1);
            }
            else if (CurTUModuleID == 2)
            {
                bBack = SendTK10((ushort)12293, Data, 1);
            }
            else if (CurTUModuleID == 3)
            {
                bBack = SendTK10((ushort)16389, Data, 1);
            }
            else if (CurTUModuleID == 4)
            {
                bBack = SendTK10((ushort)20485, Data, 1);
            }
            else if (CurTUModuleID == 5)
            {
                bBack = SendTK10((ushort)24581, Data, 1);
            }
            else if (CurTUModuleID == 6)
            {
                bBack = SendTK10((ushort)28677, Data, 1);
            }
            else if (CurTUModuleID == 7)
            {
                bBack = SendTK10((ushort)32773, Data, 1);
            }
            // A failed write sets the same message index as a failed read, so LastErrorMsg alone
            // does not tell which step failed.
            if (!bBack)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            SendWriter.Close();
            return true;
        }
        #endregion

        #region 校正 CH2 Out2/Out2h/Out3
        public bool Online_Write_CH2SetOut2_Mode(ref TK.TUstruct getTKstruct, out byte[] getData,
              CancellationToken token, TK.TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
            {
                return false;
            }
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                return Write_CH2SetOut2_CommandPackage(out getData, token);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Same bit-1 read-modify-write on offset 5 with no module base; here the send result is
        /// tested after the writer is closed.
        /// </summary>
        private bool Write_CH2SetOut2_CommandPackage(out byte[] getData, CancellationToken token)
        {
            TK.COMMGRLib mycomm = new TK.COMMGRLib();
            getData = null;
            getData = null;
            if (!Parse03Header((ushort)5, 1, ref getData, token))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader Reader = new BinaryReader(new MemoryStream(getData));
            Int64 DataValue1 = Convert.ToInt64(mycomm.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();

            DataValue1 = DataValue1 | 2;   //輸入電壓校正值 Bit 1,  set 1
            //(by Soft code write)
            MemoryStream Stream = new MemoryStream();
            BinaryWriter SendWriter = new BinaryWriter(Stream);
            SendWriter.Write(mycomm.ReverseBytes((UInt16)DataValue1));
            byte[] Data = Stream.ToArray();
            // SendTK10 receives the register address, the two-byte payload and a count of one
            // register.
            bool bBack = SendTK10((ushort)5, Data, 1);
            SendWriter.Close();
            if (!bBack)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return true;
        }
        #endregion

        #region 校正 TU CH1 Out2/Out2h/Out3
        /// <summary>
        /// Offset-4 counterpart of Write_TUCH2SetOut2_CommandPackage: module 0 uses 4100 and module
        /// 7 uses 32772. It keeps the same matching read and write chains and the same bit-1
        /// update.
        /// </summary>
        private bool Write_TUCH1SetOut2_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            TK.COMMGRLib mycomm = new TK.COMMGRLib();
            getData = null;
            bool bBack = true;
            getData = null;
            if (CurTUModuleID == 0)
            {
                bBack = Parse03Header((ushort)4100, 1, ref getData, token);
            }
            else if (CurTUModuleID == 1)
            {
                bBack = Parse03Header((ushort)8196, 1, ref getData, token);
            }
            else if (CurTUModuleID == 2)
            {
                bBack = Parse03Header((ushort)12292, 1, ref getData, token);
            }
            else if (CurTUModuleID == 3)
            {
                bBack = Parse03Header((ushort)16388, 1, ref getData, token);
            }
            else if (CurTUModuleID == 4)
            {
                bBack = Parse03Header((ushort)20484, 1, ref getData, token);
            }
            else if (CurTUModuleID == 5)
            {
                bBack = Parse03Header((ushort)24580, 1, ref getData, token);
            }
            else if (CurTUModuleID == 6)
            {
                bBack = Parse03Header((ushort)28676, 1, ref getData, token);
            }
            else if (CurTUModuleID == 7)
            {
                bBack = Parse03Header((ushort)32772, 1, ref getData, token);
            }
            if (!bBack)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // As in the other variants, getData is null only if no branch ran, and then this
            // constructor throws.
            BinaryReader Reader = new BinaryReader(new MemoryStream(getData));
            Int64 DataValue1 = Convert.ToInt64(mycomm.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();


            DataValue1 = DataValue1 | 2;   //輸入電壓校正值 Bit 1,  set 1
            //(by Soft code write)
            MemoryStream Stream = new MemoryStream();
            BinaryWriter SendWriter = new BinaryWriter(Stream);
            SendWriter.Write(mycomm.ReverseBytes((UInt16)DataValue1));
            byte[] Data = Stream.ToArray();
            if (CurTUModuleID == 0)
            {
                bBack = SendTK10((ushort)4100, Data, 1);
            }
            else if (CurTUModuleID == 1)
            {
                bBack = SendTK10((ushort)8196, Data, 1);
            }
            else if (CurTUModuleID == 2)
            {
                bBack = SendTK10((ushort)12292, Data, 1);
            }
            else if (CurTUModuleID == 3)
            {
                bBack = SendTK10((ushort)16388, Data, 1);
            }
            else if (CurTUModuleID == 4)
            {
                bBack = SendTK10((ushort)20484, Data, 1);
            }
            else if (CurTUModuleID == 5)
            {
                bBack = SendTK10((ushort)24580, Data, 1);
            }
            else if (CurTUModuleID == 6)
            {
                bBack = SendTK10((ushort)28676, Data, 1);
            }
            else if (CurTUModuleID == 7)
            {
                bBack = SendTK10((ushort)32772, Data, 1);
            }
            if (!bBack)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            SendWriter.Close();
            return true;
        }
        #endregion

        #region 校正 CH1 Out2/Out2h/Out3
        /// <summary>
        /// Offset 4 with no module base, the counterpart of 4100–32772 in the TU version; register
        /// 4 is both read and written, so the bit is set in place.
        /// </summary>
        private bool Write_CH1SetOut2_CommandPackage(out byte[] getData, CancellationToken token)
        {
            TK.COMMGRLib mycomm = new TK.COMMGRLib();
            getData = null;
            getData = null;
            if (!Parse03Header((ushort)4, 1, ref getData, token))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader Reader = new BinaryReader(new MemoryStream(getData));
            Int64 DataValue1 = Convert.ToInt64(mycomm.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();

            DataValue1 = DataValue1 | 2;   //輸入電壓校正值 Bit 1,  set 1
            //(by Soft code write)
            MemoryStream Stream = new MemoryStream();
            BinaryWriter SendWriter = new BinaryWriter(Stream);
            SendWriter.Write(mycomm.ReverseBytes((UInt16)DataValue1));
            byte[] Data = Stream.ToArray();
            if (!SendTK10((ushort)4, Data, 1))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            SendWriter.Close();
            return true;
        }
        #endregion

        #region write TU Moudle PG CR Value for Parameter Set
        /// <summary>
        /// Forwards page, CR number, value and module ID unchanged to
        /// Write_TUCRValue_CommandPackage. The response buffer is kept local and discarded, so
        /// callers see only success or failure.
        /// </summary>
        public bool Online_Write_TUCRValue_Mode(CancellationToken token, TK.TKParaSetFrm garsaTia_MainFrm,
            int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value, int CurTUModuleID)
        {
            if (token.IsCancellationRequested)
            {
                return false;
            }
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;
                return Write_TUCRValue_CommandPackage(out getData, token,
                        iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CurTUModuleID);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Read TU Moudle Info(頻道數/支援類型FW Version/ModuleError) for Parameter Set FM
        /// <summary>
        /// The form is stored first because the package method writes module type, firmware version
        /// and error codes to its labels. An exception there, including one raised inside a form
        /// update, also yields false.
        /// </summary>
        public bool Online_Read_TUReadInfo_Mode(CancellationToken cancellationToken, TK.TKParaSetFrm tKParaSetFrm,
            int CurTUModuleID_ParaFrm)
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return false;
            }
            this.TKMain_Form = tKParaSetFrm;
            try
            {
                byte[] getData;
                return Read_TUReadInfo_CommandPackage(out getData, cancellationToken, CurTUModuleID_ParaFrm);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Read TK Moudle Info(頻道數/支援類型FW Version/ModuleError) for Parameter Set FM
        /// <summary>
        /// Read TK Moudle Info(頻道數/支援類型FW Version/ModuleError) for Parameter Set FM
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public bool Online_Read_TKReadInfo_Mode(CancellationToken token, TK.TKParaSetFrm garsaTia_MainFrm)
        {
            // Cancellation here returns false without a message; the package method checks the
            // token again and sets LastErrorMsg if it is cancelled by then.
            if (token.IsCancellationRequested)
            {
                return false;
            }
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;
                return Read_TKReadInfo_CommandPackage(out getData, token);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Private Function for TU ReadInfo
        /// <summary>
        /// Private Function for TU Info Read:
        /// (頻道數/支援類型FW Version/ModuleError) for Parameter Set FM
        /// </summary>
        /// <param name="token  CancellationToken">鎖定程序資源</param>
        /// <param name="CurTUModuleID_ParaFrm  int">目前TU模組ParameterSetForm端ID</param>
        /// <returns>TU Info 讀取結果</returns>
        private bool Read_TUReadInfo_CommandPackage(out byte[] getData, CancellationToken token,
            int CurTUModuleID_ParaFrm)
        {
            // LastErrorMsg is cleared first so a successful read leaves no message from an earlier
            // call.
            LastErrorMsg = "";
            getData = null;
            // On cancellation the message is entry 180 plus a .UserStop suffix. This separates a
            // user stop from the entry-149 messages set when a read fails.
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            TK.COMMGRLib comm = new TK.COMMGRLib();
            bool bBack = true;
            // Reads two consecutive registers from 4096 × (ID + 1): the first word is treated as
            // the type code, the second as the firmware word. For an ID outside 0–7 no read
            // happens, getData stays null, and the MemoryStream constructor below throws.
            if (CurTUModuleID_ParaFrm == 0)
            {
                bBack = Parse03Header((ushort)4096, 2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 1)
            {
                bBack = Parse03Header((ushort)8192, 2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 2)
            {
                bBack = Parse03Header((ushort)12288, 2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 3)
            {
                bBack = Parse03Header((ushort)16384, 2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 4)
            {
                bBack = Parse03Header((ushort)20480, 2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 5)
            {
                bBack = Parse03Header((ushort)24576, 2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 6)
            {
                bBack = Parse03Header((ushort)28672, 2, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 7)
            {
                bBack = Parse03Header((ushort)32768, 2, ref getData, token);
            }
            if (!bBack)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader Reader = new BinaryReader(new MemoryStream(getData));
            // Convert.ToInt16 is range-checked, so an unsigned value above 32767 throws
            // OverflowException. The wrapper then returns false before any label has been updated.
            short ModuleTypeCode_E = System.Convert.ToInt16(comm.ReverseBytes(Reader.ReadUInt16()));
            short tmpForFMID_E_Value = System.Convert.ToInt16(comm.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();
            // The type label is set before the firmware word is parsed; the same type code chooses
            // the fallback version below.
            this.TKMain_Form.UpdatecxLabel_TKModuleType_E(ModuleTypeCode_E);

            // Splits the firmware word by its hex digits: the last two give the minor version, the
            // rest the major. Example: 1040 is 0x410, formatted "410", giving major "4" and minor
            // "10". 0x1203 gives major "12" and minor "03".
            string tmpForFMID_E_MAX = string.Format("{0:X}", tmpForFMID_E_Value);
            string FWVersionMajor_E;
            string FWVersionMinor_E;
            if (tmpForFMID_E_MAX.Length == 3)
            {
                FWVersionMinor_E = tmpForFMID_E_MAX.Substring(tmpForFMID_E_MAX.Length - 2, 2);
                FWVersionMajor_E = tmpForFMID_E_MAX.Substring(0, 1);
            }
            else if (tmpForFMID_E_MAX.Length == 4)
            {
                FWVersionMinor_E = tmpForFMID_E_MAX.Substring(tmpForFMID_E_MAX.Length - 2, 2);
                FWVersionMajor_E = tmpForFMID_E_MAX.Substring(0, 2);
            }
            else
            {
                // Words with one or two hex digits (below 0x100) land here. The four listed type
                // codes get 4.10 and every other type gets 4.00. 1040 is 0x410, the word the
                // three-digit path would also show as 4.10.
                if ((ModuleTypeCode_E == 335) || (ModuleTypeCode_E == 591) ||
                    (ModuleTypeCode_E == 847) || (ModuleTypeCode_E == 1871))
                {
                    FWVersionMajor_E = "4";
                    FWVersionMinor_E = "10";//0A->10
                    tmpForFMID_E_Value = 1040;
                }
                else
                {
                    FWVersionMajor_E = "4";
                    FWVersionMinor_E = "00";
                }
            }

            // The shown version cannot tell a real word from a fallback: 0x400 formats as "400"
            // and also shows 4.00.
            this.TKMain_Form.UpdatecxLabel_TKFWversion_E(FWVersionMajor_E, FWVersionMinor_E);


            // Write TU Page 1 (C4683~)
            if (CurTUModuleID_ParaFrm == 0)
            {
                // Status register for module 0 is 4683, which is 4096 + 587; each further module
                // adds 4096, up to 33355 for module 7, matching offset 587 in the non-TU read.
                bBack = Parse03Header((ushort)4683, 1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 1)
            {
                bBack = Parse03Header((ushort)8779, 1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 2)
            {
                bBack = Parse03Header((ushort)12875, 1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 3)
            {
                bBack = Parse03Header((ushort)16971, 1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 4)
            {
                bBack = Parse03Header((ushort)21067, 1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 5)
            {
                bBack = Parse03Header((ushort)25163, 1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 6)
            {
                bBack = Parse03Header((ushort)29259, 1, ref getData, token);
            }
            else if (CurTUModuleID_ParaFrm == 7)
            {
                bBack = Parse03Header((ushort)33355, 1, ref getData, token);
            }
            if (!bBack)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader Reader2 = new BinaryReader(new MemoryStream(getData));
            TK.COMMGRLib mycomm = new TK.COMMGRLib();
            // Only the first word of the status response is decoded.
            Int16 tmpSTATUS_CODE_1776_C4683 = Convert.ToInt16(mycomm.ReverseBytes(Reader2.ReadUInt16()));
            Reader2.Close();

            // Bits are tested in pairs, and the higher bit of each pair only when the lower one is
            // clear: 0 or 1, 2 or 3, 4 or 5, then bit 6 or else code 7. So the label update can
            // run up to four times per read. Example: status 0x05 calls codes 0, 2 and 7; 0x40
            // calls only 6; 0 calls only 7.
            if ((tmpSTATUS_CODE_1776_C4683 & 0x1) == 0x1)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(0);
            }
            else if ((tmpSTATUS_CODE_1776_C4683 & 0x2) == 0x2)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(1);
            }
            if ((tmpSTATUS_CODE_1776_C4683 & 0x4) == 0x4)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(2);
            }
            else if ((tmpSTATUS_CODE_1776_C4683 & 0x8) == 0x8)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(3);
            }
            if ((tmpSTATUS_CODE_1776_C4683 & 0x10) == 0x10)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(4);
            }
            else if ((tmpSTATUS_CODE_1776_C4683 & 0x20) == 0x20)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(5);
            }
            // Code 7 is the only code sent when its bit is clear; every other code needs its own
            // bit set.
            if ((tmpSTATUS_CODE_1776_C4683 & 0x40) == 0x40)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(6);
            }
            else
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(7);//"ERR_CO Relay On"
            }
            // True means both reads succeeded; it says nothing about which status codes were
            // shown.
            return true;
        }
        #endregion

        #region Private Function for TK Readinfo
        /// <summary>
        /// Private Function for TK Info Read:
        /// (頻道數/支援類型FW Version/ModuleError) for Parameter Set FM
        /// </summary>
        /// <param name="token  CancellationToken">鎖定程序資源</param>
        /// <returns>Module Read Info 讀取結果</returns>
        private bool Read_TKReadInfo_CommandPackage(out byte[] getData, CancellationToken token)
        {
            // Same sequence as the TU read with bare offsets: two words from register 0 for type
            // and firmware, then one status word from 587.
            LastErrorMsg = "";
            getData = null;
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            if (!Parse03Header((ushort)0, 2, ref getData, token))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // The reader only needs the first four bytes; a shorter response throws
            // EndOfStreamException, which the wrapper reports as false.
            BinaryReader Reader = new BinaryReader(new MemoryStream(getData));
            TK.COMMGRLib mycomm = new TK.COMMGRLib();
            Int16 ModuleTypeCode_E = Convert.ToInt16(mycomm.ReverseBytes(Reader.ReadUInt16()));
            Int16 tmpForFMID_E_Value = Convert.ToInt16(mycomm.ReverseBytes(Reader.ReadUInt16()));
            Reader.Close();
            this.TKMain_Form.UpdatecxLabel_TKModuleType_E(ModuleTypeCode_E);

            // The hex-digit split and the fallback versions match the TU read, so a rule change
            // must be made in both places to keep the two labels consistent.
            string tmpForFMID_E_MAX = string.Format("{0:X}", tmpForFMID_E_Value);
            string FWVersionMajor_E;
            string FWVersionMinor_E;
            if (tmpForFMID_E_MAX.Length == 3)
            {
                FWVersionMinor_E = tmpForFMID_E_MAX.Substring(tmpForFMID_E_MAX.Length - 2, 2);
                FWVersionMajor_E = tmpForFMID_E_MAX.Substring(0, 1);
            }
            else if (tmpForFMID_E_MAX.Length == 4)
            {
                FWVersionMinor_E = tmpForFMID_E_MAX.Substring(tmpForFMID_E_MAX.Length - 2, 2);
                FWVersionMajor_E = tmpForFMID_E_MAX.Substring(0, 2);
            }
            else
            {
                if ((ModuleTypeCode_E == 335) || (ModuleTypeCode_E == 591) ||
                    (ModuleTypeCode_E == 847) || (ModuleTypeCode_E == 1871))
                {
                    FWVersionMajor_E = "4";
                    FWVersionMinor_E = "10";//0A->10
                    tmpForFMID_E_Value = 1040;
                }
                else
                {
                    FWVersionMajor_E = "4";
                    FWVersionMinor_E = "00";
                }
            }

            this.TKMain_Form.UpdatecxLabel_TKFWversion_E(FWVersionMajor_E, FWVersionMinor_E);


            // Write TK Page 1 (C587~)
            if (!Parse03Header((ushort)587, 1, ref getData, token))
            {
                LastErrorMsg = GarsaTia.TK.GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // getData now holds the status response in place of the type and firmware bytes, and
            // that status buffer is what the caller's out parameter ends up with.
            BinaryReader Reader2 = new BinaryReader(new MemoryStream(getData));
            TK.COMMGRLib mycomm2 = new TK.COMMGRLib();
            Int16 tmpSTATUS_CODE_1776_C587 = Convert.ToInt16(mycomm2.ReverseBytes(Reader2.ReadUInt16()));
            Reader2.Close();

            // Decoded into the same TU error-code label with the same paired-bit rules as the TU
            // read; for example, 0x0A gives codes 1, 3 and 7.
            if ((tmpSTATUS_CODE_1776_C587 & 0x1) == 0x1)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(0);
            }
            else if ((tmpSTATUS_CODE_1776_C587 & 0x2) == 0x2)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(1);
            }
            if ((tmpSTATUS_CODE_1776_C587 & 0x4) == 0x4)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(2);
            }
            else if ((tmpSTATUS_CODE_1776_C587 & 0x8) == 0x8)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(3);
            }
            if ((tmpSTATUS_CODE_1776_C587 & 0x10) == 0x10)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(4);
            }
            else if ((tmpSTATUS_CODE_1776_C587 & 0x20) == 0x20)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(5);
            }
            if ((tmpSTATUS_CODE_1776_C587 & 0x40) == 0x40)
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(6);
            }
            else
            {
                TKMain_Form.UpdatecxLabel_TUErrorCode_E(7);//"ERR_CO Relay On"
            }
            return true;

        }
        #endregion

        #region write Moudle PG (TK PG40xx & TU PG48xx) CR Value for Parameter Set
        /// <summary>
        /// write Moudle PG (TK PG40xx & TU PG48xx) CR Value for Parameter Set
        /// </summary>
        /// <param name="token"></param>
        public bool Online_Write_CRValue_Mode(CancellationToken token, TK.TKParaSetFrm garsaTia_MainFrm,
            int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value)
        {
            // Counterpart of Online_Write_TUCRValue_Mode without a module ID: page, CR number and
            // value go unchanged to Write_CRValue_CommandPackage, and the response buffer is
            // discarded.
            if (token.IsCancellationRequested)
            {
                return false;
            }
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;
                return Write_CRValue_CommandPackage(out getData, token,
                        iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
