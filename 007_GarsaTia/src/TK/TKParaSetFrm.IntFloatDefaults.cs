/*
 * Fills the two-channel parameter form with default values from a range file, sends a channel's
 * set value to an online monitor, and checks the typed values against ranges from that file. Each
 * channel's type combo box decides between two sets of keys. On CH1, index 27 or 1 to 5 selects
 * the integer set. On CH2 only 1 to 5 does, and every other index selects the float set. The same
 * test also decides whether the online set value is written as typed or multiplied by ten, and it
 * drives the sensor-type helpers. Range keys for the float fields match the keys used for their
 * float defaults, so a key changed in one place must change in the other.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GarsaTia;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Printing;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Puts the integer default set into every CH1 parameter box and into all 64 temperature
        /// and time steps. Each value comes from ReadRangeIni.TUEditDefaultValue with a pair of
        /// numbers and the range file name. The returned text is written straight into the box with
        /// no parsing or range check, so whatever the file holds is what the user sees.
        /// </summary>
        public void SetCH1IntDefaultValue(string RangeFileName)
        {

            // The pair of numbers picks the entry in the range file. These pairs differ from the
            // float set in SetCH1FloatDefaultValue, which is why the type selection has to choose
            // between the two methods.
            cxTextEdit_TKCH1_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0, 4, RangeFileName);
            cxTextEdit_TKCH1_TempDifE.Text = ReadRangeIni.TUEditDefaultValue(1, 13, RangeFileName);
            cxTextEdit_TKCH1_TempScopeE.Text = ReadRangeIni.TUEditDefaultValue(1, 14, RangeFileName);
            cxTextEdit_TKCH1_ShowPV.Text = ReadRangeIni.TUEditDefaultValue(1, 41, RangeFileName);
            cxTextEdit_TKCH1_ERRDBWE.Text = ReadRangeIni.TUEditDefaultValue(2, 20, RangeFileName);
            cxTextEdit_TKCH1_DeadBand.Text = ReadRangeIni.TUEditDefaultValue(1, 39, RangeFileName);
            cxTextEdit_TKCH1_HeatAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 35, RangeFileName);
            cxTextEdit_TKCH1_CoolAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 36, RangeFileName);
            cxTextEdit_TKCH1_Hystersis.Text = ReadRangeIni.TUEditDefaultValue(2, 25, RangeFileName);
            cxTextEdit_TKCH1_MissMaxE.Text = ReadRangeIni.TUEditDefaultValue(1, 32, RangeFileName);
            cxTextEdit_TKCH1_MissMinE.Text = ReadRangeIni.TUEditDefaultValue(1, 33, RangeFileName);
            cxTextEdit_TKCH1_Output1AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 27, RangeFileName);
            cxTextEdit_TKCH1_Output1Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 28, RangeFileName);
            cxTextEdit_TKCH1_Output2AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 29, RangeFileName);
            cxTextEdit_TKCH1_Output2Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 30, RangeFileName);
            cxTextEdit_TKCH1_WaitFunction.Text = ReadRangeIni.TUEditDefaultValue(3, 26, RangeFileName);
            // Eight passes, each writing offsets i, i+8, … i+56. Together they cover indexes 0 to
            // 63 of both lists exactly once, so each list must hold at least 64 boxes or the
            // highest offsets throw IndexOutOfRangeException.
            for (int i = 0; i < 8; i++)
            {
                // Every temperature step gets the same entry and every time step gets the same
                // entry. The file is read again for each of the 128 boxes rather than once.
                TKCH1_TempList[i].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH1_TimeList[i].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 8].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH1_TimeList[i + 8].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 16].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH1_TimeList[i + 16].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 24].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH1_TimeList[i + 24].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 32].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH1_TimeList[i + 32].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 40].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH1_TimeList[i + 40].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 48].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH1_TimeList[i + 48].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 56].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH1_TimeList[i + 56].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
            }
        }

        /// <summary>
        /// Mirrors SetCH1IntDefaultValue for the CH2 boxes and lists, reading exactly the same
        /// entries, so both channels start from identical integer defaults.
        /// </summary>
        public void SetCH2IntDefaultValue(string RangeFileName)
        {
            cxTextEdit_TKCH2_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0, 4, RangeFileName);
            cxTextEdit_TKCH2_TempDifE.Text = ReadRangeIni.TUEditDefaultValue(1, 13, RangeFileName);
            cxTextEdit_TKCH2_TempScopeE.Text = ReadRangeIni.TUEditDefaultValue(1, 14, RangeFileName);
            cxTextEdit_TKCH2_ShowPV.Text = ReadRangeIni.TUEditDefaultValue(1, 41, RangeFileName);
            cxTextEdit_TKCH2_ERRDBWE.Text = ReadRangeIni.TUEditDefaultValue(2, 20, RangeFileName);
            cxTextEdit_TKCH2_DeadBand.Text = ReadRangeIni.TUEditDefaultValue(1, 39, RangeFileName);
            cxTextEdit_TKCH2_HeatAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 35, RangeFileName);
            cxTextEdit_TKCH2_CoolAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 36, RangeFileName);
            cxTextEdit_TKCH2_Hystersis.Text = ReadRangeIni.TUEditDefaultValue(2, 25, RangeFileName);
            cxTextEdit_TKCH2_MissMaxE.Text = ReadRangeIni.TUEditDefaultValue(1, 32, RangeFileName);
            cxTextEdit_TKCH2_MissMinE.Text = ReadRangeIni.TUEditDefaultValue(1, 33, RangeFileName);
            cxTextEdit_TKCH2_Output1AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 27, RangeFileName);
            cxTextEdit_TKCH2_Output1Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 28, RangeFileName);
            cxTextEdit_TKCH2_Output2AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 29, RangeFileName);
            cxTextEdit_TKCH2_Output2Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 30, RangeFileName);
            cxTextEdit_TKCH2_WaitFunction.Text = ReadRangeIni.TUEditDefaultValue(3, 26, RangeFileName);
            for (int i = 0; i < 8; i++)
            {
                TKCH2_TempList[i].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH2_TimeList[i].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 8].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH2_TimeList[i + 8].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 16].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH2_TimeList[i + 16].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 24].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH2_TimeList[i + 24].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 32].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH2_TimeList[i + 32].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 40].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH2_TimeList[i + 40].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 48].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH2_TimeList[i + 48].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 56].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                TKCH2_TimeList[i + 56].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
            }
        }

        /// <summary>
        /// Float default set for CH1. The sixteen single boxes use keys (0,10) through (0,25) in
        /// order, which are the same keys IsFloatTKValueRange uses to check each of these boxes. A
        /// default read from here therefore lines up with the range that later checks it.
        /// </summary>
        public void SetCH1FloatDefaultValue(string RangeFileName)
        {

            cxTextEdit_TKCH1_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0, 10, RangeFileName);
            cxTextEdit_TKCH1_TempDifE.Text = ReadRangeIni.TUEditDefaultValue(0, 11, RangeFileName);
            cxTextEdit_TKCH1_TempScopeE.Text = ReadRangeIni.TUEditDefaultValue(0, 12, RangeFileName);
            cxTextEdit_TKCH1_ShowPV.Text = ReadRangeIni.TUEditDefaultValue(0, 13, RangeFileName);
            cxTextEdit_TKCH1_ERRDBWE.Text = ReadRangeIni.TUEditDefaultValue(0, 14, RangeFileName);
            cxTextEdit_TKCH1_DeadBand.Text = ReadRangeIni.TUEditDefaultValue(0, 15, RangeFileName);
            cxTextEdit_TKCH1_HeatAdjust.Text = ReadRangeIni.TUEditDefaultValue(0, 16, RangeFileName);
            cxTextEdit_TKCH1_CoolAdjust.Text = ReadRangeIni.TUEditDefaultValue(0, 17, RangeFileName);
            cxTextEdit_TKCH1_Hystersis.Text = ReadRangeIni.TUEditDefaultValue(0, 18, RangeFileName);
            cxTextEdit_TKCH1_MissMaxE.Text = ReadRangeIni.TUEditDefaultValue(0, 19, RangeFileName);
            cxTextEdit_TKCH1_MissMinE.Text = ReadRangeIni.TUEditDefaultValue(0, 20, RangeFileName);
            cxTextEdit_TKCH1_Output1AlarmE.Text = ReadRangeIni.TUEditDefaultValue(0, 21, RangeFileName);
            cxTextEdit_TKCH1_Output1Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(0, 22, RangeFileName);
            cxTextEdit_TKCH1_Output2AlarmE.Text = ReadRangeIni.TUEditDefaultValue(0, 23, RangeFileName);
            cxTextEdit_TKCH1_Output2Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
            cxTextEdit_TKCH1_WaitFunction.Text = ReadRangeIni.TUEditDefaultValue(0, 25, RangeFileName);
            // Same 0 to 63 coverage as the integer version. Here the temperature steps take entry
            // (0,24), the same entry the Output2Alarm2E box reads just above. The time steps keep
            // (4,21) exactly as in the integer set.
            for (int i = 0; i < 8; i++)
            {
                TKCH1_TempList[i].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH1_TimeList[i].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 8].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH1_TimeList[i + 8].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 16].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH1_TimeList[i + 16].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 24].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH1_TimeList[i + 24].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 32].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH1_TimeList[i + 32].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 40].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH1_TimeList[i + 40].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 48].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH1_TimeList[i + 48].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH1_TempList[i + 56].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH1_TimeList[i + 56].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
            }
        }

        /// <summary>
        /// Mirrors SetCH1FloatDefaultValue for the CH2 boxes and lists with identical keys.
        /// </summary>
        public void SetCH2FloatDefaultValue(string RangeFileName)
        {

            cxTextEdit_TKCH2_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0, 10, RangeFileName);
            cxTextEdit_TKCH2_TempDifE.Text = ReadRangeIni.TUEditDefaultValue(0, 11, RangeFileName);
            cxTextEdit_TKCH2_TempScopeE.Text = ReadRangeIni.TUEditDefaultValue(0, 12, RangeFileName);
            cxTextEdit_TKCH2_ShowPV.Text = ReadRangeIni.TUEditDefaultValue(0, 13, RangeFileName);
            cxTextEdit_TKCH2_ERRDBWE.Text = ReadRangeIni.TUEditDefaultValue(0, 14, RangeFileName);
            cxTextEdit_TKCH2_DeadBand.Text = ReadRangeIni.TUEditDefaultValue(0, 15, RangeFileName);
            cxTextEdit_TKCH2_HeatAdjust.Text = ReadRangeIni.TUEditDefaultValue(0, 16, RangeFileName);
            cxTextEdit_TKCH2_CoolAdjust.Text = ReadRangeIni.TUEditDefaultValue(0, 17, RangeFileName);
            cxTextEdit_TKCH2_Hystersis.Text = ReadRangeIni.TUEditDefaultValue(0, 18, RangeFileName);
            cxTextEdit_TKCH2_MissMaxE.Text = ReadRangeIni.TUEditDefaultValue(0, 19, RangeFileName);
            cxTextEdit_TKCH2_MissMinE.Text = ReadRangeIni.TUEditDefaultValue(0, 20, RangeFileName);
            cxTextEdit_TKCH2_Output1AlarmE.Text = ReadRangeIni.TUEditDefaultValue(0, 21, RangeFileName);
            cxTextEdit_TKCH2_Output1Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(0, 22, RangeFileName);
            cxTextEdit_TKCH2_Output2AlarmE.Text = ReadRangeIni.TUEditDefaultValue(0, 23, RangeFileName);
            cxTextEdit_TKCH2_Output2Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
            cxTextEdit_TKCH2_WaitFunction.Text = ReadRangeIni.TUEditDefaultValue(0, 25, RangeFileName);
            for (int i = 0; i < 8; i++)
            {
                TKCH2_TempList[i].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH2_TimeList[i].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 8].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH2_TimeList[i + 8].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 16].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH2_TimeList[i + 16].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 24].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH2_TimeList[i + 24].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 32].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH2_TimeList[i + 32].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 40].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH2_TimeList[i + 40].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 48].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH2_TimeList[i + 48].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                TKCH2_TempList[i + 56].Text = ReadRangeIni.TUEditDefaultValue(0, 24, RangeFileName);
                TKCH2_TimeList[i + 56].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
            }
        }

        /// <summary>
        /// Chooses per channel between the integer and the float default set from each channel's
        /// type combo index, then fills that channel. Both channels are refilled on every call, so
        /// typed values on the channel that did not change are overwritten too.
        /// </summary>
        public void SetDefaultValueToSelsctedIndexChanged(string RangeFileName)
        {
            //CH1
            if (cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27 ||
                (cxComboBox_TKCH1_TransTypeE.SelectedIndex >= 1 && cxComboBox_TKCH1_TransTypeE.SelectedIndex <= 5))
            {
                // CH1 integer test: index 27, or 1 to 5 inclusive. For example, index 3 takes the
                // integer set and index 6 takes the float set.
                SetCH1IntDefaultValue(RangeFileName);
            }
            else
            {
                SetCH1FloatDefaultValue(RangeFileName);
            }

            //CH2
            if (cxComboBox_TKCH2_TransTypeE.SelectedIndex >= 1 && cxComboBox_TKCH2_TransTypeE.SelectedIndex <= 5)
            {
                // CH2 integer test has no index 27, so index 27 on CH2 loads the float set while
                // the same index on CH1 loads the integer set. Index -1, with nothing selected, or
                // index 0 also falls to the float set.
                SetCH2IntDefaultValue(RangeFileName);
            }
            else
            {
                SetCH2FloatDefaultValue(RangeFileName);
            }
        }

        /// <summary>
        /// Sends the CH1 set value box to the online monitor. The text is converted to a raw
        /// integer according to the CH1 type. The target and state come from the page currently
        /// shown. The write path comes from which module id is set.
        /// </summary>
        public void SetCH1OnlineSVE()
        {
            int MonitorTarget = 0;
            int WriteData = 0;
            int State = 1;
            double db2;
            // Text that does not parse as a double, such as empty or "abc", returns before
            // anything is written, so a bad entry sends nothing.
            if (double.TryParse(cxTextEdit_TKCH1_SetSVE.Text, out db2))
            {
                if (cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27 ||
                    (cxComboBox_TKCH1_TransTypeE.SelectedIndex >= 1 && cxComboBox_TKCH1_TransTypeE.SelectedIndex <= 5))
                {
                    // Integer types send the typed value unchanged, for example "25" sends 25. The
                    // string is converted again here, not taken from the parsed db2.
                    WriteData = (Convert.ToInt16(cxTextEdit_TKCH1_SetSVE.Text));
                }
                else
                {
                    // Float types send tenths. Example: "25.5" becomes 25.5 × 10 = 255, and
                    // "25.56" becomes 255.6, truncated by the cast to 255.
                    WriteData = (int)(float.Parse(cxTextEdit_TKCH1_SetSVE.Text) * 10);
                }
            }
            else
            {
                return;
            }
            // The target and state depend on the visible tab, not on which channel's box was read.
            // The CH1 page gives 4 and 1, and any other page gives 5 and 2.
            if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
            {
                MonitorTarget = 4;
                State = 1;
            }
            else
            {
                MonitorTarget = 5;
                State = 2;
            }
            // A new OnlineMonitor is made on every call. The form itself is passed with each
            // write.
            OnlineMonitor Mon = new OnlineMonitor();
            // A module id other than -1 takes the TU write, which also receives that id. Only when
            // the TU id is -1 is the TK id consulted.
            if (CurTUModuleID_ParaFrm != -1)
            {
                Mon.Write_TUCH1_SETVALUE_Monitor(MonitorTarget, WriteData, this, State, CurTUModuleID_ParaFrm);
            }else
            {
                // Only these three TK module ids write. Any other id, together with a TU id of -1,
                // leaves the method having sent nothing.
                switch (CurTKModuleID_ParaFrm)
                {
                    case 1103:
                    case 1359:
                    case 1615:
                        Mon.Write_CH1_SETVALUE_Monitor(MonitorTarget, WriteData, this, State);
                        break;
                }
            }
        }

        /// <summary>
        /// CH2 counterpart of SetCH1OnlineSVE. It reads the CH2 box and the CH2 type combo, and it
        /// calls the CH2 write methods.
        /// </summary>
        public void SetCH2OnlineSVE()
        {
            int MonitorTarget = 0;
            int WriteData = 0;
            int State = 1;
            double db2;
            if (double.TryParse(cxTextEdit_TKCH2_SetSVE.Text, out db2))
            {
                // As in SetDefaultValueToSelsctedIndexChanged, CH2 treats only 1 to 5 as integer.
                // On CH2, index 27 is scaled by ten.
                if (cxComboBox_TKCH2_TransTypeE.SelectedIndex >= 1 && cxComboBox_TKCH2_TransTypeE.SelectedIndex <= 5)
                {
                    WriteData = (Convert.ToInt16(cxTextEdit_TKCH2_SetSVE.Text));
                }
                else
                {
                    WriteData = (int)(float.Parse(cxTextEdit_TKCH2_SetSVE.Text) * 10);
                }
            }
            else
            {
                return;
            };
            // The same tab test as SetCH1OnlineSVE: from the CH2 page (where this box and its
            // SETVALUE button are) the value goes to target 5, CH2's set value.
            if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
            {
                MonitorTarget = 4;
                State = 1;
            }
            else
            {
                MonitorTarget = 5;
                State = 2;
            }
            OnlineMonitor Mon = new OnlineMonitor();
            if (CurTUModuleID_ParaFrm != -1)
            {
                // The TU id is passed through just as in the CH1 method, with the CH2 write used
                // instead.
                Mon.Write_TUCH2_SETVALUE_Monitor(MonitorTarget, WriteData, this, State, CurTUModuleID_ParaFrm);
            }else
            {
                switch (CurTKModuleID_ParaFrm)
                {
                    case 1103:
                    case 1359:
                    case 1615:
                        Mon.Write_CH2_SETVALUE_Monitor(MonitorTarget, WriteData, this, State);
                        break;
                }
            }
        }
        /// <summary>
        /// Leave handler that insists on integer text within range. It shows one of two error
        /// messages and puts the focus back into the box, so the user cannot leave a bad value
        /// without being told.
        /// </summary>
        private void cxTextEdit_TKCH1_001_Leave(object sender, EventArgs e)
        {
            // The direct cast means this handler only works on a control that is a TextBox. Any
            // other sender throws InvalidCastException.
            TextBox cxTextEdit = (TextBox)sender;
            int int_Value = 0;
            // Only whole numbers pass this gate. "12" goes on to the range check, while "12.5", ""
            // or "abc" skip to the message at the end.
            if (int.TryParse(cxTextEdit.Text, out int_Value))
            {
                // A value inside the range returns quietly. The range comes from the main form's
                // current file name, not from a file passed in.
                if (IsIntTKValueRange(cxTextEdit, GarsaTia_MainFrm.FileName))
                {
                    return;
                }
                // An integer that fails the range check shows message 138 and returns the focus,
                // so the box stays active for correction.
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cxTextEdit.Focus();
                return;
            }
            // Reached only when the text is not an integer. It shows message 205, a different
            // message from the out-of-range case.
            XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            cxTextEdit.Focus();
        }

        /// <summary>
        /// Returns false for the same indexes that select CH1's integer set, which are 27 and 1 to
        /// 5. It returns true for every other index, including -1 and 0.
        /// </summary>
        bool IsCH1TemperatureSensorType()
        {
            if (cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27 ||
                (cxComboBox_TKCH1_TransTypeE.SelectedIndex >= 1 && cxComboBox_TKCH1_TransTypeE.SelectedIndex <= 5))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// CH2 version, false only for 1 to 5. Index 27 returns true here, unlike on CH1.
        /// </summary>
        bool IsCH2TemperatureSensorType()
        {
            if (cxComboBox_TKCH2_TransTypeE.SelectedIndex >= 1 && cxComboBox_TKCH2_TransTypeE.SelectedIndex <= 5)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Channel.CH1 uses the CH1 test. Any other Channel value goes to the CH2 test.
        /// </summary>
        bool IsTemperatureSensorType(Channel channel)
        {
            if (channel == Channel.CH1)
                return IsCH1TemperatureSensorType();
            else
                return IsCH2TemperatureSensorType();
        }

        /// <summary>
        /// The box passes only if both checks accept it. The float check runs first, and if it
        /// fails, IsIntTKValueRange is not called.
        /// </summary>
        public bool IsTKValueRange(TextBox pcxTextEdit, string FileName)
        {
            if (!IsFloatTKValueRange(pcxTextEdit, FileName))
                return false;
            if (!IsIntTKValueRange(pcxTextEdit, FileName))
                return false;

            return true;
        }

        /// <summary>
        /// Finds the range entry for a box from its Name, or for one case its Tag, and returns
        /// CheckRange's verdict on the box's value. The first match wins, and a box that matches
        /// nothing is accepted.
        /// </summary>
        public bool IsFloatTKValueRange(TextBox pcxTextEdit, string FileName)
        {
            double db = Convert.ToDouble(pcxTextEdit.Text);

            // Names are compared exactly and case-sensitively. A renamed control stops matching
            // and falls through to the final true, so it is no longer checked.
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE")
            {
                // Same key as the float default for SetSVE, so a box reset by
                // SetCH1FloatDefaultValue is checked against the range read from the same entry.
                return ReadRangeIni.CheckRange(0, 10, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE")
            {
                return ReadRangeIni.CheckRange(0, 11, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE")
            {
                return ReadRangeIni.CheckRange(0, 12, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV")
            {
                return ReadRangeIni.CheckRange(0, 13, db, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE")
            {
                return ReadRangeIni.CheckRange(0, 14, db, FileName);
            }
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand")
            {
                return ReadRangeIni.CheckRange(0, 15, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust")
            {
                return ReadRangeIni.CheckRange(0, 16, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust")
            {
                return ReadRangeIni.CheckRange(0, 17, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis")
            {
                return ReadRangeIni.CheckRange(0, 18, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMaxE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMaxE")
            {
                return ReadRangeIni.CheckRange(0, 19, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMinE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMinE")
            {
                return ReadRangeIni.CheckRange(0, 20, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE")
            {
                return ReadRangeIni.CheckRange(0, 21, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E")
            {
                return ReadRangeIni.CheckRange(0, 22, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE")
            {
                return ReadRangeIni.CheckRange(0, 23, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E")
            {
                return ReadRangeIni.CheckRange(0, 24, db, FileName);
            }

            // The repeat count boxes use an entry from another key group, (3,13). They have no
            // default in the methods above.
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_RepeatNumE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_RepeatNumE")
            {
                return ReadRangeIni.CheckRange(3, 13, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction" || pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction")
            {
                // WaitFunction is the last box whose key matches its float default, (0,25).
                return ReadRangeIni.CheckRange(0, 25, db, FileName);
            }

            // Any box whose Tag converts to 88 uses entry (0,26), whatever its name. Because this
            // test comes before the MV, bias and PID names, a box with that tag is checked here
            // even if its name also appears below. A null Tag converts to 0 and does not match.
            if (Convert.ToInt16(pcxTextEdit.Tag) == 88)
            {
                return ReadRangeIni.CheckRange(0, 26, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMax" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMax")
            {
                // The MV limits, bias, manual output and default integer boxes continue the (0,n)
                // keys from 27 to 31.
                return ReadRangeIni.CheckRange(0, 27, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMin" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMin")
            {
                return ReadRangeIni.CheckRange(0, 28, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_BiasE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_BiasE")
            {
                return ReadRangeIni.CheckRange(0, 29, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MoutE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MoutE")
            {
                return ReadRangeIni.CheckRange(0, 30, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DefaultIntegerValue" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DefaultIntegerValue")
            {
                return ReadRangeIni.CheckRange(0, 31, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_KcKpE")
            {
                // The four PID-style boxes use keys (2,14) to (2,17).
                return ReadRangeIni.CheckRange(2, 14, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TiKiE")
            {
                return ReadRangeIni.CheckRange(2, 15, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TdKdE")
            {
                return ReadRangeIni.CheckRange(2, 16, db, FileName);
            }

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TfE")
            {
                return ReadRangeIni.CheckRange(2, 17, db, FileName);
            }

            // Boxes not named above, and not tagged 88, are accepted without a range check.
            return true;
        }
    }
}
