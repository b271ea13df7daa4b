/*
 * Converts a TUstruct into blocks of 16-bit values and writes them to a controller, one SendTK10
 * call per block. Each block is built the same way. A new MemoryStream wrapped in a BinaryWriter
 * receives UInt16 values, each passed through COMMGRLib.ReverseBytes. The resulting bytes are sent
 * with a start address and a word count equal to the number of values written. Between blocks the
 * method polls the CancellationToken, records failures in the shared LastErrorMsg field and
 * advances the caller's progress counter. The static GarsaTia_MainFrm.TK_DownloadParaOnly flag
 * decides whether the Page2 to Page6 blocks of each channel are sent.
 */
#region Using

using System;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;

using GarsaTia.TK;

using System.Threading;

#endregion
namespace GarsaTia.Communication
{
    internal partial class TKCommunication
    {
        #region Down Load


        /// <summary>
        /// Writes the controller's settings to the device as a fixed sequence of register blocks: a
        /// shared block, then the CH1 pages, then the CH2 pages, then one final register. The first
        /// failed send or cancellation returns false with LastErrorMsg set, and the device keeps
        /// whatever blocks were already written. ProgressBarVal is advanced in place, and the TCP
        /// connection is closed only after full success.
        /// </summary>
        internal bool DownloadProject(TUstruct cTKstruct, ref int ProgressBarVal, CancellationToken token, Action<string> SetText, int TotalModule)
        {
           
                // This check runs before any block is built or sent, so a cancel requested before
                // the call leaves the device untouched and returns at once.
                if (token.IsCancellationRequested)
                {
                    // Cancellation uses MsgList[180] with a ".UserStop" suffix, while send
                    // failures use MsgList[149], so the two outcomes leave different text in
                    // LastErrorMsg.
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // The shared block holds six values sent to address 0x004. BinaryWriter writes two
                // bytes per UInt16, so the buffer is 12 bytes.
                MemoryStream ms0x004 = new MemoryStream();
                BinaryWriter bw0x004 = new BinaryWriter(ms0x004);

            // One COMMGRLib instance serves every ReverseBytes call in the method.
            COMMGRLib clsCOMM = new COMMGRLib();
            // The order of writes is the order on the wire, and the values alternate CH1 then CH2
            // for each setting. Inserting or moving a write shifts every later value to a new
            // offset. For an integer field, the (UInt16) cast keeps only the low 16 bits in the
            // default unchecked context, so -1 becomes 65535.
            bw0x004.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.TU_DetailInfo.CH1_SV));
            bw0x004.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.TU_DetailInfo.CH2_SV));
            bw0x004.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.TU_DetailInfo.CH1_Status));
            bw0x004.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.TU_DetailInfo.CH2_Status));
            bw0x004.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.TU_DetailInfo.CH1_AutoTune));
            bw0x004.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.TU_DetailInfo.CH2_AutoTune));

            // ToArray copies the bytes written so far, so the buffer is complete before the
            // cancellation check and the send.
            byte[] buf0x004 = ms0x004.ToArray();

            // The entry value is saved so the first step is computed from it. Later steps add to
            // the running value, which gives the same result.
            int saveProgressBarVal = ProgressBarVal;

                // This check comes after serialization and before the first send, so a cancel
                // raised while the block was being built stops before anything goes on the wire.
                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }
                // DLTT holds the result of the latest SendTK10. Every failure returns at once, so
                // DLTT is true whenever execution moves past a send.
                bool DLTT = true;

                // The third argument equals the number of UInt16 values written (6 here). A block
                // that gains or loses a field must change this count as well.
                DLTT = SendTK10(0x004, buf0x004, 6);
                if (!DLTT)
                {
                    // Every block's send failure sets the same MsgList[149] text, so LastErrorMsg
                    // does not show which address failed.
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                // This is integer arithmetic. 1 * 7 / TotalModule gives 7 for one module, 3 for
                // two, 2 for three, 1 for four to seven and 0 for eight or more, in which case the
                // value stays unchanged. TotalModule must be nonzero, or the division throws
                // DivideByZeroException.
                ProgressBarVal = saveProgressBarVal + (1 * 7 / TotalModule);

            // Closing the writer also closes its MemoryStream, but the array taken by ToArray
            // stays usable.
            bw0x004.Close();

            // CH1 Page0 holds 31 values sent to 0x00B, a 62-byte buffer. The CH2 copy of this page
            // uses the same field order at 0x0EB.
            MemoryStream msRmComPage = new MemoryStream();
            BinaryWriter bwRmComPage = new BinaryWriter(msRmComPage);

            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.TransSensorType));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.TemperatureType));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.TemperatureDif));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.TemperatureScope));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.FilterElement));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.ControlType));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output1ControlOpt));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output2ControlOpt));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output1UpperLimit));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output1LowerLimit));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.OutputCtrl));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output2LowerLimit));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output1HeatColdCyc));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Output2HeatColdCyc));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Alarm1OutputMode));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Alarm2OutputMode));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Alarm1UpperValue));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Alarm1LowerValue));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Alarm2UpperValue));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Alarm2LowerValue));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.COEFSetting));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.RETRANSMISSION_Max));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.RETRANSMISSION_Min));
            // Reserved_CR34, and Reserved_CR40 below, are still written from the struct so that
            // the fields after them keep their positions.
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Reserved_CR34));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.ON_OFF_HeatingCtrl));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.ON_OFF_CoolingCtrl));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.AnalogOutMode));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.ErrorLED));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.ON_OFF_DeadBand));
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.Reserved_CR40));
            // ShowPV is the 31st value, which matches the count passed to SendTK10 for this page.
            bwRmComPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH1.ShowPV));

            byte[] bufferRmComPage = msRmComPage.ToArray();

                // Each block repeats the same cancellation check before its send. A cancel between
                // sends keeps every block already written and skips the rest.
                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // 0x00B plus 0x20 is 0x02B, the next page's address, so this 31-value page sits
                // inside a 32-wide slot.
                DLTT = SendTK10(0x00B, bufferRmComPage, 31);
                if (!DLTT)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                ProgressBarVal = ProgressBarVal + (1 * 7 / TotalModule);

            bwRmComPage.Close();

            // page1 - PID Calibration
            MemoryStream msPIDPage = new MemoryStream();
            // CH1 Page1 holds 27 values sent to 0x02B, a 54-byte buffer.
            BinaryWriter bwPIDPage = new BinaryWriter(msPIDPage);

            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.MOUT_AUTO));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.MOUT));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.CYCLE));
            // Kc_Kp, Ti_Ki, Td_Kd and Tf are sent twice: once as a single value here, and again
            // further down as separate low and high words.
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Kc_Kp));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Ti_Ki));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Td_Kd));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Tf));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.PID_EQ));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.PID_DE));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.ERR_DBW));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.BIAS));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Output1_MV));
            // Each split quantity is written low word first, then high word. Swapping a pair would
            // change which half lands at which offset.
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.I_MV_LowWord));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.I_MV_HighWord));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.PID_Hysis));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Beta));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Kc_Kp_LowWord));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Kc_Kp_HighWord));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Ti_Ki_LowWord));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Ti_Ki_HighWord));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Td_Kd_LowWord));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Td_Kd_HighWord));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Tf_LowWord));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.Tf_HighWord));
            // DefaultIntegerValue, MVMax and MVMin close the page. MVMin is the 27th value,
            // matching the count below.
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.DefaultIntegerValue));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.MVMax));
            bwPIDPage.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH1.MVMin));

            byte[] bufferPIDPage = msPIDPage.ToArray();

                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // Address 0x02B is 0x20 above Page0, the same spacing every later page of a
                // channel keeps.
                DLTT = SendTK10(0x02B, bufferPIDPage, 27);
                if (!DLTT)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                // In full mode the method takes 15 progress steps and in parameter-only mode 6.
                // The six are 0x004, CH1 Page0 and Page1, the step after the CH1 section, and CH2
                // Page0 and Page1. With TotalModule 2 that adds 45 or 18.
                ProgressBarVal = ProgressBarVal + (1 * 7 / TotalModule);

            bwPIDPage.Close();

                //page6 -Temp set page Type0-7
                if (GarsaTia_MainFrm.TK_DownloadParaOnly == false)
                {
                    // This section runs only when TK_DownloadParaOnly is false. When the flag is
                    // true, the five CH1 blocks at 0x04B, 0x06B, 0x08B, 0x0AB and 0x0CB are not
                    // written at all.
                    MemoryStream msTuningPageT0T1 = new MemoryStream();
                    BinaryWriter bwTuningPageT0T1 = new BinaryWriter(msTuningPageT0T1);

                // CH1 Page2 holds 18 values sent to 0x04B, a 36-byte buffer. The length stays the
                // same whatever the firmware version.
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.StartTypeNum));
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.StartStepNum));
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.RepeatType));
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.CurTypeNum));
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.CurStepNum));
                // The first six values come straight from the struct in this fixed order,
                // including CurTypeNum, CurStepNum and SteRemainTime.
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.SteRemainTime));
                // Step counts for Type0 to Type7 follow, one per type in type order, as values 7
                // to 14.
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type0_MaxStepNum));
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type1_MaxStepNum));
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type2_MaxStepNum));
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type3_MaxStepNum));
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type4_MaxStepNum));
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type5_MaxStepNum));
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type6_MaxStepNum));
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.Type7_MaxStepNum));
                // Value 15 is a fixed zero between Type7_MaxStepNum and WaitFunction. No struct
                // field feeds this position.
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)0));
                bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)(cTKstruct.Page2_CH1.WaitFunction)));
                // FirmwareVer decides what the last two values carry. 260 or higher sends
                // ReturnTypeNum and ReturnStepNum; 259 or lower sends two zeros in their place.
                if (cTKstruct.TU_DetailInfo.FirmwareVer >= 260)
                {
                    bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.ReturnTypeNum));
                    bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH1.ReturnStepNum));
                }
                else
                {
                    //FW260 之前，原封塞，待後面版本定義
                    bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)0));
                    // Both branches write exactly two values, so the page stays at 18 and still
                    // matches the count passed to SendTK10.
                    bwTuningPageT0T1.Write(clsCOMM.ReverseBytes((UInt16)0));
                }

                byte[] bufferTuningPageT0T1 = msTuningPageT0T1.ToArray();

                    if (token.IsCancellationRequested)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                        return false;
                    }

                    // Only 18 of the 32 positions between 0x04B and 0x06B are written by this
                    // call.
                    DLTT = SendTK10(0x04B, bufferTuningPageT0T1, 18);
                    if (!DLTT)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }

                    ProgressBarVal = ProgressBarVal + 1 * 7 / TotalModule;

                // The CH1 Page2 writer is closed only after a successful send. The early returns
                // above leave it to the garbage collector.
                bwTuningPageT0T1.Close();

                //==============
                MemoryStream ms0x6B = new MemoryStream();
                // CH1 Page3 holds four arrays of eight, 32 values sent to 0x06B as a 64-byte
                // buffer.
                BinaryWriter bw0x6B = new BinaryWriter(ms0x6B);

                // Each loop reads indexes 0 to 7. Each array needs at least eight elements, or an
                // IndexOutOfRangeException leaves the method with no LastErrorMsg set. Elements
                // past index 7 are ignored.
                for (int i = 0; i < 8; i++)
                    bw0x6B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page3_CH1.TemperatureType0[i]));
                // The arrays are written whole, one after another, not interleaved.
                // TemperatureType0[0] is value 0, ExeTypeType0[0] is value 8, TemperatureType1[0]
                // is value 16 and ExeTypeType1[0] is value 24.
                for (int i = 0; i < 8; i++)
                    bw0x6B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page3_CH1.ExeTypeType0[i]));
                for (int i = 0; i < 8; i++)
                    bw0x6B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page3_CH1.TemperatureType1[i]));
                for (int i = 0; i < 8; i++)
                    bw0x6B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page3_CH1.ExeTypeType1[i]));

                // The 64 bytes here correspond to 32 values of two bytes each.
                byte[] bufferTT0T1 = ms0x6B.ToArray();

                    if (token.IsCancellationRequested)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                        return false;
                    }

                    // 0x06B plus 32 is 0x08B, the next block's address, so this block fills its
                    // slot exactly.
                    DLTT = SendTK10(0x06B, bufferTT0T1, 32);
                    if (!DLTT)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }

                    ProgressBarVal = ProgressBarVal + 1 * 7 / TotalModule;
                bw0x6B.Close();


                //==============
                MemoryStream ms0x8B = new MemoryStream();
                // CH1 Page4 uses the same four-by-eight layout as Page3, for types 2 and 3, at
                // 0x08B.
                BinaryWriter bw0x8B = new BinaryWriter(ms0x8B);

                for (int i = 0; i < 8; i++)
                    bw0x8B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page4_CH1.TemperatureType2[i]));
                for (int i = 0; i < 8; i++)
                    bw0x8B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page4_CH1.ExeTypeType2[i]));
                for (int i = 0; i < 8; i++)
                    bw0x8B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page4_CH1.TemperatureType3[i]));
                for (int i = 0; i < 8; i++)
                    bw0x8B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page4_CH1.ExeTypeType3[i]));

                // The array order is TemperatureType2, ExeTypeType2, TemperatureType3,
                // ExeTypeType3, each eight values long.
                byte[] bufferTT2T3 = ms0x8B.ToArray();

                    if (token.IsCancellationRequested)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                        return false;
                    }

                    DLTT = SendTK10(0x08B, bufferTT2T3, 32);
                    if (!DLTT)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }

                    ProgressBarVal = ProgressBarVal + 1 * 7 / TotalModule;
                bw0x8B.Close();

                //==============
                MemoryStream ms0xAB = new MemoryStream();
                // CH1 Page5 covers types 4 and 5 at 0x0AB, with the same whole-array layout and
                // eight-element rule.
                BinaryWriter bw0xAB = new BinaryWriter(ms0xAB);

                for (int i = 0; i < 8; i++)
                    bw0xAB.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page5_CH1.TemperatureType4[i]));
                for (int i = 0; i < 8; i++)
                    bw0xAB.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page5_CH1.ExeTypeType4[i]));
                for (int i = 0; i < 8; i++)
                    bw0xAB.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page5_CH1.TemperatureType5[i]));
                for (int i = 0; i < 8; i++)
                    bw0xAB.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page5_CH1.ExeTypeType5[i]));

                byte[] bufferTT4T5 = ms0xAB.ToArray();

                    if (token.IsCancellationRequested)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                        return false;
                    }

                    // The count stays 32 because the four loops always run eight times each,
                    // whatever the arrays' lengths.
                    DLTT = SendTK10(0x0AB, bufferTT4T5, 32);
                    if (!DLTT)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }

                    ProgressBarVal = ProgressBarVal + 1 * 7 / TotalModule;
                bw0xAB.Close();

                //==============
                MemoryStream ms0xCB = new MemoryStream();
                // CH1 Page6 covers types 6 and 7 at 0x0CB, the last block of the CH1 flagged
                // section.
                BinaryWriter bw0xCB = new BinaryWriter(ms0xCB);

                for (int i = 0; i < 8; i++)
                    bw0xCB.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page6_CH1.TemperatureType6[i]));
                for (int i = 0; i < 8; i++)
                    bw0xCB.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page6_CH1.ExeTypeType6[i]));
                for (int i = 0; i < 8; i++)
                    bw0xCB.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page6_CH1.TemperatureType7[i]));
                for (int i = 0; i < 8; i++)
                    bw0xCB.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page6_CH1.ExeTypeType7[i]));

                byte[] bufferTT6T7 = ms0xCB.ToArray();

                    if (token.IsCancellationRequested)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                        return false;
                    }

                    // This is the last CH1 send.
                    DLTT = SendTK10(0x0CB, bufferTT6T7, 32);
                    if (!DLTT)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }

                // No progress step follows the 0x0CB send inside this section. The increment just
                // after the closing brace runs in both modes, so parameter-only mode still gets
                // that step.
                bw0xCB.Close();
            }

                // page0 - Remote Comm. Page
                ProgressBarVal = ProgressBarVal + 1 * 7 / TotalModule;
                // CH2 Page0 has the same 31 fields in the same order as CH1 Page0, read from
                // Page0_CH2 and sent to 0x0EB. 0x0EB is 0xE0 above the CH1 Page0 address 0x00B,
                // which is seven 32-wide slots.
                MemoryStream msRmComPage_CH2 = new MemoryStream();
                BinaryWriter bwRmComPage_CH2 = new BinaryWriter(msRmComPage_CH2);

            // Keep this list in step with the CH1 Page0 list. A field added to one channel only
            // would make the two pages differ in layout and count.
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.TransSensorType));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.TemperatureType));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.TemperatureDif));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.TemperatureScope));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.FilterElement));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.ControlType));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output1ControlOpt));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output2ControlOpt));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output1UpperLimit));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output1LowerLimit));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.OutputCtrl));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output2LowerLimit));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output1HeatColdCyc));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Output2HeatColdCyc));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Alarm1OutputMode));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Alarm2OutputMode));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Alarm1UpperValue));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Alarm1LowerValue));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Alarm2UpperValue));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Alarm2LowerValue));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.COEFSetting));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.RETRANSMISSION_Max));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.RETRANSMISSION_Min));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Reserved_CR34));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.ON_OFF_HeatingCtrl));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.ON_OFF_CoolingCtrl));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.AnalogOutMode));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.ErrorLED));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.ON_OFF_DeadBand));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.Reserved_CR40));
            bwRmComPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page0_CH2.ShowPV));


            // This 62-byte buffer matches the count of 31 passed below.
            byte[] bufferRmComPage_CH2 = msRmComPage_CH2.ToArray();

                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // This send and the CH2 Page1 send run whatever the TK_DownloadParaOnly flag is
                // set to.
                DLTT = SendTK10(0x0EB, bufferRmComPage_CH2, 31);
                if (!DLTT)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                ProgressBarVal = ProgressBarVal + 1 * 7 / TotalModule;
            bwRmComPage_CH2.Close();

            // page1 - PID Calibration
            MemoryStream msPIDPage_CH2 = new MemoryStream();
            // CH2 Page1 holds 27 values at 0x10B, 0xE0 above CH1 Page1 at 0x02B. Its field order,
            // including the low-then-high word pairs, matches the CH1 copy.
            BinaryWriter bwPIDPage_CH2 = new BinaryWriter(msPIDPage_CH2);

            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.MOUT_AUTO));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.MOUT));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.CYCLE));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Kc_Kp));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Ti_Ki));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Td_Kd));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Tf));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.PID_EQ));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.PID_DE));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.ERR_DBW));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.BIAS));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Output1_MV));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.I_MV_LowWord));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.I_MV_HighWord));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.PID_Hysis));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Beta));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Kc_Kp_LowWord));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Kc_Kp_HighWord));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Ti_Ki_LowWord));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Ti_Ki_HighWord));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Td_Kd_LowWord));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Td_Kd_HighWord));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Tf_LowWord));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.Tf_HighWord));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.DefaultIntegerValue));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.MVMax));
            bwPIDPage_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page1_CH2.MVMin));

            byte[] bufferPIDPage_CH2 = msPIDPage_CH2.ToArray();

                if (token.IsCancellationRequested)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                    return false;
                }

                // The count of 27 must follow the number of writes above, as for CH1 Page1.
                DLTT = SendTK10(0x10B, bufferPIDPage_CH2, 27);
                if (!DLTT)
                {
                    LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }

                ProgressBarVal = ProgressBarVal + 1 * 7 / TotalModule;
            bwPIDPage_CH2.Close();

                //page6 -Temp set page Type0-7

                if (GarsaTia_MainFrm.TK_DownloadParaOnly == false)
                {
                    // This section is the CH2 counterpart of the CH1 flagged section. It is
                    // skipped under the same flag and writes CH2 Page2 to Page6 at 0x12B, 0x14B,
                    // 0x16B, 0x18B and 0x1AB.
                    MemoryStream msTuningPageT0T1_CH2 = new MemoryStream();
                    BinaryWriter bwTuningPageT0T1_CH2 = new BinaryWriter(msTuningPageT0T1_CH2);

                // The values come from Page2_CH2 in the same order as CH1 Page2.
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.StartTypeNum));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.StartStepNum));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.RepeatType));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.CurTypeNum));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.CurStepNum));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.SteRemainTime));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type0_MaxStepNum));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type1_MaxStepNum));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type2_MaxStepNum));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type3_MaxStepNum));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type4_MaxStepNum));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type5_MaxStepNum));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type6_MaxStepNum));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.Type7_MaxStepNum));
                // The same fixed zero as in CH1 Page2 sits at value 15.
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)0));
                bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)(cTKstruct.Page2_CH2.WaitFunction)));
                // This uses the same TU_DetailInfo.FirmwareVer test as CH1, so both channels
                // always get the same layout for the last two values.
                if ( cTKstruct.TU_DetailInfo.FirmwareVer >= 260)
                {
                    bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.ReturnTypeNum));
                    bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page2_CH2.ReturnStepNum));
                }
                else
                {
                    //FW260 之前，原封塞，待後面版本定義
                    bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)0));
                    // Two zeros keep the page at 18 values on firmware below 260.
                    bwTuningPageT0T1_CH2.Write(clsCOMM.ReverseBytes((UInt16)0));
                }


                byte[] bufferTuningPageT0T1_CH2 = msTuningPageT0T1_CH2.ToArray();

                    if (token.IsCancellationRequested)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                        return false;
                    }

                    // 0x12B is 0xE0 above CH1 Page2 at 0x04B, and the count of 18 matches the
                    // writes above.
                    DLTT = SendTK10(0x12B, bufferTuningPageT0T1_CH2, 18);
                    if (!DLTT)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }

                    ProgressBarVal = ProgressBarVal + 1 * 7 / TotalModule;
                bwTuningPageT0T1_CH2.Close();

                //==============
                MemoryStream ms0x14B = new MemoryStream();
                BinaryWriter bw0x14B = new BinaryWriter(ms0x14B);

                // The Page3_CH2 arrays follow the same eight-element rule and whole-array order as
                // the CH1 Page3 block.
                for (int i = 0; i < 8; i++)
                    bw0x14B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page3_CH2.TemperatureType0[i]));
                for (int i = 0; i < 8; i++)
                    bw0x14B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page3_CH2.ExeTypeType0[i]));
                for (int i = 0; i < 8; i++)
                    bw0x14B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page3_CH2.TemperatureType1[i]));
                for (int i = 0; i < 8; i++)
                    bw0x14B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page3_CH2.ExeTypeType1[i]));

                byte[] bufferTT0T1_CH2 = ms0x14B.ToArray();

                    if (token.IsCancellationRequested)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                        return false;
                    }

                    // 0x14B plus 32 is 0x16B, the next CH2 block, just as on CH1.
                    DLTT = SendTK10(0x14B, bufferTT0T1_CH2, 32);
                    if (!DLTT)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }

                    ProgressBarVal = ProgressBarVal + 1 * 7 / TotalModule;
                bw0x14B.Close();


                //==============
                MemoryStream ms0x16B = new MemoryStream();
                BinaryWriter bw0x16B = new BinaryWriter(ms0x16B);

                // CH2 Page4 covers types 2 and 3, with the same layout as CH1 Page4.
                for (int i = 0; i < 8; i++)
                    bw0x16B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page4_CH2.TemperatureType2[i]));
                for (int i = 0; i < 8; i++)
                    bw0x16B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page4_CH2.ExeTypeType2[i]));
                for (int i = 0; i < 8; i++)
                    bw0x16B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page4_CH2.TemperatureType3[i]));
                for (int i = 0; i < 8; i++)
                    bw0x16B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page4_CH2.ExeTypeType3[i]));

                byte[] bufferTT2T3_CH2 = ms0x16B.ToArray();

                    if (token.IsCancellationRequested)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                        return false;
                    }

                    // 0x16B is 0xE0 above CH1 Page4 at 0x08B.
                    DLTT = SendTK10(0x16B, bufferTT2T3_CH2, 32);
                    if (!DLTT)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }

                    ProgressBarVal = ProgressBarVal + 1 * 7 / TotalModule;
                bw0x16B.Close();

                //==============
                MemoryStream ms0x18B = new MemoryStream();
                BinaryWriter bw0x18B = new BinaryWriter(ms0x18B);

                // CH2 Page5 covers types 4 and 5, with the same layout as CH1 Page5.
                for (int i = 0; i < 8; i++)
                    bw0x18B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page5_CH2.TemperatureType4[i]));
                for (int i = 0; i < 8; i++)
                    bw0x18B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page5_CH2.ExeTypeType4[i]));
                for (int i = 0; i < 8; i++)
                    bw0x18B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page5_CH2.TemperatureType5[i]));
                for (int i = 0; i < 8; i++)
                    bw0x18B.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page5_CH2.ExeTypeType5[i]));

                byte[] bufferTT4T5_CH2 = ms0x18B.ToArray();

                    if (token.IsCancellationRequested)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                        return false;
                    }

                    // 0x18B is 0xE0 above CH1 Page5 at 0x0AB.
                    DLTT = SendTK10(0x18B, bufferTT4T5_CH2, 32);
                    if (!DLTT)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    ProgressBarVal = ProgressBarVal + 1 * 7 / TotalModule;
                    bw0x18B.Close();

                //==============
                MemoryStream ms0x1AB = new MemoryStream();
                    // CH2 Page6 covers types 6 and 7 at 0x1AB. Unlike CH1 Page6, this block is
                    // followed by its own progress step inside the section.
                    BinaryWriter bw0x1AB = new BinaryWriter(ms0x1AB);

                    for (int i = 0; i < 8; i++)
                        bw0x1AB.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page6_CH2.TemperatureType6[i]));
                    for (int i = 0; i < 8; i++)
                        bw0x1AB.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page6_CH2.ExeTypeType6[i]));
                    for (int i = 0; i < 8; i++)
                        bw0x1AB.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page6_CH2.TemperatureType7[i]));
                    for (int i = 0; i < 8; i++)
                        bw0x1AB.Write(clsCOMM.ReverseBytes((UInt16)cTKstruct.Page6_CH2.ExeTypeType7[i]));

                byte[] bufferTT6T7_CH2 = ms0x1AB.ToArray();

                    if (token.IsCancellationRequested)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                        return false;
                    }

                    // 0x1AB is 0xE0 above CH1 Page6 at 0x0CB, the last channel page.
                    DLTT = SendTK10(0x1AB, bufferTT6T7_CH2, 32);
                    if (!DLTT)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    // This is the last progress step. The 0x24D write below adds none.
                    ProgressBarVal = ProgressBarVal + 1 * 7 / TotalModule;
                bw0x1AB.Close();
            }

                //==============Page8 == FW230+

                MemoryStream ms0x24D = new MemoryStream();
                // The final block holds one value and sits outside both flagged sections, so every
                // mode sends it after all channel pages.
                BinaryWriter bw0x24D = new BinaryWriter(ms0x24D);
                // The value is the constant 1282, not a field of cTKstruct, so the struct's
                // contents have no effect on this write.
                bw0x24D.Write(clsCOMM.ReverseBytes((UInt16)1282));
                byte[] bufferTT0x24D = ms0x24D.ToArray();

                // No cancellation check comes before this send. Once the CH2 pages are through, a
                // cancel requested now does not stop this write.
                DLTT = SendTK10(0x24D, bufferTT0x24D, 1);
                if (!DLTT)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                bw0x24D.Close();
            

            
            if (DLTT == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[188];
                return false;
            }
            // The close comes after the 0x24D write, so the last block goes out before the
            // connection is closed.
            Tcp.Close();

            // Reaching here means every SendTK10 in the chosen mode returned true: 16 blocks in
            // full mode, or 6 in parameter-only mode.
            return true;
        }
        #endregion
    }
}
