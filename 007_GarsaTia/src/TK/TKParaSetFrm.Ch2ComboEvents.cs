/*
 * Channel 2 of the parameter form: its combo-box and text-box handlers keep the editors consistent
 * with the control mode, the output options and the hardware flags on GarsaTia_MainFrm. They also
 * redraw the channel's program chart from the temperature/time editors and download the whole
 * parameter set. While dxBarButton_TU_Online is checked, most combo changes are also written to
 * the device at once through a new OnlineMonitor. Every device write picks a path from
 * CurTUModuleID_ParaFrm and CurTKModuleID_ParaFrm, so UpdateCurMachineType must run first. A TU
 * module ID other than -1 wins over the TK module ID, and a TK ID outside the three listed values
 * sends nothing.
 */
using System;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;

namespace GarsaTia.TK
{
    /// <summary>
    /// 參數設定主控程序
    /// </summary>
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// Records which module the form edits and sets the RS485 group's visibility to match. Any
        /// TU module hides the group and returns early. It is shown only for the three listed TK
        /// IDs; for any other TK ID its visibility is left as it was.
        /// </summary>
        public void UpdateCurMachineType(int CurTKModuleID, int CurTUModuleID)
        {
            CurTKModuleID_ParaFrm = CurTKModuleID;
            CurTUModuleID_ParaFrm = CurTUModuleID;

            if (CurTUModuleID_ParaFrm != -1)
            {
                gCl_RS485Setting.Visible = false;
                return;
            }

            if (CurTKModuleID_ParaFrm == 0x044F || CurTKModuleID_ParaFrm == 0x054F || CurTKModuleID_ParaFrm == 0x064F)
            {
                gCl_RS485Setting.Visible = true;
            }
        }

        #region Initial Control State

        /// <summary>
        /// Rebuilds channel 2's editors for the chosen control mode: 0 relative auto, 1 manual, 2
        /// auto, 3 on/off. When online, it also writes the mode to the device.
        /// </summary>
        private void cxComboBox_TKCH2_CtrlE_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region All Control is Visible
            // All channel 2 controls are made visible first. The output-option handlers and the
            // mode-specific calls below then hide or disable what does not apply, so this call
            // must stay before them.
            TK_SetAllControlVisible(2, true);
          
            // The output-option handlers are replayed because the reset above undoes their
            // enabling. They ignore sender and e, so null is passed.
            cxComboBox_TKCH2_Output1OptE_SelectedIndexChanged(this, null);
            cxComboBox_TKCH2_Output2OptE_SelectedIndexChanged(this, null);
            TK_OutputCyc_Ctrl(2, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            
            switch (cxComboBox_TKCH2_CtrlE.SelectedIndex)
            {
                case 0:
                    TK_PID_RelAuto(2, false);
                    break;
                case 2:
                    TK_PID_Auto(2, false);
                    break;
                case 1:
                    TK_PID_Man(2, false);
                    break;
                case 3:
                    TK_PID_OnOff(2, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                    break;
            }
            #endregion

            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                TK_Online_Click();
                // The mode goes out with variable type 10 and select bit 16. The value written is
                // the combo index itself.
                int variableType = 10;
                int selectBit = 16;
                int reg_cmdVal = cxComboBox_TKCH2_CtrlE.SelectedIndex;
                OnlineMonitor om = new OnlineMonitor();
                if (CurTUModuleID_ParaFrm != -1)
                {
                    om.Write_TUCH1_CtrlE_Monitor(variableType, selectBit, reg_cmdVal, this, 2, CurTUModuleID_ParaFrm);
                }
                else if (CurTKModuleID_ParaFrm == 0x044F || CurTKModuleID_ParaFrm == 0x054F || CurTKModuleID_ParaFrm == 0x064F)
                {
                    om.Write_TKCH1_CtrlE_Monitor(variableType, selectBit, reg_cmdVal, this, 2);
                }

                // On the switch from relative auto (0) to manual (1), the manual output box is
                // seeded with output 1's current MV. controlMannerIndexCh2 starts at -1 until an
                // online change records a mode, so the first change seeds nothing.
                if (controlMannerIndexCh2 != -1 && cxComboBox_TKCH2_CtrlE.SelectedIndex == 1 && controlMannerIndexCh2 == 0)
                {
                    cxTextEdit_TKCH2_MoutE.Text = cxTextEdit_TKCH2_Output1MVE.Text;
                }
                // The previous mode is remembered only while online. An offline change therefore
                // leaves the old value in place for the next online comparison.
                controlMannerIndexCh2 = cxComboBox_TKCH2_CtrlE.SelectedIndex;
            }

            // The manual output editors are enabled for manual mode whether online or not.
            if (cxComboBox_TKCH2_CtrlE.SelectedIndex == 1)
            {
                cxLabel_TKCH2_MoutAuto.Enabled = true;
                cxComboBox_TKCH2_MoutAutoE.Enabled = true;
                cxLabel_TKCH2_Mout.Enabled = true;
                cxTextEdit_TKCH2_MoutE.Enabled = true;
            }
        }

        /// <summary>
        /// Decides what output 1's option unlocks. Alarm (2) is refused on isDVP02TKL/isDVP02TUL
        /// hardware, and option 3 is refused on all other hardware, so each model allows only one
        /// of the two.
        /// </summary>
        private void cxComboBox_TKCH2_Output1OptE_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region All Control is Visible
            // The alarm controls for output 1 and the extra controls tied to option 3 are disabled
            // first. Only the accepted option turns its own set back on.
            TK_Alarm_Enabled(2, false, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            TK_Prop_Enabled(2, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            #endregion

            switch (cxComboBox_TKCH2_Output1OptE.SelectedIndex)
            {
                case 2: //Alarm
                    if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL)
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[199], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        // On a refusal the selection falls back to index 0, so a disallowed option
                        // never stays selected.
                        this.cxComboBox_TKCH2_Output1OptE.SelectedIndex = 0;
                    }
                    else
                    {
                        TK_Alarm_Enabled(2, true, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                    }
                    break;
                case 3: //GuarenteedSoak
                    if (!GarsaTia_MainFrm.isDVP02TKL && !GarsaTia_MainFrm.isDVP02TUL)
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[199], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        this.cxComboBox_TKCH2_Output1OptE.SelectedIndex = 0;
                    }
                    else
                    {
                        TK_Prop_Enabled(2, true, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies the same per-model rule as output 1 to output 2. Refused choices are caught
        /// before any controls change. Option 3 has no controls of its own here, so only the alarm
        /// set is toggled.
        /// </summary>
        private void cxComboBox_TKCH2_Output2OptE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL)
            {
                if (cxComboBox_TKCH2_Output2OptE.SelectedIndex == 2)
                {
              
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[199], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.cxComboBox_TKCH2_Output2OptE.SelectedIndex = 0;
                    return;
                }
            }

            if (!GarsaTia_MainFrm.isDVP02TKL && !GarsaTia_MainFrm.isDVP02TUL && cxComboBox_TKCH2_Output2OptE.SelectedIndex == 3)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[199], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.cxComboBox_TKCH2_Output2OptE.SelectedIndex = 0;
                return;
            }


            #region All Control is Visible
            // A refused choice has already returned above, so output 2's alarm controls are
            // cleared only when the option is actually accepted.
            TK_Alarm_Enabled(2, false, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            #endregion

            switch (cxComboBox_TKCH2_Output2OptE.SelectedIndex)
            {
                case 2: //Alarm
                    if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL)
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[199], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        this.cxComboBox_TKCH2_Output2OptE.SelectedIndex = 0;
                    }
                    else
                    {
                        TK_Alarm_Enabled(2, true, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                    }
                    break;

                case 3:
                    if (!GarsaTia_MainFrm.isDVP02TKL && !GarsaTia_MainFrm.isDVP02TUL)
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[199], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        this.cxComboBox_TKCH2_Output2OptE.SelectedIndex = 0;
                    }
                    break;
            }
        }

        /// <summary>
        /// Only while online, and only while the channel 2 tab is selected, writes the channel's
        /// state to the device. Indexes 0, 1 and 2 are sent as select bits 0, 1 and 2; any other
        /// index, such as -1 with nothing selected, sends nothing.
        /// </summary>
        private void cxComboBox_TKCH2_TKState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dxBarButton_TU_Online.CheckState != CheckState.Checked)
            {
                return;
            }

            if (cxComboBox_TKCH2_TKState.SelectedIndex == 0)
            {
                int selectBit = 0;
                if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH2)
                {
                    int selectChNum = 2;
                    OnlineMonitor om = new OnlineMonitor();
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        om.Write_TUTKState_Monitor(selectChNum, selectBit, this,CurTUModuleID_ParaFrm);
                        return;
                    }
                    else if (CurTKModuleID_ParaFrm == 0x044F || CurTKModuleID_ParaFrm == 0x054F || CurTKModuleID_ParaFrm == 0x064F)
                    {
                        om.Write_TKState_Monitor(selectChNum, selectBit, this);
                        return;
                    }
                }
            }
            else if (cxComboBox_TKCH2_TKState.SelectedIndex == 1)
            {
                int selectBit = 1;
                if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH2)
                {
                    int selectChNum = 2;
                    OnlineMonitor om = new OnlineMonitor();
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        om.Write_TUTKState_Monitor(selectChNum, selectBit, this, CurTUModuleID_ParaFrm);
                        return;
                    }
                    else if (CurTKModuleID_ParaFrm == 0x044F || CurTKModuleID_ParaFrm == 0x054F || CurTKModuleID_ParaFrm == 0x064F)
                    {
                        om.Write_TKState_Monitor(selectChNum, selectBit, this);
                        return;
                    }
                }
            }
            else if (cxComboBox_TKCH2_TKState.SelectedIndex == 2)
            {
                int selectBit = 2;
                if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH2)
                {
                    int selectChNum = 2;
                    OnlineMonitor om = new OnlineMonitor();
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        om.Write_TUTKState_Monitor(selectChNum, selectBit, this, CurTUModuleID_ParaFrm);
                        return;
                    }
                    else if (CurTKModuleID_ParaFrm == 0x044F || CurTKModuleID_ParaFrm == 0x054F || CurTKModuleID_ParaFrm == 0x064F)
                    {
                        om.Write_TKState_Monitor(selectChNum, selectBit, this);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Starts or stops auto-tuning on channel 2 while online by writing the combo index. It
        /// first sets the global IsAutoTuneTKCH2 flag and sets OnlineTKCH2_SetAutoTune_TunPar for
        /// the monitor side.
        /// </summary>
        private void cxComboBox_TKCH2_AutoTuneE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                TK_Online_Click();
                int reg_cmdVal = cxComboBox_TKCH2_AutoTuneE.SelectedIndex;
                int selectChNum = 2;
                GarsaTia_MainFrm.IsAutoTuneTKCH2 = true;

                // Index 1 clears OnlineTKCH2_SetAutoTune_TunPar. Any other index sets it,
                // including -1 when nothing is selected.
                if (cxComboBox_TKCH2_AutoTuneE.SelectedIndex == 1)
                {
                    GarsaTia_MainFrm.OnlineTKCH2_SetAutoTune_TunPar = false;
                }
                else
                {
                    GarsaTia_MainFrm.OnlineTKCH2_SetAutoTune_TunPar = true;
                }

                OnlineMonitor om = new OnlineMonitor();
                if (CurTUModuleID_ParaFrm != -1)
                {
                    om.Write_TUCH1_AutoTuneE_Monitor(reg_cmdVal, this, selectChNum,CurTUModuleID_ParaFrm);
                }
                else if (CurTKModuleID_ParaFrm == 0x044F || CurTKModuleID_ParaFrm == 0x054F || CurTKModuleID_ParaFrm == 0x064F)
                {
                    om.Write_TKCH1_AutoTuneE_Monitor(reg_cmdVal, this, selectChNum);
                }
            }
        }

        /// <summary>
        /// Writes the manual-output auto setting of whichever channel tab is open, reading that
        /// channel's own combo. Both channels use variable type 0x0B and differ only in the start
        /// bit: 0x01 for channel 1 and 0x0B for channel 2.
        /// </summary>
        private void cxComboBox_TKCH2_MoutAutoE_SelectedIndexChanged(object sender, EventArgs e)
        {
            int startBitLocat = 0x0;
            int variableType = 0x0;
            int selectBit = 0;
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
                {
                    startBitLocat = 0x01;
                    variableType = 0x0B;
                    selectBit = cxComboBox_TKCH1_MoutAutoE.SelectedIndex;
                    OnlineMonitor om = new OnlineMonitor();
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        om.Write_TUMoutAutoE_Monitor(startBitLocat, variableType, selectBit, this, CurTUModuleID_ParaFrm);
                    }
                    else if (CurTKModuleID_ParaFrm == 0x044F || CurTKModuleID_ParaFrm == 0x054F || CurTKModuleID_ParaFrm == 0x064F)
                    {
                        om.Write_MoutAutoE_Monitor(startBitLocat, variableType, selectBit, this);
                    }
                }
                else
                {
                    startBitLocat = 0x0B;
                    variableType = 0x0B;
                    selectBit = cxComboBox_TKCH2_MoutAutoE.SelectedIndex;
                    OnlineMonitor om = new OnlineMonitor();
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        om.Write_TUMoutAutoE_Monitor(startBitLocat, variableType, selectBit, this,CurTUModuleID_ParaFrm);
                    }
                    else if (CurTKModuleID_ParaFrm == 0x044F || CurTKModuleID_ParaFrm == 0x054F || CurTKModuleID_ParaFrm == 0x064F)
                    {
                        om.Write_MoutAutoE_Monitor(startBitLocat, variableType, selectBit, this);
                    }
                }
                // An index of -1 means nothing is selected, and the range error message is then
                // shown.
                if (selectBit == -1)
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
        }
        #endregion

        #region Check If Text Changed && Update Chart
        /// <summary>
        /// Checks the editor's text as keys are pressed. Because KeyDown fires before the typed
        /// character is added, the text checked is the value as it stood before this key. Backspace
        /// and an empty box are skipped so the user can clear the field.
        /// </summary>
        private void cxTextEdit_TKCH2_000_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Back)
                return;

            TextBox temText = (TextBox)sender;
            if (string.IsNullOrEmpty(temText.Text))
            {
                return;
            }

            // Input types 1 to 5 take integers only, and a non-integer shows message 205. Every
            // other type accepts any decimal, and a parse failure there shows message 138.
            if (cxComboBox_TKCH2_TransTypeE.SelectedIndex >= 1 &&
                cxComboBox_TKCH2_TransTypeE.SelectedIndex <= 5)
            {
                int result;
                if (int.TryParse(temText.Text, out result) == false)
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // On an in-range value the temperature/time lists are reloaded and the chart is
                // drawn. InitalCh2Chart then rebuilds the points from the enabled editors and
                // draws the chart again.
                if (CheckTKCH2ValueRange(temText, GarsaTia_MainFrm.FileName))
                { 
                    ReadRangeIni.getTKTempTimeToList(ref this.TKCH1_TempTimeD, ref this.TKCH2_TempTimeD,
        ref this.TKCH1_TempList, ref this.TKCH1_TimeList, ref this.TKCH2_TempList, ref this.TKCH2_TimeList);
                    DrawTKProgramming(TKCH2_TempTimeD, Chart_TKCH2);
                }
                else
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            else
            {
                double result;
                if (double.TryParse(temText.Text, out result) == false)
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (CheckTKCH2ValueRange(temText, GarsaTia_MainFrm.FileName))
                {
                    ReadRangeIni.getTKTempTimeToList(ref this.TKCH1_TempTimeD, ref this.TKCH2_TempTimeD,
        ref this.TKCH1_TempList, ref this.TKCH1_TimeList, ref this.TKCH2_TempList, ref this.TKCH2_TimeList);
                    DrawTKProgramming(TKCH2_TempTimeD, Chart_TKCH2);
                }
                else
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            InitalCh2Chart();
        }

        /// <summary>
        /// Same checks as on key press, run when focus leaves the box. Focus is sent back to the
        /// box when a check fails, and _checkSuccess is cleared, as on CH1.
        /// </summary>
        private void cxTextEdit_TKCH2_000_Leave(object sender, EventArgs e)
        {
            TextBox temText = (TextBox)sender;
            // The decimal separator comes from the current thread culture, so the same text can
            // pass on one machine and fail on another.
            string decimalSymbol = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString();
            _checkSuccess = true;
            // The decimal-format check runs before any parsing. It shows its own message, 208,
            // instead of the range or integer messages.
            if (!CheckDecimalType(temText, decimalSymbol))
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[208], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                temText.Focus();
                _checkSuccess = false;
                return;
            }

            if (cxComboBox_TKCH2_TransTypeE.SelectedIndex >= 1 &&
                cxComboBox_TKCH2_TransTypeE.SelectedIndex <= 5)
            {
                // Same branching as on key press. Here, though, a parse failure on either branch
                // shows message 205, and every failure returns focus to the box.
                int result = 0;
                if (int.TryParse(temText.Text, out result))
                {
                    if (CheckTKCH2ValueRange(temText, GarsaTia_MainFrm.FileName))
                    {
                        ReadRangeIni.getTKTempTimeToList(
                                ref this.TKCH1_TempTimeD, ref this.TKCH2_TempTimeD,
                                ref this.TKCH1_TempList, ref this.TKCH1_TimeList, ref this.TKCH2_TempList, ref this.TKCH2_TimeList);
                        DrawTKProgramming(TKCH2_TempTimeD, Chart_TKCH2);
                    }
                    else
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        temText.Focus();
                        _checkSuccess = false;
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    temText.Focus();
                    _checkSuccess = false;
                    return;
                }
            }
            else
            {
                double result = 0.0;
                if (double.TryParse(temText.Text, out result))
                {
                    if (CheckTKCH2ValueRange(temText, GarsaTia_MainFrm.FileName))
                    {
                        ReadRangeIni.getTKTempTimeToList(ref this.TKCH1_TempTimeD, ref this.TKCH2_TempTimeD,
                                                                 ref this.TKCH1_TempList, ref this.TKCH1_TimeList, ref this.TKCH2_TempList, ref this.TKCH2_TimeList);
                        DrawTKProgramming(TKCH2_TempTimeD, Chart_TKCH2);
                    }
                    else
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        temText.Focus();
                        _checkSuccess = false;
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[205], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    temText.Focus();
                    _checkSuccess = false;
                    return;
                }
            }
            // Runs only when every check passed, because each failure path returns before this
            // line.
            InitalCh2Chart();
        } 
        #endregion

        /// <summary>
        /// Rebuilds the channel 1 program points from the 64 temperature/time editor pairs and
        /// redraws the chart. Disabled rows are skipped, so the point count equals the number of
        /// enabled rows. Each point uses temperature as X and time as Y.
        /// </summary>
        void InitalCh1Chart()
        {
            TKCH1_TempTimeD.Clear();
            ReadRangeIni.PointD pointDTemp = new ReadRangeIni.PointD();
            for (int i = 0; i < 64; i++)
            {
                if (TKCH1_TempList[i].Enabled)
                {
                    pointDTemp.X = Convert.ToDouble(TKCH1_TempList[i].Text);
                    pointDTemp.Y = Convert.ToDouble(TKCH1_TimeList[i].Text);
                    TKCH1_TempTimeD.Add(pointDTemp);
                }
            }
            DrawTKProgramming(TKCH1_TempTimeD, Chart_TKCH1);
        }
        /// <summary>
        /// The channel 2 twin of InitalCh1Chart, reading the channel 2 editor lists and drawing
        /// into Chart_TKCH2.
        /// </summary>
        void InitalCh2Chart()
        {
            TKCH2_TempTimeD.Clear();
            ReadRangeIni.PointD pointDTemp = new ReadRangeIni.PointD();
            for (int i = 0; i < 64; i++)
            {
                if (TKCH2_TempList[i].Enabled)
                {
                    pointDTemp.X = Convert.ToDouble(TKCH2_TempList[i].Text);
                    pointDTemp.Y = Convert.ToDouble(TKCH2_TimeList[i].Text);
                    TKCH2_TempTimeD.Add(pointDTemp);
                }
            }
            DrawTKProgramming(TKCH2_TempTimeD, Chart_TKCH2);
        }

        #region IsAuto Recovery 
        /// <summary>
        /// Opens the communication settings dialog modally.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            CommSetForm commSet = new CommSetForm();
            commSet.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Moves focus to the control-mode or start-style combo of the open channel tab. The editor
        /// that had focus then raises Leave, and its value is checked before a download. The
        /// start-style combo is tried only if the control-mode combo cannot take focus. A false
        /// result blocks the download. With no channel tab selected, the result is true.
        /// </summary>
        public bool TriggerCombobox()
        {
            if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
            {
                if (this.cxComboBox_TKCH1_CtrlE.Focus() || this.cxComboBox_TKCH1_StartStyleE.Focus())
                {
                    return true;
                }
                return false;
            }
            else if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH2)
            {
                if (this.cxComboBox_TKCH2_CtrlE.Focus() || this.cxComboBox_TKCH2_StartStyleE.Focus())
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        #region Download to DVP_TK_TU
        private void dxBarButton_TU_Download_Click(object sender, EventArgs e)
        {
            // If neither combo could take focus, the download is dropped without any message.
            if (TriggerCombobox())
            {
                string strShowMsg;
                // When the communication check fails, its returned text is replaced with message
                // 155 and caption 150. The settings dialog then opens, and the user has to click
                // download again.
                if (!GarsaTia.TK.Utility.CommSetInfo.CheckCOMMGRStatus(out strShowMsg))
                {
                    string strShowCaption = GarsaTia_MainFrm.MsgList[150];
                    strShowMsg = GarsaTia_MainFrm.MsgList[155];
                    MessageBox.Show(strShowMsg, strShowCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    CommSetForm commSet = new CommSetForm();
                    commSet.ShowDialog();
                    return;
                }
                // The download goes ahead on any answer except No.
                if (XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[193], this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                {
                    DownLoadAllParameter();
                }
            }
        }
       
        /// <summary>
        /// Copies the form's values into the module's parameter structure and sends it. A TU module
        /// sends all eight structures with the edited one's index. The three listed TK IDs send one
        /// structure. Any other ID sends nothing.
        /// </summary>
        private void DownLoadAllParameter()
        {
            UpDownevent _download = new UpDownevent();
            if (CurTUModuleID_ParaFrm != -1)
            {
                // All eight TU structures are collected and sent together, but only the one at
                // CurTUModuleID_ParaFrm is filled from the form. That ID must lie between 0 and 7
                // or the indexing throws. For example, ID 3 fills tstr[3] and sends tstr[0]
                // through tstr[7].
                TUstruct[] tstr = new TUstruct[8];
                for (int i = 0; i < 8; i++)
                {
                    tstr[i] = tkMainfrm.get_curTUstr(i);
                }

                TU_FormToStruct(tstr[CurTUModuleID_ParaFrm]);

                _download.TU_Download_Click(tstr, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == 0x044F || CurTKModuleID_ParaFrm == 0x054F || CurTKModuleID_ParaFrm == 0x064F)
            {
                // The new structure is replaced at once by the current one from tkMainfrm. The
                // form's values are then written into that one before it is downloaded.
                TUstruct tstr = new TUstruct();
                tstr = tkMainfrm.get_curTKstr();

                TU_FormToStruct(tstr);

                _download.TK_Download_Click(tstr);
            }
        }
        #endregion
    }
}
