/*
 * Loads the stored settings of every module from an open binary file into the cTUstruct array, and
 * fills some trailing fields of the main unit's cTKstruct. ReadTuInFile reads the stream strictly
 * in order. It first reads one fixed-size block per module. Four RS485 words follow if the main
 * unit's stored firmware value allows them. Output-limit and return words come last, and the
 * method decides whether they are present by checking for the end of the stream. Every word is
 * read as a UInt16, passed through the COMMGRLib instance's ReverseBytes, and narrowed to Int16
 * either by a cast or by Convert. The caller owns the reader and must have placed it at the first
 * module block.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;

using DevExpress.XtraEditors;

namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills cTUstruct[0..MoudleNum-1] and parts of cTKstruct, starting at the reader's current
        /// position, and leaves the reader just past the last word it consumed. TKReadFile is used
        /// only for its ReverseBytes method. If MoudleNum is zero or below, the module loops never
        /// run and only the main-unit blocks after them are read. A ReadUInt16 past the end of the
        /// stream throws EndOfStreamException. A file cut short inside a block that must be present
        /// therefore stops the load, and any fields assigned before that point stay overwritten.
        /// </summary>
        private void ReadTuInFile(System.IO.BinaryReader ReadFile_reader, COMMGRLib TKReadFile)
        {

            // Each pass consumes exactly 400 words (800 bytes): 8 detail words, then 196 words for
            // channel 1, then the same 196-word layout for channel 2. Module blocks sit back to
            // back with no count or length between them, so module i starts 800 × i bytes after
            // the reader's starting point. With MoudleNum = 3, the later blocks begin 2400 bytes
            // in. cTUstruct must hold at least MoudleNum entries, or the indexer throws.
            for (int i = 0; i < this.MoudleNum; i++)
            {
                // MachineType and FirmwareVer are read before everything else in the module.
                this.cTUstruct[i].TU_DetailInfo.MachineType = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                // This per-module firmware value is stored but not tested by the RS485 check after
                // the loop, which looks at cTKstruct instead.
                this.cTUstruct[i].TU_DetailInfo.FirmwareVer = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                // CH1_SV and CH2_SV use a plain (Int16) cast, which wraps values above 32767 into negatives.
                // Most other fields go through System.Convert.ToInt16, which throws
                // OverflowException for any value outside -32768..32767 instead of wrapping, so
                // the two forms do not behave the same on large words.
                this.cTUstruct[i].TU_DetailInfo.CH1_SV = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].TU_DetailInfo.CH2_SV = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                // The remaining six detail words, status and autotune for each channel, complete
                // the 8-word header. All six use Convert, unlike the two set-value words above.
                this.cTUstruct[i].TU_DetailInfo.CH1_Status = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].TU_DetailInfo.CH2_Status = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].TU_DetailInfo.CH1_AutoTune = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].TU_DetailInfo.CH2_AutoTune = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));

                // Page0 for channel 1 is 31 consecutive words, from TransSensorType through
                // ShowPV. The Page0_CH2 block further down repeats the same fields in the same
                // order, so adding or moving a field means changing both blocks to keep the
                // channels aligned.
                this.cTUstruct[i].Page0_CH1.TransSensorType = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.TemperatureType = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.TemperatureDif = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.TemperatureScope = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.FilterElement = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.ControlType = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));               
                this.cTUstruct[i].Page0_CH1.Output1ControlOpt = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Output2ControlOpt = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Output1UpperLimit = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Output1LowerLimit = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.OutputCtrl = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Output2LowerLimit = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Output1HeatColdCyc = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Output2HeatColdCyc = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Alarm1OutputMode = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Alarm2OutputMode = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Alarm1UpperValue = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Alarm1LowerValue = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Alarm2UpperValue = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Alarm2LowerValue = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.COEFSetting = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.RETRANSMISSION_Max = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.RETRANSMISSION_Min = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                // Reserved words are still read and stored so that the stream position stays in
                // step with the fields that follow. Leaving out one read would shift every later
                // value by two bytes.
                this.cTUstruct[i].Page0_CH1.Reserved_CR34 = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.ON_OFF_HeatingCtrl = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.ON_OFF_CoolingCtrl = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.AnalogOutMode = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.ErrorLED = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.ON_OFF_DeadBand = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.Reserved_CR40 = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH1.ShowPV = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));

                // Page1 for channel 1 is 25 words: 16 single-word values from MOUT_AUTO through
                // Beta, then 9 more starting at Kc_Kp_LowWord.
                this.cTUstruct[i].Page1_CH1.MOUT_AUTO = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                // These fields are cast to Int16, so values that have the top bit
                // set arrive as negative numbers rather than raising an overflow.
                this.cTUstruct[i].Page1_CH1.MOUT = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.CYCLE = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page1_CH1.Kc_Kp = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.Ti_Ki = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.Td_Kd = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.Tf = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.PID_EQ = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.PID_DE = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.ERR_DBW = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.BIAS = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.Output1_MV = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                // I_MV arrives as two separate words, low word first. This method only stores them
                // and does not join them into one value.
                this.cTUstruct[i].Page1_CH1.I_MV_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.I_MV_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.PID_Hysis = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page1_CH1.Beta = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));

                // The gain and time terms appear again as low/high word pairs, low first, after
                // their single-word versions. Both forms are kept as read, and DefaultIntegerValue
                // ends the 9-word run.
                this.cTUstruct[i].Page1_CH1.Kc_Kp_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.Kc_Kp_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.Ti_Ki_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.Ti_Ki_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.Td_Kd_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.Td_Kd_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.Tf_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.Tf_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH1.DefaultIntegerValue = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());

                // Page2 for channel 1 is 12 words: StartTypeNum, StartStepNum, RepeatType, the
                // per-type MaxStepNum values for types 0 to 7, and WaitFunction. ReturnTypeNum and
                // ReturnStepNum of the same page are not in this block; they come from the
                // optional end of the file.
                this.cTUstruct[i].Page2_CH1.StartTypeNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH1.StartStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page2_CH1.RepeatType = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH1.Type0_MaxStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page2_CH1.Type1_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH1.Type2_MaxStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page2_CH1.Type3_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH1.Type4_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH1.Type5_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH1.Type6_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH1.Type7_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH1.WaitFunction = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                // Pages 3 to 6 are stored step by step rather than type by type. Each of the 8
                // passes reads 16 words, a temperature word and an execution word for each of
                // types 0 through 7, into index j of every array. That makes 128 words per
                // channel. For example, ExeTypeType0[1] is the 18th word of the run (pass 1, word
                // 2), and TemperatureType7[0] is the 15th. The target arrays must already exist
                // with at least 8 elements.
                for (int j = 0; j < 8; j++)
                {
                    // Temperature entries are cast, so a word above 32767 becomes negative; for
                    // example, 65526 would be stored as -10.
                    this.cTUstruct[i].Page3_CH1.TemperatureType0[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    // Execution entries use Convert instead. Within one pass, a temperature word
                    // that turns negative is accepted, but an execution word of the same size
                    // stops the whole load with an exception.
                    this.cTUstruct[i].Page3_CH1.ExeTypeType0[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page3_CH1.TemperatureType1[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page3_CH1.ExeTypeType1[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page4_CH1.TemperatureType2[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page4_CH1.ExeTypeType2[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page4_CH1.TemperatureType3[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page4_CH1.ExeTypeType3[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page5_CH1.TemperatureType4[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page5_CH1.ExeTypeType4[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page5_CH1.TemperatureType5[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page5_CH1.ExeTypeType5[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page6_CH1.TemperatureType6[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page6_CH1.ExeTypeType6[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page6_CH1.TemperatureType7[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page6_CH1.ExeTypeType7[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                }



                // Channel 2 starts right after the last channel-1 step word, 204 words into the
                // module block (8 header words plus 196), and follows the channel-1 layout field
                // for field.
                this.cTUstruct[i].Page0_CH2.TransSensorType = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.TemperatureType = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.TemperatureDif = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.TemperatureScope = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.FilterElement = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.ControlType = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Output1ControlOpt = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Output2ControlOpt = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Output1UpperLimit = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Output1LowerLimit = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.OutputCtrl = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Output2LowerLimit = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Output1HeatColdCyc = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Output2HeatColdCyc = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Alarm1OutputMode = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Alarm2OutputMode = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Alarm1UpperValue = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Alarm1LowerValue = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Alarm2UpperValue = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Alarm2LowerValue = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.COEFSetting = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.RETRANSMISSION_Max = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.RETRANSMISSION_Min = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Reserved_CR34 = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.ON_OFF_HeatingCtrl = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.ON_OFF_CoolingCtrl = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.AnalogOutMode = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.ErrorLED = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.ON_OFF_DeadBand = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.Reserved_CR40 = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page0_CH2.ShowPV = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));

                this.cTUstruct[i].Page1_CH2.MOUT_AUTO = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page1_CH2.MOUT = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                // CYCLE is cast here, whereas channel 1's CYCLE uses Convert. The other Page1
                // fields are narrowed the same way on both channels.
                this.cTUstruct[i].Page1_CH2.CYCLE = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.Kc_Kp = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.Ti_Ki = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.Td_Kd = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.Tf = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.PID_EQ = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.PID_DE = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.ERR_DBW = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.BIAS = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.Output1_MV = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.I_MV_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.I_MV_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.PID_Hysis = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page1_CH2.Beta = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));

                // This is the same 9-word tail as for channel 1, and it ends the 25-word Page1
                // block for this channel.
                this.cTUstruct[i].Page1_CH2.Kc_Kp_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.Kc_Kp_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.Ti_Ki_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.Ti_Ki_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.Td_Kd_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.Td_Kd_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.Tf_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.Tf_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page1_CH2.DefaultIntegerValue = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());


                
                this.cTUstruct[i].Page2_CH2.StartTypeNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH2.StartStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                // RepeatType for CH2 is cast, whereas the CH1 version goes through Convert, so
                // the two channels handle out-of-range words differently.
                this.cTUstruct[i].Page2_CH2.RepeatType = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()); 
                this.cTUstruct[i].Page2_CH2.Type0_MaxStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTUstruct[i].Page2_CH2.Type1_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                // Type2_MaxStepNum uses Convert here but a cast on channel 1. The remaining
                // per-type maximums are narrowed the same way on both channels.
                this.cTUstruct[i].Page2_CH2.Type2_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH2.Type3_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH2.Type4_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH2.Type5_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH2.Type6_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH2.Type7_MaxStepNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                this.cTUstruct[i].Page2_CH2.WaitFunction = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                // This is the same step-by-step 128-word run as for channel 1. When it ends, the
                // reader sits exactly 800 bytes past the start of this module's block. That is
                // where the next module begins, or the data after the last module.
                for (int j = 0; j < 8; j++)
                {
                    this.cTUstruct[i].Page3_CH2.TemperatureType0[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page3_CH2.ExeTypeType0[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page3_CH2.TemperatureType1[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page3_CH2.ExeTypeType1[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page4_CH2.TemperatureType2[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page4_CH2.ExeTypeType2[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page4_CH2.TemperatureType3[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page4_CH2.ExeTypeType3[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page5_CH2.TemperatureType4[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page5_CH2.ExeTypeType4[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page5_CH2.TemperatureType5[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page5_CH2.ExeTypeType5[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page6_CH2.TemperatureType6[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page6_CH2.ExeTypeType6[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page6_CH2.TemperatureType7[j] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page6_CH2.ExeTypeType7[j] = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                }

            }

            // The four RS485 words are present only when the main unit's firmware field, which
            // must be set in cTKstruct before this call, is 257 or more. For a lower value nothing
            // is read here, and the next block follows the module data directly. The test uses
            // cTKstruct rather than the module values just read, so if cTKstruct is not loaded
            // first, every later block is read from the wrong position.
            if (this.cTKstruct.TU_DetailInfo.FirmwareVer >= 257)
            {
                // These values go only to the main unit's TU_RS485Info; no module entry receives
                // RS485 settings from the file.
                this.cTKstruct.TU_RS485Info.COMSet = System.Convert.ToInt16(System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16())));
                this.cTKstruct.TU_RS485Info.Reserve100 = System.Convert.ToInt16(System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16())));
                this.cTKstruct.TU_RS485Info.TransMode = System.Convert.ToInt16(System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16())));
                // Station is the fourth and last RS485 word. When present, the four words take 8
                // bytes and move every following block back by that amount.
                this.cTKstruct.TU_RS485Info.Station = System.Convert.ToInt16(System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16())));
            }

            // PeekChar returns -1 when no further character can be read, which is how a file that
            // stops after the module data is recognised. It also returns -1 for a stream that
            // cannot seek, which would make every optional block look absent. Only the next byte
            // is checked, so once any data is present the whole block of 4 × (MoudleNum + 1) words
            // has to be there.
            if (ReadFile_reader.PeekChar() == -1)
            {
                // The defaults are 1000 for the maximum and 0 for the minimum on both channels.
                // They are applied to the main unit and to every module alike, so every structure
                // leaves this branch with the same range.
                this.cTKstruct.Page1_CH1.MVMax = 1000;
                this.cTKstruct.Page1_CH1.MVMin = 0;
                this.cTKstruct.Page1_CH2.MVMax = 1000;
                this.cTKstruct.Page1_CH2.MVMin = 0;

                for (int i = 0; i < this.MoudleNum; ++i)
                {
                    this.cTUstruct[i].Page1_CH1.MVMax = 1000;
                    this.cTUstruct[i].Page1_CH1.MVMin = 0;
                    this.cTUstruct[i].Page1_CH2.MVMax = 1000;
                    this.cTUstruct[i].Page1_CH2.MVMin = 0;
                }
            }
            else
            {
                // Each module's limits come first, in the order CH1 max, CH1 min, CH2 max, CH2
                // min, in module order. The main unit's four words follow, as SaveTuValue writes them.
                for (int i = 0; i < this.MoudleNum; i++)
                {
                    // MVMax here goes through Convert, while MVMin is cast. A
                    // MVMax word above 32767 would therefore throw instead of wrapping.
                    this.cTUstruct[i].Page1_CH1.MVMax = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page1_CH1.MVMin = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page1_CH2.MVMax = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page1_CH2.MVMin = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                }
                // The main unit's four limit words follow all module entries. For example, with
                // MoudleNum = 2 they are words 9 to 12 of this block, after the 8 module words.
                // All four are cast.
                this.cTKstruct.Page1_CH1.MVMax = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTKstruct.Page1_CH1.MVMin = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTKstruct.Page1_CH2.MVMax = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTKstruct.Page1_CH2.MVMin = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            }

            // SaveTuValue writes the return words of every module, then the main unit's, whatever
            // the firmware; only a file that ends before them (written without the block) has none.
            for (int i = 0; i < this.MoudleNum; i++)
            {
                // A file without return words gives zero for both channels.
                if (ReadFile_reader.PeekChar() == -1)
                {
                    // The end-of-stream test runs again for each module, so a file that ends
                    // partway leaves earlier modules with read values and the rest with zeros. For
                    // example, with MoudleNum = 3 and return words for modules 0 and 1 only,
                    // module 2 gets zeros, and so does the main unit.
                    this.cTUstruct[i].Page2_CH1.ReturnTypeNum = 0;
                    this.cTUstruct[i].Page2_CH1.ReturnStepNum = 0;
                    this.cTUstruct[i].Page2_CH2.ReturnTypeNum = 0;
                    this.cTUstruct[i].Page2_CH2.ReturnStepNum = 0;

                }
                else
                {
                    // Each module stores 4 words in the order CH1 type, CH1 step, CH2 type, CH2
                    // step.
                    this.cTUstruct[i].Page2_CH1.ReturnTypeNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    // Step numbers are cast while type numbers go through Convert. An oversized
                    // step word wraps to a negative value, but an oversized type word throws.
                    this.cTUstruct[i].Page2_CH1.ReturnStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                    this.cTUstruct[i].Page2_CH2.ReturnTypeNum = System.Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                    this.cTUstruct[i].Page2_CH2.ReturnStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                } 
            }
            // The main unit's return fields are read only after all module return blocks.
            if (ReadFile_reader.PeekChar() == -1)
            {
                // These zeros match the per-module fallback, so the main unit's return fields are
                // zero whenever the stream ends before its four words.
                this.cTKstruct.Page2_CH1.ReturnTypeNum = 0;
                this.cTKstruct.Page2_CH1.ReturnStepNum = 0;
                this.cTKstruct.Page2_CH2.ReturnTypeNum = 0;
                this.cTKstruct.Page2_CH2.ReturnStepNum = 0;
            }
            else
            {
                // These four words are the last data this method reads. Anything after them stays
                // unread in the stream, and the reader is not closed here, so disposing it is left
                // to the caller.
                this.cTKstruct.Page2_CH1.ReturnTypeNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTKstruct.Page2_CH1.ReturnStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTKstruct.Page2_CH2.ReturnTypeNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                this.cTKstruct.Page2_CH2.ReturnStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            }
        }
    }
}
