/*
 * Writes one 16-bit setting to a TK unit or to one of eight TU modules, and reads a TU module's
 * parameter pages back into a TUstruct. Both public write methods store the calling form in
 * TKMain_Form. They then pass the value to a packaging method, which runs it through
 * COMMGRLib.ReverseBytes, lays it out with a BinaryWriter and sends it with SendTK10 to an address
 * chosen by page number and, for TU writes, by module ID. Upload_TU_Project reads a header block
 * with Parse03Header, then calls the page readers in a fixed order for the chosen module; each
 * reader sends its own Parse03Header request and decodes the reply word by word. Failures are
 * recorded in the shared LastErrorMsg field, which Upload_TU_Project checks at the end. The TU
 * addresses used here follow one layout: 0x1000 × (module ID + 1) plus a fixed offset for each
 * item.
 */
using System;
using System.Threading;
using GarsaTia.TK;
using System.IO.Ports;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Delta.Communication.Protocol;
using DevExpress.XtraEditors;


namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        #region 02寫單筆資料[Return 92].....
        /// <summary>
        /// 線上模式寫ㄧ筆TU參數資料.....
        /// </summary>
        /// <param name="garsaTia_MainFrm"></param>
        /// <param name="iTK_SetValue_CRNO"></param>
        /// <param name="iTK_SetValue_Value"></param>
        /// <param name="iTK_SetValue_Page"></param>
        /// <returns></returns>
        public bool Online_Write_TUSETVALUE(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int iTK_SetValue_Page, int CurTUModuleID)
        {
            // A cancelled token returns false before anything is stored or sent, and LastErrorMsg
            // keeps whatever it held before.
            if (token.IsCancellationRequested)
                return false;

            // The form goes into the shared TKMain_Form field before the send and stays there
            // after this call returns, whatever the outcome.
            TKMain_Form = garsaTia_MainFrm;

            // Any exception from packaging or sending becomes a plain false. LastErrorMsg is set
            // only when SendTK10 reports failure, so a thrown exception leaves no message behind.
            try
            {
                // getData exists only to satisfy the out parameter; the packaging method sets it
                // to null, so no reply bytes reach this caller.
                byte[] getData;
                return Write_TUSETVALUE_CommandPackage(out getData, token, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page, CurTUModuleID);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 下線模式傳送TU寫入封包.....
        /// </summary>
        /// <param name="getData"></param>
        /// <param name="token"></param>
        /// <param name="iTK_SetValue_CRNO"></param>
        /// <param name="iTK_SetValue_Value"></param>
        /// <param name="iTK_SetValue_Page"></param>
        /// <returns></returns>
        bool Write_TUSETVALUE_CommandPackage(out byte[] getData, CancellationToken token, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int iTK_SetValue_Page, int CurTUModuleID)
        {
            // A fresh COMMGRLib is created on each call to reach ReverseBytes for the payload
            // below.
            COMMGRLib GarsaTia_COMMGRLib = new COMMGRLib();
            getData = null;
            bool SendStatus = true;
            MemoryStream GetTmpService = new MemoryStream();
            // The BinaryWriter over a MemoryStream turns the value into the two-byte payload C.
            BinaryWriter bw = new BinaryWriter(GetTmpService);

            // The cast to UInt16 keeps only the low 16 bits, so -1 is sent as 0xFFFF and 70000 as
            // 4464 (70000 − 65536). ReverseBytes processes that word, and BinaryWriter then writes
            // the result low byte first.
            bw.Write(GarsaTia_COMMGRLib.ReverseBytes((UInt16)iTK_SetValue_Value));
            // ToArray copies the two bytes written so far, so C stays valid after the writer is
            // closed.
            byte[] C = GetTmpService.ToArray();

            // Page 1 selects offset 4 within the module's block. Every other page value, including
            // 0 and 2, selects offset 5. These are the same numbers that
            // Write_TKSETVALUE_CommandPackage uses as whole addresses.
            if (iTK_SetValue_Page == 1)
            {
                // Each address is 0x1000 × (CurTUModuleID + 1) + 4: module 0 gives 0x1004 = 4100,
                // module 1 gives 0x2004 = 8196, and module 7 gives 0x8004 = 32772. An ID outside 0
                // to 7 matches no branch, so nothing is sent and SendStatus keeps its initial
                // true.
                if (CurTUModuleID == 0)
                    SendStatus = SendTK10(4100, C, 1);
                else if (CurTUModuleID == 1)
                    SendStatus = SendTK10(8196, C, 1);
                else if (CurTUModuleID == 2)
                    SendStatus = SendTK10(12292, C, 1);
                else if (CurTUModuleID == 3)
                    SendStatus = SendTK10(16388, C, 1);
                else if (CurTUModuleID == 4)
                    SendStatus = SendTK10(20484, C, 1);
                else if (CurTUModuleID == 5)
                    SendStatus = SendTK10(24580, C, 1);
                else if (CurTUModuleID == 6)
                    SendStatus = SendTK10(28676, C, 1);
                else if (CurTUModuleID == 7)
                    SendStatus = SendTK10(32772, C, 1);
                // A failed send puts message 149 from GarsaTia_MainFrm.MsgList into LastErrorMsg
                // and returns false.
                if (!SendStatus)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else
            {
                // Same layout with offset 5: module 0 gives 0x1005 = 4101, module 3 gives 0x4005 =
                // 16389, and module 7 gives 0x8005 = 32773.
                if (CurTUModuleID == 0)
                    SendStatus = SendTK10(4101, C, 1);
                else if (CurTUModuleID == 1)
                    SendStatus = SendTK10(8197, C, 1);
                else if (CurTUModuleID == 2)
                    SendStatus = SendTK10(12293, C, 1);
                else if (CurTUModuleID == 3)
                    SendStatus = SendTK10(16389, C, 1);
                else if (CurTUModuleID == 4)
                    SendStatus = SendTK10(20485, C, 1);
                else if (CurTUModuleID == 5)
                    SendStatus = SendTK10(24581, C, 1);
                else if (CurTUModuleID == 6)
                    SendStatus = SendTK10(28677, C, 1);
                else if (CurTUModuleID == 7)
                    SendStatus = SendTK10(32773, C, 1);
                if (!SendStatus)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            // Closing the writer also closes the MemoryStream under it. The payload was already
            // copied to C before the send, so nothing still needs the stream.
            bw.Close();
            // Also reached when the module ID matched no branch and no packet was sent.
            return true;
        }

        /// <summary>
        /// 線上模式寫ㄧ筆單一參數資料.....
        /// </summary>
        /// <param name="garsaTia_MainFrm"></param>
        /// <param name="iTK_SetValue_CRNO"></param>
        /// <param name="iTK_SetValue_Value"></param>
        /// <param name="iTK_SetValue_Page"></param>
        /// <returns></returns>
        public bool Online_Write_SETVALUE(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int iTK_SetValue_Page)
        {
            // Cancellation returns false with nothing sent, as in Online_Write_TUSETVALUE. This
            // variant addresses the TK unit itself, so it takes no module ID.
            if (token.IsCancellationRequested)
                return false;
            
            // Stored in TKMain_Form and kept after the call, as in the TU write.
            TKMain_Form = garsaTia_MainFrm;

            // Exceptions are turned into false and leave LastErrorMsg as it was; only a SendTK10
            // failure inside the packaging method sets a message.
            try
            {
                byte[] getData;
                // The getData out value is always null here as well, so only the bool result tells
                // the caller anything.
                return Write_TKSETVALUE_CommandPackage(out getData, token, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 當主機下透TK(02)寫單筆資料封包時，需要等待COP的回應.....
        /// </summary>
        /// <param name="getData"></param>
        /// <param name="token"></param>
        /// <param name="iTK_SetValue_CRNO"></param>
        /// <param name="iTK_SetValue_Value"></param>
        /// <param name="iTK_SetValue_Page"></param>
        /// <returns></returns>
        bool Write_TKSETVALUE_CommandPackage(out byte[] getData, CancellationToken token, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int iTK_SetValue_Page)
        {
            // As in the TU packaging method, a new COMMGRLib is created only to reach
            // ReverseBytes.
            COMMGRLib GarsaTia_COMMGRLib = new COMMGRLib();
            getData = null;
            MemoryStream GetTmpService = new MemoryStream();
            bool SendStatus;
            BinaryWriter bw = new BinaryWriter(GetTmpService);
                        
            // Same two-byte payload as the TU write. The value is cut to 16 bits and passed
            // through ReverseBytes, and BinaryWriter then lays it out low byte first.
            bw.Write(GarsaTia_COMMGRLib.ReverseBytes((UInt16)iTK_SetValue_Value));
            byte[] C = GetTmpService.ToArray();

            // Page 1 writes to address 4 and any other page value writes to 5. The TU write adds
            // 0x1000 × (module ID + 1) to these same offsets.
            if (iTK_SetValue_Page == 1)
                SendStatus = SendTK10(4, C, 1);
            else
                SendStatus = SendTK10(5, C, 1);
            // On failure, message 149 goes into LastErrorMsg, the same text the TU write and the
            // page readers use.
            if (!SendStatus)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Closing the writer also closes GetTmpService; C holds its own copy of the payload.
            bw.Close();
            return true;
        }

        /// <summary>
        /// 以內部整理出的TU型態結構匯出程式上傳........
        /// </summary>
        /// <returns></returns>
        public bool Upload_TU_Project(ref TUstruct getTUstruct, out byte[] getData, ref int ProgressBarVal,CancellationToken token,Action<string> SetText,int TUModuleID)
        {
            // LastErrorMsg is cleared first because the final result depends only on whether a
            // step has put a message in it. A message left over from an earlier call would
            // otherwise make a good upload return false.
            LastErrorMsg = "";
            // getData is returned holding the header reply from the first Parse03Header call. The
            // page readers take it by value, so their own replies never replace it.
            getData = null;

            // Cancellation before any request gives message 180 with ".UserStop" appended, which
            // keeps it apart from the communication failure message 149.
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // Requests the header block at address 0 with length 0xB. If that fails, no page is
            // requested at all.
            if (!Parse03Header(0x0000, 0xB, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // TUModuleID picks the module block the readers address, and the eight branches differ
            // only in the TUPos value passed. An ID outside 0 to 7 runs no reader, so the result
            // then depends on the header read alone.
            if (TUModuleID == 0)
            {
                // The readers' return values are ignored and none of them stops the sequence.
                // After a failed page the rest are still requested, and the failure shows only
                // through LastErrorMsg at the end. The header data passed in is replaced inside
                // each reader by its own reply.
                Read_OnlyTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText,0);
                Read_OnlyTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                Read_OnlyTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                Read_OnlyTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                Read_OnlyTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                // 100 / 3 is 33.33…, and the int cast truncates it to 33, so the three steps add
                // 99 in total. ProgressBarVal is a ref parameter, so the caller gets the sum after
                // return; the readers receive copies and cannot change it.
                double a = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)a;


                // Second group of pages, followed by the second 33-point step.
                Read_OnlyTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                Read_OnlyTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                Read_OnlyTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                Read_OnlyTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                Read_OnlyTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                double b = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)b;

                // Last group. Pages 13 to 16 read the consecutive blocks at offsets 0x14B, 0x16B,
                // 0x18B and 0x1AB, each 0x20 after the one before.
                Read_OnlyTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                Read_OnlyTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                Read_OnlyTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                Read_OnlyTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                Read_OnlyTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0);
                // After the third step ProgressBarVal has grown by 99 from its starting value.
                double e = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)e;
            }
            else if (TUModuleID == 1)
            {
                // Module 1: the same sequence with TUPos 1, so each reader adds 0x2000 to its
                // offset; for example, page 16 reads 0x21AB.
                Read_OnlyTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                Read_OnlyTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                Read_OnlyTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                Read_OnlyTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                Read_OnlyTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                double a = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)a;


                Read_OnlyTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                Read_OnlyTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                Read_OnlyTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                Read_OnlyTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                Read_OnlyTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                double b = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)b;

                Read_OnlyTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                Read_OnlyTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                Read_OnlyTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                Read_OnlyTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                Read_OnlyTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 1);
                double e = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)e;
            }
            else if (TUModuleID == 2)
            {
                // Module 2: the readers address the 0x3000 block; for example, page 13 reads
                // 0x314B.
                Read_OnlyTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                Read_OnlyTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                Read_OnlyTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                Read_OnlyTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                Read_OnlyTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                double a = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)a;


                Read_OnlyTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                Read_OnlyTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                Read_OnlyTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                Read_OnlyTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                Read_OnlyTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                double b = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)b;

                Read_OnlyTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                Read_OnlyTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                Read_OnlyTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                Read_OnlyTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                Read_OnlyTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 2);
                double e = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)e;
            }
            else if (TUModuleID == 3)
            {
                // Module 3: the readers address the 0x4000 block; for example, page 14 reads
                // 0x416B.
                Read_OnlyTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                Read_OnlyTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                Read_OnlyTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                Read_OnlyTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                Read_OnlyTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                double a = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)a;


                Read_OnlyTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                Read_OnlyTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                Read_OnlyTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                Read_OnlyTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                Read_OnlyTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                double b = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)b;

                Read_OnlyTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                Read_OnlyTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                Read_OnlyTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                Read_OnlyTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                Read_OnlyTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 3);
                double e = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)e;
            }
            else if (TUModuleID == 4)
            {
                // Module 4: the readers address the 0x5000 block; for example, page 15 reads
                // 0x518B.
                Read_OnlyTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                Read_OnlyTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                Read_OnlyTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                Read_OnlyTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                Read_OnlyTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                double a = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)a;


                Read_OnlyTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                Read_OnlyTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                Read_OnlyTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                Read_OnlyTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                Read_OnlyTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                double b = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)b;

                Read_OnlyTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                Read_OnlyTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                Read_OnlyTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                Read_OnlyTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                Read_OnlyTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 4);
                double e = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)e;
            }
            else if (TUModuleID == 5)
            {
                // Module 5: the readers address the 0x6000 block, with page 16 at 0x61AB.
                Read_OnlyTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                Read_OnlyTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                Read_OnlyTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                Read_OnlyTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                Read_OnlyTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                double a = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)a;


                Read_OnlyTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                Read_OnlyTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                Read_OnlyTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                Read_OnlyTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                Read_OnlyTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                double b = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)b;

                Read_OnlyTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                Read_OnlyTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                Read_OnlyTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                Read_OnlyTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                Read_OnlyTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 5);
                double e = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)e;
            }
            else if (TUModuleID == 6)
            {
                // Module 6: the readers address the 0x7000 block, with page 13 at 0x714B.
                Read_OnlyTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                Read_OnlyTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                Read_OnlyTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                Read_OnlyTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                Read_OnlyTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                double a = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)a;


                Read_OnlyTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                Read_OnlyTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                Read_OnlyTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                Read_OnlyTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                Read_OnlyTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                double b = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)b;

                Read_OnlyTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                Read_OnlyTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                Read_OnlyTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                Read_OnlyTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                Read_OnlyTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 6);
                double e = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)e;
            }
            else if (TUModuleID == 7)
            {
                // Module 7: the readers address the 0x8000 block, the highest one used, with page
                // 16 at 0x81AB.
                Read_OnlyTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                Read_OnlyTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                Read_OnlyTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                Read_OnlyTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                Read_OnlyTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                double a = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)a;


                Read_OnlyTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                Read_OnlyTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                Read_OnlyTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                Read_OnlyTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                Read_OnlyTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                double b = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)b;

                Read_OnlyTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                Read_OnlyTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                Read_OnlyTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                Read_OnlyTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                Read_OnlyTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 7);
                double e = ((double)100 / 3);
                ProgressBarVal = ProgressBarVal + (int)e;
            }
            
            // Every page reader sets LastErrorMsg when it returns false, a cancelled read
            // included, so a message here means a page was not read.
            return LastErrorMsg == "";
        }

        /// <summary>
        /// Requests length 0x20 at offset 0x1AB of the module's block, then fills the type 6 and
        /// type 7 arrays of Page6_CH2 from the reply. The four loops consume 32 two-byte values, 64
        /// bytes in all.
        /// </summary>
        public bool Read_OnlyTU_Page16_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal,CancellationToken token,Action<string> SetText,int TUPos)
        {
            bool SyncStatus = true;
            // Cleared so that Parse03Header fills this local copy. The parameter is not ref, so
            // the caller's array stays as it was.
            getData = null;

            // The address is 0x1000 × (TUPos + 1) + 0x1AB, so TUPos 0 reads 0x11AB and TUPos 7
            // reads 0x81AB. A TUPos outside 0 to 7 sends nothing, SyncStatus stays true and
            // getData stays null, so the MemoryStream constructor below throws
            // ArgumentNullException.
            if (TUPos == 0)
                SyncStatus = Parse03Header(0x011AB, 0x20, ref getData, token);
            else if (TUPos == 1)
                SyncStatus = Parse03Header(0x021AB, 0x20, ref getData, token);
            else if (TUPos == 2)
                SyncStatus = Parse03Header(0x031AB, 0x20, ref getData, token);
            else if (TUPos == 3)
                SyncStatus = Parse03Header(0x041AB, 0x20, ref getData, token);
            else if (TUPos == 4)
                SyncStatus = Parse03Header(0x051AB, 0x20, ref getData, token);
            else if (TUPos == 5)
                SyncStatus = Parse03Header(0x061AB, 0x20, ref getData, token);
            else if (TUPos == 6)
                SyncStatus = Parse03Header(0x071AB, 0x20, ref getData, token);
            else if (TUPos == 7)
                SyncStatus = Parse03Header(0x081AB, 0x20, ref getData, token);

            // On failure, message 149 is recorded and decoding is skipped, so the Page6_CH2 arrays
            // keep their previous contents.
            if (!SyncStatus)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // The reply is read in order as 16-bit values. If it holds fewer than 64 bytes,
            // ReadUInt16 throws EndOfStreamException, and Upload_TU_Project does not catch it.
            BinaryReader br = new BinaryReader(new MemoryStream(getData));
            COMMGRLib COMMGRLib = new COMMGRLib();

            // Bytes 0 to 15: each raw word goes through ReverseBytes and then the (short) cast,
            // which wraps values above 32767, so 0xFFFF becomes -1.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page6_CH2.TemperatureType6[i] = (short)COMMGRLib.ReverseBytes(br.ReadUInt16());
            }
            // Bytes 16 to 31. The order of the loops decides which reply bytes land in which
            // array, so swapping two loops shifts every later value.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page6_CH2.ExeTypeType6[i] = (short)COMMGRLib.ReverseBytes(br.ReadUInt16());
            }

            // Bytes 32 to 47: the eight type 7 temperatures.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page6_CH2.TemperatureType7[i] = (short)COMMGRLib.ReverseBytes(br.ReadUInt16());
            }
            // Bytes 48 to 63, the last of the 64 bytes the loops consume; any further bytes in the
            // reply are ignored.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page6_CH2.ExeTypeType7[i] = (short)COMMGRLib.ReverseBytes(br.ReadUInt16());
            }


            // Closing the reader also closes its MemoryStream.
            br.Close();
            // SyncStatus is always true at this point, because the false case returned above.
            return SyncStatus;
        }
        /// <summary>
        /// Same pattern as page 16 one block lower: requests length 0x20 at offset 0x18B and fills
        /// the type 4 and type 5 arrays of Page5_CH2.
        /// </summary>
        public bool Read_OnlyTU_Page15_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal,CancellationToken token,Action<string> SetText,int TUPos)
        {
            bool SyncStatus = true;
            getData = null;

            // The address is 0x1000 × (TUPos + 1) + 0x18B, so TUPos 0 reads 0x118B. Adding 0x20
            // gives 0x1AB, where page 16 starts, so the two pages do not overlap.
            if (TUPos == 0)
                SyncStatus = Parse03Header(0x0118B, 0x20, ref getData, token);
            else if (TUPos == 1)
                SyncStatus = Parse03Header(0x0218B, 0x20, ref getData, token);
            else if (TUPos == 2)
                SyncStatus = Parse03Header(0x0318B, 0x20, ref getData, token);
            else if (TUPos == 3)
                SyncStatus = Parse03Header(0x0418B, 0x20, ref getData, token);
            else if (TUPos == 4)
                SyncStatus = Parse03Header(0x0518B, 0x20, ref getData, token);
            else if (TUPos == 5)
                SyncStatus = Parse03Header(0x0618B, 0x20, ref getData, token);
            else if (TUPos == 6)
                SyncStatus = Parse03Header(0x0718B, 0x20, ref getData, token);
            else if (TUPos == 7)
                SyncStatus = Parse03Header(0x0818B, 0x20, ref getData, token);

            // On failure, message 149 is recorded and the Page5_CH2 arrays keep their previous
            // contents.
            if (!SyncStatus)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // The same 64-byte layout as page 16: temperatures, then ExeType values, for type 4
            // and then type 5.
            BinaryReader br = new BinaryReader(new MemoryStream(getData));
            COMMGRLib COMMGRLib = new COMMGRLib();

            for (int i = 0; i < 8; i++)
            {
                // The (short) cast wraps a word above 32767 to a negative number, as for the
                // type 5 values further down.
                getTUstruct.Page5_CH2.TemperatureType4[i] = (short)COMMGRLib.ReverseBytes(br.ReadUInt16());
            }
            // Convert.ToInt16 checks its range, so an ExeType word above 32767 throws
            // OverflowException here instead of wrapping. Any arrays filled before that point keep
            // their new values.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page5_CH2.ExeTypeType4[i] = Convert.ToInt16(COMMGRLib.ReverseBytes(br.ReadUInt16()));
            }

            // Bytes 32 to 47: the eight type 5 temperatures.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page5_CH2.TemperatureType5[i] = (short)COMMGRLib.ReverseBytes(br.ReadUInt16());
            }
            // The type 5 ExeType values use the cast instead, so a word such as 0x8000 becomes
            // -32768 with no exception.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page5_CH2.ExeTypeType5[i] = (short)COMMGRLib.ReverseBytes(br.ReadUInt16());
            }


            br.Close();
            return SyncStatus;
        }
        /// <summary>
        /// Requests length 0x20 at offset 0x16B and fills the type 2 and type 3 arrays of
        /// Page4_CH2, in the same temperature-then-ExeType order.
        /// </summary>
        public bool Read_OnlyTU_Page14_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal,CancellationToken token,Action<string> SetText,int TUPos)
        {
            bool SyncStatus = true;
            getData = null;

            // TUPos 0 reads 0x116B, and each step of TUPos adds 0x1000, up to 0x816B for TUPos 7.
            if (TUPos == 0)
                SyncStatus = Parse03Header(0x0116B, 0x20, ref getData, token);
            else if (TUPos == 1)
                SyncStatus = Parse03Header(0x0216B, 0x20, ref getData, token);
            else if (TUPos == 2)
                SyncStatus = Parse03Header(0x0316B, 0x20, ref getData, token);
            else if (TUPos == 3)
                SyncStatus = Parse03Header(0x0416B, 0x20, ref getData, token);
            else if (TUPos == 4)
                SyncStatus = Parse03Header(0x0516B, 0x20, ref getData, token);
            else if (TUPos == 5)
                SyncStatus = Parse03Header(0x0616B, 0x20, ref getData, token);
            else if (TUPos == 6)
                SyncStatus = Parse03Header(0x0716B, 0x20, ref getData, token);
            else if (TUPos == 7)
                SyncStatus = Parse03Header(0x0816B, 0x20, ref getData, token);

            // On failure, message 149 is recorded and Page4_CH2 keeps its previous contents.
            if (!SyncStatus)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Reply layout: 8 type 2 temperatures, 8 type 2 ExeTypes, 8 type 3 temperatures and 8
            // type 3 ExeTypes, 16 bytes each.
            BinaryReader br = new BinaryReader(new MemoryStream(getData));
            COMMGRLib COMMGRLib = new COMMGRLib();

            for (int i = 0; i < 8; i++)
            {
                // The temperatures use the (short) cast, so a negative setpoint reads back as a
                // negative number.
                getTUstruct.Page4_CH2.TemperatureType2[i] = (short)COMMGRLib.ReverseBytes(br.ReadUInt16());
            }
            // Both ExeType loops on this page use Convert.ToInt16, so any ExeType word above 32767
            // throws OverflowException and leaves the page partly filled.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page4_CH2.ExeTypeType2[i] = Convert.ToInt16(COMMGRLib.ReverseBytes(br.ReadUInt16()));
            }

            // Bytes 32 to 47: the type 3 temperatures, read with the wrapping cast.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page4_CH2.TemperatureType3[i] = (short)COMMGRLib.ReverseBytes(br.ReadUInt16());
            }
            // Bytes 48 to 63: the type 3 ExeType values, range-checked like the type 2 ones.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page4_CH2.ExeTypeType3[i] = Convert.ToInt16(COMMGRLib.ReverseBytes(br.ReadUInt16()));
            }
            

            // Closing the reader also closes the MemoryStream over the reply.
            br.Close();
            return SyncStatus;
        }
        /// <summary>
        /// The lowest of the four consecutive blocks: requests length 0x20 at offset 0x14B and
        /// fills the type 0 and type 1 arrays of Page3_CH2.
        /// </summary>
        public bool Read_OnlyTU_Page13_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token,Action<string> SetText,int TUPos)
        {
            bool SyncStatus = true;
            getData = null;

            // The address is 0x1000 × (TUPos + 1) + 0x14B, so TUPos 0 reads 0x114B. Adding 0x20
            // gives 0x16B, where page 14 starts.
            if (TUPos == 0)
                SyncStatus = Parse03Header(0x0114B, 0x20, ref getData, token);
            else if (TUPos == 1)
                SyncStatus = Parse03Header(0x0214B, 0x20, ref getData, token);
            else if (TUPos == 2)
                SyncStatus = Parse03Header(0x0314B, 0x20, ref getData, token);
            else if (TUPos == 3)
                SyncStatus = Parse03Header(0x0414B, 0x20, ref getData, token);
            else if (TUPos == 4)
                SyncStatus = Parse03Header(0x0514B, 0x20, ref getData, token);
            else if (TUPos == 5)
                SyncStatus = Parse03Header(0x0614B, 0x20, ref getData, token);
            else if (TUPos == 6)
                SyncStatus = Parse03Header(0x0714B, 0x20, ref getData, token);
            else if (TUPos == 7)
                SyncStatus = Parse03Header(0x0814B, 0x20, ref getData, token);

            // On failure, message 149 is recorded and the Page3_CH2 arrays keep their previous
            // contents.
            if (!SyncStatus)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // The reply is consumed as 32 two-byte values in the order of the four loops; a
            // shorter reply makes ReadUInt16 throw EndOfStreamException.
            BinaryReader br = new BinaryReader(new MemoryStream(getData));
            COMMGRLib COMMGRLib = new COMMGRLib();

            for (int i = 0; i < 8; i++)
            {
                // The (short) cast wraps a word above 32767 to a negative number.
                getTUstruct.Page3_CH2.TemperatureType0[i] = (short)COMMGRLib.ReverseBytes(br.ReadUInt16());
            }
            // The ExeType values use Convert.ToInt16, which throws OverflowException on a word
            // above 32767 rather than wrapping.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page3_CH2.ExeTypeType0[i] = Convert.ToInt16(COMMGRLib.ReverseBytes(br.ReadUInt16()));
            }

            // Bytes 32 to 47: the type 1 temperatures.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page3_CH2.TemperatureType1[i] = (short)COMMGRLib.ReverseBytes(br.ReadUInt16());
            }
            // Bytes 48 to 63: the type 1 ExeType values, range-checked like the type 0 ones.
            for (int i = 0; i < 8; i++)
            {
                getTUstruct.Page3_CH2.ExeTypeType1[i] = Convert.ToInt16(COMMGRLib.ReverseBytes(br.ReadUInt16()));
            }


            // Closing the reader also closes its MemoryStream.
            br.Close();
            // Always true here, because a failed request returned earlier.
            return SyncStatus;
        }
        #endregion
    }
}
