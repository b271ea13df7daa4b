/*
 * Reads a temperature controller's full configuration into a TUstruct, one block at a time, over
 * the device link. UploadProject calls Parse03Header once per block with a start address and a
 * word count; each call refills getData, and a BinaryReader then walks those bytes word by word in
 * a fixed order. There are sixteen blocks: the detail header, seven program pages for CH1, seven
 * for CH2 and the RS-485 settings. LastErrorMsg is shared with the rest of the class and is how a
 * false return explains itself. ProgressBarVal, passed by ref, is raised after each block so the
 * caller can drive a progress bar.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using GarsaTia.TK;
using System.IO;
using System.Threading;
using System.Resources;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        #region 上載專案
        /// <summary>
        /// 上載專案
        /// </summary>
        public bool UploadProject(ref TUstruct getTKstruct, out byte[] getData, ref int ProgressBarVal, CancellationToken token, Action<string> SetText = null)
        {
            // Cleared first so that a true return leaves no message behind and any later false
            // return carries only the message set by this call.
            LastErrorMsg = string.Empty;
            // Each successful Parse03Header call replaces getData, so after a true return it holds
            // only the last block read, the four RS-485 words.
            getData = null;

            // Cancellation is checked directly only here, before any request. After this point it
            // is seen only through the token handed to each Parse03Header call, and every false
            // return from those calls gets MsgList[149], not the user-stop message.
            if (token.IsCancellationRequested)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;//使用者取消
            }

            // First block is 11 words from address 0. Only 10 words are read below, so the 11th is
            // never looked at.
            if (!Parse03Header(0, 11, ref getData, token))
            {
                // Every failed block sets this same message, so the text does not say which block
                // failed. Fields already written from earlier blocks stay in getTKstruct, because
                // it is passed by ref.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // One reader variable is reused for every block, and each is closed before the next
            // Parse03Header call replaces getData.
            BinaryReader br;
            // This instance is used only for its ReverseBytes method on every word read below.
            COMMGRLib myclass = new COMMGRLib();

            // ReadUInt16 reads two bytes little-endian, and each word then goes through
            // ReverseBytes before conversion. Nothing is read by offset, so the order of these
            // assignments must match the order of words in the block exactly.
            br = new BinaryReader(new MemoryStream(getData));
            //Detail Infomation
            getTKstruct.TU_DetailInfo.MachineType = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            // FirmwareVer decides later whether each Page2 block holds the two return words, so
            // this header block must be read before either Page2 block.
            getTKstruct.TU_DetailInfo.FirmwareVer = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            // Two words are read and their ReverseBytes results dropped, only to move the reader
            // past them to CH1_SV.
            myclass.ReverseBytes(br.ReadUInt16());
            myclass.ReverseBytes(br.ReadUInt16());
            // The set values use a plain cast and can come out negative. The status and auto-tune
            // words use Convert.ToInt16, which throws OverflowException for a word above 32767.
            getTKstruct.TU_DetailInfo.CH1_SV = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.TU_DetailInfo.CH2_SV = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.TU_DetailInfo.CH1_Status = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.TU_DetailInfo.CH2_Status = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.TU_DetailInfo.CH1_AutoTune = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.TU_DetailInfo.CH2_AutoTune = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            br.Close();
            // Each block adds 5. Fifteen blocks add 75 in total before the last line sets the
            // value to 100.
            ProgressBarVal += 5;

            // CH1 pages start at 11 + 32·n for n = 0..6, giving 11, 43, 75, 107, 139, 171 and 203.
            // This Page0 block reads 31 of its 32 words, so the last word is skipped.
            if (!Parse03Header(11, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //For CH1
            br = new BinaryReader(new MemoryStream(getData));
            getTKstruct.Page0_CH1.TransSensorType = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.TemperatureType = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.TemperatureDif = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH1.TemperatureScope = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.FilterElement = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.ControlType = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.Output1ControlOpt = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.Output2ControlOpt = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.Output1UpperLimit = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.Output1LowerLimit = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.OutputCtrl = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.Output2LowerLimit = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.Output1HeatColdCyc = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.Output2HeatColdCyc = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.Alarm1OutputMode = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.Alarm2OutputMode = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.Alarm1UpperValue = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH1.Alarm1LowerValue = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH1.Alarm2UpperValue = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH1.Alarm2LowerValue = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH1.COEFSetting = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.RETRANSMISSION_Max = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH1.RETRANSMISSION_Min = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH1.Reserved_CR34 = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.ON_OFF_HeatingCtrl = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH1.ON_OFF_CoolingCtrl = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH1.AnalogOutMode = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.ErrorLED = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.ON_OFF_DeadBand = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.Reserved_CR40 = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH1.ShowPV = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            br.Close();
            ProgressBarVal += 5;

            if (!Parse03Header(43, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //For CH1
            br = new BinaryReader(new MemoryStream(getData));
            // Page1 reads 27 of its 32 words, and the remaining five are never read.
            getTKstruct.Page1_CH1.MOUT_AUTO = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            // The value is cast to short, so a raw word above 32767 wraps
            // to a negative value (0xFFFF becomes -1) instead of throwing OverflowException. The
            // fields read with Convert.ToInt16 alone throw on such words.
            getTKstruct.Page1_CH1.MOUT = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.CYCLE = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page1_CH1.Kc_Kp = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.Ti_Ki = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.Td_Kd = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.Tf = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.PID_EQ = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.PID_DE = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.ERR_DBW = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.BIAS = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.Output1_MV = (short)myclass.ReverseBytes(br.ReadUInt16());
            // The low and high halves of each wide value are stored as two separate shorts and are
            // not combined here.
            getTKstruct.Page1_CH1.I_MV_LowWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.I_MV_HighWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.PID_Hysis = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page1_CH1.Beta = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page1_CH1.Kc_Kp_LowWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.Kc_Kp_HighWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.Ti_Ki_LowWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.Ti_Ki_HighWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.Td_Kd_LowWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.Td_Kd_HighWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.Tf_LowWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.Tf_HighWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.DefaultIntegerValue = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page1_CH1.MVMax = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH1.MVMin = (short)myclass.ReverseBytes(br.ReadUInt16());
            br.Close();
            ProgressBarVal += 5;

            if (!Parse03Header(75, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //for CH1
            br = new BinaryReader(new MemoryStream(getData));
            // Page2 always holds 16 words of fixed data. Two more are read only when the firmware
            // check below passes.
            getTKstruct.Page2_CH1.StartTypeNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH1.StartStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH1.RepeatType = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            // Three words are read and dropped. They still go through Convert.ToInt16, so a
            // dropped word above 32767 throws OverflowException and ends the upload with an
            // exception.
            Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));//本地用
            Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));//本地用
            // One maximum step count is read for each of the eight types, 0 to 7, in type order.
            getTKstruct.Page2_CH1.Type0_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH1.Type1_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH1.Type2_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH1.Type3_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH1.Type4_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH1.Type5_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH1.Type6_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH1.Type7_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH1.ExeTypeLoopCount = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH1.WaitFunction = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            // With FirmwareVer 260 or higher the next two words are read. With 259 or lower both
            // fields are set to 0 and those words are left unread, which does no harm because the
            // reader is discarded after this block.
            if (getTKstruct.TU_DetailInfo.FirmwareVer > 259)
            {
                //return type
                int readData = myclass.ReverseBytes(br.ReadUInt16());
                // Only 0..7 is accepted, matching the eight types. Any other value throws
                // ArgumentException instead of returning false; it is not caught here, so
                // LastErrorMsg stays empty and earlier fields stay written.
                if (readData >= 0 && readData <= 7)
                {
                    getTKstruct.Page2_CH1.ReturnTypeNum = (short)readData;
                }
                else
                {
                    throw new System.ArgumentException("\"ReturnTypeNum\" value is out of range.");
                }

                // Same 0..7 check as above, applied to the step word that comes right after the
                // type word.
                readData = myclass.ReverseBytes(br.ReadUInt16());
                if (readData >= 0 && readData <= 7)
                {
                    getTKstruct.Page2_CH1.ReturnStepNum = (short)readData;
                }
                else
                {
                    throw new System.ArgumentException("\"ReturnStepNum\" value is out of range.");
                }

            }
            else
            {
                // Both are zeroed explicitly so that a reused struct does not keep return values
                // left over from an earlier upload.
                getTKstruct.Page2_CH1.ReturnTypeNum = 0;
                getTKstruct.Page2_CH1.ReturnStepNum = 0;
            }// ReturnType不支援在舊版本韌體上運作
            br.Close();
            ProgressBarVal += 5;

            if (!Parse03Header(107, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //for CH1
            br = new BinaryReader(new MemoryStream(getData));
            // Four runs of 8 words make exactly 32, which fills the block. The arrays must already
            // exist with at least 8 elements: a null array throws NullReferenceException and a
            // shorter one throws IndexOutOfRangeException.
            for (int i = 0; i < 8; i++)
                getTKstruct.Page3_CH1.TemperatureType0[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            // Temperatures use a plain cast and may wrap to negative values. ExeType words use
            // Convert.ToInt16 and throw above 32767.
            for (int i = 0; i < 8; i++)
                getTKstruct.Page3_CH1.ExeTypeType0[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page3_CH1.TemperatureType1[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page3_CH1.ExeTypeType1[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            br.Close();
            ProgressBarVal += 5;

            // Page4 at address 139 holds the same pairs of runs for types 2 and 3.
            if (!Parse03Header(139, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //for CH1
            br = new BinaryReader(new MemoryStream(getData));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page4_CH1.TemperatureType2[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page4_CH1.ExeTypeType2[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page4_CH1.TemperatureType3[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page4_CH1.ExeTypeType3[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            br.Close();
            ProgressBarVal += 5;

            // Page5 at address 171 covers types 4 and 5.
            if (!Parse03Header(171, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //for CH1
            br = new BinaryReader(new MemoryStream(getData));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page5_CH1.TemperatureType4[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page5_CH1.ExeTypeType4[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page5_CH1.TemperatureType5[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page5_CH1.ExeTypeType5[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            br.Close();
            ProgressBarVal += 5;

            // Page6 at address 203 covers types 6 and 7. It ends at word 234, the last CH1
            // address.
            if (!Parse03Header(203, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //for CH1
            br = new BinaryReader(new MemoryStream(getData));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page6_CH1.TemperatureType6[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page6_CH1.ExeTypeType6[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page6_CH1.TemperatureType7[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page6_CH1.ExeTypeType7[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            br.Close();
            ProgressBarVal += 5;

            //For CH2 ========================================================================
            if (!Parse03Header(235, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //For CH2
            br = new BinaryReader(new MemoryStream(getData));
            // CH2 pages start at 235 = 11 + 7·32, straight after CH1. Each CH2 page sits 224 words
            // after its CH1 counterpart (43 + 224 = 267, and so on) and is read with the same word
            // order.
            getTKstruct.Page0_CH2.TransSensorType = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.TemperatureType = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.TemperatureDif = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH2.TemperatureScope = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.FilterElement = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.ControlType = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.Output1ControlOpt = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.Output2ControlOpt = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.Output1UpperLimit = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.Output1LowerLimit = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.OutputCtrl = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.Output2LowerLimit = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.Output1HeatColdCyc = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.Output2HeatColdCyc = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.Alarm1OutputMode = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.Alarm2OutputMode = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.Alarm1UpperValue = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH2.Alarm1LowerValue = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH2.Alarm2UpperValue = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH2.Alarm2LowerValue = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH2.COEFSetting = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.RETRANSMISSION_Max = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH2.RETRANSMISSION_Min = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH2.Reserved_CR34 = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            // Here this word goes through Convert.ToInt16, which throws above 32767, while the CH1
            // read of the same field uses a plain cast that wraps.
            getTKstruct.Page0_CH2.ON_OFF_HeatingCtrl = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.ON_OFF_CoolingCtrl = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH2.AnalogOutMode = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.ErrorLED = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            // Here the cast wraps a word above 32767 to a negative value, while the CH1 read of
            // this field uses Convert.ToInt16 and would throw.
            getTKstruct.Page0_CH2.ON_OFF_DeadBand = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page0_CH2.Reserved_CR40 = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page0_CH2.ShowPV = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            br.Close();
            ProgressBarVal += 5;

            if (!Parse03Header(267, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //For CH2
            br = new BinaryReader(new MemoryStream(getData));
            getTKstruct.Page1_CH2.MOUT_AUTO = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page1_CH2.MOUT = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.CYCLE = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page1_CH2.Kc_Kp = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.Ti_Ki = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.Td_Kd = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.Tf = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.PID_EQ = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.PID_DE = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.ERR_DBW = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.BIAS = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.Output1_MV = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.I_MV_LowWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.I_MV_HighWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.PID_Hysis = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page1_CH2.Beta = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page1_CH2.Kc_Kp_LowWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.Kc_Kp_HighWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.Ti_Ki_LowWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.Ti_Ki_HighWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.Td_Kd_LowWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.Td_Kd_HighWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.Tf_LowWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.Tf_HighWord = (short)myclass.ReverseBytes(br.ReadUInt16());
            // Same difference as above: a plain cast here, Convert.ToInt16 in the CH1 read.
            getTKstruct.Page1_CH2.DefaultIntegerValue = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.MVMax = (short)myclass.ReverseBytes(br.ReadUInt16());
            getTKstruct.Page1_CH2.MVMin = (short)myclass.ReverseBytes(br.ReadUInt16());
            br.Close();
            ProgressBarVal += 5;

            if (!Parse03Header(299, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //for CH2
            br = new BinaryReader(new MemoryStream(getData));
            getTKstruct.Page2_CH2.StartTypeNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH2.StartStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH2.RepeatType = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));//本地用
            Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));//本地用
            getTKstruct.Page2_CH2.Type0_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH2.Type1_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH2.Type2_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH2.Type3_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH2.Type4_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH2.Type5_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH2.Type6_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH2.Type7_MaxStepNum = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH2.ExeTypeLoopCount = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.Page2_CH2.WaitFunction = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            // Reuses the FirmwareVer read in the first block, so both channels take the same
            // branch.
            if (getTKstruct.TU_DetailInfo.FirmwareVer > 259)
            {
                //return type
                int readData = myclass.ReverseBytes(br.ReadUInt16());
                if (readData >= 0 && readData <= 7)
                {
                    getTKstruct.Page2_CH2.ReturnTypeNum = (short)readData;
                }
                else
                {
                    throw new System.ArgumentException("\"ReturnTypeNum\" value is out of range.");
                }

                readData = myclass.ReverseBytes(br.ReadUInt16());
                if (readData >= 0 && readData <= 7)
                {
                    getTKstruct.Page2_CH2.ReturnStepNum = (short)readData;
                }
                else
                {
                    throw new System.ArgumentException("\"ReturnStepNum\" value is out of range.");
                }
            }
            else
            {
                getTKstruct.Page2_CH2.ReturnTypeNum = 0;
                getTKstruct.Page2_CH2.ReturnStepNum = 0;
            }// ReturnType不支援在舊版本韌體上運作
            br.Close();
            ProgressBarVal += 5;

            // The CH2 step arrays fill addresses 331 to 458, four blocks of 32 words, with the
            // same layout and array-size rule as CH1.
            if (!Parse03Header(331, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //for CH2
            br = new BinaryReader(new MemoryStream(getData));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page3_CH2.TemperatureType0[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page3_CH2.ExeTypeType0[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page3_CH2.TemperatureType1[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page3_CH2.ExeTypeType1[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            br.Close();
            ProgressBarVal += 5;

            if (!Parse03Header(363, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //for CH2
            br = new BinaryReader(new MemoryStream(getData));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page4_CH2.TemperatureType2[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page4_CH2.ExeTypeType2[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page4_CH2.TemperatureType3[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page4_CH2.ExeTypeType3[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            br.Close();
            ProgressBarVal += 5;

            if (!Parse03Header(395, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //for CH2
            br = new BinaryReader(new MemoryStream(getData));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page5_CH2.TemperatureType4[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page5_CH2.ExeTypeType4[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page5_CH2.TemperatureType5[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page5_CH2.ExeTypeType5[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            br.Close();
            ProgressBarVal += 5;

            if (!Parse03Header(427, 32, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //for CH2
            br = new BinaryReader(new MemoryStream(getData));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page6_CH2.TemperatureType6[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page6_CH2.ExeTypeType6[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            for (int i = 0; i < 8; i++)
                getTKstruct.Page6_CH2.TemperatureType7[i] = (short)myclass.ReverseBytes(br.ReadUInt16());
            for (int i = 0; i < 8; i++)
                getTKstruct.Page6_CH2.ExeTypeType7[i] = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            br.Close();
            ProgressBarVal += 5;

            //For 485 Com
            if (!Parse03Header(3849, 4, ref getData, token))
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            //for Comport
            br = new BinaryReader(new MemoryStream(getData));

            // The RS-485 block is 4 words at address 3849, well apart from the program pages, and
            // all four words are read.
            getTKstruct.TU_RS485Info.COMSet = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.TU_RS485Info.Reserve100 = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.TU_RS485Info.TransMode = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));
            getTKstruct.TU_RS485Info.Station = Convert.ToInt16(myclass.ReverseBytes(br.ReadUInt16()));

            br.Close();
            // Set outright instead of adding 5. From a start of 0 the bar would otherwise stop at
            // 75, and this way it ends at 100 whatever value was passed in.
            ProgressBarVal = 100;
            // Reached only after all sixteen blocks were read without a false return or an
            // exception.
            return true;
        }
        #endregion
    }
}
