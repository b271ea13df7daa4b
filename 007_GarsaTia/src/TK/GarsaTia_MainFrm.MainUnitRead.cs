/*
 * Counts TU module slots flagged in TU_ModuleImgSave, handles the Open command on the TU settings
 * tab, and parses a fixed binary layout of 400 16-bit words into the form's cTKstruct. The two
 * counters share TU_ModuleImgSave: one tallies every flag among the first eight slots, the other
 * stops at the first slot whose flag is false or whose image control is hidden. The open handler
 * sets TU_Drag_MachineType to 1, passes the chosen path to ReadFile_TU, then calls
 * Check_TU_CheckBox and IsDownloadButtonEnable in that order. ReadTkInFile takes an already
 * positioned BinaryReader and overwrites cTKstruct one field at a time, so the order of its reads
 * is the file layout.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Infralution.Localization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Xml.Serialization;

namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Counts true flags among indices 0 to 7 and ignores gaps and control visibility, so flags
        /// {T,F,T,F,F,F,F,F} give 2; TU_ModuleImgSave must hold at least eight entries or the loop
        /// throws IndexOutOfRangeException.
        /// </summary>
        private int TuModuleCount()
        {
            int TUCount = 0;
            for (int i = 0; i < 8; i++)
            {
                if (TU_ModuleImgSave[i])
                {
                    TUCount++;
                }
            }
            return TUCount;
        }

        /// <summary>
        /// Returns the length of the unbroken run of slots from slot 0 in which both the flag and
        /// the matching cxImage_TU control's Visible are true. For flags T,T,F,T,T,T,T,T with all
        /// controls visible this returns 2, while TuModuleCount returns 7. If cxImage_TU1 is hidden
        /// the result is 0 even when all eight flags are set.
        /// </summary>
        private int TUMoudleNumber()
        {
            // Each level returns its own slot index as soon as that slot fails, so later slots are
            // never examined. Because of the && short-circuit, a control's Visible is read only
            // when its flag is true.
            if (TU_ModuleImgSave[0] && cxImage_TU1.Visible)
            {
                if (TU_ModuleImgSave[1] && cxImage_TU2.Visible)
                {
                    if (TU_ModuleImgSave[2] && cxImage_TU3.Visible)
                    {
                        if (TU_ModuleImgSave[3] && cxImage_TU4.Visible)
                        {
                            if (TU_ModuleImgSave[4] && cxImage_TU5.Visible)
                            {
                                if (TU_ModuleImgSave[5] && cxImage_TU6.Visible)
                                {
                                    if (TU_ModuleImgSave[6] && cxImage_TU7.Visible)
                                    {
                                        if (TU_ModuleImgSave[7] && cxImage_TU8.Visible)
                                        {
                                            // This is reached only when all eight slots pass both
                                            // tests.
                                            return 8;
                                        }
                                        else
                                            return 7;
                                    }
                                    else
                                        return 6;
                                }
                                else
                                    return 5;
                            }
                            else
                                return 4;
                        }
                        else
                            return 3;
                    }
                    else
                        return 2;
                }
                else
                    return 1;
            }
            else
                return 0;
        }

        /// <summary>
        /// Loads a TU settings file picked by the user and then refreshes the check boxes and the
        /// download button. If any step is skipped, none of the later calls run and the form state
        /// stays as it was.
        /// </summary>
        private void MmOpen_Click(object sender, EventArgs e)
        {
            // The tab test comes first, so the && short-circuit shows the file dialog only while
            // TK_TU_SetPage is selected. On any other tab the click does nothing.
            if (TK_PgCtrl.SelectedTab == TK_TU_SetPage && openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
                // This guards against an empty name and against a file that no longer exists when
                // the dialog closes; either case leaves every field untouched.
                if (!string.IsNullOrEmpty(FileName) && File.Exists(FileName))
                {
                    // The value is assigned before ReadFile_TU runs, so any read of
                    // TU_Drag_MachineType during that call sees 1.
                    TU_Drag_MachineType = 1;
                    ReadFile_TU(FileName);
                    // These two calls run only after ReadFile_TU has returned normally. An
                    // exception from the read skips them both.
                    Check_TU_CheckBox();
                    IsDownloadButtonEnable();

                }
            }
        }

        /// <summary>
        /// Reads 400 consecutive 16-bit words (800 bytes): 8 detail words, then a 196-word block
        /// for CH1, then an identical 196-word block for CH2. The reader must sit on the first
        /// word. A shorter stream makes BinaryReader throw EndOfStreamException partway through,
        /// and every field assigned before that point keeps its new value. The Page3 to Page6
        /// arrays of both channels must already exist with at least eight elements.
        /// </summary>
        private void ReadTkInFile(System.IO.BinaryReader ReadFile_reader, COMMGRLib TKReadFile)
        {
            // Every word is taken by ReadUInt16, which BinaryReader decodes little-endian, and is
            // then passed through ReverseBytes before conversion. Adding, removing or reordering
            // any line shifts every field that follows, so the order here must match the file byte
            // for byte.
            cTKstruct.TU_DetailInfo.MachineType = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.TU_DetailInfo.FirmwareVer = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            // These two set-point fields are the detail fields read with a cast rather than
            // Convert.ToInt16, so a set-point word with the high bit set becomes a negative number
            // rather than an exception.
            cTKstruct.TU_DetailInfo.CH1_SV = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.TU_DetailInfo.CH2_SV = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.TU_DetailInfo.CH1_Status = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.TU_DetailInfo.CH2_Status = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.TU_DetailInfo.CH1_AutoTune = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.TU_DetailInfo.CH2_AutoTune = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            // The CH1 Page0 block is 31 words long and starts at word 8 (byte 16), right after the
            // eight detail words.
            cTKstruct.Page0_CH1.TransSensorType = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.TemperatureType = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.TemperatureDif = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.TemperatureScope = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.FilterElement = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.ControlType = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Output1ControlOpt = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Output2ControlOpt = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Output1UpperLimit = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Output1LowerLimit = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.OutputCtrl = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Output2LowerLimit = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Output1HeatColdCyc = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Output2HeatColdCyc = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Alarm1OutputMode = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Alarm2OutputMode = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Alarm1UpperValue = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Alarm1LowerValue = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Alarm2UpperValue = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Alarm2LowerValue = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.COEFSetting = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.RETRANSMISSION_Max = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.RETRANSMISSION_Min = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Reserved_CR34 = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.ON_OFF_HeatingCtrl = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.ON_OFF_CoolingCtrl = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.AnalogOutMode = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.ErrorLED = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.ON_OFF_DeadBand = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.Reserved_CR40 = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH1.ShowPV = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            // The CH1 Page1 block is 25 words long and starts at word 39 (byte 78), since 8 + 31 =
            // 39.
            cTKstruct.Page1_CH1.MOUT_AUTO = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            // Here the word is cast to Int16, so a value above 32767 wraps and negative values
            // pass through.
            cTKstruct.Page1_CH1.MOUT = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.CYCLE = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            // Worked case: if ReverseBytes yields 65534, this cast stores -2. Convert.ToInt16,
            // used on the neighbouring CYCLE line, range-checks its argument and throws
            // OverflowException for a value above 32767.
            cTKstruct.Page1_CH1.Kc_Kp = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.Ti_Ki = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.Td_Kd = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.Tf = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.PID_EQ = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.PID_DE = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.ERR_DBW = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.BIAS = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.Output1_MV = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            // The low half is read before the high half, and each half is stored as its own Int16.
            // A low half at or above 32768 therefore arrives negative; any code that joins the two
            // halves has to account for that. The same holds for the four gain pairs below.
            cTKstruct.Page1_CH1.I_MV_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.I_MV_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.PID_Hysis = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page1_CH1.Beta = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page1_CH1.Kc_Kp_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.Kc_Kp_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.Ti_Ki_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.Ti_Ki_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.Td_Kd_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.Td_Kd_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.Tf_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.Tf_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH1.DefaultIntegerValue = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            // The CH1 Page2 block holds 12 words and starts at word 64 (byte 128). Its fields are
            // cast here, so an out-of-range value wraps instead of throwing.
            cTKstruct.Page2_CH1.StartTypeNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page2_CH1.StartStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page2_CH1.RepeatType = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page2_CH1.Type0_MaxStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page2_CH1.Type1_MaxStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page2_CH1.Type2_MaxStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page2_CH1.Type3_MaxStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page2_CH1.Type4_MaxStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page2_CH1.Type5_MaxStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page2_CH1.Type6_MaxStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page2_CH1.Type7_MaxStepNum = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page2_CH1.WaitFunction = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            // Eight passes of 16 words each make 128 words, starting at word 76. The file is
            // step-major: each pass reads step i of all eight types as temperature/exe pairs in
            // type order. For example, TemperatureType3[2] comes from loop word 2·16 + 6 = 38,
            // which is file word 114.
            for (int i = 0; i < 8; i++)
            {
                // Temperature entries are cast, so a word above 32767 wraps to a negative number.
                // ExeType entries go through Convert.ToInt16, which throws for the same value.
                cTKstruct.Page3_CH1.TemperatureType0[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page3_CH1.ExeTypeType0[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page3_CH1.TemperatureType1[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page3_CH1.ExeTypeType1[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page4_CH1.TemperatureType2[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page4_CH1.ExeTypeType2[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page4_CH1.TemperatureType3[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page4_CH1.ExeTypeType3[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page5_CH1.TemperatureType4[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page5_CH1.ExeTypeType4[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page5_CH1.TemperatureType5[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page5_CH1.ExeTypeType5[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page6_CH1.TemperatureType6[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page6_CH1.ExeTypeType6[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page6_CH1.TemperatureType7[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page6_CH1.ExeTypeType7[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            }
            // The CH2 block starts at word 204 (byte 408), where the CH1 loop ends. Its Page0 part
            // has the same 31-word layout as CH1's.
            cTKstruct.Page0_CH2.TransSensorType = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.TemperatureType = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.TemperatureDif = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.TemperatureScope = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.FilterElement = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.ControlType = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Output1ControlOpt = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Output2ControlOpt = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Output1UpperLimit = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Output1LowerLimit = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.OutputCtrl = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Output2LowerLimit = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Output1HeatColdCyc = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Output2HeatColdCyc = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Alarm1OutputMode = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Alarm2OutputMode = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Alarm1UpperValue = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Alarm1LowerValue = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Alarm2UpperValue = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Alarm2LowerValue = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.COEFSetting = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.RETRANSMISSION_Max = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.RETRANSMISSION_Min = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Reserved_CR34 = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.ON_OFF_HeatingCtrl = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.ON_OFF_CoolingCtrl = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.AnalogOutMode = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.ErrorLED = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.ON_OFF_DeadBand = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.Reserved_CR40 = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page0_CH2.ShowPV = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            // The CH2 Page1 block starts at word 235. Here CYCLE and DefaultIntegerValue are cast,
            // while the CH1 lines use Convert.ToInt16, so the same out-of-range word wraps for CH2
            // but throws for CH1.
            cTKstruct.Page1_CH2.MOUT_AUTO = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page1_CH2.MOUT = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.CYCLE = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.Kc_Kp = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.Ti_Ki = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.Td_Kd = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.Tf = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.PID_EQ = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.PID_DE = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.ERR_DBW = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.BIAS = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.Output1_MV = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.I_MV_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.I_MV_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.PID_Hysis = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page1_CH2.Beta = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page1_CH2.Kc_Kp_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.Kc_Kp_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.Ti_Ki_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.Ti_Ki_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.Td_Kd_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.Td_Kd_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.Tf_LowWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.Tf_HighWord = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            cTKstruct.Page1_CH2.DefaultIntegerValue = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            // The CH2 Page2 block starts at word 260. Unlike CH1, these step fields go through
            // Convert.ToInt16, except WaitFunction, which is cast. A word above 32767 in one of
            // them throws here, although the matching CH1 field would wrap.
            cTKstruct.Page2_CH2.StartTypeNum = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page2_CH2.StartStepNum = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page2_CH2.RepeatType = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page2_CH2.Type0_MaxStepNum = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page2_CH2.Type1_MaxStepNum = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page2_CH2.Type2_MaxStepNum = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page2_CH2.Type3_MaxStepNum = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page2_CH2.Type4_MaxStepNum = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page2_CH2.Type5_MaxStepNum = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page2_CH2.Type6_MaxStepNum = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page2_CH2.Type7_MaxStepNum = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            cTKstruct.Page2_CH2.WaitFunction = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
            // This loop reads words 272 to 399 in the same step-major order as the CH1 loop. It
            // leaves the reader just past byte 800, and any bytes after that are not consumed.
            for (int i = 0; i < 8; i++)
            {
                cTKstruct.Page3_CH2.TemperatureType0[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page3_CH2.ExeTypeType0[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page3_CH2.TemperatureType1[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page3_CH2.ExeTypeType1[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page4_CH2.TemperatureType2[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page4_CH2.ExeTypeType2[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page4_CH2.TemperatureType3[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page4_CH2.ExeTypeType3[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page5_CH2.TemperatureType4[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page5_CH2.ExeTypeType4[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page5_CH2.TemperatureType5[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page5_CH2.ExeTypeType5[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page6_CH2.TemperatureType6[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page6_CH2.ExeTypeType6[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
                cTKstruct.Page6_CH2.TemperatureType7[i] = (Int16)TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16());
                cTKstruct.Page6_CH2.ExeTypeType7[i] = Convert.ToInt16(TKReadFile.ReverseBytes(ReadFile_reader.ReadUInt16()));
            }
        }
    }
}
