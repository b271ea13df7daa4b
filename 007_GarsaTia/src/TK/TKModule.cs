/*
 * Holds in-memory images of a TU module's data and reads per-register editing rules from an INI
 * file. TUstruct groups basic info, seven advanced pages for each of two channels, and
 * communication settings, all created at construction. ReadRangeIni.getRange finds a section for
 * the page and a key for the register, then parses an optional "[min:max]" range, an optional
 * "(...=value)" default and the "<X>" and "<R>" markers into a Ranger. The default-text, enable
 * and range-check helpers each call getRange once per query, building a new Ini reader every time.
 * A last helper turns the enabled temperature and time text boxes of both channels into point
 * lists.
 */
using Delta.IO;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using GarsaTia.TK;
using GarsaTia.TK.Utility;
using static GarsaTia.TK.GarsaTia_MainFrm;

namespace GarsaTia.TK
{
    // Thread Control
    public class TKThreadControl
    {
        // Monitor 區
        public Boolean TK_Module_Info = false;
        
        // Main 區
        private Boolean TK_Module_ParaDownload = false;
        /// <summary>
        /// Each flag stands for one module operation, and every flag starts false; only
        /// TK_Module_Info is public, so the rest can be reached only from inside this class.
        /// </summary>
        private Boolean TK_Module_SetStatus = false;
        private Boolean TK_Module_Online = false;
        private Boolean TK_Module_ReadInfo = false;
        private Boolean TK_Module_DownloadSel = false;
        private Boolean TK_Module_UploadSel = false;
        private Boolean TK_Module_TUSetCR45 = false;
        private Boolean TK_Module_TU_SET_RESET_OUT = false;
        private Boolean TK_Module_SetCRValue = false;
    }

    // TK Machine Data - TU
    public class TUstruct
    {
        public Int16 ModuleType;
        public TU_BasicInfo TU_DetailInfo = new TU_BasicInfo();
        /// <summary>
        /// Every advanced page exists twice, once per channel, and each one is created here, so no
        /// page field starts null.
        /// </summary>
        public TU_AdvInfo_Page0 Page0_CH1 = new TU_AdvInfo_Page0();
        public TU_AdvInfo_Page0 Page0_CH2 = new TU_AdvInfo_Page0();
        public TU_AdvInfo_Page1 Page1_CH1 = new TU_AdvInfo_Page1();
        public TU_AdvInfo_Page1 Page1_CH2 = new TU_AdvInfo_Page1();
        public TU_AdvInfo_Page2 Page2_CH1 = new TU_AdvInfo_Page2();
        public TU_AdvInfo_Page2 Page2_CH2 = new TU_AdvInfo_Page2();
        public TU_AdvInfo_Page3 Page3_CH1 = new TU_AdvInfo_Page3();
        public TU_AdvInfo_Page3 Page3_CH2 = new TU_AdvInfo_Page3();
        public TU_AdvInfo_Page4 Page4_CH1 = new TU_AdvInfo_Page4();
        public TU_AdvInfo_Page4 Page4_CH2 = new TU_AdvInfo_Page4();
        public TU_AdvInfo_Page5 Page5_CH1 = new TU_AdvInfo_Page5();
        public TU_AdvInfo_Page5 Page5_CH2 = new TU_AdvInfo_Page5();
        public TU_AdvInfo_Page6 Page6_CH1 = new TU_AdvInfo_Page6();
        public TU_AdvInfo_Page6 Page6_CH2 = new TU_AdvInfo_Page6();
        public TU_COMInfo TU_RS485Info = new TU_COMInfo();
    }

    // TU Basic Info
    public class TU_BasicInfo
    {
        public Int16 MachineType = 0;
        public Int16 FirmwareVer = 0;
        public Int16 Reserve2 = 0;
        public Int16 Reserve3 = 0;

        public Double CH1_SV = 0;
        public Double CH2_SV = 0;

        public Int16 CH1_Status = 0;
        public Int16 CH2_Status = 0;
        public Int16 CH1_AutoTune = 0;
        public Int16 CH2_AutoTune = 0;
        public Int16 ErrorCode = 0;
        public Int16 Reserve1 = 0;
        public Int16 LockSet = 0;

        public Double CH1_PV = 0;
        public Double CH2_PV = 0;
        public Int16 Reserve4 = 0;
    }

    // TU Advance Info
    // Page 0
    public class TU_AdvInfo_Page0
    {
        public Int16 TransSensorType = 0;
        public Double TemperatureType = 0;
        public Double TemperatureDif = 0;
        public Double TemperatureScope = 0;
        public Double FilterElement = 0;

        public Int16 ControlType = 0;
        public Int16 Output1ControlOpt = 0;
        public Int16 Output2ControlOpt = 0;
        public Double Output1UpperLimit = 0;
        public Double Output1LowerLimit = 0;
        public Int16 OutputCtrl = 0;
        public Int16 Output2LowerLimit = 0;
        public Int16 Output1HeatColdCyc = 0;
        public Int16 Output2HeatColdCyc = 0;

        public Int16 Alarm1OutputMode = 0;
        public Int16 Alarm2OutputMode = 0;
        public Double Alarm1UpperValue = 0;
        public Double Alarm1LowerValue = 0;
        public Double Alarm2UpperValue = 0;
        public Double Alarm2LowerValue = 0;

        public Int16 COEFSetting = 0;
        public Int16 RETRANSMISSION_Max = 0;
        public Int16 RETRANSMISSION_Min = 0;
        public Int16 Reserved_CR34 = 0;

        public Double ON_OFF_HeatingCtrl = 0;
        public Double ON_OFF_CoolingCtrl = 0;
        public Int16 AnalogOutMode = 0;
        public Int16 ErrorLED = 0;

        public Double ON_OFF_DeadBand = 0;
        public Int16 Reserved_CR40 = 0;
        public Double ShowPV = 0;

        /// <summary>
        /// Fixed-size reserved slots; the arrays are created at full length, so every element
        /// starts at 0.
        /// </summary>
        public Int16[] Reserved2 = new Int16[2];
    }

    // Page 1
    public class TU_AdvInfo_Page1
    {
        public Int16 MOUT_AUTO = 0;
        public Int16 MOUT = 0;
        public Int16 CYCLE = 0;
        public Int16 Kc_Kp = 0;
        public Int16 Ti_Ki = 0;
        public Int16 Td_Kd = 0;
        public Int16 Tf = 0;

        public Int16 PID_EQ = 0;
        public Int16 PID_DE = 0;
        public Int16 ERR_DBW = 0;
        public Int16 BIAS = 0;
        public Int16 Output1_MV = 0;
        public Int16 I_MV_LowWord = 0;
        public Int16 I_MV_HighWord = 0;

        public Int16 PID_Hysis = 0;
        public Int16 Beta = 0;

        /// <summary>
        /// Each value is kept as two separate Int16 words, low and high; this class never combines
        /// them.
        /// </summary>
        public Int16 Kc_Kp_LowWord = 0;
        public Int16 Kc_Kp_HighWord = 0;
        public Int16 Ti_Ki_LowWord = 0;
        public Int16 Ti_Ki_HighWord = 0;

        public Int16 Td_Kd_LowWord = 0;
        public Int16 Td_Kd_HighWord = 0;
        public Int16 Tf_LowWord = 0;
        public Int16 Tf_HighWord = 0;

        public Int16 DefaultIntegerValue = 0;
        public Int16 MVMax = 0;
        public Int16 MVMin = 0;

        public Int16[] Reserved = new Int16[5];
    }

    // Page 2
    public class TU_AdvInfo_Page2
    {
        /// <summary>
        /// The eight per-type maximum step counts line up with program types 0 to 7, whose steps
        /// are held in pages 3 to 6.
        /// </summary>
        public Int16 StartTypeNum = 0;
        public Int16 StartStepNum = 0;
        public Int16 RepeatType = 0;
        public Int16 CurTypeNum = 0;
        public Int16 CurStepNum = 0;
        public Int16 SteRemainTime = 0;
        public Int16 Type0_MaxStepNum = 0;
        public Int16 Type1_MaxStepNum = 0;
        public Int16 Type2_MaxStepNum = 0;
        public Int16 Type3_MaxStepNum = 0;
        public Int16 Type4_MaxStepNum = 0;
        public Int16 Type5_MaxStepNum = 0;
        public Int16 Type6_MaxStepNum = 0;
        public Int16 Type7_MaxStepNum = 0;

        public Int16 ExeTypeLoopCount = 0;
        public Int16 WaitFunction = 0;

        public Int16 ReturnTypeNum = 0;
        public Int16 ReturnStepNum = 0;

        public Int16[] Reserved = new Int16[14];
    }

    // Page3 程式執行Type0/1
    public class TU_AdvInfo_Page3
    {
        /// <summary>
        /// Each page holds two program types with eight entries per array, so pages 3 to 6 cover
        /// types 0 to 7 in order.
        /// </summary>
        public Int16[] TemperatureType0 = new Int16[8];
        public Int16[] ExeTypeType0 = new Int16[8];
        public Int16[] TemperatureType1 = new Int16[8];
        public Int16[] ExeTypeType1 = new Int16[8];
    }

    // Page4 程式執行Type2/3
    public class TU_AdvInfo_Page4
    {
        public Int16[] TemperatureType2 = new Int16[8];
        public Int16[] ExeTypeType2 = new Int16[8];
        public Int16[] TemperatureType3 = new Int16[8];
        public Int16[] ExeTypeType3 = new Int16[8];
    }

    // Page5 程式執行Type4/5
    public class TU_AdvInfo_Page5
    {
        public Int16[] TemperatureType4 = new Int16[8];
        public Int16[] ExeTypeType4 = new Int16[8];
        public Int16[] TemperatureType5 = new Int16[8];
        public Int16[] ExeTypeType5 = new Int16[8];
    }

    // TU Advance Info
    // Page6 程式執行Type6/7
    public class TU_AdvInfo_Page6
    {
        public Int16[] TemperatureType6 = new Int16[8];
        public Int16[] ExeTypeType6 = new Int16[8];
        public Int16[] TemperatureType7 = new Int16[8];
        public Int16[] ExeTypeType7 = new Int16[8];
    }

    // COM Info
    public class TU_COMInfo
    {
        public Int16 COMSet = 0;
        public Int16 Reserve100 = 0;
        public Int16 TransMode = 0;
        public Int16 Station = 0;
    }

    // TU Edit_DefaultValue
    class ReadRangeIni
    {
        /// <summary>
        /// One parsed INI entry: the range bounds, the default value, and the enabled and read-only
        /// flags taken from the markers.
        /// </summary>
        public struct Ranger
        {
            public Double v_Min;
            public Double v_Max;
            public Double v_Default;
            public Boolean v_Enabled;
            public Boolean v_ReadOnly;
        }

        /// <summary>
        /// Returns an empty string when the page or key has no entry. If the entry has no "(...)"
        /// part, the default stays at 0 from the new Ranger. The number is formatted with the
        /// current culture, unlike the en-US parsing in getRange.
        /// </summary>
        internal static String TUEditDefaultValue(Int32 iPageNo, Int32 iCRNo, string FileName)
        {
            String strD = "";
            Ranger sRange = new Ranger();
            bool result = getRange(iPageNo, iCRNo, ref sRange, FileName);
            if (result)
            {
                strD = Convert.ToString(sRange.v_Default);
            }
            else
            {
                strD = "";
            }
            return strD;
        }

        /// <summary>
        /// Returns false only when the key is absent. Any entry that is present returns true, with
        /// the range, enabled and read-only fields always set. v_Default changes only when a
        /// non-empty "(...)" part exists, so it keeps whatever the caller's struct held.
        /// </summary>
        public static bool getRange(int iPageNo, int iCRNo, ref Ranger sRange, string FileName)
        {
            List<String> listFindText = new List<string>();
            listFindText.Clear();
            listFindText.Add("GENERAL");
            listFindText.Add("PAGE0");
            listFindText.Add("PAGE1");
            listFindText.Add("PAGE2");
            listFindText.Add("PAGE3");
            listFindText.Add("PAGE4");
            listFindText.Add("PAGE5");
            listFindText.Add("PAGE6");

            String SourceStr;

            // Index 0 is GENERAL, so a page number maps one index higher: iPageNo 1 reads PAGE0
            // and iPageNo 7 reads PAGE6. A value outside 0 to 7 makes the list indexer throw.
            String SectionText = listFindText[iPageNo];
            // The key is the register number in decimal; for example, iCRNo 12 looks up key "12".
            String KeyText = Convert.ToString(iCRNo);

            Ini IniFile = new Ini(FileName);

            // "Default Str" acts as the not-found sentinel, so an entry whose text is exactly that
            // string is also treated as missing.
            SourceStr = IniFile.ReadString(SectionText, KeyText, "Default Str", 500);

            if (SourceStr != "Default Str")
            {
                String strStrMin, strStrMax, strStrDefault, strGetMinMax, strGetDefault;

                // For Ranger
                Int32 tempIndex_1 = SourceStr.IndexOf("[");
                Int32 tempIndex_2 = SourceStr.IndexOf("]");

                // Uses the first '[' and the first ']'. If ']' comes before '[', the computed
                // length is negative and Substring throws.
                if (tempIndex_1 != -1 && tempIndex_2 != -1)
                {
                    strGetMinMax = SourceStr.Substring(tempIndex_1 + 1, tempIndex_2 - tempIndex_1 - 1);
                }
                else
                {
                    strGetMinMax = "";
                }

                if (strGetMinMax != "")
                {
                    // The text is split at the first ':'. "[0:100]" gives min "0" and max "100",
                    // and "[-20.5:]" gives min -20.5 with max left at 0. With no ':', IndexOf
                    // returns -1 and Substring(0, -1) throws.
                    tempIndex_1 = strGetMinMax.IndexOf(":");
                    strStrMin = strGetMinMax.Substring(0, tempIndex_1);
                    strStrMax = strGetMinMax.Substring(tempIndex_1 + 1, strGetMinMax.Length - tempIndex_1 - 1);

                    if (strStrMin != "")
                    {
                        // en-US parsing makes '.' the decimal separator whatever the machine's
                        // culture is. Text that is not a number throws a FormatException.
                        sRange.v_Min = Convert.ToDouble(strStrMin, new System.Globalization.CultureInfo("en-US"));
                    }
                    else
                    {
                        sRange.v_Min = 0;
                    }

                    if (strStrMax != "")
                    {
                        sRange.v_Max = Convert.ToDouble(strStrMax, new System.Globalization.CultureInfo("en-US"));
                    }
                    else
                    {
                        sRange.v_Max = 0;
                    }
                }
                else
                {
                    // No Need To Get Ranger
                    sRange.v_Min = 0;
                    // Leaving both bounds at 0 tells CheckRange to skip the range test for this
                    // register.
                    sRange.v_Max = 0;
                }

                // For Default Value
                tempIndex_1 = SourceStr.IndexOf("(");
                tempIndex_2 = SourceStr.IndexOf(")");

                if (tempIndex_1 != -1 && tempIndex_2 != -1)
                {
                    // "(D=25)" yields "D=25", and the text after the first '=' is "25". With no
                    // '=', IndexOf is -1, so the whole text inside the parentheses is parsed as
                    // the number.
                    strGetDefault = SourceStr.Substring(tempIndex_1 + 1, tempIndex_2 - tempIndex_1 - 1);
                }
                else
                {
                    strGetDefault = "";
                }

                if (strGetDefault != "")
                {
                    tempIndex_1 = strGetDefault.IndexOf("=");
                    strStrDefault = strGetDefault.Substring(tempIndex_1 + 1, strGetDefault.Length - tempIndex_1 - 1);
                    sRange.v_Default = Convert.ToDouble(strStrDefault, new System.Globalization.CultureInfo("en-US"));
                }

                // The comparison is on the whole entry, so a register is disabled only when its
                // text is exactly "<X>". An entry such as "<X>[0:10]" stays enabled.
                if (SourceStr == "<X>")
                {
                    sRange.v_Enabled = false;
                }
                else
                {
                    sRange.v_Enabled = true;
                }

                // v_ReadOnly comes out true only for "<R>" and false for every other entry.
                if (SourceStr == "<R>") // ReadOnly
                {
                    sRange.v_ReadOnly = true;
                }
                else
                {
                    sRange.v_ReadOnly = false;
                }

                return true;
            }
            else
            {
                // It Means Invalid Data
                return false;
            }
        }

        /// <summary>
        /// Returns the parsed enabled flag. A missing key counts as enabled, which is the opposite
        /// of CheckRange's result for a missing key.
        /// </summary>
        internal static bool getEnableAttribute(int iPageNo, int iCRNo, string FileName)
        {
            Ranger sRange = new Ranger();
            bool result = getRange(iPageNo, iCRNo, ref sRange, FileName);
            if (result)
            {
                return sRange.v_Enabled;
            }
            else
            {
                // no attribute means enable
                return true;
            }
        }

        /// <summary>
        /// Both bounds are inclusive. With "[0:100]", 100 passes and 100.1 fails. A missing key
        /// returns false, and a range whose two bounds are both 0, such as "[0:0]", is never
        /// enforced.
        /// </summary>
        internal static bool CheckRange(int iPageNo, int iCRNo, double iSourceValue, string FileName)
        {
            Ranger sRange = new Ranger();
            bool result = getRange(iPageNo, iCRNo, ref sRange, FileName);
            if (result)
            {
                if (sRange.v_Min == 0 && sRange.v_Max == 0)
                {
                    //  That's mean this data not necessary to check range
                    return true;
                }
                else
                {
                    // Check range
                    if (iSourceValue < sRange.v_Min || iSourceValue > sRange.v_Max)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            else
            {
                // Invalid Data
                return false;
            }
        }

        /// <summary>
        /// One temperature/time pair: X comes from a temperature box and Y from the time box at the
        /// same index.
        /// </summary>
        public struct PointD
        {
            public Double X;
            public Double Y;
        }

        /// <summary>
        /// Clears both output lists, then checks the first 64 boxes of each channel. For every
        /// enabled temperature box it adds its value with the matching time box's value. Disabled
        /// boxes are skipped, so positions in the output list can differ from box indices. Each box
        /// list needs at least 64 entries, and the text is parsed with the current culture, so
        /// non-numeric text throws.
        /// </summary>
        internal static void getTKTempTimeToList(ref List<PointD> TKCH1_TempTimeD, ref List<PointD> TKCH2_TempTimeD, ref List<TextBox> TKCH1_TempList, ref List<TextBox> TKCH1_TimeList, ref List<TextBox> TKCH2_TempList, ref List<TextBox> TKCH2_TimeList)
        {            
            TKCH1_TempTimeD.Clear();
            TKCH2_TempTimeD.Clear();
            // PointD is a struct, so each Add stores a copy, and reusing p across iterations does
            // not change points already added.
            PointD p = new PointD();
            for (int i = 0; i < 64; i++)
            {
                // Only the temperature box's Enabled state is checked; the time box at the same
                // index is read whether or not it is enabled.
                if (TKCH1_TempList[i].Enabled == true)
                {
                    p.X = Convert.ToDouble(TKCH1_TempList[i].Text);
                    p.Y = Convert.ToDouble(TKCH1_TimeList[i].Text);
                    TKCH1_TempTimeD.Add(p);
                }
            }

            for (int i = 0; i < 64; i++)
            {
                if (TKCH2_TempList[i].Enabled == true)
                {
                    p.X = Convert.ToDouble(TKCH2_TempList[i].Text);
                    p.Y = Convert.ToDouble(TKCH2_TimeList[i].Text);
                    TKCH2_TempTimeD.Add(p);
                }
            }
        }
    }
}
