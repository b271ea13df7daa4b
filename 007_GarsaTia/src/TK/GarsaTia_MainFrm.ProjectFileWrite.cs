/*
 * Serializes the main form's settings into one binary project file. SaveIn_TKTU writes a
 * three-field header, passes one shared writer first to SaveTkValue and then to SaveTuValue, and
 * only then copies the buffered bytes to the chosen path. Every value is cast to ushort and passed
 * through COMMGRLib.ReverseBytes before BinaryWriter.Write. No names, tags or lengths are stored,
 * so the file format is set entirely by the order of the writes. SaveTuValue reads the cTUstruct
 * array once per module and the single cTKstruct. The module count is computed once in SaveIn_TKTU
 * and bounds every per-module loop.
 */
namespace GarsaTia.TK
{
    using DevExpress.XtraEditors;
    using System.IO;
    using System.Windows.Forms;

    public partial class GarsaTia_MainFrm : Form
    {
        #region save and read file
        /// <summary>
        /// Appends one fixed-length block per module, then three trailing sections, to the writer
        /// it is given. It writes at the writer's current position, so its output follows whatever
        /// the caller wrote before. cTUstruct must hold at least moduleCount entries, or indexing
        /// throws. Each module takes 8 + 2 × (31 + 25 + 12 + 128) = 400 fields. The whole method
        /// emits 408 × moduleCount + 8 fields, plus 4 more when the firmware check below passes.
        /// With two modules that is 824 fields, or 828.
        /// </summary>
        private void SaveTuValue(BinaryWriter Write_SaveIn_writer, COMMGRLib TKSaveWrite, int moduleCount)
        {
            // Main block, written one module at a time: the detail info first, then channel 1
            // pages 0 to 6, then channel 2 pages 0 to 6. A moduleCount of zero skips this loop,
            // but the trailing sections below still write the cTKstruct values.
            for (int j = 0; j < moduleCount; j++)
            {
                // Every write in this method follows one pattern: cast to ushort, pass through
                // ReverseBytes, then Write. For an integer field in an unchecked context, the cast
                // keeps only the low 16 bits, so 70000 is stored as 4464 and -1 as 65535. In a
                // checked context the same values throw OverflowException.
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].TU_DetailInfo.MachineType))));
                // Each module's own FirmwareVer is stored here as an ordinary field. It does not
                // decide which sections get written; only cTKstruct's value does, at the RS485
                // check further down.
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].TU_DetailInfo.FirmwareVer))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].TU_DetailInfo.CH1_SV))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].TU_DetailInfo.CH2_SV))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].TU_DetailInfo.CH1_Status))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].TU_DetailInfo.CH2_Status))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].TU_DetailInfo.CH1_AutoTune))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].TU_DetailInfo.CH2_AutoTune))));
                // Page 0 of channel 1 has 31 fields. Reserved_CR34 and Reserved_CR40 are written
                // like any other field, which keeps every field after them at a fixed position.
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.TransSensorType))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.TemperatureType))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.TemperatureDif))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.TemperatureScope))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.FilterElement))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.ControlType))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Output1ControlOpt))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Output2ControlOpt))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Output1UpperLimit))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Output1LowerLimit))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.OutputCtrl))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Output2LowerLimit))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Output1HeatColdCyc))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Output2HeatColdCyc))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Alarm1OutputMode))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Alarm2OutputMode))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Alarm1UpperValue))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Alarm1LowerValue))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Alarm2UpperValue))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Alarm2LowerValue))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.COEFSetting))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.RETRANSMISSION_Max))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.RETRANSMISSION_Min))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Reserved_CR34))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.ON_OFF_HeatingCtrl))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.ON_OFF_CoolingCtrl))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.AnalogOutMode))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.ErrorLED))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.ON_OFF_DeadBand))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.Reserved_CR40))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH1.ShowPV))));

                // Page 1 of channel 1 has 25 fields. Several gains appear both as a single field
                // and as a LowWord/HighWord pair. Each is written as its own 16-bit value, low
                // word before high word, and nothing here combines them.
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.MOUT_AUTO))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.MOUT))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.CYCLE))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Kc_Kp))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Ti_Ki))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Td_Kd))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Tf))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.PID_EQ))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.PID_DE))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.ERR_DBW))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.BIAS))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Output1_MV))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.I_MV_LowWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.I_MV_HighWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.PID_Hysis))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Beta))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Kc_Kp_LowWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Kc_Kp_HighWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Ti_Ki_LowWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Ti_Ki_HighWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Td_Kd_LowWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Td_Kd_HighWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Tf_LowWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.Tf_HighWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.DefaultIntegerValue))));

                // Page 2 of channel 1 has 12 fields. This page's ReturnTypeNum and ReturnStepNum
                // are not written here; they go in the Return Step section near the end of the
                // output.
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.StartTypeNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.StartStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.RepeatType))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.Type0_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.Type1_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.Type2_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.Type3_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.Type4_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.Type5_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.Type6_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.Type7_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.WaitFunction))));

                // Pages 3 to 6 hold eight arrays per channel, and they are written interleaved by
                // index rather than one array after another. For k = 0 the order is
                // TemperatureType0[0], ExeTypeType0[0], TemperatureType1[0], ExeTypeType1[0], then
                // the Page4 to Page6 pairs, and only then k = 1. That is 16 writes per k and 128
                // per channel. Each of these sixteen arrays needs at least 8 elements, or
                // IndexOutOfRangeException stops the save partway through. Elements past index 7
                // are never written.
                for (int k = 0; k < 8; k++)
                {
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page3_CH1.TemperatureType0[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page3_CH1.ExeTypeType0[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page3_CH1.TemperatureType1[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page3_CH1.ExeTypeType1[k]))));

                    // Pages 4 to 6 use the same pairing as Page 3: types 2 and 3 come from Page4,
                    // 4 and 5 from Page5, and 6 and 7 from Page6. So for each k, types 0 to 7 are
                    // written in ascending order.
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page4_CH1.TemperatureType2[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page4_CH1.ExeTypeType2[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page4_CH1.TemperatureType3[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page4_CH1.ExeTypeType3[k]))));

                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page5_CH1.TemperatureType4[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page5_CH1.ExeTypeType4[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page5_CH1.TemperatureType5[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page5_CH1.ExeTypeType5[k]))));

                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page6_CH1.TemperatureType6[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page6_CH1.ExeTypeType6[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page6_CH1.TemperatureType7[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page6_CH1.ExeTypeType7[k]))));
                }

                //CH2
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.TransSensorType))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.TemperatureType))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.TemperatureDif))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.TemperatureScope))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.FilterElement))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.ControlType))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Output1ControlOpt))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Output2ControlOpt))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Output1UpperLimit))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Output1LowerLimit))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.OutputCtrl))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Output2LowerLimit))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Output1HeatColdCyc))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Output2HeatColdCyc))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Alarm1OutputMode))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Alarm2OutputMode))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Alarm1UpperValue))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Alarm1LowerValue))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Alarm2UpperValue))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Alarm2LowerValue))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.COEFSetting))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.RETRANSMISSION_Max))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.RETRANSMISSION_Min))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Reserved_CR34))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.ON_OFF_HeatingCtrl))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.ON_OFF_CoolingCtrl))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.AnalogOutMode))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.ErrorLED))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.ON_OFF_DeadBand))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.Reserved_CR40))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page0_CH2.ShowPV))));

                // Channel 2's pages list the same fields as channel 1's, in the same order, so
                // each channel block is 196 fields long. Changing one channel's list without the
                // other shifts every field that comes after it.
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.MOUT_AUTO))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.MOUT))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.CYCLE))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Kc_Kp))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Ti_Ki))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Td_Kd))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Tf))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.PID_EQ))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.PID_DE))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.ERR_DBW))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.BIAS))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Output1_MV))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.I_MV_LowWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.I_MV_HighWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.PID_Hysis))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Beta))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Kc_Kp_LowWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Kc_Kp_HighWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Ti_Ki_LowWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Ti_Ki_HighWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Td_Kd_LowWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Td_Kd_HighWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Tf_LowWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.Tf_HighWord))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.DefaultIntegerValue))));

                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.StartTypeNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.StartStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.RepeatType))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.Type0_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.Type1_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.Type2_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.Type3_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.Type4_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.Type5_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.Type6_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.Type7_MaxStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.WaitFunction))));

                // This loop uses the same interleaved index order as the channel 1 loop. After k =
                // 7 the module's 400-field block is complete, and the next iteration starts the
                // next module.
                for (int k = 0; k < 8; k++)
                {
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page3_CH2.TemperatureType0[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page3_CH2.ExeTypeType0[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page3_CH2.TemperatureType1[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page3_CH2.ExeTypeType1[k]))));

                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page4_CH2.TemperatureType2[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page4_CH2.ExeTypeType2[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page4_CH2.TemperatureType3[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page4_CH2.ExeTypeType3[k]))));

                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page5_CH2.TemperatureType4[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page5_CH2.ExeTypeType4[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page5_CH2.TemperatureType5[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page5_CH2.ExeTypeType5[k]))));

                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page6_CH2.TemperatureType6[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page6_CH2.ExeTypeType6[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page6_CH2.TemperatureType7[k]))));
                    Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page6_CH2.ExeTypeType7[k]))));
                }
            }

            // The RS485 block is written once, not once per module, and only when cTKstruct's
            // firmware value is 0x0101 or higher. A value of 0x0100 skips these four fields;
            // 0x0101 writes them. No marker records whether the block was written, so every offset
            // after this point depends on this one value.
            if (cTKstruct.TU_DetailInfo.FirmwareVer >= 0x0101)
            {
                // The four fields go in fixed order. Reserve100 is written like the others, so the
                // block is always four fields long when it is present.
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTKstruct.TU_RS485Info.COMSet))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTKstruct.TU_RS485Info.Reserve100))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTKstruct.TU_RS485Info.TransMode))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTKstruct.TU_RS485Info.Station))));
            }
            // MAX. and MIN. setting
            for (int j = 0; j < moduleCount; j++)
            {
                // The MV limits have two parts: four values per module here, and then the same
                // four from cTKstruct after the loop. The order is channel 1 max, channel 1 min,
                // channel 2 max, channel 2 min. With two modules this section is 12 fields.
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.MVMax))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH1.MVMin))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.MVMax))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page1_CH2.MVMin))));
            }
            // The cTKstruct limits come last and are written whatever moduleCount is. With zero
            // modules, the section is exactly these four fields.
            Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTKstruct.Page1_CH1.MVMax))));
            Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTKstruct.Page1_CH1.MVMin))));
            Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTKstruct.Page1_CH2.MVMax))));
            Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTKstruct.Page1_CH2.MVMin))));

            //Return Step
            for (int j = 0; j < moduleCount; j++)
            {
                // Return Step uses the MV section's layout: type then step for channel 1, then the
                // same for channel 2. That is four fields per module, followed by cTKstruct's four
                // after the loop.
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.ReturnTypeNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH1.ReturnStepNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.ReturnTypeNum))));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTUstruct[j].Page2_CH2.ReturnStepNum))));
            }
            // These four are the last fields the save writes; nothing follows them in the buffer
            // that goes to disk.
            Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTKstruct.Page2_CH1.ReturnTypeNum))));
            Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTKstruct.Page2_CH1.ReturnStepNum))));
            Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTKstruct.Page2_CH2.ReturnTypeNum))));
            Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)((cTKstruct.Page2_CH2.ReturnStepNum))));
        }

        /// <summary>
        /// Builds the whole project file in memory and writes it to disk in one call. Nothing
        /// reaches disk until every section has been serialized. When the name is null, nothing is
        /// written at all, and the unsaved-changes flag stays as it was.
        /// </summary>
        private void SaveIn_TKTU(string SaveFileName)
        {
            // An empty string passes this check. File.WriteAllBytes then throws ArgumentException,
            // but only after the whole buffer has been built.
            if (null != SaveFileName)
            {
                // All serialization goes to this in-memory stream. If building the buffer throws,
                // any existing file at SaveFileName is left as it was.
                MemoryStream SaveIn_ms = new MemoryStream();
                // The header and both helpers receive this one writer, so every section shares one
                // stream and one running position.
                BinaryWriter Write_SaveIn_writer = new BinaryWriter(SaveIn_ms);

                // A new COMMGRLib is created for each save and is used in this code only for
                // ReverseBytes. It is passed to both helpers so that every field goes through the
                // same conversion.
                COMMGRLib TKSaveWrite = new COMMGRLib();
                // The count is read once and reused. It is written into the header and also passed
                // to SaveTuValue, so the stored count matches the number of module blocks and
                // per-module entries written after it.
                int moduleCount = this.TuModuleCount();
                // The header is three fields: PLC type, language choice and module count, in that
                // order. Each is cast and reversed like every other field.
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)(PLCType)));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)(LangChoice)));
                Write_SaveIn_writer.Write(TKSaveWrite.ReverseBytes((ushort)(moduleCount)));
                // SaveTkValue must run before SaveTuValue. The format is positional, and the
                // module blocks begin right after whatever SaveTkValue appends.
                SaveTkValue(Write_SaveIn_writer, TKSaveWrite);
                this.SaveTuValue(Write_SaveIn_writer, TKSaveWrite, moduleCount);
                // WriteAllBytes replaces any existing file with this name. The unsaved-changes flag
                // is cleared only once the file is written; if the write throws, it stays set.
                File.WriteAllBytes(SaveFileName, SaveIn_ms.ToArray());
                DataChangeFg = false;
            }
        }
        #endregion
    }
}
