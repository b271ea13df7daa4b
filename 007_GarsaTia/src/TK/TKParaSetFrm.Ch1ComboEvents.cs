/*
 * Handles channel events for the module parameter form. It enables or disables the alarm and
 * control-property editors, and it passes combo-box choices to an OnlineMonitor while the online
 * button is checked. It also checks typed values, redraws the temperature/time chart and starts a
 * parameter upload. Each path first picks the module kind: a TU module id other than -1 wins;
 * otherwise the TK module id must be 1103, 1359 or 1615, and if neither holds the path does
 * nothing or shows an error. The enable helpers read the static flags isDVP02TKL and isDVP02TUL on
 * GarsaTia_MainFrm, so the output-choice handlers disable a group first and enable it again only
 * when the choice and the flags agree. The text-edit handlers share one sequence: check the
 * format, check the range, reload the temperature/time lists through ReadRangeIni, draw with
 * DrawTKProgramming, then call InitalCh1Chart.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using System.Threading;

using DevExpress.XtraEditors;
using GarsaTia.TK.Utility;
using System.Xml.Serialization;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms.DataVisualization.Charting;
using Resource.Resx;

namespace GarsaTia.TK
{
    /// <summary>
    /// 應用負載模組的參數設定表單 
    /// </summary>
    public partial class TKParaSetFrm : Form
    {
               #region Method[警報參數]  
        /// <summary>
        /// 警報參數啟用狀態
        /// </summary>
        /// <param name="iChannel">模組通道 , 1 = ch1 , 2 = ch2 </param>
        /// <param name="isVisible">顯示狀態</param>
        /// <param name="isAlarmID">警報編號,1=A1,2=A2</param>
        /// <param name="isDVP02TKL">程式界面啟用供液系統狀態 ,true=啟用,false=禁用</param>
        /// <param name="isDVP02TUL">程式界面啟用供電系統狀態 , true=啟用,false=禁用</param>
        private void TK_Alarm_Enabled(int iChannel, bool isVisible, int isAlarmID, bool isDVP02TKL, bool isDVP02TUL)
        {
            
            // The TU test comes first, so when a TU module id is set the TK id is ignored and only
            // isDVP02TUL is read. When no TU id is set and the TK id is not one of 1103, 1359 or
            // 1615, no control is touched and the call has no effect.
            if (this.CurTUModuleID_ParaFrm != (-1))
            {
                // When the flag is false, the group takes isVisible. When it is true, the group is
                // forced off whatever isVisible says, so in TU mode a true isDVP02TUL keeps the
                // alarm editors disabled through this method.
                if (isDVP02TUL == false)
                {
                    // Channel values other than 1 and 2 match neither test and change nothing.
                    // Within a channel, any isAlarmID other than 1 selects the Alarm2 group, so 3
                    // acts the same as 2.
                    if (iChannel == 1)
                    {
                        if (isAlarmID == 1)
                        {
                            // Each alarm group is six controls: the alarm label and combo, plus
                            // two label/text pairs for the output alarm values. All six always
                            // change together.
                            this.cxLabel_TKCH1_Alarm1.Enabled = isVisible;
                            this.cxComboBox_TKCH1_Alarm1E.Enabled = isVisible;
                            this.cxLabel_TKCH1_Output1Alarm.Enabled = isVisible;
                            this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = isVisible;
                            this.cxLabel_TKCH1_Output1Alarm2.Enabled = isVisible;
                            this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = isVisible;
                        }
                        else
                        {
                            this.cxLabel_TKCH1_Alarm2.Enabled = isVisible;
                            this.cxComboBox_TKCH1_Alarm2E.Enabled = isVisible;
                            this.cxLabel_TKCH1_Output2Alarm.Enabled = isVisible;
                            this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = isVisible;
                            this.cxLabel_TKCH1_Output2Alarm2.Enabled = isVisible;
                            this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = isVisible;
                        }
                    }

                    // This is a separate if rather than else-if, but iChannel can equal only one
                    // value, so at most one channel block runs per call.
                    if (iChannel == 2)
                    {
                        if (isAlarmID == 1)
                        {
                            this.cxLabel_TKCH2_Alarm1.Enabled = isVisible;
                            this.cxComboBox_TKCH2_Alarm1E.Enabled = isVisible;
                            this.cxLabel_TKCH2_Output1Alarm.Enabled = isVisible;
                            this.cxTextEdit_TKCH2_Output1AlarmE.Enabled = isVisible;
                            this.cxLabel_TKCH2_Output1Alarm2.Enabled = isVisible;
                            this.cxTextEdit_TKCH2_Output1Alarm2E.Enabled = isVisible;
                        }
                        else
                        {
                            this.cxLabel_TKCH2_Alarm2.Enabled = isVisible;
                            this.cxComboBox_TKCH2_Alarm2E.Enabled = isVisible;
                            this.cxLabel_TKCH2_Output2Alarm.Enabled = isVisible;
                            this.cxTextEdit_TKCH2_Output2AlarmE.Enabled = isVisible;
                            this.cxLabel_TKCH2_Output2Alarm2.Enabled = isVisible;
                            this.cxTextEdit_TKCH2_Output2Alarm2E.Enabled = isVisible;
                        }
                    }
                }
                else if (isDVP02TUL == true)
                {
                    // This has the same channel and alarm selection as above, but every control is
                    // set to false and isVisible is not used.
                    if (iChannel == 1)
                    {
                        if (isAlarmID == 1)
                        {
                            this.cxLabel_TKCH1_Alarm1.Enabled = false;
                            this.cxComboBox_TKCH1_Alarm1E.Enabled = false;
                            this.cxLabel_TKCH1_Output1Alarm.Enabled = false;
                            this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;
                            this.cxLabel_TKCH1_Output1Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                        }

                        else
                        {
                            this.cxLabel_TKCH1_Alarm2.Enabled = false;
                            this.cxComboBox_TKCH1_Alarm2E.Enabled = false;
                            this.cxLabel_TKCH1_Output2Alarm.Enabled = false;
                            this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;
                            this.cxLabel_TKCH1_Output2Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                        }
                    }

                    if (iChannel == 2)
                    {
                        if (isAlarmID == 1)
                        {
                            this.cxLabel_TKCH2_Alarm1.Enabled = false;
                            this.cxComboBox_TKCH2_Alarm1E.Enabled = false;
                            this.cxLabel_TKCH2_Output1Alarm.Enabled = false;
                            this.cxTextEdit_TKCH2_Output1AlarmE.Enabled = false;
                            this.cxLabel_TKCH2_Output1Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH2_Output1Alarm2E.Enabled = false;
                        }
                        else
                        {
                            this.cxLabel_TKCH2_Alarm2.Enabled = false;
                            this.cxComboBox_TKCH2_Alarm2E.Enabled = false;
                            this.cxLabel_TKCH2_Output2Alarm.Enabled = false;
                            this.cxTextEdit_TKCH2_Output2AlarmE.Enabled = false;
                            this.cxLabel_TKCH2_Output2Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH2_Output2Alarm2E.Enabled = false;
                        }
                    }
                }
            }

            else if ((this.CurTKModuleID_ParaFrm == 1103) || (this.CurTKModuleID_ParaFrm == 1359) || (this.CurTKModuleID_ParaFrm == 1615))
            {
                // The TK branch mirrors the TU branch but reads isDVP02TKL. isDVP02TUL has no
                // effect for a TK module.
                if (isDVP02TKL == false)
                {
                    if (iChannel == 1)
                    {
                        if (isAlarmID == 1)
                        {
                            this.cxLabel_TKCH1_Alarm1.Enabled = isVisible;
                            this.cxComboBox_TKCH1_Alarm1E.Enabled = isVisible;
                            this.cxLabel_TKCH1_Output1Alarm.Enabled = isVisible;
                            this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = isVisible;
                            this.cxLabel_TKCH1_Output1Alarm2.Enabled = isVisible;
                            this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = isVisible;
                        }
                        else
                        {
                            this.cxLabel_TKCH1_Alarm2.Enabled = isVisible;
                            this.cxComboBox_TKCH1_Alarm2E.Enabled = isVisible;
                            this.cxLabel_TKCH1_Output2Alarm.Enabled = isVisible;
                            this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = isVisible;
                            this.cxLabel_TKCH1_Output2Alarm2.Enabled = isVisible;
                            this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = isVisible;
                        }
                    }

                    if (iChannel == 2)
                    {
                        if (isAlarmID == 1)
                        {
                            this.cxLabel_TKCH2_Alarm1.Enabled = isVisible;
                            this.cxComboBox_TKCH2_Alarm1E.Enabled = isVisible;
                            this.cxLabel_TKCH2_Output1Alarm.Enabled = isVisible;
                            this.cxTextEdit_TKCH2_Output1AlarmE.Enabled = isVisible;
                            this.cxLabel_TKCH2_Output1Alarm2.Enabled = isVisible;
                            this.cxTextEdit_TKCH2_Output1Alarm2E.Enabled = isVisible;
                        }
                        else
                        {
                            this.cxLabel_TKCH2_Alarm2.Enabled = isVisible;
                            this.cxComboBox_TKCH2_Alarm2E.Enabled = isVisible;
                            this.cxLabel_TKCH2_Output2Alarm.Enabled = isVisible;
                            this.cxTextEdit_TKCH2_Output2AlarmE.Enabled = isVisible;
                            this.cxLabel_TKCH2_Output2Alarm2.Enabled = isVisible;
                            this.cxTextEdit_TKCH2_Output2Alarm2E.Enabled = isVisible;
                        }
                    }
                }

                else if (isDVP02TKL == true)
                {
                    // With isDVP02TKL true, the TK alarm groups are forced off regardless of
                    // isVisible.
                    if (iChannel == 1)
                    {
                        if (isAlarmID == 1)
                        {
                            this.cxLabel_TKCH1_Alarm1.Enabled = false;
                            this.cxComboBox_TKCH1_Alarm1E.Enabled = false;
                            this.cxLabel_TKCH1_Output1Alarm.Enabled = false;
                            this.cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;
                            this.cxLabel_TKCH1_Output1Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                        }

                        else
                        {
                            this.cxLabel_TKCH1_Alarm2.Enabled = false;
                            this.cxComboBox_TKCH1_Alarm2E.Enabled = false;
                            this.cxLabel_TKCH1_Output2Alarm.Enabled = false;
                            this.cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;
                            this.cxLabel_TKCH1_Output2Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                        }
                    }

                    if (iChannel == 2)
                    {
                        if (isAlarmID == 1)
                        {
                            this.cxLabel_TKCH2_Alarm1.Enabled = false;
                            this.cxComboBox_TKCH2_Alarm1E.Enabled = false;
                            this.cxLabel_TKCH2_Output1Alarm.Enabled = false;
                            this.cxTextEdit_TKCH2_Output1AlarmE.Enabled = false;
                            this.cxLabel_TKCH2_Output1Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH2_Output1Alarm2E.Enabled = false;
                        }
                        else
                        {
                            this.cxLabel_TKCH2_Alarm2.Enabled = false;
                            this.cxComboBox_TKCH2_Alarm2E.Enabled = false;
                            this.cxLabel_TKCH2_Output2Alarm.Enabled = false;
                            this.cxTextEdit_TKCH2_Output2AlarmE.Enabled = false;
                            this.cxLabel_TKCH2_Output2Alarm2.Enabled = false;
                            this.cxTextEdit_TKCH2_Output2Alarm2E.Enabled = false;
                        }
                    }
                }
            }
        }     
        #endregion        

        #region Method[控制性質啟用/禁用] 
        /// <summary>
        /// 控制性質啟用/禁用
        /// </summary>
        /// <param name="iChannel">模組通道 , 1 = ch1 , 2 = ch2 </param>
        /// <param name="isVisible">顯示狀態</param>
        /// <param name="isDVP02TKL">程式界面啟用供液系統狀態 ,true=啟用,false=禁用</param>
        /// <param name="isDVP02TUL">程式界面啟用供電系統狀態 , true=啟用,false=禁用</param>
        private void TK_Prop_Enabled(int iChannel, bool isVisible, bool isDVP02TKL, bool isDVP02TUL)
        {
            // The polarity is the reverse of TK_Alarm_Enabled: here the MissMax/MissMin editors
            // follow isVisible only when the matching flag is true, and are forced off when it is
            // false. So for a given flag value, at most one of the alarm group and this property
            // group can be enabled through these helpers.
            if (this.CurTUModuleID_ParaFrm != (-1))
            {
                // In TU mode only isDVP02TUL decides. For example, a TU module with isDVP02TKL
                // true and isDVP02TUL false still lands in the else block and is disabled.
                if (isDVP02TUL == true)
                {
                    if (iChannel == 1)
                    {
                        this.cxLabel_TKCH1_MissMax.Enabled = isVisible;
                        this.cxTextEdit_TKCH1_MissMaxE.Enabled = isVisible;
                        this.cxLabel_TKCH1_MissMin.Enabled = isVisible;
                        this.cxTextEdit_TKCH1_MissMinE.Enabled = isVisible;
                    }

                    if (iChannel == 2)
                    {
                        this.cxLabel_TKCH2_MissMax.Enabled = isVisible;
                        this.cxTextEdit_TKCH2_MissMaxE.Enabled = isVisible;
                        this.cxLabel_TKCH2_MissMin.Enabled = isVisible;
                        this.cxTextEdit_TKCH2_MissMinE.Enabled = isVisible;
                    }
                }
                else
                {
                    // Flag false: both MissMax and MissMin label/editor pairs of the chosen
                    // channel are disabled, and isVisible is ignored.
                    if (iChannel == 1)
                    {
                        this.cxLabel_TKCH1_MissMax.Enabled = false;
                        this.cxTextEdit_TKCH1_MissMaxE.Enabled = false;
                        this.cxLabel_TKCH1_MissMin.Enabled = false;
                        this.cxTextEdit_TKCH1_MissMinE.Enabled = false;
                    }

                    if (iChannel == 2)
                    {
                        this.cxLabel_TKCH2_MissMax.Enabled = false;
                        this.cxTextEdit_TKCH2_MissMaxE.Enabled = false;
                        this.cxLabel_TKCH2_MissMin.Enabled = false;
                        this.cxTextEdit_TKCH2_MissMinE.Enabled = false;
                    }
                }
            }

            else if ((this.CurTKModuleID_ParaFrm == 1103) || (this.CurTKModuleID_ParaFrm == 1359) || (this.CurTKModuleID_ParaFrm == 1615))
            {
                // In TK mode only isDVP02TKL decides whether isVisible is applied.
                if (isDVP02TKL == true)
                {
                    if (iChannel == 1)
                    {
                        this.cxLabel_TKCH1_MissMax.Enabled = isVisible;
                        this.cxTextEdit_TKCH1_MissMaxE.Enabled = isVisible;
                        this.cxLabel_TKCH1_MissMin.Enabled = isVisible;
                        this.cxTextEdit_TKCH1_MissMinE.Enabled = isVisible;
                    }

                    if (iChannel == 2)
                    {
                        this.cxLabel_TKCH2_MissMax.Enabled = isVisible;
                        this.cxTextEdit_TKCH2_MissMaxE.Enabled = isVisible;
                        this.cxLabel_TKCH2_MissMin.Enabled = isVisible;
                        this.cxTextEdit_TKCH2_MissMinE.Enabled = isVisible;
                    }
                }
                else
                {
                    if (iChannel == 1)
                    {
                        this.cxLabel_TKCH1_MissMax.Enabled = false;
                        this.cxTextEdit_TKCH1_MissMaxE.Enabled = false;
                        this.cxLabel_TKCH1_MissMin.Enabled = false;
                        this.cxTextEdit_TKCH1_MissMinE.Enabled = false;
                    }

                    if (iChannel == 2)
                    {
                        this.cxLabel_TKCH2_MissMax.Enabled = false;
                        this.cxTextEdit_TKCH2_MissMaxE.Enabled = false;
                        this.cxLabel_TKCH2_MissMin.Enabled = false;
                        this.cxTextEdit_TKCH2_MissMinE.Enabled = false;
                    }
                }
            }     
        }    
        #endregion        

        #region Event[輸出性質選擇(頻道1)]
        /// <summary>
        /// 輸出性質選擇
        /// </summary>
        private void cxComboBox_TKCH1_Output1OptE_SelectedIndexChanged(object sender, EventArgs e)
        {                    
            //鏈接至警報
            TK_Alarm_Enabled(1, false, 1,GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);

            //鏈接至控制性質
            this.TK_Prop_Enabled(1, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);

            // The two calls above disable alarm group 1 and the property group of channel 1 before
            // this switch. Indexes 0 and 1, and any other value, therefore leave both groups
            // disabled. Index 2 turns on the alarm group and index 3 turns on the property group,
            // each after a flag check.
            switch (this.cxComboBox_TKCH1_Output1OptE.SelectedIndex)
            {
                case 0:
                case 1:break;
                // The alarm output is refused while either system flag is true: the user gets
                // MsgList[199] and the choice goes back to index 0.
                case 2:
                    //鏈接至警報
                    if ((GarsaTia_MainFrm.isDVP02TKL == true) || (GarsaTia_MainFrm.isDVP02TUL == true))
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[199]
                            , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // Going back to index 0 keeps both groups in the disabled state set at the
                        // top of the handler.
                        this.cxComboBox_TKCH1_Output1OptE.SelectedIndex = 0;
                        break;
                    }

                    // This line runs only when both flags are false. Both branches of
                    // TK_Alarm_Enabled then apply isVisible, so the group is enabled for a TU or a
                    // listed TK module alike.
                    TK_Alarm_Enabled(1, true, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                break;
                case 3:
                    // The property output needs at least one flag true. Passing this check does
                    // not guarantee enabling: a TU module with only isDVP02TKL true passes here,
                    // but TK_Prop_Enabled reads isDVP02TUL for TU and disables the editors.
                    if ((GarsaTia_MainFrm.isDVP02TKL == false) && (GarsaTia_MainFrm.isDVP02TUL == false))
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[199]
                            , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        this.cxComboBox_TKCH1_Output1OptE.SelectedIndex = 0;
                        break;
                    }

                    //鏈接至控制性質
                    this.TK_Prop_Enabled(1, true, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                break;
            }            
        }       
        #endregion

        #region Event[輸出性質選擇(頻道2)]
        /// <summary>
        /// 輸出性質選擇
        /// </summary>
        private void cxComboBox_TKCH1_Output2OptE_SelectedIndexChanged(object sender, EventArgs e)
        {                    
            //鏈接至警報
            TK_Alarm_Enabled(1, false, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            // This handler works on the Output2 combo and alarm group 2 of channel 1 (iChannel 1,
            // isAlarmID 2). It does not touch the property group. At the top it disables that
            // alarm group; index 2 may enable it again.
            switch (this.cxComboBox_TKCH1_Output2OptE.SelectedIndex)
            {
                case 0:
                case 1: break;
                case 2:
                    // Same rule as Output1: the alarm output is refused while either flag is true,
                    // and the choice goes back to 0.
                    if ((GarsaTia_MainFrm.isDVP02TKL == true) || (GarsaTia_MainFrm.isDVP02TUL == true))
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[199]
                            , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        this.cxComboBox_TKCH1_Output2OptE.SelectedIndex = 0;
                        break;
                    }

                    //鏈接至警報
                    TK_Alarm_Enabled(1, true, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                break;
                // For index 3 this handler only checks the flags and resets on failure. No editor
                // group is enabled here.
                case 3:
                    if ((GarsaTia_MainFrm.isDVP02TKL == false) && (GarsaTia_MainFrm.isDVP02TUL == false))
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[199]
                            , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        this.cxComboBox_TKCH1_Output2OptE.SelectedIndex = 0;
                        break;
                    }
                break;
            }                  
        }       
        #endregion
                   
        #region Event[運轉狀態](頻道1)
        /// <summary>
        /// 運轉狀態
        /// </summary>
        private void cxComboBox_TKCH1_TKState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without the online button checked, a change of state is kept only in the combo and
            // nothing is written to the module.
            if (this.dxBarButton_TU_Online.CheckState != System.Windows.Forms.CheckState.Checked)
            {
                return;
            }
            int Setingcontent = this.cxComboBox_TKCH1_TKState.SelectedIndex;
            // The index is sent as the state value for channel 1: 0 as stop, 1 as start, 2 as
            // exception. Any other index, including -1, writes nothing.
            switch (Setingcontent)
            {
                case 0:
                    int TKParater_stop = 0;
                    int TKCH = 1;
                    // Each case builds its own OnlineMonitor. The TU write gets the TU module id,
                    // while the TK write takes only the channel and the value.
                    OnlineMonitor monitor_TKstate = new OnlineMonitor();
                    if (this.CurTUModuleID_ParaFrm != (-1))
                    {
                        monitor_TKstate.Write_TUTKState_Monitor(TKCH, TKParater_stop, this, CurTUModuleID_ParaFrm);
                    }
                    else if ((this.CurTKModuleID_ParaFrm == 1103) || (this.CurTKModuleID_ParaFrm == 1359) || (this.CurTKModuleID_ParaFrm == 1615))
                    {
                        monitor_TKstate.Write_TKState_Monitor(TKCH, TKParater_stop, this);
                    }
                break;
                case 1:
                    int TKParater_start = 1;
                    int TKCHstart = 1;
                    OnlineMonitor monitor_TKstart = new OnlineMonitor();
                    if (this.CurTUModuleID_ParaFrm != (-1))
                    {
                        monitor_TKstart.Write_TUTKState_Monitor(TKCHstart, TKParater_start, this, CurTUModuleID_ParaFrm);
                    }
                    else if ((this.CurTKModuleID_ParaFrm == 1103) || (this.CurTKModuleID_ParaFrm == 1359) || (this.CurTKModuleID_ParaFrm == 1615))
                    {
                        monitor_TKstart.Write_TKState_Monitor(TKCHstart, TKParater_start, this);
                    }
                break;
                case 2:
                    int TKParater_Exception = 2;
                    int TKCH_EXP = 1;
                    OnlineMonitor monitor_TKstate_EXP = new OnlineMonitor();
                    if (this.CurTUModuleID_ParaFrm != (-1))
                    {
                        monitor_TKstate_EXP.Write_TUTKState_Monitor(TKCH_EXP, TKParater_Exception, this, CurTUModuleID_ParaFrm);
                    }
                    else if ((this.CurTKModuleID_ParaFrm == 1103) || (this.CurTKModuleID_ParaFrm == 1359) || (this.CurTKModuleID_ParaFrm == 1615))
                    {
                        monitor_TKstate_EXP.Write_TKState_Monitor(TKCH_EXP, TKParater_Exception, this);
                    }
                break;
            }   
        }       
        #endregion

        #region Event[自動調諧](頻道1)
        /// <summary>
        /// 自動調諧
        /// </summary>
        private void cxComboBox_TKCH1_AutoTuneE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When online, TK_Online_Click runs before the write. The two static flags on
            // GarsaTia_MainFrm are set to true even when neither module branch below matches and
            // no write happens.
            if (this.dxBarButton_TU_Online.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                TK_Online_Click();
                // The combo index itself is the parameter value sent, and the channel is fixed at
                // 1.
                int TKParater= this.cxComboBox_TKCH1_AutoTuneE.SelectedIndex;
                int ch1 =  1;
                GarsaTia_MainFrm.IsAutoTuneTKCH1 = true;
                GarsaTia_MainFrm.OnlineTKCH1_SetAutoTune_TunPar = true;
                OnlineMonitor monitor = new OnlineMonitor();
                if (this.CurTUModuleID_ParaFrm != (-1))
                {
                    monitor.Write_TUCH1_AutoTuneE_Monitor(TKParater, this, ch1, CurTUModuleID_ParaFrm);
                }
                else if ((this.CurTKModuleID_ParaFrm == 1103) || (this.CurTKModuleID_ParaFrm == 1359) || (this.CurTKModuleID_ParaFrm == 1615))
                {
                    monitor.Write_TKCH1_AutoTuneE_Monitor(TKParater, this, ch1);
                }
            }
        }        
        #endregion

        #region Event[內部與外部溫度的自動溫度補正選擇]
        /// <summary>
        /// 內部與外部溫度的自動溫度補正選擇 
        /// </summary>
        private void cxComboBox_TKCH1_MoutAutoE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One handler serves both channels: the tab that is shown picks the channel code and
            // which combo is read. Parameter 11 is used in both cases.
            int ch_num = 0;
            int TKParater = 0;
            int Setingcontent = 0;
            if (this.dxBarButton_TU_Online.CheckState == System.Windows.Forms.CheckState.Checked)
            {  
                // Channel 1 tab: channel code 1 and the CH1 combo. Any other tab falls to the else
                // block with channel code 11 and the CH2 combo.
                if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
                {
                    ch_num = 1;
                    TKParater = 11;
                    Setingcontent = this.cxComboBox_TKCH1_MoutAutoE.SelectedIndex;

                    OnlineMonitor monitor_autmoutE = new OnlineMonitor();                   
                    // This handler reads both module ids again from tkMainfrm before choosing a
                    // branch, and it overwrites the form's cached ids. Later handlers that use the
                    // cached fields see these values.
                    CurTUModuleID_ParaFrm = tkMainfrm.getTUModuleID();
                    CurTKModuleID_ParaFrm = tkMainfrm.getTKModuleID();
                    if (this.CurTUModuleID_ParaFrm != (-1))
                    {
                        monitor_autmoutE.Write_TUMoutAutoE_Monitor(ch_num, TKParater, Setingcontent, this, CurTUModuleID_ParaFrm);
                    }
                    else if ((this.CurTKModuleID_ParaFrm == 1103) || (this.CurTKModuleID_ParaFrm == 1359) || (this.CurTKModuleID_ParaFrm == 1615))
                    {
                        monitor_autmoutE.Write_MoutAutoE_Monitor(ch_num, TKParater, Setingcontent, this);
                    }
                }
                else 
                {
                    // Channel code 11, not 2, is passed for the second channel on this path.
                    ch_num = 11;
                    TKParater = 11;
                    Setingcontent = this.cxComboBox_TKCH2_MoutAutoE.SelectedIndex;
                    OnlineMonitor monitor_autmoutE = new OnlineMonitor();
                    CurTUModuleID_ParaFrm = tkMainfrm.getTUModuleID();
                    CurTKModuleID_ParaFrm = tkMainfrm.getTKModuleID();
                    if (this.CurTUModuleID_ParaFrm != (-1))
                    {
                        monitor_autmoutE.Write_TUMoutAutoE_Monitor(ch_num, TKParater, Setingcontent, this, CurTUModuleID_ParaFrm);
                    }
                    else if ((this.CurTKModuleID_ParaFrm == 1103) || (this.CurTKModuleID_ParaFrm == 1359) || (this.CurTKModuleID_ParaFrm == 1615))
                    {
                        monitor_autmoutE.Write_MoutAutoE_Monitor(ch_num, TKParater, Setingcontent, this);
                    }
                }

                // This check runs after the write calls. SelectedIndex -1 means no item is chosen,
                // and that case gets MsgList[138].
                if (Setingcontent == -1)
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }       
        #endregion
                        
        #region Method[文字框Hint顯示範圍]
        /// <summary>
        /// 文字框Hint顯示範圍
        /// </summary>
        /// <param name="pcxTextEdit">當前TextEdit控件</param>
        /// <param name="iPageNo">當前PageControl編號</param>
        /// <param name="iCRNo">當前ControlRegion編號</param>
        /// <param name="FileName">TKRange設定值檔</param>
        public void TUEditFloatValueRangeAsHint(TextBox pcxTextEdit, int iPageNo, int iCRNo, string FileName)
        {
            // Reads the range for the given page and control-region numbers from FileName. It then
            // shows the range as a tooltip on the text box, or an empty tooltip when the lookup
            // fails. A new ToolTip object is made on each call.
            ReadRangeIni.Ranger _range = new ReadRangeIni.Ranger();
            ToolTip toolTip1 = new ToolTip();

            //讀取判斷條件檔
            if (ReadRangeIni.getRange(iPageNo, iCRNo, ref _range, FileName))
            {
                // Each bound is cast to int before it is scaled by 0.1, so a fractional stored
                // bound is truncated first. For example, v_Min 0 and v_Max 4000 give "0~400",
                // while v_Min 12.7 gives 1.2. Convert.ToString formats with the current culture's
                // decimal separator.
                String rangeSetting = Convert.ToString((int)_range.v_Min * 0.1) + "~" + Convert.ToString((int)_range.v_Max * 0.1);
                //設置目標控件
                toolTip1.SetToolTip(pcxTextEdit, rangeSetting);
            }
            else
            {
                //設置目標控件
                toolTip1.SetToolTip(pcxTextEdit, "");
            }     
        }        
        #endregion
                                
        #region Event[TextKeyDown](發射TriggerButton,讀取設定控制區域參數範圍)

        /// <summary>
        /// 表單按下按鈕時
        /// </summary>
        private void cxTextEdit_TKCH1_000_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on every key press except Backspace, so the check sees the text as it stood
            // before this key. Empty text is skipped without any message.
            if (e.KeyData == Keys.Back)
                return;

            TextBox temp = (TextBox)sender;

            if (String.IsNullOrEmpty(temp.Text))
                return;

            // Transmission types 27 and 1 to 5 take whole numbers only, and all other types take
            // decimals. For example, with index 3 the text "12.5" fails int.TryParse and shows
            // MsgList[205]; with index 6 the same text is accepted as a double.
            if ((cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27) || ((cxComboBox_TKCH1_TransTypeE.SelectedIndex >= 1) && (cxComboBox_TKCH1_TransTypeE.SelectedIndex <= 5)))
            {
                int intValue;
                if (!int.TryParse(temp.Text, out intValue))
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205]
                        , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    temp.Focus();
                    return;
                }

                //讀MOUT的RANGE
                if (CheckTKCH1ValueRange(temp, GarsaTia_MainFrm.FileName))
                {
                    ReadRangeIni.getTKTempTimeToList(ref this.TKCH1_TempTimeD, ref this.TKCH2_TempTimeD, ref this.TKCH1_TempList, ref this.TKCH1_TimeList, ref this.TKCH2_TempList, ref this.TKCH2_TimeList);
                    DrawTKProgramming(this.TKCH1_TempTimeD, this.Chart_TKCH1);
                }
                else
                {
                    // When an integer is out of range, the user gets MsgList[138], focus stays in
                    // the box and InitalCh1Chart is skipped.
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138]
                        , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    temp.Focus();
                    return;
                }
            }
            else
            {
                double value;
                if (double.TryParse(temp.Text, out value))
                {
                    // In the decimal path, a parsed value that is out of range shows no message
                    // and still reaches InitalCh1Chart. Only a parse failure returns early.
                    if (CheckTKCH1ValueRange(temp, GarsaTia_MainFrm.FileName))
                    {
                        ReadRangeIni.getTKTempTimeToList(ref this.TKCH1_TempTimeD, ref this.TKCH2_TempTimeD, ref this.TKCH1_TempList, ref this.TKCH1_TimeList, ref this.TKCH2_TempList, ref this.TKCH2_TimeList);
                        DrawTKProgramming(this.TKCH1_TempTimeD, this.Chart_TKCH1);
                    }
                }
                else
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138]
                        , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    temp.Focus();
                    return;
                }
            } 
            
            // Reached after a successful integer check, or after any decimal that parses, whether
            // in range or not.
            InitalCh1Chart();
        }   
        #endregion

        #region Event[Chart_TKCH1 流程重畫迴圈：依温度與時間的配對數值繪製折線圖]
        /// <summary>
        /// 流程重畫迴圈：依温度與時間的配對數值繪製折線圖
        /// </summary>
        private void DrawTKProgramming(List<ReadRangeIni.PointD> TKCH1_TempTimeD, Chart Chart_TKCH1 )
        {
            // Redraws series 0 of the given chart from temperature/time pairs. In each PointD, X
            // is used as the temperature and Y as the duration of that step. The chart needs a
            // series at index 0 and a chart area named "ChartArea1".
            Chart_TKCH1.Series[0].Points.Clear();

            Chart_TKCH1.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
            Chart_TKCH1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "{0:0.0}";

            // The curve always starts at the origin. With an empty list only this point is drawn,
            // and both axis maxima end up 0.
            Chart_TKCH1.Series[0].Points.AddXY(0, 0);
            // The count is held as a double so the loop compares an int counter against it. The
            // list is read in order, and that order sets the step order on the time axis.
            double Temp_Num = TKCH1_TempTimeD.Count;
            double flowlinecnt = 0;
            double y_axes_point = 0;
            for (int i = 0; i < Temp_Num; i++)
            {
                // Tracks the highest temperature for the Y axis. It starts at 0, so if every
                // temperature is negative the Y maximum stays 0.
                if (TKCH1_TempTimeD[i].X >= y_axes_point)
                    y_axes_point = TKCH1_TempTimeD[i].X;

                //Create Flow
                flowlinecnt = flowlinecnt + TKCH1_TempTimeD[i].Y;
                // X is the running total of durations and Y is the step temperature, so each point
                // marks the end of a step. For example, pairs (100,10) and (200,5) give points
                // (0,0), (10,100) and (15,200), a Y maximum of 220 and an X maximum of 15.
                Chart_TKCH1.Series[0].Points.AddXY(flowlinecnt, TKCH1_TempTimeD[i].X);

            }
            //Y軸範圍設定10%的範圍
            Chart_TKCH1.ChartAreas["ChartArea1"].AxisY.Maximum = y_axes_point * 1.1;
            //x軸設定為時間
            Chart_TKCH1.ChartAreas["ChartArea1"].AxisX.Maximum = flowlinecnt;
        }
        
        #endregion

        #region Event[Leave(讀取設定控制區域參數範圍)]
        /// <summary>
        /// 表單按下按鈕時
        /// </summary>
        private void cxTextEdit_TKCH1_000_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the box. Unlike KeyDown it does not skip empty text, which
            // goes through CheckDecimalType and the parse checks. The separator of the current
            // thread culture is passed so the format check matches locale input.
            TextBox temp = (TextBox)sender;
            String symbol = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString();

            // _checkSuccess is reset to true on every leave and set to false on each failure path
            // before the early return. It therefore holds the result of the most recent leave
            // check.
            _checkSuccess = true;
            //Decimal格式檢查
            if (!CheckDecimalType(temp, symbol))
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[208]
                    , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                temp.Focus();
                _checkSuccess = false;
                return;
            }
            
            // Same type split as in KeyDown: types 27 and 1 to 5 take whole numbers only. Here a
            // parse failure shows MsgList[205] and a range failure shows MsgList[138], in both
            // paths.
            if ((cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27) || ((cxComboBox_TKCH1_TransTypeE.SelectedIndex >= 1) && (cxComboBox_TKCH1_TransTypeE.SelectedIndex <= 5)))
            {
                int intValue = 0;
                if (int.TryParse(temp.Text, out intValue))
                {
                    if (CheckTKCH1ValueRange(temp, GarsaTia_MainFrm.FileName))
                    {
                        ReadRangeIni.getTKTempTimeToList(ref this.TKCH1_TempTimeD, ref this.TKCH2_TempTimeD, ref this.TKCH1_TempList, ref this.TKCH1_TimeList, ref this.TKCH2_TempList, ref this.TKCH2_TimeList);
                        DrawTKProgramming(this.TKCH1_TempTimeD, this.Chart_TKCH1);
                    }
                    else
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138]
                            , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        temp.Focus();
                        _checkSuccess = false;
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205]
                        , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    temp.Focus();
                    _checkSuccess = false;
                    return;
                }
            }
            else
            {
                double value = 0;
                if (double.TryParse(temp.Text, out value))
                {
                    // Unlike KeyDown, an out-of-range decimal shows an error here, keeps focus and
                    // returns, and _checkSuccess becomes false.
                    if (CheckTKCH1ValueRange(temp, GarsaTia_MainFrm.FileName))
                    {
                        ReadRangeIni.getTKTempTimeToList(ref this.TKCH1_TempTimeD, ref this.TKCH2_TempTimeD, ref this.TKCH1_TempList, ref this.TKCH1_TimeList, ref this.TKCH2_TempList, ref this.TKCH2_TimeList);
                        DrawTKProgramming(this.TKCH1_TempTimeD, this.Chart_TKCH1);
                    }
                    else
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138]
                            , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        temp.Focus();
                        _checkSuccess = false;
                        return;
                    }

                }
                else
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205]
                        , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    temp.Focus();
                    _checkSuccess = false;
                    return;
                }
            }

            // Reached only when format, parse and range checks all pass.
            InitalCh1Chart();
        }   
        #endregion

        #region Method[COMMGRS是否被開啟並運作]
        /// <summary>
        /// COMMGRS是否被開啟並運作
        /// </summary>
        private void CheckCOMMGRSOnLine()
        {
            // Checks the communication manager's status. On failure it shows the returned error
            // text under a localized "ERROR" title and opens CommSetForm as a modal dialog. It
            // returns nothing, so callers cannot tell from the call whether the check passed.
            string strErr = string.Empty;
            if (!CommSetInfo.CheckCOMMGRStatus(out strErr))
            {
                string strMsg = MultiLanguage.GetString("Language", "ERROR");
                XtraMessageBox.Show(strErr,
                                 strMsg,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);

                CommSetForm dfrm = new CommSetForm();
                dfrm.ShowDialog();
                return;
            }
        }
        #endregion


        #region Event[參數上傳]
        /// <summary>
        /// 參數上傳
        /// </summary>
        private void dxBarButton_TU_Upload_Click(object sender, EventArgs e)
        {
            // TriggerCombobox must succeed before anything is checked or sent, and a false result
            // ends the upload silently here.
            if (!this.TriggerCombobox())
                return;
           
            //檢查COMMMGRS是否已經啟用和處於開啟的狀態
            string strErr, strTitle;
            // When the communication manager is not running, monitoring is switched off and the
            // online button is reset to unchecked with its default colour. The settings dialog
            // then opens before the method returns without uploading.
            if (!CommSetInfo.CheckCOMMGRStatus(out strErr))            
            {
                strTitle = GarsaTia_MainFrm.MsgList[150];
                strErr = GarsaTia_MainFrm.MsgList[155];
                MessageBox.Show(strErr, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ProjectInfo.IsMonitor = false;

                //將通訊按鈕的狀態設置為OFF
                this.dxBarButton_TU_Online.CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.dxBarButton_TU_Online.BackColor = System.Drawing.SystemColors.ButtonFace; 

                CommSetForm dfrm = new CommSetForm();
                dfrm.ShowDialog();
                return;
            }
            
            UpDownevent updownevnet = new UpDownevent();

            //複製多組供電系統結構陣列
            if (this.CurTUModuleID_ParaFrm != (-1))
            {
                // In TU mode all eight structures are copied from tkMainfrm and the upload gets
                // the whole array by reference. Afterwards the form is refilled from the entry at
                // CurTUModuleID_ParaFrm, so that id must lie within 0 to 7.
                TUstruct[] TU_temp = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                {
                    TU_temp[i] = tkMainfrm.get_curTUstr(i);
                }

                updownevnet.TU_Upload_Click(ref TU_temp, this, CurTUModuleID_ParaFrm);

                this.TU_StructToForm(ref TU_temp[CurTUModuleID_ParaFrm]);
            }

            //複製單組供電系統結構陣列
            else if ((this.CurTKModuleID_ParaFrm == 1103) || (this.CurTKModuleID_ParaFrm == 1359) || (this.CurTKModuleID_ParaFrm == 1615))
            {
                // The new TUstruct is replaced at once by the TK structure from tkMainfrm. After
                // the TK upload, this method does not refill the form.
                TUstruct TU_temp = new TUstruct();
                TU_temp = tkMainfrm.get_curTKstr();

                updownevnet.TK_Upload_Click(ref TU_temp, this);
            }
            else
            {
                // Neither a TU module nor a listed TK id is current, so no upload is attempted and
                // MsgList[138] is shown.
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138]
                    , "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion        
    }
}
