/*
 * Fills one rack slot of a TUstruct array from a unit's register blocks. ReadTK_ToStructure calls
 * Parse03Header for one block, wraps the refreshed getData in a new BinaryReader, and copies the
 * words in order into the matching page of getTUstruct[RackPos], then moves on to the next block.
 * An 11-word header block comes first, then seven 32-word pages for channel 1, then seven for
 * channel 2, then a final 4-word block. The firmware value read from the header decides how both
 * Page2 blocks are read, so the header block must stay first. A failed block sets LastErrorMsg and
 * returns false, and any pages already copied stay in the slot.
 */
#region

using System;
using System.IO;
using System.Threading;
using GarsaTia.TK;

#endregion

namespace GarsaTia.Communication {
    
    
    internal partial class TKCommunication {
        /// <summary>
        /// Returns true only after all sixteen Parse03Header calls succeed and every read
        /// completes. Returns false as soon as any call fails. Bad word values are not reported
        /// through the return value: Convert.ToInt16 throws OverflowException for a word of 0x8000
        /// or more, and the Page2 range checks throw ArgumentException, so callers see exceptions
        /// for those cases. The token is passed to every Parse03Header call and is not checked
        /// anywhere else in this method.
        /// </summary>
        public Boolean ReadTK_ToStructure(TUstruct[] getTUstruct, Byte[] getData, Int32 ProgressBarVal, CancellationToken token, Action<string> SetText, Int32 RackPos, Int32 TUCount) {
            // Each call's first argument is the previous first argument plus the previous second
            // argument (0+11=11, 11+32=43, 43+32=75, …), so positions 0 through 458 are requested
            // back to back. getData is passed by ref so each call can replace the buffer that the
            // next reader wraps.
            if (!Parse03Header(0, 11, ref getData, token)) {
                // Every failed block sets the same message, index 149, and returns at once. Fields
                // written by earlier blocks are not rolled back.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // The reader's position is the only index into the block. Fields must therefore be
            // read in exactly the order they sit in the buffer, and inserting or removing a read
            // shifts every field after it.
            BinaryReader br = new BinaryReader(new MemoryStream(getData));
            // This single COMMGRLib instance is reused for every ReverseBytes call in all sixteen
            // blocks.
            COMMGRLib F_commgr2 = new COMMGRLib();
            // Words 0 and 1 go through Convert.ToInt16, which throws OverflowException for a value
            // of 0x8000 or more. The plain (Int16) casts used for signed fields wrap such values
            // instead.
            getTUstruct[RackPos].TU_DetailInfo.MachineType = Convert.ToInt16(F_commgr2.ReverseBytes(br.ReadUInt16())); //0
            // FirmwareVer is compared with 260 later in the same call to decide whether the Page2
            // blocks hold two extra words. Moving this block after the Page2 reads would test a
            // stale or unset value.
            getTUstruct[RackPos].TU_DetailInfo.FirmwareVer = Convert.ToInt16(F_commgr2.ReverseBytes(br.ReadUInt16()));  //1
            // Words 2 and 3 are read and dropped only to move the reader on to word 4.
            F_commgr2.ReverseBytes(br.ReadUInt16());                                                                    //2
            F_commgr2.ReverseBytes(br.ReadUInt16());
            // The cast keeps a negative set value on both channels. For example, 0xFF9C is stored
            // as -100 instead of throwing.
            getTUstruct[RackPos].TU_DetailInfo.CH1_SV = (Int16)F_commgr2.ReverseBytes(br.ReadUInt16());                 //4
            getTUstruct[RackPos].TU_DetailInfo.CH2_SV = (Int16)F_commgr2.ReverseBytes(br.ReadUInt16());
            // The status and auto-tune words, indices 6 to 9, use Convert.ToInt16, so each must be
            // 32767 or less after ReverseBytes.
            getTUstruct[RackPos].TU_DetailInfo.CH1_Status = Convert.ToInt16(F_commgr2.ReverseBytes(br.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.CH2_Status = Convert.ToInt16(F_commgr2.ReverseBytes(br.ReadUInt16()));   //7
            getTUstruct[RackPos].TU_DetailInfo.CH1_AutoTune = Convert.ToInt16(F_commgr2.ReverseBytes(br.ReadUInt16()));//8
            getTUstruct[RackPos].TU_DetailInfo.CH2_AutoTune = Convert.ToInt16(F_commgr2.ReverseBytes(br.ReadUInt16()));
            // Closing the BinaryReader also closes the MemoryStream it wraps. Each block builds
            // its own reader because getData may be a different array after the next Parse03Header
            // call.
            br.Close();
            ProgressBarVal = ProgressBarVal + 5;

            // Channel 1 Page0 is requested as 32 words from position 11. The reads below take 31
            // of them, words 0 to 30, ending at ShowPV.
            if (!Parse03Header(11, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            // If Parse03Header leaves fewer bytes in getData than this block reads, ReadUInt16
            // throws EndOfStreamException rather than returning false.
            BinaryReader br2 = new BinaryReader(new MemoryStream(getData));
            getTUstruct[RackPos].Page0_CH1.TransSensorType = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16())); //0
            getTUstruct[RackPos].Page0_CH1.TemperatureType = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));  //1
            // TemperatureDif, the four alarm values and the two retransmission limits are cast, so
            // they can hold negative numbers. Every other Page0 field uses Convert.ToInt16 and
            // throws on a word of 0x8000 or more.
            getTUstruct[RackPos].Page0_CH1.TemperatureDif = (Int16)F_commgr2.ReverseBytes(br2.ReadUInt16());            //2
            getTUstruct[RackPos].Page0_CH1.TemperatureScope = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16())); //3
            getTUstruct[RackPos].Page0_CH1.FilterElement = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));//4
            getTUstruct[RackPos].Page0_CH1.ControlType = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));  //5
            getTUstruct[RackPos].Page0_CH1.Output1ControlOpt = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));//6
            getTUstruct[RackPos].Page0_CH1.Output2ControlOpt = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));//7
            getTUstruct[RackPos].Page0_CH1.Output1UpperLimit = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));//8
            getTUstruct[RackPos].Page0_CH1.Output1LowerLimit = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.OutputCtrl = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16())); //10
            // Output2LowerLimit follows OutputCtrl directly. The reader moves on by exactly one
            // word per line, so this order must match the block layout.
            getTUstruct[RackPos].Page0_CH1.Output2LowerLimit = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1HeatColdCyc = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output2HeatColdCyc = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Alarm1OutputMode = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));//14
            getTUstruct[RackPos].Page0_CH1.Alarm2OutputMode = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Alarm1UpperValue = (Int16)F_commgr2.ReverseBytes(br2.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Alarm1LowerValue = (Int16)F_commgr2.ReverseBytes(br2.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Alarm2UpperValue = (Int16)F_commgr2.ReverseBytes(br2.ReadUInt16());//18
            getTUstruct[RackPos].Page0_CH1.Alarm2LowerValue = (Int16)F_commgr2.ReverseBytes(br2.ReadUInt16());
            // COEFSetting is word 20 and is converted with range checking. The two retransmission
            // words after it are cast and may be negative.
            getTUstruct[RackPos].Page0_CH1.COEFSetting = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16())); //20
            getTUstruct[RackPos].Page0_CH1.RETRANSMISSION_Max = (Int16)F_commgr2.ReverseBytes(br2.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.RETRANSMISSION_Min = (Int16)F_commgr2.ReverseBytes(br2.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Reserved_CR34 = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));//23
            getTUstruct[RackPos].Page0_CH1.ON_OFF_HeatingCtrl = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ON_OFF_CoolingCtrl = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.AnalogOutMode = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16())); //26
            getTUstruct[RackPos].Page0_CH1.ErrorLED = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));
            // ON_OFF_DeadBand uses Convert.ToInt16, so a word such as 0xFFFF throws here instead
            // of becoming -1.
            getTUstruct[RackPos].Page0_CH1.ON_OFF_DeadBand = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));//28
            getTUstruct[RackPos].Page0_CH1.Reserved_CR40 = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ShowPV = Convert.ToInt16(F_commgr2.ReverseBytes(br2.ReadUInt16()));

            br2.Close();
            ProgressBarVal = ProgressBarVal + 10;

            // Channel 1 Page1 starts at 43, which is 11 + 32. Of its 32 words, the reads below
            // take 27, indices 0 to 26, ending at MVMin.
            if (!Parse03Header(43, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br3 = new BinaryReader(new MemoryStream(getData));
            getTUstruct[RackPos].Page1_CH1.MOUT_AUTO = Convert.ToInt16(F_commgr2.ReverseBytes(br3.ReadUInt16())); //0
            // MOUT and most tuning fields are cast, so a word of 0xFF9C becomes -100. MOUT_AUTO,
            // CYCLE, PID_Hysis and Beta use Convert.ToInt16 and throw on such a word.
            getTUstruct[RackPos].Page1_CH1.MOUT = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.CYCLE = Convert.ToInt16(F_commgr2.ReverseBytes(br3.ReadUInt16()));  //2
            getTUstruct[RackPos].Page1_CH1.Kc_Kp = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Ti_Ki = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Td_Kd = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());//5
            getTUstruct[RackPos].Page1_CH1.Tf = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.PID_EQ = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.PID_DE = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());  //8
            getTUstruct[RackPos].Page1_CH1.ERR_DBW = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.BIAS = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Output1_MV = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());//11
            // I_MV arrives as a low word and a high word stored in two fields. The same holds
            // below for Kc_Kp, Ti_Ki, Td_Kd and Tf. Nothing in this method joins the halves, and
            // each half is cast separately.
            getTUstruct[RackPos].Page1_CH1.I_MV_LowWord = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.I_MV_HighWord = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.PID_Hysis = Convert.ToInt16(F_commgr2.ReverseBytes(br3.ReadUInt16())); //14
            getTUstruct[RackPos].Page1_CH1.Beta = Convert.ToInt16(F_commgr2.ReverseBytes(br3.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Kc_Kp_LowWord = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Kc_Kp_HighWord = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Ti_Ki_LowWord = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());//18
            getTUstruct[RackPos].Page1_CH1.Ti_Ki_HighWord = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Td_Kd_LowWord = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Td_Kd_HighWord = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Tf_LowWord = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());//22
            getTUstruct[RackPos].Page1_CH1.Tf_HighWord = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            // DefaultIntegerValue, MVMax and MVMin are the last three words read from this block
            // and are all cast, so negative limits are kept.
            getTUstruct[RackPos].Page1_CH1.DefaultIntegerValue = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.MVMax = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.MVMin = (Int16)F_commgr2.ReverseBytes(br3.ReadUInt16());
            br3.Close();
            ProgressBarVal = ProgressBarVal + 16;

            // Channel 1 Page2 starts at 75. Words 0 to 15 are always read, and words 16 and 17 are
            // read only when the firmware test below passes.
            if (!Parse03Header(75, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br4 = new BinaryReader(new MemoryStream(getData));
            getTUstruct[RackPos].Page2_CH1.StartTypeNum = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));//0
            getTUstruct[RackPos].Page2_CH1.StartStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));//1
            getTUstruct[RackPos].Page2_CH1.RepeatType = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));
            // Words 3 to 5 are read only to reach word 6, and the converted value is discarded.
            // Convert.ToInt16 still throws if any of them is 0x8000 or more.
            Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));//3
            Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));
            Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));
            // Type0_MaxStepNum through Type7_MaxStepNum take words 6 to 13, one per type number
            // from 0 to 7.
            getTUstruct[RackPos].Page2_CH1.Type0_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));//6
            getTUstruct[RackPos].Page2_CH1.Type1_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type2_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type3_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type4_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type5_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type6_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type7_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.ExeTypeLoopCount = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.WaitFunction = Convert.ToInt16(F_commgr2.ReverseBytes(br4.ReadUInt16()));
            // The test uses the FirmwareVer stored from the header block earlier in this call. For
            // example, FirmwareVer 259 reads no extra words and sets both return fields to 0,
            // while 260 reads words 16 and 17.
            if (getTUstruct[RackPos].TU_DetailInfo.FirmwareVer >= 260) {
                ushort returnTypeNum = F_commgr2.ReverseBytes(br4.ReadUInt16());
                // Accepted values are 0 through 7. A word of 8 throws ArgumentException out of the
                // method instead of returning false, leaving channel 1 Page0 and Page1 already
                // stored and the reader unclosed.
                if (returnTypeNum >= 0 && returnTypeNum <= 7) {
                    getTUstruct[RackPos].Page2_CH1.ReturnTypeNum = (Int16)returnTypeNum;
                }
                else {
                    throw new ArgumentException("\"ReturnTypeNum\" value is out of range.");
                }
                // ReturnStepNum is read only after ReturnTypeNum passes its check, and it is
                // limited to the same 0 to 7 range.
                ushort returnStepNum = F_commgr2.ReverseBytes(br4.ReadUInt16());
                if (returnStepNum >= 0 && returnStepNum <= 7) {
                    getTUstruct[RackPos].Page2_CH1.ReturnStepNum = (Int16)returnStepNum;
                }
                else {
                    throw new ArgumentException("\"ReturnStepNum\" value is out of range.");
                }
            }
            else {
                // Below 260 the two words are not read, and both fields are set to 0. A value left
                // in this slot by an earlier read therefore does not carry over.
                getTUstruct[RackPos].Page2_CH1.ReturnTypeNum = 0;
                getTUstruct[RackPos].Page2_CH1.ReturnStepNum = 0;
            }
            br4.Close();
            ProgressBarVal = ProgressBarVal + 21;

            // Pages 3 to 6 share one layout of four runs of 8 words. A TemperatureType run read
            // with casts is followed by an ExeTypeType run read with Convert.ToInt16, and the pair
            // repeats for a second type number, filling all 32 words.
            if (!Parse03Header(107, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br5 = new BinaryReader(new MemoryStream(getData));
            // Words 0 to 7 fill TemperatureType0[0..7]. Each target array must have at least 8
            // elements, or the loop throws IndexOutOfRangeException.
            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page3_CH1.TemperatureType0[I] = (Int16)F_commgr2.ReverseBytes(br5.ReadUInt16()); //0
            }

            // This loop needs no offset because the reader has already advanced past the first 8
            // words, so word 8 lands in ExeTypeType0[0].
            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page3_CH1.ExeTypeType0[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br5.ReadUInt16())); //8
            }

            // The second pair of runs starts at word 16 for TemperatureType1 and at word 24 for
            // ExeTypeType1.
            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page3_CH1.TemperatureType1[I] = (Int16)F_commgr2.ReverseBytes(br5.ReadUInt16());
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page3_CH1.ExeTypeType1[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br5.ReadUInt16()));
            }
            br5.Close();
            ProgressBarVal = ProgressBarVal + 26;

            // Page4 starts at 139 (107 + 32) and holds type numbers 2 and 3 in the same four-run
            // layout.
            if (!Parse03Header(139, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br6 = new BinaryReader(new MemoryStream(getData));
            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page4_CH1.TemperatureType2[I] = (Int16)F_commgr2.ReverseBytes(br6.ReadUInt16()); //0
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page4_CH1.ExeTypeType2[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br6.ReadUInt16())); //8
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page4_CH1.TemperatureType3[I] = (Int16)F_commgr2.ReverseBytes(br6.ReadUInt16());
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page4_CH1.ExeTypeType3[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br6.ReadUInt16()));
            }
            br6.Close();
            ProgressBarVal = ProgressBarVal + 32;

            // Page5 starts at 171 and holds type numbers 4 and 5.
            if (!Parse03Header(171, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br8 = new BinaryReader(new MemoryStream(getData));
            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page5_CH1.TemperatureType4[I] = (Int16)F_commgr2.ReverseBytes(br8.ReadUInt16()); //0
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page5_CH1.ExeTypeType4[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br8.ReadUInt16())); //8
            }


            // TemperatureType5 starts at word 16 of this block, after both runs for type number 4.
            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page5_CH1.TemperatureType5[I] = (Int16)F_commgr2.ReverseBytes(br8.ReadUInt16());
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page5_CH1.ExeTypeType5[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br8.ReadUInt16()));
            }
            br8.Close();
            ProgressBarVal = ProgressBarVal + 37;

            // Page6 starts at 203 and holds type numbers 6 and 7. This completes types 0 to 7
            // across Pages 3 to 6 of channel 1.
            if (!Parse03Header(203, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br9 = new BinaryReader(new MemoryStream(getData));
            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page6_CH1.TemperatureType6[I] = (Int16)F_commgr2.ReverseBytes(br9.ReadUInt16()); //0
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page6_CH1.ExeTypeType6[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br9.ReadUInt16())); //8
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page6_CH1.TemperatureType7[I] = (Int16)F_commgr2.ReverseBytes(br9.ReadUInt16());
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page6_CH1.ExeTypeType7[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br9.ReadUInt16()));
            }
            br9.Close();
            ProgressBarVal = ProgressBarVal + 42;

            // Channel 2 starts at 235, which is 11 + 7 × 32: the 11-word header plus the seven
            // channel 1 pages. Each channel 2 page sits exactly 224 words after its channel 1
            // counterpart, and the reads repeat the channel 1 code field for field.
            if (!Parse03Header(235, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br10 = new BinaryReader(new MemoryStream(getData));
            getTUstruct[RackPos].Page0_CH2.TransSensorType = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16())); //0
            getTUstruct[RackPos].Page0_CH2.TemperatureType = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16())); //1
            // As on channel 1, TemperatureDif, the alarm values and the retransmission limits are
            // cast and may be negative.
            getTUstruct[RackPos].Page0_CH2.TemperatureDif = (Int16)F_commgr2.ReverseBytes(br10.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.TemperatureScope = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));//3
            getTUstruct[RackPos].Page0_CH2.FilterElement = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ControlType = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1ControlOpt = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));//6
            getTUstruct[RackPos].Page0_CH2.Output2ControlOpt = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1UpperLimit = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1LowerLimit = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.OutputCtrl = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));//10
            getTUstruct[RackPos].Page0_CH2.Output2LowerLimit = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1HeatColdCyc = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output2HeatColdCyc = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Alarm1OutputMode = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16())); //14
            getTUstruct[RackPos].Page0_CH2.Alarm2OutputMode = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Alarm1UpperValue = (Int16)F_commgr2.ReverseBytes(br10.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Alarm1LowerValue = (Int16)F_commgr2.ReverseBytes(br10.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Alarm2UpperValue = (Int16)F_commgr2.ReverseBytes(br10.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Alarm2LowerValue = (Int16)F_commgr2.ReverseBytes(br10.ReadUInt16());
            // COEFSetting is word 20 here too, and the reads from word 21 on match channel 1 word
            // for word.
            getTUstruct[RackPos].Page0_CH2.COEFSetting = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16())); //20
            getTUstruct[RackPos].Page0_CH2.RETRANSMISSION_Max = (Int16)F_commgr2.ReverseBytes(br10.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.RETRANSMISSION_Min = (Int16)F_commgr2.ReverseBytes(br10.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Reserved_CR34 = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));//23
            getTUstruct[RackPos].Page0_CH2.ON_OFF_HeatingCtrl = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ON_OFF_CoolingCtrl = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.AnalogOutMode = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16())); //26
            getTUstruct[RackPos].Page0_CH2.ErrorLED = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ON_OFF_DeadBand = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));//28
            getTUstruct[RackPos].Page0_CH2.Reserved_CR40 = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ShowPV = Convert.ToInt16(F_commgr2.ReverseBytes(br10.ReadUInt16()));
            br10.Close();
            ProgressBarVal = ProgressBarVal + 48;

            // Channel 2 Page1 starts at 267, which is 43 + 224, and reads the same 27 words as
            // channel 1 Page1.
            if (!Parse03Header(267, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br11 = new BinaryReader(new MemoryStream(getData));
            getTUstruct[RackPos].Page1_CH2.MOUT_AUTO = Convert.ToInt16(F_commgr2.ReverseBytes(br11.ReadUInt16()));//0
            // The signed and range-checked fields split exactly as on channel 1. A word of 0xFF9C
            // for CYCLE throws, while the same word for MOUT becomes -100.
            getTUstruct[RackPos].Page1_CH2.MOUT = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.CYCLE = Convert.ToInt16(F_commgr2.ReverseBytes(br11.ReadUInt16()));//2
            getTUstruct[RackPos].Page1_CH2.Kc_Kp = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Ti_Ki = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Td_Kd = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Tf = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.PID_EQ = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.PID_DE = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.ERR_DBW = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.BIAS = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Output1_MV = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.I_MV_LowWord = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.I_MV_HighWord = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.PID_Hysis = Convert.ToInt16(F_commgr2.ReverseBytes(br11.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Beta = Convert.ToInt16(F_commgr2.ReverseBytes(br11.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH2.Kc_Kp_LowWord = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Kc_Kp_HighWord = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Ti_Ki_LowWord = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Ti_Ki_HighWord = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Td_Kd_LowWord = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Td_Kd_HighWord = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Tf_LowWord = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.Tf_HighWord = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.DefaultIntegerValue = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.MVMax = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            getTUstruct[RackPos].Page1_CH2.MVMin = (Int16)F_commgr2.ReverseBytes(br11.ReadUInt16());
            br11.Close();
            ProgressBarVal = ProgressBarVal + 53;

            // Channel 2 Page2 starts at 299. It uses the same FirmwareVer from the header block,
            // so both channels either read or skip their return words together.
            if (!Parse03Header(299, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br12 = new BinaryReader(new MemoryStream(getData));
            getTUstruct[RackPos].Page2_CH2.StartTypeNum = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));//0
            getTUstruct[RackPos].Page2_CH2.StartStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));//1
            getTUstruct[RackPos].Page2_CH2.RepeatType = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));//2
            // Words 3 to 5 are consumed only to reach Type0_MaxStepNum at word 6, and they are
            // still range-checked by Convert.ToInt16.
            Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));//3
            Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));
            Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type0_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));//6
            getTUstruct[RackPos].Page2_CH2.Type1_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type2_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type3_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type4_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type5_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type6_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.Type7_MaxStepNum = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.ExeTypeLoopCount = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH2.WaitFunction = Convert.ToInt16(F_commgr2.ReverseBytes(br12.ReadUInt16()));
            // The header block is read once per call, so the same version decides this branch as
            // the channel 1 one.
            if (getTUstruct[RackPos].TU_DetailInfo.FirmwareVer >= 260) {
                ushort returnTypeNum = F_commgr2.ReverseBytes(br12.ReadUInt16());
                // A value above 7 throws after every channel 1 page and channel 2 Page0 and Page1
                // have been written into the slot.
                if (returnTypeNum >= 0 && returnTypeNum <= 7) {
                    getTUstruct[RackPos].Page2_CH2.ReturnTypeNum = (Int16)returnTypeNum;
                }
                else {
                    throw new ArgumentException("\"ReturnTypeNum\" value is out of range.");
                }
                ushort returnStepNum = F_commgr2.ReverseBytes(br12.ReadUInt16());
                if (returnStepNum >= 0 && returnStepNum <= 7) {
                    getTUstruct[RackPos].Page2_CH2.ReturnStepNum = (Int16)returnStepNum;
                }
                else {
                    throw new ArgumentException("\"ReturnStepNum\" value is out of range.");
                }
            }
            else {
                // Both channel 2 return fields are cleared to 0 when the firmware is below 260,
                // matching the channel 1 branch.
                getTUstruct[RackPos].Page2_CH2.ReturnTypeNum = 0;
                getTUstruct[RackPos].Page2_CH2.ReturnStepNum = 0;
            }
            br12.Close();
            ProgressBarVal = ProgressBarVal + 58;

            // Channel 2 Page3 starts at 331 and holds type numbers 0 and 1 in the four-run layout.
            if (!Parse03Header(331, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br13 = new BinaryReader(new MemoryStream(getData));
            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page3_CH2.TemperatureType0[I] = (Int16)F_commgr2.ReverseBytes(br13.ReadUInt16()); //0
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page3_CH2.ExeTypeType0[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br13.ReadUInt16())); //8
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page3_CH2.TemperatureType1[I] = (Int16)F_commgr2.ReverseBytes(br13.ReadUInt16());
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page3_CH2.ExeTypeType1[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br13.ReadUInt16()));
            }
            br13.Close();
            ProgressBarVal = ProgressBarVal + 64;

            // Channel 2 Page4 starts at 363 for type numbers 2 and 3.
            if (!Parse03Header(363, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br14 = new BinaryReader(new MemoryStream(getData));
            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page4_CH2.TemperatureType2[I] = (Int16)F_commgr2.ReverseBytes(br14.ReadUInt16()); //0
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page4_CH2.ExeTypeType2[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br14.ReadUInt16())); //8
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page4_CH2.TemperatureType3[I] = (Int16)F_commgr2.ReverseBytes(br14.ReadUInt16());
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page4_CH2.ExeTypeType3[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br14.ReadUInt16()));
            }
            br14.Close();
            ProgressBarVal = ProgressBarVal + 69;

            // Channel 2 Page5 starts at 395 for type numbers 4 and 5.
            if (!Parse03Header(395, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br15 = new BinaryReader(new MemoryStream(getData));
            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page5_CH2.TemperatureType4[I] = (Int16)F_commgr2.ReverseBytes(br15.ReadUInt16()); //0
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page5_CH2.ExeTypeType4[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br15.ReadUInt16())); //8
            }


            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page5_CH2.TemperatureType5[I] = (Int16)F_commgr2.ReverseBytes(br15.ReadUInt16());
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page5_CH2.ExeTypeType5[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br15.ReadUInt16()));
            }
            br15.Close();
            ProgressBarVal = ProgressBarVal + 74;

            // Channel 2 Page6 starts at 427, so its 32 words end at 458, the last position in the
            // contiguous range.
            if (!Parse03Header(427, 32, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br16 = new BinaryReader(new MemoryStream(getData));
            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page6_CH2.TemperatureType6[I] = (Int16)F_commgr2.ReverseBytes(br16.ReadUInt16()); //0
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page6_CH2.ExeTypeType6[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br16.ReadUInt16())); //8
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page6_CH2.TemperatureType7[I] = (Int16)F_commgr2.ReverseBytes(br16.ReadUInt16());
            }

            for (Int32 I = 0; I < 8; I++) {
                getTUstruct[RackPos].Page6_CH2.ExeTypeType7[I] = Convert.ToInt16(F_commgr2.ReverseBytes(br16.ReadUInt16()));
            }
            br16.Close();

            // The last block jumps to 3849, outside the 0 to 458 range, and asks for 4 words. All
            // four are read below.
            if (!Parse03Header(3849, 4, ref getData, token)) {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            BinaryReader br17 = new BinaryReader(new MemoryStream(getData));
            // All four RS485 fields go through Convert.ToInt16, so any of these words at 0x8000 or
            // above throws OverflowException.
            getTUstruct[RackPos].TU_RS485Info.COMSet = Convert.ToInt16(F_commgr2.ReverseBytes(br17.ReadUInt16())); //0
            getTUstruct[RackPos].TU_RS485Info.Reserve100 = Convert.ToInt16(F_commgr2.ReverseBytes(br17.ReadUInt16()));
            getTUstruct[RackPos].TU_RS485Info.TransMode = Convert.ToInt16(F_commgr2.ReverseBytes(br17.ReadUInt16()));
            getTUstruct[RackPos].TU_RS485Info.Station = Convert.ToInt16(F_commgr2.ReverseBytes(br17.ReadUInt16()));
            br17.Close();
            ProgressBarVal = ProgressBarVal + 80;

            // Reaching this point means all sixteen blocks were read and every field of
            // getTUstruct[RackPos] listed above has been overwritten in this call.
            return true;
        }
    }
}
