/*
 * Backs the parameter form's online and offline behaviour for the module channels. It converts
 * between combobox positions and device values for each channel. It runs the download-parameters,
 * PID auto-tune and manual-control buttons: each collects module data from tkMainfrm and passes it
 * to UpDownevent or OnlineMonitor. It switches the enabled and visible state of the form's
 * controls between online monitoring and offline editing, and it reads the shown firmware version
 * into IsNew_SupportFloatFirmware. Every button handler first calls TriggerCombobox and continues
 * only on true; then CurTUModuleID_ParaFrm chooses the path: any value other than -1 picks one of
 * eight TU entries, and -1 falls back to a TK module id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GarsaTia.TK;
using GarsaTia.TK.Utility;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    { 
        /// <summary>
        /// Converts a combobox position into the device value for a channel, and
        /// FwValueToComboboxIndex below undoes it. Position 0 gives 255, positions 1 to 26 shift
        /// down by one, and the last entries depend on the channel. Anything without a mapping
        /// returns 256, which lies outside the 0..255 range of real results. Examples: CH1 position
        /// 10 gives 9 and position 28 gives 27; CH2 position 28 gives 256.
        /// </summary>
        private int ComboboxIndexToFwValue(Channel channel, int index)
        {
            // Position 0 is the same for every channel and maps to 255, not to 0. This keeps
            // device value 0 free for position 1.
            if (index == 0)
                return 255;
            // Positions 1 to 26 are shared by both channels and map to position minus one; for
            // example, position 26 gives 25.
            if (index == 1)
                return 0;
            else if (index == 2)
                return 1;
            else if (index == 3)
                return 2;
            else if (index == 4)
                return 3;
            else if (index == 5)
                return 4;
            else if (index == 6)
                return 5;
            else if (index == 7)
                return 6;
            else if (index == 8)
                return 7;
            else if (index == 9)
                return 8;
            else if (index == 10)
                return 9;
            else if (index == 11)
                return 10;
            else if (index == 12)
                return 11;
            else if (index == 13)
                return 12;
            else if (index == 14)
                return 13;
            else if (index == 15)
                return 14;
            else if (index == 16)
                return 15;
            else if (index == 17)
                return 16;
            else if (index == 18)
                return 17;
            else if (index == 19)
                return 18;
            else if (index == 20)
                return 19;
            else if (index == 21)
                return 20;
            else if (index == 22)
                return 21;
            else if (index == 23)
                return 22;
            else if (index == 24)
                return 23;
            else if (index == 25)
                return 24;
            else if (index == 26)
                return 25;
            else if (channel == Channel.CH1)
            {
                // CH1 has two positions past the shared range: 27 gives 26 and 28 gives 27.
                if (index == 27)
                    return 26;
                else if (index == 28)
                    return 27;
            }
            else if (channel == Channel.CH2)
            {
                // CH2 has only one extra position, and 27 maps straight to 27, so device value 26
                // can never come from a CH2 combobox.
                if (index == 27)
                    return 27;
            }
            // Reached for a negative position, for positions past the channel's last entry, and
            // for any channel other than CH1 or CH2 once the shared range is exceeded.
            return 256;
        }
        /// <summary>
        /// Maps a device value back to a combobox position for a channel. Any value without a
        /// position, including 255, returns 0, so the combobox lands on the first entry. Round
        /// trips hold for every valid position: CH1 position 27 goes to 26 and back to 27, and CH2
        /// position 27 goes to 27 and back to 27.
        /// </summary>
        private int FwValueToComboboxIndex(Channel channel, int fwValue)
        {
            // Values 0 to 25 are shared by both channels and map to value plus one; for example, 9
            // gives position 10.
            if (fwValue == 0)
                return 1;
            else if (fwValue == 1)
                return 2;
            else if (fwValue == 2)
                return 3;
            else if (fwValue == 3)
                return 4;
            else if (fwValue == 4)
                return 5;
            else if (fwValue == 5)
                return 6;
            else if (fwValue == 6)
                return 7;
            else if (fwValue == 7)
                return 8;
            else if (fwValue == 8)
                return 9;
            else if (fwValue == 9)
                return 10;
            else if (fwValue == 10)
                return 11;
            else if (fwValue == 11)
                return 12;
            else if (fwValue == 12)
                return 13;
            else if (fwValue == 13)
                return 14;
            else if (fwValue == 14)
                return 15;
            else if (fwValue == 15)
                return 16;
            else if (fwValue == 16)
                return 17;
            else if (fwValue == 17)
                return 18;
            else if (fwValue == 18)
                return 19;
            else if (fwValue == 19)
                return 20;
            else if (fwValue == 20)
                return 21;
            else if (fwValue == 21)
                return 22;
            else if (fwValue == 22)
                return 23;
            else if (fwValue == 23)
                return 24;
            else if (fwValue == 24)
                return 25;
            else if (fwValue == 25)
                return 26;
            // Only values outside 0..25 reach this point, and the result now depends on the
            // channel.
            if (channel == Channel.CH1)
            {
                // CH1 places 26 and 27 at positions 27 and 28; any other value, such as 255 or
                // 300, gives 0.
                if (fwValue == 26)
                    return 27;
                else if (fwValue == 27)
                    return 28;
                else
                    return 0;
            }
            else if (channel == Channel.CH2)
            {
                // CH2 has no entry for 26, so 26 gives position 0, while 27 gives position 27,
                // matching ComboboxIndexToFwValue.
                if (fwValue == 26)
                    return 0;
                else if (fwValue == 27)
                    return 27;
                else
                    return 0;
            }
            // A channel other than CH1 or CH2 with a value above 25 always gives position 0.
            return 0;
        }

        //Download Para
        private void dxBarButton_TU_DownloadPara_Click(object sender, EventArgs e)
        {
            // If TriggerCombobox returns false, nothing is checked or sent.
            if (TriggerCombobox() == false)
                return;
            string strMsg;
            // The communication settings are checked before the user is asked to confirm. The
            // message text that CheckCOMMGRStatus returns is not shown, because strMsg is replaced
            // just below.
            if (CommSetInfo.CheckCOMMGRStatus(out strMsg) == false)
            {
                // The caption and text come from fixed positions in the shared message list.
                string strCptn = GarsaTia_MainFrm.MsgList[150];
                strMsg = GarsaTia_MainFrm.MsgList[155];
                MessageBox.Show(strMsg, strCptn, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The settings dialog opens modally, and the method then returns without
                // downloading, so the user has to press the button again after fixing the
                // settings.
                CommSetForm parasetFrm = new CommSetForm();
                parasetFrm.ShowDialog();
                return;
            }
            else
            {
                // Only an explicit No cancels. Any other result of the dialog goes on to the
                // download.
                if (XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[193], Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.No)//確定要下載參數至溫控器
                {
                    // One UpDownevent object serves whichever path follows.
                    UpDownevent TU_Download_Event = new UpDownevent();
                    // -1 means no TU module is selected, so the TK branch below is tried.
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        // The download call takes the full set of eight TU records plus the
                        // selected index, so all eight are fetched even though only one gets form
                        // data.
                        TUstruct[] curstr_per_TU = new TUstruct[8];
                        for (int j = 0; j < 8; j++)
                        {
                            curstr_per_TU[j] = tkMainfrm.get_curTUstr(j);
                        }
                        // Only the selected module's record is filled from the form before the set
                        // is handed over.
                        TU_FormToStruct(curstr_per_TU[CurTUModuleID_ParaFrm]);
                        // TK_DownloadParaOnly is shared through GarsaTia_MainFrm. It is true only
                        // for the duration of the download call and is cleared right after it
                        // returns.
                        GarsaTia_MainFrm.TK_DownloadParaOnly = true;
                        TU_Download_Event.TU_Download_Click(curstr_per_TU, CurTUModuleID_ParaFrm);
                        GarsaTia_MainFrm.TK_DownloadParaOnly = false;
                    }
                    else
                        if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
                        {
                            // The TK path runs only for module ids 1103, 1359 or 1615. With no TU
                            // module selected and any other id, the button does nothing after
                            // confirmation.
                            TUstruct curstr_TK = new TUstruct();
                            curstr_TK = tkMainfrm.get_curTKstr();
                            TU_FormToStruct(curstr_TK);
                            // The same flag handling as the TU path: it is set just before
                            // TK_Download_Click and cleared just after.
                            GarsaTia_MainFrm.TK_DownloadParaOnly = true;
                            TU_Download_Event.TK_Download_Click(curstr_TK);
                            GarsaTia_MainFrm.TK_DownloadParaOnly = false;
                        }
                }
            }
        }

        //PIDAUTO-TUNE
        private void dxBarButton_TU_PIDAuto_Click(object sender, EventArgs e)
        {
            // The same combobox gate as the download handler.
            if (TriggerCombobox() == false)
                return;
            // Auto-tune needs the online toggle to be checked. Otherwise message 209 is shown and
            // nothing is sent.
            if (dxBarButton_TU_Online.CheckState != System.Windows.Forms.CheckState.Checked)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[209], Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                // As in the download handler, anything other than No counts as confirmation.
                if (XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[201], Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.No)
                {
                    // COMMGRSetting must succeed before any monitor object is created. On false,
                    // the handler stops silently here.
                    if (COMMGRSetting() == false) return;
                    OnlineMonitor Online_Monitor = new OnlineMonitor();
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        // The whole set of eight TU records is passed by ref together with this
                        // form and the selected index, so OnlineMonitor can work on the array and
                        // on the form.
                        TUstruct[] curstr_per_TU = new TUstruct[8];
                        for (int j = 0; j < 8; j++)
                        {
                            curstr_per_TU[j] = tkMainfrm.get_curTUstr(j);
                        }
                        Online_Monitor.Write_TUPIDAuto_Monitor(ref curstr_per_TU, this, CurTUModuleID_ParaFrm);
                    }
                    else
                        if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
                        {
                            // TK path, limited to the same three module ids. Its record is passed
                            // by ref to the single-module auto-tune call.
                            TUstruct curstr_TK = new TUstruct();
                            curstr_TK = tkMainfrm.get_curTKstr();
                            Online_Monitor.Write_PIDAuto_Monitor(ref curstr_TK, this);
                        }
                }
            }
        }

        /// <summary>
        /// Works like the PID auto-tune handler step for step, with three differences: a different
        /// confirmation message (202), and the manual-control write methods in place of the
        /// auto-tune ones. The online check, COMMGRSetting gate, TU/TK choice and module-id list
        /// are the same.
        /// </summary>
        private void dxBarButton_TU_ManualCtrl_Click(object sender, EventArgs e)
        {
            if (TriggerCombobox() == false)
                return;
            // Manual control is refused unless the online toggle is checked, and the same message
            // 209 is used as for auto-tune.
            if (dxBarButton_TU_Online.CheckState != System.Windows.Forms.CheckState.Checked)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[209], Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                if (XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[202], Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.No)
                {
                    // If the communication setup fails, the handler returns without feedback from
                    // this method.
                    if (COMMGRSetting() == false) return;
                    OnlineMonitor Online_Monitor = new OnlineMonitor();
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        TUstruct[] curstr_per_TU = new TUstruct[8];
                        for (int j = 0; j < 8; j++)
                        {
                            curstr_per_TU[j] = tkMainfrm.get_curTUstr(j);
                        }
                        // The TU records and the selected index are handed over in the same way as
                        // for auto-tune.
                        Online_Monitor.Write_TUManualCtrl_Monitor(ref curstr_per_TU, this, CurTUModuleID_ParaFrm);
                    }
                    else
                        if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
                        {
                            TUstruct curstr_TK = new TUstruct();
                            curstr_TK = tkMainfrm.get_curTKstr();
                            // TK modules 1103, 1359 and 1615 go through the single-record
                            // manual-control write.
                            Online_Monitor.Write_ManualCtrl_Monitor(ref curstr_TK, this);
                        }
                }
            }
        }

        /// <summary>
        /// Sets the online button colour to the same value IsOnLineEnable uses, whatever the
        /// argument is. The argument then switches the upload, download and download-parameters
        /// buttons together.
        /// </summary>
        public void IsTooltipEnabled(bool isVisable)
        {            
            dxBarButton_TU_Online.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dxBarButton_TU_Upload.Enabled = isVisable;
            dxBarButton_TU_Download.Enabled = isVisable;
            dxBarButton_TU_DownloadPara.Enabled = isVisable;
        }
        /// <summary>
        /// Switches, for both channels, the set-value, control, state and auto-tune labels and
        /// editors together: true enables all of them, false disables all of them.
        /// </summary>
        public void IsOnlineTextboxEnabled(bool isVisable)
        {
            cxLabel_TKCH1_SetSV.Enabled = isVisable;
            cxTextEdit_TKCH1_SetSVE.Enabled = isVisable;
            cxLabel_TKCH1_Ctrl.Enabled = isVisable;
            cxComboBox_TKCH1_CtrlE.Enabled = isVisable;
            cxLabel_TKCH1_TUState.Enabled = isVisable;
            cxComboBox_TKCH1_TKState.Enabled = isVisable;
            cxLabel_TKCH1_AutoTune.Enabled = isVisable;
            cxComboBox_TKCH1_AutoTuneE.Enabled = isVisable;

            cxLabel_TKCH2_SetSV.Enabled = isVisable;
            cxTextEdit_TKCH2_SetSVE.Enabled = isVisable;
            cxLabel_TKCH2_Ctrl.Enabled = isVisable;
            cxComboBox_TKCH2_CtrlE.Enabled = isVisable;
            cxLabel_TKCH2_TUState.Enabled = isVisable;
            cxComboBox_TKCH2_TKState.Enabled = isVisable;
            cxLabel_TKCH2_AutoTune.Enabled = isVisable;
            cxComboBox_TKCH2_AutoTuneE.Enabled = isVisable;
        }
        /// <summary>
        /// Despite its name, true enables and false disables the output 1 and output 2 option
        /// labels and comboboxes of both channels.
        /// </summary>
        public void IsOnlineTextboxDisable(bool isVisable)
        {
            cxLabel_TKCH1_Output1Opt.Enabled = isVisable;
            cxComboBox_TKCH1_Output1OptE.Enabled = isVisable;
            cxLabel_TKCH1_Output2Opt.Enabled = isVisable;
            cxComboBox_TKCH1_Output2OptE.Enabled = isVisable;

            cxLabel_TKCH2_Output1Opt.Enabled = isVisable;
            cxComboBox_TKCH2_Output1OptE.Enabled = isVisable;
            cxLabel_TKCH2_Output2Opt.Enabled = isVisable;
            cxComboBox_TKCH2_Output2OptE.Enabled = isVisable;
        }

        /// <summary>
        /// The second argument goes to the bar buttons and the first to the channel controls of
        /// IsOnlineTextboxEnabled. The output option controls are left as they were.
        /// </summary>
        public void IsOnlineEnableTest(bool isEnable,bool isDisable)
        {
            IsTooltipEnabled(isDisable);
            IsOnlineTextboxEnabled(isEnable);
        }

        /// <summary>
        /// Puts the form into online layout. It disables the transfer buttons and nearly every
        /// parameter editor, shows the monitoring group boxes and the SET/RESET panels, and leaves
        /// set value and auto-tune usable on both channels. The manual output controls are then
        /// enabled per channel, depending on the control combobox.
        /// </summary>
        public void IsOnLineEnable()
        {
            dxBarButton_TU_Online.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dxBarButton_TU_Upload.Enabled = false;
            dxBarButton_TU_Download.Enabled = false;
            dxBarButton_TU_DownloadPara.Enabled = false;
            
            cxTextEdit_TKCH1_KcKpE.Enabled = false;
            cxTextEdit_TKCH1_TiKiE.Enabled = false;
            cxTextEdit_TKCH1_TdKdE.Enabled = false;
            cxTextEdit_TKCH1_TfE.Enabled = false;
            cxLabel_TKCH1_KcKp.Enabled = false;
            cxLabel_TKCH1_TiKi.Enabled = false;
            cxLabel_TKCH1_TdKd.Enabled = false;
            cxLabel_TKCH1_Tf.Enabled = false;
            cxComboBox_TKCH1_AutoTuneE.Enabled = true;
            // The monitoring output group boxes are visible only in online layout; IsOffLineEnable
            // hides them again.
            cxGroupBox_TKCH1_MonitOutput.Visible = true;//show CH1
            Panel_TKCH1_SET_RESET_CR45.Visible = true;
            Panel_TKCH2_SET_RESET_CR45.Visible = true;
            cxTextEdit_TKCH2_KcKpE.Enabled = false;
            cxTextEdit_TKCH2_TiKiE.Enabled = false;
            cxTextEdit_TKCH2_TdKdE.Enabled = false;
            cxTextEdit_TKCH2_TfE.Enabled = false;
            cxComboBox_TKCH2_AutoTuneE.Enabled = true;
            cxGroupBox_TKCH2_MonitOutput.Visible = true;
            // The argument false selects the online display in TK_ControlStatus_AutoManualMode,
            // while IsOffLineEnable passes true.
            TK_ControlStatus_AutoManualMode(false);//付有ONLINE屬性的顯示
            cxLabel_TKCH1_Output1Opt.Enabled = false;
            cxLabel_TKCH2_Output1Opt.Enabled = false;
            cxComboBox_TKCH1_Output1OptE.Enabled = false;
            cxComboBox_TKCH2_Output1OptE.Enabled = false;
            cxLabel_TKCH1_Output2Opt.Enabled = false;
            cxLabel_TKCH2_Output2Opt.Enabled = false;
            cxLabel_TKCH1_TransType.Enabled = false;
            cxLabel_TKCH2_TransType.Enabled = false;
            cxComboBox_TKCH1_TransTypeE.Enabled = false;
            cxComboBox_TKCH2_TransTypeE.Enabled = false;
            cxLabel_TKCH1_TempUnit.Enabled = false;
            cxLabel_TKCH2_TempUnit.Enabled = false;
            cxComboBox_TKCH1_TempUnitE.Enabled = false;
            cxComboBox_TKCH2_TempUnitE.Enabled = false;
            cxLabel_TKCH1_TempDif.Enabled = false;
            cxLabel_TKCH2_TempDif.Enabled = false;
            cxTextEdit_TKCH1_TempDifE.Enabled = false;
            cxTextEdit_TKCH2_TempDifE.Enabled = false;
            cxLabel_TKCH1_TempScope.Enabled = false;
            cxLabel_TKCH2_TempScope.Enabled = false;
            cxTextEdit_TKCH1_TempScopeE.Enabled = false;
            cxTextEdit_TKCH2_TempScopeE.Enabled = false;
            cxLabel_TKCH1_Factor.Enabled = false;
            cxLabel_TKCH2_Factor.Enabled = false;
            cxTextEdit_TKCH1_FactorE.Enabled = false;
            cxTextEdit_TKCH2_FactorE.Enabled = false;
            cxLabel_TKCH1_ShowPV.Enabled = false;
            cxLabel_TKCH2_ShowPV.Enabled = false;
            cxTextEdit_TKCH1_ShowPV.Enabled = false;
            cxTextEdit_TKCH2_ShowPV.Enabled = false;
            cxLabel_TKCH1_PIDEQ.Enabled = false;
            cxComboBox_TKCH1_PIDEQE.Enabled = false;
            cxLabel_TKCH1_PIDDE.Enabled = false;
            cxComboBox_TKCH1_PIDDEE.Enabled = false;
            cxLabel_TKCH1_ERRDBW.Enabled = false;
            cxTextEdit_TKCH1_ERRDBWE.Enabled = false;
            cxLabel_TKCH1_Bias.Enabled = false;
            cxTextEdit_TKCH1_BiasE.Enabled = false;
            cxLabel_TKCH1_Hysteresis.Enabled = false;
            cxTextEdit_TKCH1_Hystersis.Enabled = false;
            cxLabel_TKCH1_Alpha.Enabled = false;
            cxTextEdit_TKCH1_Alpha.Enabled = false;
            cxLabel_TKCH1_DefaultIntegerValue.Enabled = false;
            cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = false;
            cxLabel_TKCH1_Beta.Enabled = false;
            cxTextEdit_TKCH1_Beta.Enabled = false;
            cxLabel_TKCH1_Output1MV.Enabled = false;
            cxLabel_TKCH2_Output1MV.Enabled = false;
            cxLabel_TKCH1_IMV.Enabled = false;
            cxLabel_TKCH2_IMV.Enabled = false;
            cxLabel_TKCH1_AnalogMode.Enabled = false;
            cxLabel_TKCH2_AnalogMode.Enabled = false;
            cxComboBox_TKCH1_AnalogMode.Enabled = false;
            cxComboBox_TKCH2_AnalogMode.Enabled = false;
            cxLabel_TKCH1_ErrorLED.Enabled = false;
            cxLabel_TKCH2_ErrorLED.Enabled = false;
            cxComboBox_TKCH1_ErrorLED.Enabled = false;
            cxComboBox_TKCH2_ErrorLED.Enabled = false;
            label_CH1_MVMax.Enabled = false;
            label_CH2_MVMax.Enabled = false;
            cxTextEdit_TKCH1_MVMax.Enabled = false;
            cxTextEdit_TKCH2_MVMax.Enabled = false;
            label_CH1_MVMin.Enabled = false;
            label_CH2_MVMin.Enabled = false;
            cxTextEdit_TKCH1_MVMin.Enabled = false;
            cxTextEdit_TKCH2_MVMin.Enabled = false;            
            cxComboBox_TKCH2_PIDEQE.Enabled = false;
            cxComboBox_TKCH2_PIDDEE.Enabled = false;
            cxTextEdit_TKCH2_ERRDBWE.Enabled = false;
            cxTextEdit_TKCH2_BiasE.Enabled = false;
            cxTextEdit_TKCH2_Alpha.Enabled = false;
            cxTextEdit_TKCH2_Hystersis.Enabled = false;
            cxTextEdit_TKCH2_Beta.Enabled = false;
            cxLabel_TKCH2_Beta.Enabled = false;
            cxComboBox_TKCH1_ErrorLED.Enabled = false;
            cxComboBox_TKCH2_ErrorLED.Enabled = false;
            cxTextEdit_TKCH1_MissMaxE.Enabled = false;
            cxTextEdit_TKCH1_MissMinE.Enabled = false;
            cxTextEdit_TKCH2_MissMaxE.Enabled = false;
            cxTextEdit_TKCH2_MissMinE.Enabled = false;
            cxLabel_TKCH1_Output1Cyc.Enabled = false;
            cxLabel_TKCH1_Output2Cyc.Enabled = false;
            cxLabel_TKCH2_Output1Cyc.Enabled = false;
            cxLabel_TKCH2_Output2Cyc.Enabled = false;
            cxLabel_TKCH1_OutCtrl.Enabled = false;
            cxLabel_TKCH2_OutCtrl.Enabled = false;
            cxComboBox_TKCH1_OutCtrl.Enabled = false;
            cxComboBox_TKCH2_OutCtrl.Enabled = false;
            cxLabel_TKCH2_PIDEQ.Enabled = false;
            cxLabel_TKCH2_PIDDE.Enabled = false;
            cxLabel_TKCH2_ERRDBW.Enabled = false;
            cxLabel_TKCH2_Bias.Enabled = false;
            cxLabel_TKCH2_KcKp.Enabled = false;
            cxLabel_TKCH2_TiKi.Enabled = false;
            cxLabel_TKCH2_TdKd.Enabled = false;
            cxLabel_TKCH2_Tf.Enabled = false;
            cxLabel_TKCH2_Hysteresis.Enabled = false;
            cxLabel_TKCH2_Alpha.Enabled = false;
            cxLabel_TKCH2_DefaultIntegerValue.Enabled = false;
            cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = false;
            cxLabel_TKCH1_AutoTune.Enabled = true;
            cxLabel_TKCH1_DeadBand.Enabled = false;
            cxLabel_TKCH1_HeatAdjust.Enabled = false;
            cxLabel_TKCH1_CoolAdjust.Enabled = false;
            cxLabel_TKCH1_Alarm2.Enabled = false;
            cxLabel_TKCH1_Output2Alarm.Enabled = false;
            cxLabel_TKCH1_Output2Alarm2.Enabled = false;
            // CH1's manual output controls are first cleared here, so the check below decides
            // their final state.
            cxLabel_TKCH1_MoutAuto.Enabled = false;
            cxComboBox_TKCH1_MoutAutoE.Enabled = false;
            cxLabel_TKCH1_Mout.Enabled = false;
            cxTextEdit_TKCH1_MoutE.Enabled = false;
            // The set-value fields of both channels stay editable online, so set values can be
            // changed while monitoring.
            cxLabel_TKCH1_SetSV.Enabled = true; 
            cxTextEdit_TKCH1_SetSVE.Enabled = true;
            cxLabel_TKCH2_SetSV.Enabled = true;
            cxTextEdit_TKCH2_SetSVE.Enabled = true;
            // Control position 1 enables the CH1 manual output controls. Any other position leaves
            // them disabled from the lines above.
            if (cxComboBox_TKCH1_CtrlE.SelectedIndex == 1)
            {
                cxLabel_TKCH1_MoutAuto.Enabled = true;
                cxComboBox_TKCH1_MoutAutoE.Enabled = true;
                cxLabel_TKCH1_Mout.Enabled = true;
                cxTextEdit_TKCH1_MoutE.Enabled = true;
            }
            // CH2's manual output controls are never disabled in this method. When position 1 is
            // not selected they keep whatever state they had before.
            if (cxComboBox_TKCH2_CtrlE.SelectedIndex == 1)
            {
                cxLabel_TKCH2_MoutAuto.Enabled = true;
                cxComboBox_TKCH2_MoutAutoE.Enabled = true;
                cxLabel_TKCH2_Mout.Enabled = true;
                cxTextEdit_TKCH2_MoutE.Enabled = true;
            }
        }

        /// <summary>
        /// Undoes the online layout. It restores the button colour and the transfer buttons,
        /// re-enables the parameter editors and labels of both channels, and hides the monitoring
        /// boxes and SET/RESET panels. It then picks the analog or cycle-time layout from the
        /// module type flags.
        /// </summary>
        public void IsOffLineEnable()
        {
            dxBarButton_TU_Online.BackColor = System.Drawing.SystemColors.ButtonFace;
            dxBarButton_TU_Upload.Enabled = true;
            dxBarButton_TU_Download.Enabled = true;
            dxBarButton_TU_DownloadPara.Enabled = true;
            // The PID gain fields that online mode locked are editable again.
            cxTextEdit_TKCH1_KcKpE.Enabled = true;
            cxTextEdit_TKCH1_TiKiE.Enabled = true;
            cxTextEdit_TKCH1_TdKdE.Enabled = true;
            cxTextEdit_TKCH1_TfE.Enabled = true;
            cxComboBox_TKCH1_AutoTuneE.Enabled = true;
            cxGroupBox_TKCH1_MonitOutput.Visible = false;
            Panel_TKCH1_SET_RESET_CR45.Visible = false;
            Panel_TKCH2_SET_RESET_CR45.Visible = false;
            cxTextEdit_TKCH2_KcKpE.Enabled = true;
            cxTextEdit_TKCH2_TiKiE.Enabled = true;
            cxTextEdit_TKCH2_TdKdE.Enabled = true;
            cxTextEdit_TKCH2_TfE.Enabled = true;
            cxComboBox_TKCH2_AutoTuneE.Enabled = true;
            cxGroupBox_TKCH2_MonitOutput.Visible = false;
            // The argument true selects the offline display, the opposite of IsOnLineEnable.
            TK_ControlStatus_AutoManualMode(true);
            cxComboBox_TKCH1_TransTypeE.Enabled = true;
            cxComboBox_TKCH1_TempUnitE.Enabled = true;
            cxTextEdit_TKCH1_TempDifE.Enabled = true;
            cxTextEdit_TKCH1_TempScopeE.Enabled = true;
            cxTextEdit_TKCH1_FactorE.Enabled = true;
            cxTextEdit_TKCH1_ShowPV.Enabled = true;
            cxComboBox_TKCH2_TransTypeE.Enabled = true;
            cxComboBox_TKCH2_TempUnitE.Enabled = true;
            cxTextEdit_TKCH2_TempDifE.Enabled = true;
            cxTextEdit_TKCH2_TempScopeE.Enabled = true;
            cxTextEdit_TKCH2_FactorE.Enabled = true;
            cxTextEdit_TKCH2_ShowPV.Enabled = true;
            cxComboBox_TKCH1_PIDEQE.Enabled = true;
            cxComboBox_TKCH1_PIDDEE.Enabled = true;
            cxTextEdit_TKCH1_ERRDBWE.Enabled = true;
            cxTextEdit_TKCH1_BiasE.Enabled = true;
            cxTextEdit_TKCH1_Alpha.Enabled = true;
            cxTextEdit_TKCH1_Hystersis.Enabled = true;
            cxTextEdit_TKCH1_Beta.Enabled = true;
            cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = true;
            cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = true;
            cxTextEdit_TKCH1_MVMax.Enabled = true;
            cxTextEdit_TKCH2_MVMax.Enabled = true;
            cxTextEdit_TKCH1_MVMin.Enabled = true;
            cxTextEdit_TKCH2_MVMin.Enabled = true;
            cxComboBox_TKCH2_PIDEQE.Enabled = true;
            cxComboBox_TKCH2_PIDDEE.Enabled = true;
            cxTextEdit_TKCH2_ERRDBWE.Enabled = true;
            cxTextEdit_TKCH2_BiasE.Enabled = true;
            cxTextEdit_TKCH2_Alpha.Enabled = true;
            cxTextEdit_TKCH2_Hystersis.Enabled = true;
            cxTextEdit_TKCH2_Beta.Enabled = true;
            cxComboBox_TKCH1_OutCtrl.Enabled = true;
            cxComboBox_TKCH2_OutCtrl.Enabled = true;
            cxComboBox_TKCH1_ErrorLED.Enabled = true;
            cxComboBox_TKCH2_ErrorLED.Enabled = true;
            cxLabel_TKCH1_Output1Opt.Enabled = true;
            cxLabel_TKCH2_Output1Opt.Enabled = true;
            cxLabel_TKCH1_TransType.Enabled = true;
            cxLabel_TKCH1_TempUnit.Enabled = true;
            cxLabel_TKCH1_TempDif.Enabled = true;
            cxLabel_TKCH1_TempScope.Enabled = true;
            cxLabel_TKCH1_Factor.Enabled = true;
            cxLabel_TKCH1_ShowPV.Enabled = true;
            cxLabel_TKCH1_PIDEQ.Enabled = true;
            cxLabel_TKCH1_PIDDE.Enabled = true;
            cxLabel_TKCH1_ERRDBW.Enabled = true;
            cxLabel_TKCH1_Bias.Enabled = true;
            cxLabel_TKCH2_TransType.Enabled = true;
            cxLabel_TKCH2_TempUnit.Enabled = true;
            cxLabel_TKCH2_TempDif.Enabled = true;
            cxLabel_TKCH2_TempScope.Enabled = true;
            cxLabel_TKCH2_Factor.Enabled = true;
            cxLabel_TKCH2_ShowPV.Enabled = true;
            cxLabel_TKCH2_PIDEQ.Enabled = true;
            cxLabel_TKCH2_PIDDE.Enabled = true;
            cxLabel_TKCH2_ERRDBW.Enabled = true;
            cxLabel_TKCH2_Bias.Enabled = true;
            cxLabel_TKCH1_KcKp.Enabled = true;
            cxLabel_TKCH1_TiKi.Enabled = true;
            cxLabel_TKCH1_TdKd.Enabled = true;
            cxLabel_TKCH1_Tf.Enabled = true;
            label_CH1_MVMax.Enabled = true;
            label_CH1_MVMin.Enabled = true;
            cxLabel_TKCH1_Hysteresis.Enabled = true;
            cxLabel_TKCH1_Alpha.Enabled = true;
            cxLabel_TKCH2_KcKp.Enabled = true;
            cxLabel_TKCH2_TiKi.Enabled = true;
            cxLabel_TKCH2_TdKd.Enabled = true;
            cxLabel_TKCH2_Tf.Enabled = true;
            label_CH2_MVMax.Enabled = true;
            label_CH2_MVMin.Enabled = true;
            cxLabel_TKCH2_Hysteresis.Enabled = true;
            cxLabel_TKCH2_Alpha.Enabled = true;
            cxLabel_TKCH1_ErrorLED.Enabled = true;
            cxLabel_TKCH1_DefaultIntegerValue.Enabled = true;
            cxLabel_TKCH1_OutCtrl.Enabled = true;
            cxLabel_TKCH1_Beta.Enabled = true;
            cxLabel_TKCH2_ErrorLED.Enabled = true;
            cxLabel_TKCH2_DefaultIntegerValue.Enabled = true;
            cxLabel_TKCH2_OutCtrl.Enabled = true;
            cxLabel_TKCH2_Beta.Enabled = true;
            // The cycle labels and editors are enabled first. The type check below can turn some
            // of them off again, so this order must stay as it is.
            cxLabel_TKCH1_Output1Cyc.Enabled = true;
            cxLabel_TKCH1_Output2Cyc.Enabled = true;
            cxLabel_TKCH2_Output1Cyc.Enabled = true;
            cxLabel_TKCH2_Output2Cyc.Enabled = true;
            cxTextEdit_TKCH1_Output1CycE.Enabled = true;
            cxTextEdit_TKCH2_Output1CycE.Enabled = true;
            cxTextEdit_TKCH1_Output2CycE.Enabled = true;
            cxTextEdit_TKCH2_Output2CycE.Enabled = true;
            // Only when either global module flag isDVP02TKL or isDVP02TUL is set: analog mode is
            // enabled, all cycle-time fields and the output 2 option comboboxes are disabled, and
            // the cycle fields enabled just above are overridden.
            if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL)
            {
                cxLabel_TKCH1_AnalogMode.Enabled = true;
                cxLabel_TKCH2_AnalogMode.Enabled = true;
                cxTextEdit_TKCH1_Output1CycE.Enabled = false;
                cxTextEdit_TKCH2_Output1CycE.Enabled = false;
                cxLabel_TKCH1_Output1Cyc.Enabled = false;
                cxLabel_TKCH1_Output2Cyc.Enabled = false;
                cxLabel_TKCH2_Output1Cyc.Enabled = false;
                cxLabel_TKCH2_Output2Cyc.Enabled = false;
                cxTextEdit_TKCH1_Output2CycE.Enabled = false;
                cxTextEdit_TKCH2_Output2CycE.Enabled = false;
                cxComboBox_TKCH1_Output2OptE.Enabled = false;
                cxComboBox_TKCH2_Output2OptE.Enabled = false;
                cxComboBox_TKCH1_AnalogMode.Enabled = true;
                cxComboBox_TKCH2_AnalogMode.Enabled = true;
            }
            else
            {
                // For other modules, the output 2 options and output 1 cycle fields are enabled
                // and analog mode is disabled.
                cxLabel_TKCH1_Output2Opt.Enabled = true;
                cxComboBox_TKCH1_Output2OptE.Enabled = true;
                cxLabel_TKCH2_Output2Opt.Enabled = true;
                cxComboBox_TKCH2_Output2OptE.Enabled = true;
                cxComboBox_TKCH1_AnalogMode.Enabled = false;
                cxComboBox_TKCH2_AnalogMode.Enabled = false;
                cxTextEdit_TKCH1_Output1CycE.Enabled = true;
                cxTextEdit_TKCH2_Output1CycE.Enabled = true;
            }
            // Set value is editable in both layouts, as in IsOnLineEnable.
            cxLabel_TKCH1_SetSV.Enabled = true;
            cxTextEdit_TKCH1_SetSVE.Enabled = true;
            cxLabel_TKCH2_SetSV.Enabled = true;
            cxTextEdit_TKCH2_SetSVE.Enabled = true;
        }
        /// <summary>
        /// Sets IsNew_SupportFloatFirmware from the version text shown on the form. It removes
        /// every "v" and "." and reads the remaining digits as one integer: "v4.10" gives 410 and
        /// sets the flag, while "v4.02" gives 402 and clears it.
        /// </summary>
        public void CheckFirmVersion()
        {
            // The digits are joined without regard to their position, so the number of digits
            // matters: "v4.1" gives 41, which is below 410. Any other character left in the text
            // makes Convert.ToInt32 throw a FormatException.
            int ver = Convert.ToInt32(cxLabel_TKFWversion_E.Text.Replace("v", "").Replace(".", ""));
            // 410 is the threshold: values of 410 or more set the flag to true, and lower values
            // set it to false.
            if (ver < 410) IsNew_SupportFloatFirmware = false;
            else IsNew_SupportFloatFirmware = true;
        }
    }
}
