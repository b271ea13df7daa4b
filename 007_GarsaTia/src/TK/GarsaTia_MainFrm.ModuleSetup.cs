/*
 * Manages the module setup screen: one TK host held in cTKstruct and eight TU slots held in
 * cTUstruct, each shown as a picture, a label and a checkbox. Choosing a model stamps its machine
 * type into the slot and fills its parameters with defaults read from a per-model *_ValueRange.ini
 * file. Double-clicking a picture opens TKParaSetFrm on that struct, using the same range file.
 * The download buttons first check the communication manager and then pass the current struct to
 * UpDownevent; CurTUModuleID set to -1 means the host, not a TU slot, is the current target.
 * Closing the form rewrites TK.ini with the language and serial settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Delta;
using Delta.IO;
using System.IO;
using System.IO.Ports;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Globalization;
using Resource;
using DevExpress.XtraEditors;
using GarsaTia.TK;
using GarsaTia.TK.Utility;


namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : Form
    {
        private void SL_TU_Set_Detail(int MoudleNum, int TU_MachineType ,PictureBox pic)
        {
            // The picture is swapped to the ADDTU_new bitmap before the type is known, so even a
            // TU_MachineType that falls into the default case still changes the picture and the
            // stored type.
            string FileName = Path.Combine(GetTkExePath(), "ADDTU_new.bmp");
            pic.Image = Image.FromFile(FileName);
            // ModuleType and TU_DetailInfo.MachineType are set to the same value;
            // Check_TU_CheckBox and the download code read MachineType, so both must stay in step.
            cTUstruct[MoudleNum].ModuleType = (short)TU_MachineType;
            cTUstruct[MoudleNum].TU_DetailInfo.MachineType = (short)TU_MachineType;
            string Devicename;
            // Maps the model constant to its display text from MsgList; any value not listed,
            // including 0 from a cleared slot, yields an empty label, and an empty label makes the
            // TU1 double-click handler ignore clicks.
            switch (TU_MachineType)
            {
                case AIO_DVP02TUL:
                    Devicename = MsgList[166];
                    break;
                case AIO_DVP02TUN:
                    Devicename =MsgList[167];
                    break;
                case AIO_DVP02TUR:
                    Devicename = MsgList[168];
                    break;
                case AIO_DVP02UHL:
                    Devicename = MsgList[210];
                    break;
                case AIO_Other:
                    Devicename = MsgList[169];
                    break;
                default:
                    Devicename = "";
                    break;
            }
            // Slots are numbered 0 to 7 and map to cxLabel_TU1 to cxLabel_TU8; a MoudleNum outside
            // that range still updates cTUstruct but changes no label.
            switch (MoudleNum)
            {
                case 0:
                    cxLabel_TU1.Visible = true;
                    cxLabel_TU1.Text = Devicename;
                    break;
                case 1:
                    cxLabel_TU2.Visible = true;
                    cxLabel_TU2.Text = Devicename;
                    break;
                case 2:
                    cxLabel_TU3.Visible = true;
                    cxLabel_TU3.Text = Devicename;
                    break;
                case 3:
                    cxLabel_TU4.Visible = true;
                    cxLabel_TU4.Text = Devicename;
                    break;
                case 4:
                    cxLabel_TU5.Visible = true;
                    cxLabel_TU5.Text = Devicename;
                    break;
                case 5:
                    cxLabel_TU6.Visible = true;
                    cxLabel_TU6.Text = Devicename;
                    break;
                case 6:
                    cxLabel_TU7.Visible = true;
                    cxLabel_TU7.Text = Devicename;
                    break;
                case 7:
                    cxLabel_TU8.Visible = true;
                    cxLabel_TU8.Text = Devicename;
                    break;
                default:
                    break;
            }
        }

        ///<summary>TU Download時，Xml讀取範圍檔，有系統設定範圍，則此函數帶入系統可設定範圍</summary>
        private void Default_TU(int TUID, int MoudleNum)
        {
            ///<summary>TUL</summary>
            if (TUID == GarsaTia_MainFrm.AIO_DVP02TUL || TUID == GarsaTia_MainFrm.AIO_DVP02UHL)
            {
                // DVP02UHL shares the DVP02TUL range file, so both models get the same defaults;
                // the path is stored in the FileName field, which later code such as
                // OpenParameterForm also overwrites.
                ReadRangeIni tLRangeLimit = new ReadRangeIni();      
                GarsaTiaIniFilePath = GarsaTia_MainFrm.GetTkExePath();
                FileName = GarsaTiaIniFilePath + @"\DVP02TUL_ValueRange.ini";
                Ini ini1 = new Ini(FileName);
                if (System.IO.File.Exists(FileName))
                {
                    Ini ini = new Ini(FileName);
                }

                // The defaults are written first and the type fields after, because
                // TU_DefaultToStruct fills parameters only and does not set the machine type.
                TU_DefaultToStruct(ref cTUstruct[MoudleNum], FileName);

                cTUstruct[MoudleNum].ModuleType = (short)TUID;
                cTUstruct[MoudleNum].TU_DetailInfo.MachineType = (short)TUID;
            }
            else if (TUID == GarsaTia_MainFrm.AIO_DVP02TUN)
            {
                ReadRangeIni tLRangeLimit = new ReadRangeIni();      
                GarsaTiaIniFilePath = GarsaTia_MainFrm.GetTkExePath();
                FileName = GarsaTiaIniFilePath + @"\DVP02TUN_ValueRange.ini";
                // Unlike the TUL branch, no existence check on the INI file is made here before
                // the defaults are read.
                TU_DefaultToStruct(ref cTUstruct[MoudleNum], FileName);

                cTUstruct[MoudleNum].ModuleType = (short)TUID;
                cTUstruct[MoudleNum].TU_DetailInfo.MachineType = (short)TUID;
            }
            else if (TUID == GarsaTia_MainFrm.AIO_DVP02TUR)
            {
                ReadRangeIni tLRangeLimit = new ReadRangeIni();      
                GarsaTiaIniFilePath = GarsaTia_MainFrm.GetTkExePath();
                FileName = GarsaTiaIniFilePath + @"\DVP02TUR_ValueRange.ini";
                TU_DefaultToStruct(ref cTUstruct[MoudleNum], FileName);

                cTUstruct[MoudleNum].ModuleType = (short)TUID;
                cTUstruct[MoudleNum].TU_DetailInfo.MachineType = (short)TUID;
            }
        }
        
        private void TU_DefaultToStruct(ref TUstruct tUstruct, string FileName)
        {
            // Every call resets the RS485 settings to COMSet 0, TransMode 0 and station 1,
            // whatever the range file says, so a slot given new defaults loses any earlier link
            // settings.
            tUstruct.TU_RS485Info.COMSet = 0;
            tUstruct.TU_RS485Info.TransMode = 0;
            tUstruct.TU_RS485Info.Station = 1;
            // Both channel set values come from the same INI entry (0, 4), so CH1 and CH2 always
            // start with equal set values.
            tUstruct.TU_DetailInfo.CH1_SV = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(0, 4, FileName)));
            tUstruct.TU_DetailInfo.CH2_SV = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(0, 4, FileName)));
            #region ch1-struct
            // Page0 fields are read with first argument 1 and Page1 fields with 2. Each text value
            // goes through Convert.ToInt32 and is then cast to Int16, so a value that does not
            // parse as an integer throws a FormatException and stops filling the rest of the
            // struct.
            tUstruct.Page0_CH1.TemperatureScope = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 14, FileName)));
            tUstruct.Page0_CH1.FilterElement = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 15, FileName)));
            tUstruct.Page0_CH1.RETRANSMISSION_Max = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 32, FileName)));
            tUstruct.Page0_CH1.OutputCtrl = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 21, FileName)));
            tUstruct.Page0_CH1.Output1HeatColdCyc = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 23, FileName)));
            tUstruct.Page0_CH1.Output2HeatColdCyc = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 24, FileName)));
            tUstruct.Page0_CH1.ON_OFF_DeadBand = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 39, FileName)));
            tUstruct.Page0_CH1.ON_OFF_HeatingCtrl = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 35, FileName)));
            tUstruct.Page0_CH1.ON_OFF_CoolingCtrl = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 36, FileName)));
            tUstruct.Page0_CH1.ShowPV = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 41, FileName)));
            tUstruct.Page1_CH1.CYCLE = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 13, FileName)));
            tUstruct.Page1_CH1.Kc_Kp = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 14, FileName)));
            tUstruct.Page1_CH1.Ti_Ki = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 15, FileName)));
            // Td_Kd and Tf are parsed as doubles under en-US so a decimal point is read the same
            // on any system locale; the Int16 cast then drops the fraction, e.g. "2.7" becomes 2
            // and "0.5" becomes 0.
            tUstruct.Page1_CH1.Td_Kd = (Int16)Convert.ToDouble((ReadRangeIni.TUEditDefaultValue(2, 16, FileName)), new CultureInfo("en-US"));
            tUstruct.Page1_CH1.Tf = (Int16)Convert.ToDouble((ReadRangeIni.TUEditDefaultValue(2, 17, FileName)), new CultureInfo("en-US"));

            // The float form of Kc_Kp is fixed at 1.0 here rather than read from the file.
            // BitConverter returns the bytes in machine order, which is little-endian on Windows:
            // 1.0f is 0x3F800000, so the word at offset 0 is 0x0000 and the word at offset 2 is
            // 0x3F80 (16256).
            byte[] byte3 = System.BitConverter.GetBytes(Convert.ToSingle(1)); /*IEEE 754 轉換*/
            Int16 shortKcKpL = System.BitConverter.ToInt16(byte3, 0);
            Int16 shortKcKpH = System.BitConverter.ToInt16(byte3, 2);
            tUstruct.Page1_CH1.Kc_Kp_LowWord = shortKcKpL;
            tUstruct.Page1_CH1.Kc_Kp_HighWord = shortKcKpH;

            // Ti_Ki gets the same fixed 1.0f split: low word 0 and high word 16256.
            byte[] byte4 = System.BitConverter.GetBytes(Convert.ToSingle(1)); /*IEEE 754 轉換*/
            Int16 shortKiL = System.BitConverter.ToInt16(byte4, 0);
            Int16 shortKiH = System.BitConverter.ToInt16(byte4, 2);
            tUstruct.Page1_CH1.Ti_Ki_LowWord = shortKiL;
            tUstruct.Page1_CH1.Ti_Ki_HighWord = shortKiH;

            // 0.1f is 0x3DCCCCCD, so the low word is 0xCCCD, which reads as -13107 in an Int16,
            // and the high word is 0x3DCC (15820).
            byte[] byte5 = System.BitConverter.GetBytes(Convert.ToSingle(0.1));/*IEEE 754 轉換*/
            Int16 shortKdL = System.BitConverter.ToInt16(byte5, 0);
            Int16 shortKdH = System.BitConverter.ToInt16(byte5, 2);
            tUstruct.Page1_CH1.Td_Kd_LowWord = shortKdL;
            tUstruct.Page1_CH1.Td_Kd_HighWord = shortKdH;

            // 0.01f is 0x3C23D70A, giving a low word of 0xD70A (-10486 as Int16) and a high word
            // of 0x3C23 (15395).
            byte[] byte6 = System.BitConverter.GetBytes(Convert.ToSingle(0.01)); /*IEEE 754 轉換*/
            Int16 shortTfL = System.BitConverter.ToInt16(byte6, 0);
            Int16 shortTfH = System.BitConverter.ToInt16(byte6, 2);
            tUstruct.Page1_CH1.Tf_LowWord = shortTfL;
            tUstruct.Page1_CH1.Tf_HighWord = shortTfH;

            // PID_EQ is read last but stands alone; the order of these reads does not matter
            // because each one opens the range file by name and none depends on another.
            tUstruct.Page1_CH1.PID_Hysis = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 25, FileName)));
            tUstruct.Page1_CH1.Beta = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 26, FileName)));
            tUstruct.Page1_CH1.DefaultIntegerValue = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 35, FileName)));
            tUstruct.Page1_CH1.MVMax = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 36, FileName)));
            tUstruct.Page1_CH1.MVMin = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 37, FileName)));
            tUstruct.Page1_CH1.PID_EQ = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 18, FileName)));
            #endregion
            #region ch2-struct
            // Channel 2 reads the same page and entry numbers as channel 1, so both channels of a
            // freshly defaulted module hold identical parameters.
            tUstruct.Page0_CH2.TemperatureScope = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 14, FileName)));
            tUstruct.Page0_CH2.FilterElement = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 15, FileName)));
            tUstruct.Page0_CH2.RETRANSMISSION_Max = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 32, FileName)));
            tUstruct.Page0_CH2.OutputCtrl = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 21, FileName)));
            tUstruct.Page0_CH2.Output1HeatColdCyc = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 23, FileName)));
            tUstruct.Page0_CH2.Output2HeatColdCyc = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 24, FileName)));
            tUstruct.Page0_CH2.ON_OFF_DeadBand = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 39, FileName)));
            tUstruct.Page0_CH2.ON_OFF_HeatingCtrl = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 35, FileName)));
            tUstruct.Page0_CH2.ON_OFF_CoolingCtrl = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 36, FileName)));
            tUstruct.Page0_CH2.ShowPV = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(1, 41, FileName)));
            tUstruct.Page1_CH2.CYCLE = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 13, FileName)));
            tUstruct.Page1_CH2.Kc_Kp = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 14, FileName)));
            tUstruct.Page1_CH2.Ti_Ki = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 15, FileName)));
            tUstruct.Page1_CH2.Td_Kd = (Int16)Convert.ToDouble((ReadRangeIni.TUEditDefaultValue(2, 16, FileName)), new CultureInfo("en-US"));
            tUstruct.Page1_CH2.Tf = (Int16)Convert.ToDouble((ReadRangeIni.TUEditDefaultValue(2, 17, FileName)), new CultureInfo("en-US"));

            // The float word pairs for channel 2 repeat the fixed values 1.0, 1.0, 0.1 and 0.01
            // used for channel 1, with the same low and high words.
            byte[] byte7 = System.BitConverter.GetBytes(Convert.ToSingle(1));/*IEEE 754 轉換*/
            Int16 shortKcKpL2 = System.BitConverter.ToInt16(byte7, 0);
            Int16 shortKcKpH2 = System.BitConverter.ToInt16(byte7, 2);
            tUstruct.Page1_CH2.Kc_Kp_LowWord = shortKcKpL2;
            tUstruct.Page1_CH2.Kc_Kp_HighWord = shortKcKpH2;

            byte[] byte8 = System.BitConverter.GetBytes(Convert.ToSingle(1));/*IEEE 754 轉換*/
            Int16 shortKiL2 = System.BitConverter.ToInt16(byte8, 0);
            Int16 shortKiH2 = System.BitConverter.ToInt16(byte8, 2);
            tUstruct.Page1_CH2.Ti_Ki_LowWord = shortKiL2;
            tUstruct.Page1_CH2.Ti_Ki_HighWord = shortKiH2;

            byte[] byte9 = System.BitConverter.GetBytes(Convert.ToSingle(0.1));/*IEEE 754 轉換*/
            Int16 shortKdL2 = System.BitConverter.ToInt16(byte9, 0);
            Int16 shortKdH2 = System.BitConverter.ToInt16(byte9, 2);
            tUstruct.Page1_CH2.Td_Kd_LowWord = shortKdL2;
            tUstruct.Page1_CH2.Td_Kd_HighWord = shortKdH2;

            byte[] byte10 = System.BitConverter.GetBytes(Convert.ToSingle(0.01));/*IEEE 754 轉換*/
            Int16 shortTfL2 = System.BitConverter.ToInt16(byte10, 0);
            Int16 shortTfH2 = System.BitConverter.ToInt16(byte10, 2);
            tUstruct.Page1_CH2.Tf_LowWord = shortTfL2;
            tUstruct.Page1_CH2.Tf_HighWord = shortTfH2;

            // As with channel 1, an INI value that does not parse throws and leaves the remaining
            // channel 2 fields at their earlier values.
            tUstruct.Page1_CH2.PID_Hysis = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 25, FileName)));
            tUstruct.Page1_CH2.Beta = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 26, FileName)));
            tUstruct.Page1_CH2.DefaultIntegerValue = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 35, FileName)));
            tUstruct.Page1_CH2.MVMax = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 36, FileName)));
            tUstruct.Page1_CH2.MVMin = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 37, FileName)));
            tUstruct.Page1_CH2.PID_EQ = (Int16)Convert.ToInt32((ReadRangeIni.TUEditDefaultValue(2, 18, FileName)));
            #endregion
            return;


        }

        ///<summary>隱藏checkbox</summary>
        private void Check_TU_CheckBox()
        {
            // Walks all eight slots and assumes both cTUstruct and TU_ModuleImgChkList hold at
            // least eight entries.
            int Count = 0;

            for (Count = 0; Count < 8; Count++)
            {
                // A slot counts as a TU module only if its MachineType is one of the four TU
                // models; AIO_Other and a cleared slot both fail this test.
                if (cTUstruct[Count].TU_DetailInfo.MachineType != GarsaTia_MainFrm.AIO_DVP02TUL &&
                    cTUstruct[Count].TU_DetailInfo.MachineType != GarsaTia_MainFrm.AIO_DVP02TUN &&
                    cTUstruct[Count].TU_DetailInfo.MachineType != GarsaTia_MainFrm.AIO_DVP02TUR &&
                    cTUstruct[Count].TU_DetailInfo.MachineType != GarsaTia_MainFrm.AIO_DVP02UHL
                    )
                {
                    // The box is unchecked as well as hidden so that a slot without a TU module
                    // cannot stay selected for a later action.
                    TU_ModuleImgChkList[Count].Visible = false;
                    TU_ModuleImgChkList[Count].Checked = false;
                }
                else
                {
                    TU_ModuleImgChkList[Count].Visible = true;
                }
            }
        }

        ///<summary>Get Modeule ID, Module TU define</summary>
        private short getModuleIDByTUModuleDef(int TUModuleDef)
        {
            // Returns the input unchanged for the four TU models and 0 for anything else, so a
            // caller can treat 0 as "not a TU module".
            switch (TUModuleDef)
            {
                case AIO_DVP02TUL:
                    return AIO_DVP02TUL;
                case AIO_DVP02TUN:
                    return AIO_DVP02TUN;
                case AIO_DVP02TUR:
                    return AIO_DVP02TUR;
                case AIO_DVP02UHL:
                    return AIO_DVP02UHL;
                default:
                    return 0;
            }
        }

        private short getModuleTag_to_TUModuleType(int TUModuleTag)
        {
            // Translates a picture Tag number into a model constant: 1 is TUL, 2 is TUN, 3 is TUR,
            // 4 is UHL, and any other tag, including 0, gives AIO_Other.
            switch (TUModuleTag)
            {
                case 1:
                    return AIO_DVP02TUL;
                case 2:
                    return AIO_DVP02TUN;
                case 3:
                    return AIO_DVP02TUR;
                case 4:
                    return AIO_DVP02UHL;
                default:
                    return AIO_Other;
            }
        }

        ///<summary>Insert Image & Struct at ... </summary>
        private bool SL_TK_Set_Image_Insert(int SL_Image_Num)
        {
            // The picture and label lists are rebuilt on each call, and index n in each list is
            // slot n in cTUstruct.
            List<PictureBox> SetTUImageList = new List<PictureBox>();
            SetTUImageList.Clear();
            SetTUImageList.Add(cxImage_TU1);
            SetTUImageList.Add(cxImage_TU2);
            SetTUImageList.Add(cxImage_TU3);
            SetTUImageList.Add(cxImage_TU4);
            SetTUImageList.Add(cxImage_TU5);
            SetTUImageList.Add(cxImage_TU6);
            SetTUImageList.Add(cxImage_TU7);
            SetTUImageList.Add(cxImage_TU8);

            List<Label> SetLabelList = new List<Label>();
            SetLabelList.Clear();
            SetLabelList.Add(cxLabel_TU1);
            SetLabelList.Add(cxLabel_TU2);
            SetLabelList.Add(cxLabel_TU3);
            SetLabelList.Add(cxLabel_TU4);
            SetLabelList.Add(cxLabel_TU5);
            SetLabelList.Add(cxLabel_TU6);
            SetLabelList.Add(cxLabel_TU7);
            SetLabelList.Add(cxLabel_TU8);

            int SetCount;
            // The loop runs from the top slot down so each entry is copied before it is
            // overwritten. With SL_Image_Num = 3, slots 7←6, 6←5, 5←4, 4←3 and 3←2 are copied, the
            // old slot 7 content is dropped, and slot 2 keeps its value, so slots 2 and 3 match
            // until the caller fills one.
            for (SetCount = 7; SetCount >= SL_Image_Num; SetCount--)
            {
                cTUstruct[SetCount] = cTUstruct[SetCount - 1];
                SetTUImageList[SetCount] = SetTUImageList[SetCount - 1];
                SetLabelList[SetCount] = SetLabelList[SetCount - 1];

            }
            // The result is true on every path that returns normally.
            return true;

        }

        private void CheckCOMMGRSOnLine()
        {
            string Message = "";
            // CheckCOMMGRStatus fills Message with its own text; that text is shown as the error,
            // and the modal CommSetForm then lets the user fix the link before continuing.
            if (!CommSetInfo.CheckCOMMGRStatus(out Message))
            {
                string titleText = Resource.Resx.MultiLanguage.GetString("Language", "ERROR");
                var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(Message, titleText, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                CommSetForm f = new CommSetForm();
                f.ShowDialog();
            }
        }

        private void OpenParameterForm(GarsaTia_MainFrm.MachineType machineType, int position)
        {
            // Picks the range file and the isDVP02TUL flag by model; DVP02UHL uses the TUL file
            // and sets the flag like a TUL. For other models neither is changed, so the FileName
            // field keeps whatever path was set last.
            switch (machineType)
            {
                case GarsaTia_MainFrm.MachineType.DVP02TUL:
                    GarsaTia_MainFrm.isDVP02TUL = true;
                    FileName = GetTkExePath() + @"\DVP02TUL_ValueRange.ini";
                    break;
                case GarsaTia_MainFrm.MachineType.DVP02TUN:
                    GarsaTia_MainFrm.isDVP02TUL = false;
                    FileName = GetTkExePath() + @"\DVP02TUN_ValueRange.ini";
                    break;
                case GarsaTia_MainFrm.MachineType.DVP02TUR:
                    GarsaTia_MainFrm.isDVP02TUL = false;
                    FileName = GetTkExePath() + @"\DVP02TUR_ValueRange.ini";
                    break;
                case GarsaTia_MainFrm.MachineType.DVP02UHL:
                    GarsaTia_MainFrm.isDVP02TUL = true;
                    FileName = GetTkExePath() + @"\DVP02TUL_ValueRange.ini";
                    break;
                default:
                    break;
            }
            // CurTUModuleID must already point at the clicked slot, because the form is loaded
            // from cTUstruct[CurTUModuleID] and not from the position argument.
            TKParaSetFrm TKParaSet = new TKParaSetFrm(this, position, machineType);
            TKParaSet.TU_StructToForm(ref cTUstruct[CurTUModuleID]);
            // The field enable check reads the same range file that supplied the defaults, so the
            // form only allows what that model's file defines.
            TKParaSet.CheckTUModuleFieldEnableOrDisable(FileName, GarsaTia_MainFrm.ModuleType.TU);
            TKParaSet.UpdateCurMachineType(this.CurTKModuleID, this.CurTUModuleID);
            // ShowDialog blocks until the parameter form closes; the File menu hidden by the
            // caller is shown again only after that.
            TKParaSet.ShowDialog();
            MmFile.Visible = true;
        }

        private void cxImage_TU1_DoubleClick(object sender, EventArgs e)
        {
            // An empty label means no model was set for this slot, so there is nothing to edit.
            if(cxLabel_TU1.Text == string.Empty)
            {
                return;
            }
            // EditValueChangFg is cleared before the parameter form opens, so edits made in the
            // new session start from an unchanged state.
            EditValueChangFg = false;
            MmFile.Visible = false;
            if (((PictureBox)sender) != null)
            {
                GarsaTia_MainFrm.MachineType machineType = GetMachineType(cxLabel_TU1.Text);
                // The slot index comes from the picture's Tag text; a non-numeric Tag makes
                // Convert.ToInt16 throw before the form opens.
                this.CurTUModuleID = Convert.ToInt16(((PictureBox)sender).Tag.ToString());
                // Position 1 is passed to the form for the TU pictures, while the TK host uses
                // position 0.
                OpenParameterForm(machineType, 1);
 
            }
        }

        private GarsaTia_MainFrm.MachineType GetMachineType(string machineType)
        {
            GarsaTia_MainFrm.MachineType _machineType;
            int count = 0;
            // Only these exact label strings are recognised; the match is case-sensitive, and any
            // other text, including an empty label, maps to MachineType.Other.
            switch (machineType)
            {
                case "02TKL":
                    _machineType = MachineType.DVP02TKL;
                    break;
                case "02TKR":
                    _machineType = MachineType.DVP02TKR;
                    break;
                case "02TKN":
                    _machineType = MachineType.DVP02TKN;
                    break;
                case "02TUL":
                    _machineType = MachineType.DVP02TUL;
                    break;
                case "02TUN":
                    _machineType = MachineType.DVP02TUN;
                    break;
                case "02TUR":
                    _machineType = MachineType.DVP02TUR;
                    break;
                case "02UHL":
                    _machineType = MachineType.DVP02UHL;
                    break;
                default:
                    _machineType = MachineType.Other;
                    break;
            }
            cTKstruct.ModuleType = (Int16)count;
            return _machineType;
        }
        private void cxImage_SL_TKHost_DoubleClick(object sender, EventArgs e)
        {
            // The host's current ID is the numeric value of the MachineType enum, while
            // CurTUModuleID is set to -1 so the download buttons treat the host as the target.
            GarsaTia_MainFrm.MachineType machineType = GetMachineType(cxLabel_TK.Text);
            this.CurTKModuleID = (int)machineType;
            this.CurTUModuleID = -1;
            MmFile.Visible = false;
            //***handle ini file
            switch (machineType)
            {
                case MachineType.DVP02TKL:
                    GarsaTia_MainFrm.isDVP02TKL = true;
                    FileName = GetTkExePath() + @"\DVP02TUL_ValueRange.ini";
                    break;
                case MachineType.DVP02TKN:
                    GarsaTia_MainFrm.isDVP02TKL = false;
                    FileName = GetTkExePath() + @"\DVP02TUN_ValueRange.ini";
                    break;
                case MachineType.DVP02TKR:
                    GarsaTia_MainFrm.isDVP02TKL = false;
                    FileName = GetTkExePath() + @"\DVP02TUR_ValueRange.ini";
                    break;
            }
            TKParaSetFrm widgetFrm = new TKParaSetFrm(this, 0, machineType);
            // The host uses the same struct type and loader as a TU slot, but reads from cTKstruct
            // rather than the cTUstruct array.
            widgetFrm.TU_StructToForm(ref cTKstruct);
            widgetFrm.CheckTUModuleFieldEnableOrDisable(FileName, GarsaTia_MainFrm.ModuleType.TK);
            widgetFrm.UpdateCurMachineType(this.CurTKModuleID, this.CurTUModuleID);
            widgetFrm.ShowDialog();
            MmFile.Visible = true;
        }

        ///<summary>TK Download時，Xml讀取範圍檔，有系統設定範圍，則此函數帶入系統可設定範圍</summary>
        private void Default_TK(int CurTKModuleID)
        {
            // The host defaults come from the TU range files of the matching suffix, and the
            // result is written into cTKstruct; an ID that matches none of the three leaves the
            // struct unchanged.
            if (CurTKModuleID == GarsaTia_MainFrm.DVP02TKL)
            {
                GarsaTiaIniFilePath = GarsaTia_MainFrm.GetTkExePath();
                FileName = GarsaTiaIniFilePath + @"\DVP02TUL_ValueRange.ini";
                Ini ini1 = new Ini(FileName);
                if (System.IO.File.Exists(FileName))
                {
                    Ini ini = new Ini(FileName);
                }
                // Unlike Default_TU, this does not set any type fields; the menu handlers set
                // MachineType before they call here.
                TU_DefaultToStruct(ref cTKstruct, FileName);
            }
            else if (CurTKModuleID == GarsaTia_MainFrm.DVP02TKN)
            {
                GarsaTiaIniFilePath = GarsaTia_MainFrm.GetTkExePath();
                FileName = GarsaTiaIniFilePath + @"\DVP02TUN_ValueRange.ini";
                TU_DefaultToStruct(ref cTKstruct, FileName);
            }
            else if (CurTKModuleID == GarsaTia_MainFrm.DVP02TKR)
            {
                GarsaTiaIniFilePath = GarsaTia_MainFrm.GetTkExePath();//取得EXE路徑
                FileName = GarsaTiaIniFilePath + @"\DVP02TUR_ValueRange.ini";
                TU_DefaultToStruct(ref cTKstruct, FileName);
            }
        }


        private void dVP02TKLSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The host struct is replaced with a new one before the defaults load, so nothing from
            // the previous model is carried over into fields that TU_DefaultToStruct does not
            // write.
            cTKstruct = new TUstruct();
            cTKstruct.TU_DetailInfo.MachineType = GarsaTia_MainFrm.DVP02TKL;
            cxLabel_TK.Text = MsgList[176];
            // The machine type is set before the defaults are loaded; TU_DefaultToStruct leaves it
            // alone, so it survives the load.
            Default_TK(GarsaTia_MainFrm.DVP02TKL);
        }

        private void dVP02TKNSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same sequence as the TKL item: fresh struct, machine type, label text, then defaults
            // from the TUN range file.
            cTKstruct = new TUstruct();
            cTKstruct.TU_DetailInfo.MachineType = GarsaTia_MainFrm.DVP02TKN;
            cxLabel_TK.Text = MsgList[177];
            Default_TK(GarsaTia_MainFrm.DVP02TKN);
        }

        private void dVP02TKRSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same sequence as the TKL item, with the TUR range file supplying the defaults.
            cTKstruct = new TUstruct();
            cTKstruct.TU_DetailInfo.MachineType = GarsaTia_MainFrm.DVP02TKR;
            cxLabel_TK.Text = MsgList[178];
            Default_TK(GarsaTia_MainFrm.DVP02TKR);
        }

        public void TUEditValueRangeAsHint(TextBox pcxTextEdit, int iPageNo, int iCRNo, string FileName)
        {
            ReadRangeIni.Ranger Rage = new ReadRangeIni.Ranger();
            // getRange fills Rage from the page and entry in the given range file and reports
            // whether it found one.
            if (ReadRangeIni.getRange(iPageNo, iCRNo, ref Rage, FileName))
            {
                // Both limits are cast to int, which drops any fraction: a range of 0.0 to 1300.5
                // shows as "0~1300".
                string strRange = Convert.ToString((int)Rage.v_Min) + "~" + Convert.ToString((int)Rage.v_Max);
                ToolTip MyToolTip = new ToolTip();
                MyToolTip.SetToolTip(pcxTextEdit, strRange);
            }
            else
            {
                // When no range is found, an empty tooltip is set so that nothing is shown on
                // hover.
                ToolTip MyToolTip = new ToolTip();
                MyToolTip.SetToolTip(pcxTextEdit, "");
            }
        }

        #region Operate Methods
        private void btn_SL_TK_Close_Click(object sender, EventArgs e)
        {
            //Close
            Close();
            // The project folder is created if missing so that TK.ini can be written into it.
            if (!System.IO.Directory.Exists(GarsaTia.TK.Utility.ProjectInfo.GarsaTiaProjectPath))
            {
                System.IO.Directory.CreateDirectory(GarsaTia.TK.Utility.ProjectInfo.GarsaTiaProjectPath);
            }
            string GarsaTia_IniFilePath = GarsaTia.TK.Utility.ProjectInfo.GarsaTiaProjectPath + @"\TK.ini";
            // The old TK.ini is deleted first, so the rewritten file holds only the four keys
            // written below.
            if (System.IO.File.Exists(GarsaTia_IniFilePath))
            {
                System.IO.File.Delete(GarsaTia_IniFilePath);
            }
            Ini GarsaTia_ini = new Ini(GarsaTia_IniFilePath);
            GarsaTia_ini.Write("Main Machine", "Language", this.SysLang);

            // The COM port name, port ID and station number are read from CommSetInfo at the
            // moment the form closes, so they reflect the last settings made in CommSetForm.
            string COMPortNaME = GarsaTia.TK.Utility.CommSetInfo.GetDriverName() ;
            GarsaTia_ini.Write("Main Machine", "COM Port", COMPortNaME);

            string ComPortID = GarsaTia.TK.Utility.CommSetInfo.GetDriverID().ToString();
            GarsaTia_ini.Write("Main Machine", "COM Port ID", ComPortID);

            string COMStationNo = GarsaTia.TK.Utility.CommSetInfo.GetStationNo().ToString();
            GarsaTia_ini.Write("Main Machine", "Stat No", COMStationNo);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CommSetForm f = new CommSetForm();
            f.ShowDialog();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            CommSetForm f = new CommSetForm();
            f.ShowDialog();
        }
        #endregion

        #region dxBarButton_Upload_Click()
        private void dxBarButton_TU_Upload_Click(object sender, EventArgs e)
        {
            UpDownevent _UpDownevent = new UpDownevent();            
        }
        #endregion

        #region dxBarButton_Download_Click()
        private void dxBarButton_TU_Download_Click(object sender, EventArgs e)
        {
            string Message = "";
            string titleText = "";
            // Download is refused while the communication manager is not ready: a fixed MsgList
            // text replaces the returned message, CommSetForm opens, and the method returns
            // without sending.
            if (!CommSetInfo.CheckCOMMGRStatus(out Message))
            {
                titleText = MsgList[150];
                Message = MsgList[155];
                MessageBox.Show(Message, titleText, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                CommSetForm f = new CommSetForm();
                f.ShowDialog();
                return;
            }

            UpDownevent _UpDownevent = new UpDownevent();
            // A CurTUModuleID other than -1 means a TU slot is current; the whole cTUstruct array
            // is passed along with the index.
            if (this.CurTUModuleID != -1)
            {
                _UpDownevent.TU_Download_Click(cTUstruct, CurTUModuleID);
            }
            else
            {
                // With no TU slot current, only a host set to one of the three TK models is
                // downloaded; any other CurTKModuleID sends nothing.
                if (this.CurTKModuleID == GarsaTia_MainFrm.DVP02TKL ||
                    this.CurTKModuleID == GarsaTia_MainFrm.DVP02TKN||
                    this.CurTKModuleID == GarsaTia_MainFrm.DVP02TKR)
                {
                    _UpDownevent.TK_Download_Click(cTKstruct);
                }
            }
        }
        #endregion

        #region dxBarButton_DownloadPara_Click()
        private void dxBarButton_TU_DownloadPara_Click(object sender, EventArgs e)
        {
            string Message = "";
            string titleText = "";
            // The same readiness check as the full download runs first and returns before any flag
            // is changed.
            if (!CommSetInfo.CheckCOMMGRStatus(out Message))
            {
                titleText = MsgList[150];
                Message = MsgList[155];
                MessageBox.Show(Message, titleText, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                CommSetForm f = new CommSetForm();
                f.ShowDialog();
                return;
            }

            UpDownevent _UpDownevent = new UpDownevent();
            if (this.CurTUModuleID != -1)
            {
                // TK_DownloadParaOnly is raised only for the length of the download call and
                // lowered right after, so a later full download runs with the flag cleared.
                TK_DownloadParaOnly = true;
                _UpDownevent.TU_Download_Click(cTUstruct, CurTUModuleID);
                TK_DownloadParaOnly = false;

            }
            else
            {
                if (this.CurTKModuleID == GarsaTia_MainFrm.DVP02TKL ||
                    this.CurTKModuleID == GarsaTia_MainFrm.DVP02TKN ||
                    this.CurTKModuleID == GarsaTia_MainFrm.DVP02TKR)
                {
                    // The host path uses the same flag bracket around TK_Download_Click as the TU
                    // path.
                    TK_DownloadParaOnly = true;
                    _UpDownevent.TK_Download_Click(cTKstruct);
                    TK_DownloadParaOnly = false;
                }
            }
        }
        #endregion

        #region dxBarButton_PIDAuto_Click()
        private void dxBarButton_TU_PIDAuto_Click(object sender, EventArgs e)
        {
            OnlineMonitor _OnlineMonitor = new OnlineMonitor();
        }
        #endregion


        #region dxBarButton_TU_ManualCtrl_Click()
        private void dxBarButton_TU_ManualCtrl_Click(object sender, EventArgs e)
        {
            OnlineMonitor _OnlineMonitor = new OnlineMonitor();
        }
        #endregion

        # region cxButton_TKCH1_SETOUT1_Click()
        private void cxButton_TKCH1_SETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor _OnlineMonitor = new OnlineMonitor();
        }

        # endregion

        # region cxButton_TKCH1_RESETOUT1_Click()//cxButton_TKCMode1_Rst
        private void cxButton_TKCH1_RESETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor _OnlineMonitor = new OnlineMonitor();
        }
        # endregion

        # region cxButton_TKCH1_SETOUT2_Click()
        private void cxButton_TKCH1_SETOUT2_Click(object sender, EventArgs e)
        {
            OnlineMonitor _OnlineMonitor = new OnlineMonitor();
        }
        # endregion

        # region cxButton_TKCH1_RESETOUT2_Click()
        private void cxButton_TKCH1_RESETOUT2_Click(object sender, EventArgs e)
        {
            OnlineMonitor _OnlineMonitor = new OnlineMonitor();
        }
        # endregion
        
        # region cxButton_TKCH2_SETOUT1_Click()
        private void cxButton_TKCH2_SETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor _OnlineMonitor = new OnlineMonitor();
        }
        #endregion

        #region ClearAllTUModuleData()
        private void ClearAllTUModuleData()
        {
            // Every slot is replaced with a new TUstruct, which clears the machine type that
            // Check_TU_CheckBox tests.
            for (int i = 0; i < cTUstruct.Length; i++)
            {
                cTUstruct[i] = new TUstruct();

            }

            // After clearing, only the first picture stays visible, showing the AddTU_2 bitmap as
            // the place to add a module; pictures 2 to 8 are hidden.
            string FileName = Path.Combine(GetTkExePath(), "AddTU_2.bmp");
            cxImage_TU1.Image = Image.FromFile(FileName);
            cxImage_TU2.Visible = false;
            cxImage_TU3.Visible = false;
            cxImage_TU4.Visible = false;
            cxImage_TU5.Visible = false;
            cxImage_TU6.Visible = false;
            cxImage_TU7.Visible = false;
            cxImage_TU8.Visible = false;

            // The checkbox pass must run after the slots are reset, so it tests the cleared
            // machine types rather than the old ones.
            Check_TU_CheckBox();
        }



        #endregion

        #region Set_ActForm()
        public void Set_ActForm()
        {
            // Size comes from fixed form constants, and the window is centred on the primary
            // screen: a 1920x1080 screen and an 800x600 form give Top 240 and Left 560.
            this.Text = MsgList[175];
            this.Width = GarsaTia_MainFrm.GarsaTia_TK_TU_SetPage_Width;
            this.Height = GarsaTia_MainFrm.GarsaTia_TK_TU_SetPage_Height;
            this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
        }
        #endregion


    }
}
