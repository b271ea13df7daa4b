/*
 * Sends one module's settings, held in cTUstruct[CurTUModuleID], as a fixed sequence of blocks
 * followed by a start value. It stops at the first cancellation or failed send. Each block is
 * built in a fresh MemoryStream through a BinaryWriter, with every field passed through
 * COMMGR.ReverseBytes. The array is then handed to SendTK10 with a first argument of a per-block
 * base plus 4096 × CurTUModuleID and a count equal to the number of values written. The order is:
 * detail info, channel 1 pages 0–1, channel 1 pages 2–6 unless
 * GarsaTia_MainFrm.TK_DownloadParaOnly is set, channel 2 pages 0–1, channel 2 pages 2–6 under the
 * same flag, then the start value. On failure it sets LastErrorMsg and returns false; on success
 * it closes Tcp and returns true.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GarsaTia.TK;

namespace GarsaTia.Communication {
	partial class TKCommunication {

        /// <summary>
        /// Returns true only after every block for the module, including the final start value, has
        /// been sent. CurTUModuleID both indexes cTUstruct and picks the address range; only 0 to 7
        /// reach a SendTK10 call. ProgressBarVal is a ref value advanced in place after most
        /// blocks, so the caller sees partial progress even when this returns false. TotalModule
        /// must be nonzero, because every progress step divides by it.
        /// </summary>
        internal bool DownloadTU_Project(TUstruct[] cTUstruct, ref int ProgressBarVal,CancellationToken token,Action<string> SetText, int CurTUModuleID, int TotalModule)
        {
            // The token is checked once before anything is built, then again before every send.
            // Cancellation therefore takes effect only between blocks, and a cancelled token on
            // entry produces no traffic at all.
            if (token.IsCancellationRequested == true)
            {
                // The user-stop text is MsgList[180] plus a ".UserStop" suffix. This keeps it
                // distinct from the send-failure text MsgList[149] used after each send.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180]+".UserStop";
                return false;
            }

            // Block 1 holds six TU_DetailInfo values: the two set values, the two status values
            // and the two auto-tune values, in the order written below. The 6 passed to SendTK10
            // must match the number of writes, so adding or removing a write here also means
            // changing every count in the dispatch chain.
            MemoryStream WMS1 = new MemoryStream();
            BinaryWriter BW1 = new BinaryWriter(WMS1);
            // A single COMMGR instance serves every block in the method, and only its ReverseBytes
            // is used.
            COMMGRLib COMMGR = new COMMGRLib();

            // The explicit UInt16 casts on the set values fix their written width at 16 bits. The
            // fields without a cast are written at whatever width their declared type has.
            BW1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].TU_DetailInfo.CH1_SV));
            BW1.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].TU_DetailInfo.CH2_SV));
            BW1.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].TU_DetailInfo.CH1_Status));
            BW1.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].TU_DetailInfo.CH2_Status));
            BW1.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].TU_DetailInfo.CH1_AutoTune));
            BW1.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].TU_DetailInfo.CH2_AutoTune));

            // ToArray returns a separate copy of the stream contents, so Sendbuf stays usable
            // after BW1 and its stream are closed below.
            byte[] Sendbuf = WMS1.ToArray();
            // The entry value is saved so the first progress step is added to it. Every later step
            // builds on ProgressBarVal itself.
            int TempProgressBarVal = ProgressBarVal;
            // Ret starts true. If CurTUModuleID is outside 0 to 7, no branch of a dispatch chain
            // assigns it, so the check after the chain sees the previous value and the method goes
            // on.
            bool Ret = true;

            // Each module's detail block goes to 4100 + 4096·n; for example, module 3 gives 4100 +
            // 12288 = 16388. Every later block keeps the same 4096 stride per module with its own
            // base.
            if (CurTUModuleID == 0)
                Ret = SendTK10(4100, Sendbuf, 6);
            else if (CurTUModuleID == 1)
                Ret = SendTK10(8196, Sendbuf, 6);
            else if (CurTUModuleID == 2)
                Ret = SendTK10(12292, Sendbuf, 6);
            else if (CurTUModuleID == 3)
                Ret = SendTK10(16388, Sendbuf, 6);
            else if (CurTUModuleID == 4)
                Ret = SendTK10(20484, Sendbuf, 6);
            else if (CurTUModuleID == 5)
                Ret = SendTK10(24580, Sendbuf, 6);
            else if (CurTUModuleID == 6)
                Ret = SendTK10(28676, Sendbuf, 6);
            else if (CurTUModuleID == 7)
                Ret = SendTK10(32772, Sendbuf, 6);

            // A failed send ends the whole module at once. Blocks sent earlier are not undone, and
            // the remaining blocks, including the start value, are not sent.
            if (Ret != true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // 7 / TotalModule is integer division and is evaluated before the addition.
            // TotalModule 1 adds 7, 2 adds 3, 3 adds 2, 4 to 7 add 1, and 8 or more add 0.
            ProgressBarVal = TempProgressBarVal + 7 / TotalModule;

            // Closing the writer also closes WMS1. The array already handed to SendTK10 is a
            // separate copy, so it is not affected.
            BW1.Close();

            // Block 2 is page 0 of channel 1: 31 values at base 4107, seven above the module base
            // of 4100.
            MemoryStream WMS2 = new MemoryStream();
            BinaryWriter BW2 = new BinaryWriter(WMS2);

            // Fields go out in a fixed order. Moving or removing one shifts every later field in
            // the block and breaks the match with the count of 31.
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.TransSensorType));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.TemperatureType));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.TemperatureDif));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.TemperatureScope));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.FilterElement));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.ControlType));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.Output1ControlOpt));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.Output2ControlOpt));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Output1UpperLimit));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Output1LowerLimit));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.OutputCtrl));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.Output2LowerLimit));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.Output1HeatColdCyc));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.Output2HeatColdCyc));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.Alarm1OutputMode));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.Alarm2OutputMode));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Alarm1UpperValue));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Alarm1LowerValue));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Alarm2UpperValue));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.Alarm2LowerValue));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.COEFSetting));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.RETRANSMISSION_Max));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.RETRANSMISSION_Min));
            // The reserved slots are written from their stored fields like any other value. This
            // keeps the fields after them at their fixed positions.
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.Reserved_CR34));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.ON_OFF_HeatingCtrl));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.ON_OFF_CoolingCtrl));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.AnalogOutMode));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.ErrorLED));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.ON_OFF_DeadBand));
            BW2.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH1.Reserved_CR40));
            BW2.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH1.ShowPV));

            // The buffer is built before the cancellation check, so a cancel at this point simply
            // discards it.
            byte[] Sendbuf2 = WMS2.ToArray();

            // A cancel here means the detail block has already been sent, but no page of either
            // channel has.
            if (token.IsCancellationRequested == true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // Page 0 of channel 1 goes to 4107 + 4096·n; for example, module 1 gives 8203. The
            // count of 31 equals the writes above.
            if (CurTUModuleID == 0)
                Ret = SendTK10(4107, Sendbuf2, 31);
            else if (CurTUModuleID == 1)
                Ret = SendTK10(8203, Sendbuf2, 31);
            else if (CurTUModuleID == 2)
                Ret = SendTK10(12299, Sendbuf2, 31);
            else if (CurTUModuleID == 3)
                Ret = SendTK10(16395, Sendbuf2, 31);
            else if (CurTUModuleID == 4)
                Ret = SendTK10(20491, Sendbuf2, 31);
            else if (CurTUModuleID == 5)
                Ret = SendTK10(24587, Sendbuf2, 31);
            else if (CurTUModuleID == 6)
                Ret = SendTK10(28683, Sendbuf2, 31);
            else if (CurTUModuleID == 7)
                Ret = SendTK10(32779, Sendbuf2, 31);

            if (Ret != true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // From here on, each progress step adds to the running ProgressBarVal instead of the
            // saved entry value.
            ProgressBarVal = ProgressBarVal + 7 / TotalModule;

            BW2.Close();

            // Block 3 is page 1 of channel 1: 24 fields, then DefaultIntegerValue, MVMax and
            // MVMin, for 27 values at base 4139. Base 4139 is 4107 + 32.
            MemoryStream WMS3 = new MemoryStream();
            BinaryWriter BW3 = new BinaryWriter(WMS3);

            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.MOUT_AUTO));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.MOUT));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.CYCLE));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Kc_Kp));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Ti_Ki));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Td_Kd));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Tf));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.PID_EQ));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.PID_DE));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.ERR_DBW));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.BIAS));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Output1_MV));
            // Each LowWord/HighWord pair is written low half first. Reversing a pair would swap
            // the two halves as the receiver sees them.
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.I_MV_LowWord));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.I_MV_HighWord));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.PID_Hysis));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Beta));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Kc_Kp_LowWord));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Kc_Kp_HighWord));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Ti_Ki_LowWord));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Ti_Ki_HighWord));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Td_Kd_LowWord));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Td_Kd_HighWord));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Tf_LowWord));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.Tf_HighWord));

            // These three writes bring the total to 27, the count passed to SendTK10 below.
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.DefaultIntegerValue));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.MVMax));
            BW3.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH1.MVMin));
            // The last cancellation point before any of page 1 is sent.
            byte[] Sendbuf3 = WMS3.ToArray();

            if (token.IsCancellationRequested == true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // Page 1 of channel 1 goes to 4139 + 4096·n; for example, module 2 gives 4139 + 8192 =
            // 12331.
            if (CurTUModuleID == 0)
                Ret = SendTK10(4139, Sendbuf3, 27);
            else if (CurTUModuleID == 1)
                Ret = SendTK10(8235, Sendbuf3, 27);
            else if (CurTUModuleID == 2)
                Ret = SendTK10(12331, Sendbuf3, 27);
            else if (CurTUModuleID == 3)
                Ret = SendTK10(16427, Sendbuf3, 27);
            else if (CurTUModuleID == 4)
                Ret = SendTK10(20523, Sendbuf3, 27);
            else if (CurTUModuleID == 5)
                Ret = SendTK10(24619, Sendbuf3, 27);
            else if (CurTUModuleID == 6)
                Ret = SendTK10(28715, Sendbuf3, 27);
            else if (CurTUModuleID == 7)
                Ret = SendTK10(32811, Sendbuf3, 27);

            if (Ret != true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // This is the third progress step, and the last one that runs no matter how
            // TK_DownloadParaOnly is set before the channel 2 blocks.
            ProgressBarVal = ProgressBarVal + 7 / TotalModule;
            BW3.Close();

            //TU_Program Page 2, RAM用
            if (GarsaTia_MainFrm.TK_DownloadParaOnly == false)
            {
                // Block 4 is page 2 of channel 1: 18 values at base 4171. With TK_DownloadParaOnly
                // set, this block and pages 3 to 6 are skipped. That leaves six sends per module
                // instead of sixteen.
                MemoryStream WMS4 = new MemoryStream();
                BinaryWriter BW4 = new BinaryWriter(WMS4);
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.StartTypeNum));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.StartStepNum));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.RepeatType));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.CurTypeNum));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.CurStepNum));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.SteRemainTime));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.Type0_MaxStepNum));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.Type1_MaxStepNum));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.Type2_MaxStepNum));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.Type3_MaxStepNum));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.Type4_MaxStepNum));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.Type5_MaxStepNum));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.Type6_MaxStepNum));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.Type7_MaxStepNum));
                // A fixed zero fills the 15th slot, between Type7_MaxStepNum and WaitFunction, so
                // that WaitFunction lands in the 16th position.
                BW4.Write(COMMGR.ReverseBytes((ushort)0));
                BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.WaitFunction));
                // FirmwareVer 1045 or lower gets two zeros, and 1046 or higher gets ReturnTypeNum
                // and ReturnStepNum. Either way the block holds 18 values, so the count below does
                // not depend on firmware.
                if (cTUstruct[CurTUModuleID].TU_DetailInfo.FirmwareVer > 1045) // Since v1.45, add new return function, TU ver must > 1.45
                {
                    BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.ReturnTypeNum));
                    BW4.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH1.ReturnStepNum));
                }
                else
                {
                    BW4.Write(COMMGR.ReverseBytes((ushort)0));
                    BW4.Write(COMMGR.ReverseBytes((ushort)0));
                }
                // The buffer holds the 14 fields, the zero slot, WaitFunction and the two return
                // slots.
                byte[] Sendbuf_4 = WMS4.ToArray();

                // A cancel here leaves pages 0 and 1 of channel 1 sent, but not page 2.
                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // Page 2 of channel 1 goes to 4171 + 4096·n; for example, module 6 gives 4171 +
                // 24576 = 28747.
                if (CurTUModuleID == 0)
                    Ret = SendTK10(4171, Sendbuf_4, 18);
                else if (CurTUModuleID == 1)
                    Ret = SendTK10(8267, Sendbuf_4, 18);
                else if (CurTUModuleID == 2)
                    Ret = SendTK10(12363, Sendbuf_4, 18);
                else if (CurTUModuleID == 3)
                    Ret = SendTK10(16459, Sendbuf_4, 18);
                else if (CurTUModuleID == 4)
                    Ret = SendTK10(20555, Sendbuf_4, 18);
                else if (CurTUModuleID == 5)
                    Ret = SendTK10(24651, Sendbuf_4, 18);
                else if (CurTUModuleID == 6)
                    Ret = SendTK10(28747, Sendbuf_4, 18);
                else if (CurTUModuleID == 7)
                    Ret = SendTK10(32843, Sendbuf_4, 18);

                if (Ret != true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                // This progress step runs only when the RAM pages are being sent.
                ProgressBarVal = ProgressBarVal + 7 / TotalModule;
                BW4.Close();

                // Block 5 is page 3 of channel 1. It writes four eight-element arrays one after
                // another rather than interleaved: TemperatureType0, ExeTypeType0,
                // TemperatureType1, ExeTypeType1. That is 32 values at base 4203.
                MemoryStream WMS5 = new MemoryStream();
                BinaryWriter BW5 = new BinaryWriter(WMS5);


                // The fixed bound of 8 means elements beyond index 7 are never sent. A shorter
                // array makes the indexer throw before anything of this block is sent.
                for (int i = 0; i < 8; i++)
                {
                    BW5.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page3_CH1.TemperatureType0[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW5.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page3_CH1.ExeTypeType0[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW5.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page3_CH1.TemperatureType1[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW5.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page3_CH1.ExeTypeType1[i]));
                }
                // Each of pages 3 to 6 yields exactly 32 values, matching both the count passed
                // and the 32-step spacing of their bases.
                byte[] Sendbuf5 = WMS5.ToArray();

                // A cancel between RAM pages leaves the earlier pages of this channel sent and the
                // later ones not.
                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // Page 3 of channel 1 goes to 4203 + 4096·n. Pages 3 to 6 sit at 4203, 4235, 4267
                // and 4299, each 32 above the last.
                if (CurTUModuleID == 0)
                    Ret = SendTK10(4203, Sendbuf5, 32);
                else if (CurTUModuleID == 1)
                    Ret = SendTK10(8299, Sendbuf5, 32);
                else if (CurTUModuleID == 2)
                    Ret = SendTK10(12395, Sendbuf5, 32);
                else if (CurTUModuleID == 3)
                    Ret = SendTK10(16491, Sendbuf5, 32);
                else if (CurTUModuleID == 4)
                    Ret = SendTK10(20587, Sendbuf5, 32);
                else if (CurTUModuleID == 5)
                    Ret = SendTK10(24683, Sendbuf5, 32);
                else if (CurTUModuleID == 6)
                    Ret = SendTK10(28779, Sendbuf5, 32);
                else if (CurTUModuleID == 7)
                    Ret = SendTK10(32875, Sendbuf5, 32);


                // Same failure handling as every block: set MsgList[149] and stop the module.
                if (Ret != true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                // Progress step for page 3 of channel 1.
                ProgressBarVal = ProgressBarVal + 7 / TotalModule;
                BW5.Close();

                // Block 6 is page 4 of channel 1: TemperatureType2, ExeTypeType2, TemperatureType3
                // and ExeTypeType3, eight each, in that order.
                MemoryStream WMS6 = new MemoryStream();
                BinaryWriter BW6 = new BinaryWriter(WMS6);
                for (int i = 0; i < 8; i++)
                {
                    BW6.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page4_CH1.TemperatureType2[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW6.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page4_CH1.ExeTypeType2[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW6.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page4_CH1.TemperatureType3[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW6.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page4_CH1.ExeTypeType3[i]));
                }
                // The result is 32 values for base 4235.
                byte[] Sendbuf6 = WMS6.ToArray();

                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // Page 4 of channel 1 goes to 4235 + 4096·n; for example, module 4 gives 20619.
                if (CurTUModuleID == 0)
                    Ret = SendTK10(4235, Sendbuf6, 32);
                else if (CurTUModuleID == 1)
                    Ret = SendTK10(8331, Sendbuf6, 32);
                else if (CurTUModuleID == 2)
                    Ret = SendTK10(12427, Sendbuf6, 32);
                else if (CurTUModuleID == 3)
                    Ret = SendTK10(16523, Sendbuf6, 32);
                else if (CurTUModuleID == 4)
                    Ret = SendTK10(20619, Sendbuf6, 32);
                else if (CurTUModuleID == 5)
                    Ret = SendTK10(24715, Sendbuf6, 32);
                else if (CurTUModuleID == 6)
                    Ret = SendTK10(28811, Sendbuf6, 32);
                else if (CurTUModuleID == 7)
                    Ret = SendTK10(32907, Sendbuf6, 32);


                if (Ret != true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                // Progress step for page 4 of channel 1.
                ProgressBarVal = ProgressBarVal + 7 / TotalModule;
                BW6.Close();

                // Block 7 is page 5 of channel 1: TemperatureType4, ExeTypeType4, TemperatureType5
                // and ExeTypeType5, eight each, 32 values at base 4267.
                MemoryStream WMS7 = new MemoryStream();
                BinaryWriter BW7 = new BinaryWriter(WMS7);
                for (int i = 0; i < 8; i++)
                {
                    BW7.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page5_CH1.TemperatureType4[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW7.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page5_CH1.ExeTypeType4[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW7.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page5_CH1.TemperatureType5[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW7.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page5_CH1.ExeTypeType5[i]));
                }
                byte[] Sendbuf7 = WMS7.ToArray();


                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // Page 5 of channel 1 goes to 4267 + 4096·n; for example, module 3 gives 16555.
                if (CurTUModuleID == 0)
                    Ret = SendTK10(4267, Sendbuf7, 32);
                else if (CurTUModuleID == 1)
                    Ret = SendTK10(8363, Sendbuf7, 32);
                else if (CurTUModuleID == 2)
                    Ret = SendTK10(12459, Sendbuf7, 32);
                else if (CurTUModuleID == 3)
                    Ret = SendTK10(16555, Sendbuf7, 32);
                else if (CurTUModuleID == 4)
                    Ret = SendTK10(20651, Sendbuf7, 32);
                else if (CurTUModuleID == 5)
                    Ret = SendTK10(24747, Sendbuf7, 32);
                else if (CurTUModuleID == 6)
                    Ret = SendTK10(28843, Sendbuf7, 32);
                else if (CurTUModuleID == 7)
                    Ret = SendTK10(32939, Sendbuf7, 32);

                if (Ret != true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                // Progress step for page 5 of channel 1.
                ProgressBarVal = ProgressBarVal + 7 / TotalModule;
                BW7.Close();

                // Block 8 is page 6 of channel 1: TemperatureType6, ExeTypeType6, TemperatureType7
                // and ExeTypeType7, 32 values at base 4299.
                MemoryStream WMS8 = new MemoryStream();
                BinaryWriter BW8 = new BinaryWriter(WMS8);
                for (int i = 0; i < 8; i++)
                {
                    BW8.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page6_CH1.TemperatureType6[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW8.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page6_CH1.ExeTypeType6[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW8.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page6_CH1.TemperatureType7[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW8.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page6_CH1.ExeTypeType7[i]));
                }
                byte[] Sendbuf8 = WMS8.ToArray();

                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // Page 6 of channel 1 goes to 4299 + 4096·n; for example, module 5 gives 24779.
                if (CurTUModuleID == 0)
                    Ret = SendTK10(4299, Sendbuf8, 32);
                else if (CurTUModuleID == 1)
                    Ret = SendTK10(8395, Sendbuf8, 32);
                else if (CurTUModuleID == 2)
                    Ret = SendTK10(12491, Sendbuf8, 32);
                else if (CurTUModuleID == 3)
                    Ret = SendTK10(16587, Sendbuf8, 32);
                else if (CurTUModuleID == 4)
                    Ret = SendTK10(20683, Sendbuf8, 32);
                else if (CurTUModuleID == 5)
                    Ret = SendTK10(24779, Sendbuf8, 32);
                else if (CurTUModuleID == 6)
                    Ret = SendTK10(28875, Sendbuf8, 32);
                else if (CurTUModuleID == 7)
                    Ret = SendTK10(32971, Sendbuf8, 32);

                if (Ret != true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                // Page 6 has no progress step inside the if. The step right after the if stands in
                // its place.
                BW8.Close();
            }


            // This step sits outside the if, so it runs whether or not pages 2 to 6 were sent. A
            // full module takes 15 steps and a parameters-only module takes 6. With TotalModule 2,
            // that is 45 or 18 added per module.
            ProgressBarVal = ProgressBarVal + 7 / TotalModule;

            //TU_Program Page 0, CH2
            MemoryStream WMS9 = new MemoryStream();
            // Block 9 is page 0 of channel 2, with the same 31-field layout as channel 1's page 0.
            // Channel 2 pages sit 224 above their channel 1 counterparts: 4107→4331, 4139→4363,
            // 4171→4395, and 4203→4427 through 4299→4523.
            BinaryWriter BW9 = new BinaryWriter(WMS9);

            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.TransSensorType));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.TemperatureType));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.TemperatureDif));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.TemperatureScope));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.FilterElement));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.ControlType));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.Output1ControlOpt));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.Output2ControlOpt));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Output1UpperLimit));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Output1LowerLimit));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.OutputCtrl));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.Output2LowerLimit));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.Output1HeatColdCyc));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.Output2HeatColdCyc));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.Alarm1OutputMode));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.Alarm2OutputMode));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Alarm1UpperValue));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Alarm1LowerValue));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Alarm2UpperValue));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.Alarm2LowerValue));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.COEFSetting));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.RETRANSMISSION_Max));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.RETRANSMISSION_Min));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.Reserved_CR34));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.ON_OFF_HeatingCtrl));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.ON_OFF_CoolingCtrl));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.AnalogOutMode));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.ErrorLED));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.ON_OFF_DeadBand));
            BW9.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page0_CH2.Reserved_CR40));
            BW9.Write(COMMGR.ReverseBytes((UInt16)cTUstruct[CurTUModuleID].Page0_CH2.ShowPV));

            // The buffer holds 31 values, the same count as channel 1's page 0.
            byte[] Sendbuf9 = WMS9.ToArray();

            // A cancel here leaves all of channel 1 sent but none of channel 2.
            if (token.IsCancellationRequested == true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // Page 0 of channel 2 goes to 4331 + 4096·n; for example, module 7 gives 4331 + 28672
            // = 33003.
            if (CurTUModuleID == 0)
                Ret = SendTK10(4331, Sendbuf9, 31);
            else if (CurTUModuleID == 1)
                Ret = SendTK10(8427, Sendbuf9, 31);
            else if (CurTUModuleID == 2)
                Ret = SendTK10(12523, Sendbuf9, 31);
            else if (CurTUModuleID == 3)
                Ret = SendTK10(16619, Sendbuf9, 31);
            else if (CurTUModuleID == 4)
                Ret = SendTK10(20715, Sendbuf9, 31);
            else if (CurTUModuleID == 5)
                Ret = SendTK10(24811, Sendbuf9, 31);
            else if (CurTUModuleID == 6)
                Ret = SendTK10(28907, Sendbuf9, 31);
            else if (CurTUModuleID == 7)
                Ret = SendTK10(33003, Sendbuf9, 31);

            if (Ret != true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Progress step for page 0 of channel 2, taken whether or not the flag is set.
            ProgressBarVal = ProgressBarVal + 7 / TotalModule;

            BW9.Close();

            MemoryStream WMS10 = new MemoryStream();
            // Block 10 is page 1 of channel 2: 27 values at base 4363, with the same field order
            // and low-then-high word pairs as channel 1's page 1.
            BinaryWriter BW10 = new BinaryWriter(WMS10);

            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.MOUT_AUTO));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.MOUT));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.CYCLE));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Kc_Kp));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Ti_Ki));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Td_Kd));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Tf));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.PID_EQ));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.PID_DE));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.ERR_DBW));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.BIAS));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Output1_MV));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.I_MV_LowWord));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.I_MV_HighWord));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.PID_Hysis));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Beta));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Kc_Kp_LowWord));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Kc_Kp_HighWord));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Ti_Ki_LowWord));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Ti_Ki_HighWord));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Td_Kd_LowWord));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Td_Kd_HighWord));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Tf_LowWord));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.Tf_HighWord));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.DefaultIntegerValue));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.MVMax));
            BW10.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page1_CH2.MVMin));
            // The last three writes, DefaultIntegerValue, MVMax and MVMin, again bring the total
            // to 27.
            byte[] Sendbuf10 = WMS10.ToArray();

            if (token.IsCancellationRequested == true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // Page 1 of channel 2 goes to 4363 + 4096·n; for example, module 1 gives 8459.
            if (CurTUModuleID == 0)
                Ret = SendTK10(4363, Sendbuf10, 27);
            else if (CurTUModuleID == 1)
                Ret = SendTK10(8459, Sendbuf10, 27);
            else if (CurTUModuleID == 2)
                Ret = SendTK10(12555, Sendbuf10, 27);
            else if (CurTUModuleID == 3)
                Ret = SendTK10(16651, Sendbuf10, 27);
            else if (CurTUModuleID == 4)
                Ret = SendTK10(20747, Sendbuf10, 27);
            else if (CurTUModuleID == 5)
                Ret = SendTK10(24843, Sendbuf10, 27);
            else if (CurTUModuleID == 6)
                Ret = SendTK10(28939, Sendbuf10, 27);
            else if (CurTUModuleID == 7)
                Ret = SendTK10(33035, Sendbuf10, 27);

            if (Ret != true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            
            // This is the last progress step that runs when TK_DownloadParaOnly is set.
            ProgressBarVal = ProgressBarVal + 7 / TotalModule;
            BW10.Close();


            //TU_Program Page 2
            //RAM
            if (GarsaTia_MainFrm.TK_DownloadParaOnly == false)
            {
                // Block 11 is page 2 of channel 2: 18 values at base 4395, sent under the same
                // flag as channel 1's RAM pages.
                MemoryStream WMS11 = new MemoryStream();
                BinaryWriter BW11 = new BinaryWriter(WMS11);
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.StartTypeNum));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.StartStepNum));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.RepeatType));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.CurTypeNum));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.CurStepNum));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.SteRemainTime));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.Type0_MaxStepNum));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.Type1_MaxStepNum));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.Type2_MaxStepNum));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.Type3_MaxStepNum));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.Type4_MaxStepNum));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.Type5_MaxStepNum));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.Type6_MaxStepNum));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.Type7_MaxStepNum));
                // The same fixed zero as in channel 1 keeps WaitFunction in the 16th slot.
                BW11.Write(COMMGR.ReverseBytes((ushort)0));
                BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.WaitFunction));
                // The firmware test reads the module's single TU_DetailInfo.FirmwareVer, so both
                // channels always get the same choice between return values and zeros.
                if (cTUstruct[CurTUModuleID].TU_DetailInfo.FirmwareVer > 1045) // Since v1.45, add new return function, TU ver must > 1.45
                {
                    BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.ReturnTypeNum));
                    BW11.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page2_CH2.ReturnStepNum));
                }
                else
                {
                    BW11.Write(COMMGR.ReverseBytes((ushort)0));
                    BW11.Write(COMMGR.ReverseBytes((ushort)0));
                }

                // The buffer holds 18 values either way.
                byte[] Sendbuf11 = WMS11.ToArray();

                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // Page 2 of channel 2 goes to 4395 + 4096·n; for example, module 2 gives 12587.
                if (CurTUModuleID == 0)
                    Ret = SendTK10(4395, Sendbuf11, 18);
                else if (CurTUModuleID == 1)
                    Ret = SendTK10(8491, Sendbuf11, 18);
                else if (CurTUModuleID == 2)
                    Ret = SendTK10(12587, Sendbuf11, 18);
                else if (CurTUModuleID == 3)
                    Ret = SendTK10(16683, Sendbuf11, 18);
                else if (CurTUModuleID == 4)
                    Ret = SendTK10(20779, Sendbuf11, 18);
                else if (CurTUModuleID == 5)
                    Ret = SendTK10(24875, Sendbuf11, 18);
                else if (CurTUModuleID == 6)
                    Ret = SendTK10(28971, Sendbuf11, 18);
                else if (CurTUModuleID == 7)
                    Ret = SendTK10(33067, Sendbuf11, 18);

                if (Ret != true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                // Progress step for page 2 of channel 2.
                ProgressBarVal = ProgressBarVal + 7 / TotalModule;
                BW11.Close();

                // Block 12 is page 3 of channel 2: the type 0 and type 1 arrays, eight values
                // each, written array by array. That is 32 values at base 4427.
                MemoryStream WMS12 = new MemoryStream();
                BinaryWriter BW12 = new BinaryWriter(WMS12);

                for (int i = 0; i < 8; i++)
                {
                    BW12.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page3_CH2.TemperatureType0[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW12.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page3_CH2.ExeTypeType0[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW12.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page3_CH2.TemperatureType1[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW12.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page3_CH2.ExeTypeType1[i]));
                }
                byte[] Sendbuf12 = WMS12.ToArray();

                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }


                // Page 3 of channel 2 goes to 4427 + 4096·n; for example, module 6 gives 29003.
                if (CurTUModuleID == 0)
                    Ret = SendTK10(4427, Sendbuf12, 32);
                else if (CurTUModuleID == 1)
                    Ret = SendTK10(8523, Sendbuf12, 32);
                else if (CurTUModuleID == 2)
                    Ret = SendTK10(12619, Sendbuf12, 32);
                else if (CurTUModuleID == 3)
                    Ret = SendTK10(16715, Sendbuf12, 32);
                else if (CurTUModuleID == 4)
                    Ret = SendTK10(20811, Sendbuf12, 32);
                else if (CurTUModuleID == 5)
                    Ret = SendTK10(24907, Sendbuf12, 32);
                else if (CurTUModuleID == 6)
                    Ret = SendTK10(29003, Sendbuf12, 32);
                else if (CurTUModuleID == 7)
                    Ret = SendTK10(33099, Sendbuf12, 32);

                if (Ret != true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                ProgressBarVal = ProgressBarVal + 7 / TotalModule;
                BW12.Close();

                // Block 13 is page 4 of channel 2: the type 2 and type 3 arrays, 32 values at base
                // 4459.
                MemoryStream WMS13 = new MemoryStream();
                BinaryWriter BW13 = new BinaryWriter(WMS13);
                for (int i = 0; i < 8; i++)
                {
                    BW13.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page4_CH2.TemperatureType2[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW13.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page4_CH2.ExeTypeType2[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW13.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page4_CH2.TemperatureType3[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW13.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page4_CH2.ExeTypeType3[i]));
                }
                byte[] Sendbuf13 = WMS13.ToArray();

                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // Page 4 of channel 2 goes to 4459 + 4096·n; for example, module 3 gives 16747.
                if (CurTUModuleID == 0)
                    Ret = SendTK10(4459, Sendbuf13, 32);
                else if (CurTUModuleID == 1)
                    Ret = SendTK10(8555, Sendbuf13, 32);
                else if (CurTUModuleID == 2)
                    Ret = SendTK10(12651, Sendbuf13, 32);
                else if (CurTUModuleID == 3)
                    Ret = SendTK10(16747, Sendbuf13, 32);
                else if (CurTUModuleID == 4)
                    Ret = SendTK10(20843, Sendbuf13, 32);
                else if (CurTUModuleID == 5)
                    Ret = SendTK10(24939, Sendbuf13, 32);
                else if (CurTUModuleID == 6)
                    Ret = SendTK10(29035, Sendbuf13, 32);
                else if (CurTUModuleID == 7)
                    Ret = SendTK10(33131, Sendbuf13, 32);

                if (Ret != true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                ProgressBarVal = ProgressBarVal + 7 / TotalModule;
                BW13.Close();

                // Block 14 is page 5 of channel 2: the type 4 and type 5 arrays, 32 values at base
                // 4491.
                MemoryStream WMS14 = new MemoryStream();
                BinaryWriter BW14 = new BinaryWriter(WMS14);
                for (int i = 0; i < 8; i++)
                {
                    BW14.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page5_CH2.TemperatureType4[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW14.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page5_CH2.ExeTypeType4[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW14.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page5_CH2.TemperatureType5[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW14.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page5_CH2.ExeTypeType5[i]));
                }
                byte[] Sendbuf14 = WMS14.ToArray();

                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // Page 5 of channel 2 goes to 4491 + 4096·n; for example, module 0 gives 4491.
                if (CurTUModuleID == 0)
                    Ret = SendTK10(4491, Sendbuf14, 32);
                else if (CurTUModuleID == 1)
                    Ret = SendTK10(8587, Sendbuf14, 32);
                else if (CurTUModuleID == 2)
                    Ret = SendTK10(12683, Sendbuf14, 32);
                else if (CurTUModuleID == 3)
                    Ret = SendTK10(16779, Sendbuf14, 32);
                else if (CurTUModuleID == 4)
                    Ret = SendTK10(20875, Sendbuf14, 32);
                else if (CurTUModuleID == 5)
                    Ret = SendTK10(24971, Sendbuf14, 32);
                else if (CurTUModuleID == 6)
                    Ret = SendTK10(29067, Sendbuf14, 32);
                else if (CurTUModuleID == 7)
                    Ret = SendTK10(33163, Sendbuf14, 32);

                if (Ret != true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                ProgressBarVal = ProgressBarVal + 7 / TotalModule;
                BW14.Close();

                // Block 15 is page 6 of channel 2: the type 6 and type 7 arrays, 32 values at base
                // 4523.
                MemoryStream WMS15 = new MemoryStream();
                BinaryWriter BW15 = new BinaryWriter(WMS15);
                for (int i = 0; i < 8; i++)
                {
                    BW15.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page6_CH2.TemperatureType6[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW15.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page6_CH2.ExeTypeType6[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW15.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page6_CH2.TemperatureType7[i]));
                }
                for (int i = 0; i < 8; i++)
                {
                    BW15.Write(COMMGR.ReverseBytes(cTUstruct[CurTUModuleID].Page6_CH2.ExeTypeType7[i]));
                }
                byte[] Sendbuf15 = WMS15.ToArray();

                if (token.IsCancellationRequested == true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // Page 6 of channel 2 goes to 4523 + 4096·n; for example, module 5 gives 4523 +
                // 20480 = 25003.
                if (CurTUModuleID == 0)
                    Ret = SendTK10(4523, Sendbuf15, 32);
                else if (CurTUModuleID == 1)
                    Ret = SendTK10(8619, Sendbuf15, 32);
                else if (CurTUModuleID == 2)
                    Ret = SendTK10(12715, Sendbuf15, 32);
                else if (CurTUModuleID == 3)
                    Ret = SendTK10(16811, Sendbuf15, 32);
                else if (CurTUModuleID == 4)
                    Ret = SendTK10(20907, Sendbuf15, 32);
                else if (CurTUModuleID == 5)
                    Ret = SendTK10(25003, Sendbuf15, 32);
                else if (CurTUModuleID == 6)
                    Ret = SendTK10(29099, Sendbuf15, 32);
                else if (CurTUModuleID == 7)
                    Ret = SendTK10(33195, Sendbuf15, 32);

                if (Ret != true)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                // Unlike channel 1, page 6 of channel 2 takes its progress step inside the if, so
                // nothing is added here when the pages are skipped.
                ProgressBarVal = ProgressBarVal + 7 / TotalModule;
                BW15.Close();
                
            }


            //TU_Start  
            MemoryStream WMS16 = new MemoryStream();
            // The final block is the single fixed value 0x0502, sent with a count of 1 to base
            // 4685. It goes out only after every settings block for both channels has been
            // accepted.
            BinaryWriter BW16 = new BinaryWriter(WMS16);
            // It passes through ReverseBytes like every other value, so it uses the same byte
            // order as the settings.
            BW16.Write(COMMGR.ReverseBytes((ushort)0x0502));
            byte[] Sendbuf16 = WMS16.ToArray();

            // A cancel here leaves every settings block sent but withholds the start value.
            if (token.IsCancellationRequested == true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // The start value goes to 4685 + 4096·n; for example, module 4 gives 4685 + 16384 =
            // 21069.
            if (CurTUModuleID == 0)
                Ret = SendTK10(4685, Sendbuf16, 1);
            else if (CurTUModuleID == 1)
                Ret = SendTK10(8781, Sendbuf16, 1);
            else if (CurTUModuleID == 2)
                Ret = SendTK10(12877, Sendbuf16, 1);
            else if (CurTUModuleID == 3)
                Ret = SendTK10(16973, Sendbuf16, 1);
            else if (CurTUModuleID == 4)
                Ret = SendTK10(21069, Sendbuf16, 1);
            else if (CurTUModuleID == 5)
                Ret = SendTK10(25165, Sendbuf16, 1);
            else if (CurTUModuleID == 6)
                Ret = SendTK10(29261, Sendbuf16, 1);
            else if (CurTUModuleID == 7)
                Ret = SendTK10(33357, Sendbuf16, 1);

            // A failure here returns false even though all the settings blocks were accepted.
            if (Ret != true)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // No progress step follows the start value, so the 15 or 6 steps counted above are the
            // module's whole contribution.
            BW16.Close();

            // Tcp is closed only on this success path. Every early return above skips this call.
            Tcp.Close();

            // True means all selected blocks and the start value were sent in order.
            return true;
        }
	}
}
