/*
 * Switches the temperature-control parameter form between online monitoring and offline editing
 * for the module currently shown. That module is either a TU module picked by
 * CurTUModuleID_ParaFrm or one of three TK module IDs. The Online button handler drives the flow.
 * Going online sets up the COM port, optionally pushes all PC parameters, lazily creates the
 * shared TK_Module_Online monitor, locks the editors and starts monitoring through OpenOnline.
 * Going offline re-enables the editors, reapplies the alarm, control-mode and proportional-output
 * rules through SettingAlarm, ControlManner and PropEnabled, and then stops monitoring through
 * CloseOnline. Every TU/TK selection in this file tests the TU index first, so a TU index other
 * than -1 wins over the TK ID; the remaining public methods refresh the module-type, firmware,
 * error-code and output-monitor labels.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Runtime;
using DevExpress.XtraEditors;

namespace GarsaTia.TK  //制程溫控系統名稱定義區
{

    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// Online下載訊息
        /// 將TKSOFT設定的參數寫入TK模組中
        /// </summary>
        public void UploadAndOnline()
        {
            // One UpDownevent instance serves whichever branch runs; it is created even when
            // neither branch matches and nothing is sent.
            UpDownevent dxBarButton_DownloadParaOnly_Click = new UpDownevent();

            // -1 means no TU module is selected; any other value is used as an index into the
            // eight-slot array below, so it must be 0 to 7 or the indexing throws.
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] array_curTU = new TUstruct[8];  //8個子畫面

                // Copies all eight sub-screen entries from the main form so the whole set can be
                // handed to the download and to the monitor together.
                for (int i = 0; i < 8; i++)
                {
                    array_curTU[i] = tkMainfrm.get_curTUstr(i);
                }
                // Only the selected slot is passed to TU_FormToStruct with the values currently
                // entered on this form; the other seven are used as the main form returned them.
                TU_FormToStruct(array_curTU[CurTUModuleID_ParaFrm]);        //取得介面中的資料

                // The global TK_DownloadParaOnly flag is raised just for the duration of the
                // download call and lowered straight after it returns.
                GarsaTia_MainFrm.TK_DownloadParaOnly = true;
                dxBarButton_DownloadParaOnly_Click.TU_Download_OnLineClick(array_curTU, CurTUModuleID_ParaFrm);    //下載單一TU那八組參數
                GarsaTia_MainFrm.TK_DownloadParaOnly = false;
                // Monitoring starts only after the download has returned, using the same array
                // (passed by ref) and the same selected index.
                TK_Module_Online.Enable_TUMonitor(ref array_curTU, this, CurTUModuleID_ParaFrm);  
            }

            else if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
            {
                // This freshly created value is replaced by the result of get_curTKstr on the next
                // assignment.
                TUstruct array_CurTK = new TUstruct();

                array_CurTK = tkMainfrm.get_curTKstr();        //取得目前子畫面
                // Fills the TK struct from the form so the download sends what is on screen.
                TU_FormToStruct(array_CurTK);        //取得介面中的資料

                GarsaTia_MainFrm.TK_DownloadParaOnly = true;
                dxBarButton_DownloadParaOnly_Click.TK_Download_Click(array_CurTK);    //下載單一TK那8組參數
                GarsaTia_MainFrm.TK_DownloadParaOnly = false;
                // Starts TK monitoring with the same struct that was just downloaded.
                TK_Module_Online.EnableMonitor(ref array_CurTK, this);    
            }
        }

        /// <summary>
        /// 開啟上線訊息
        /// </summary>
        public void OpenOnline()
        {
            // Same TU-first selection as UploadAndOnline, but monitoring starts on the stored
            // sub-screen data; nothing is read from the form and nothing is downloaded.
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] array_curTU = new TUstruct[8];  //8個子畫面

                for (int i = 0; i < 8; i++)
                {
                    array_curTU[i] = tkMainfrm.get_curTUstr(i);
                }

                TK_Module_Online.Enable_TUMonitor(ref array_curTU, this, CurTUModuleID_ParaFrm);
            }

            else if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
            {
                TUstruct array_CurTK = new TUstruct();

                // A TK ID outside the three listed values reaches neither branch, so monitoring is
                // not started.
                array_CurTK = tkMainfrm.get_curTKstr();        //取得目前子畫面

                TK_Module_Online.EnableMonitor(ref array_CurTK, this);   
            }
        }
             
        /// <summary>
        /// 針對警報相關功能
        /// </summary>
        public void SettingAlarm()
        {
            //CH1
            //CH1 AL1
            TK_Alarm_Enabled(1, false, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            // Each alarm is first switched off and then switched on again only when its output
            // option combo sits at index 2, so repeated calls leave just the current choice
            // active. Example: CH1 output 1 at index 2 and output 2 at index 0 ends with CH1 AL1
            // enabled and AL2 disabled.
            if (cxComboBox_TKCH1_Output1OptE.SelectedIndex == 2)
            {
                TK_Alarm_Enabled(1, true, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }

            //CH1 AL2
            TK_Alarm_Enabled(1, false, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            // Alarm 2 of a channel follows that channel's Output2 option combo, while alarm 1
            // follows the Output1 combo.
            if (cxComboBox_TKCH1_Output2OptE.SelectedIndex == 2)
            {
                TK_Alarm_Enabled(1, true, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }

            //CH2
            //CH2 AL1
            TK_Alarm_Enabled(2, false, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            // CH2 repeats the CH1 pattern with channel number 2.
            if (cxComboBox_TKCH2_Output1OptE.SelectedIndex == 2)
            {
                TK_Alarm_Enabled(2, true, 1, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }

            //CH2 AL2
            TK_Alarm_Enabled(2, false, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            // AL2 of CH2 is keyed on the CH2 Output2 combo, matching the CH1 arrangement.
            if (cxComboBox_TKCH2_Output2OptE.SelectedIndex == 2)
            {
                TK_Alarm_Enabled(2, true, 2, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }
        }

        /// <summary>
        /// 針對各種控制模式設定
        /// </summary>
        public void ControlManner()
        {
            //CH1
            switch (cxComboBox_TKCH1_CtrlE.SelectedIndex)
            { 
                // Combo index to call: 0 → TK_PID_RelAuto, 1 → TK_PID_Man, 2 → TK_PID_Auto, 3 →
                // TK_PID_OnOff; the cases are written out of index order. Any other index, such as
                // -1 with nothing selected, calls nothing for this channel.
                case 0:
                    TK_PID_RelAuto(1, false); 
                break;

                case 2:
                    TK_PID_Auto(1, false); 
                break;

                case 1:
                    TK_PID_Man(1, false); 
                break;

                case 3:
                    // Only the on/off mode call also receives the model flags isDVP02TKL and
                    // isDVP02TUL.
                    TK_PID_OnOff(1, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                break;
            }

            //CH2
            switch (cxComboBox_TKCH2_CtrlE.SelectedIndex)
            {
                // CH2 uses the same index-to-call mapping with channel number 2.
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
        }

        /// <summary>
        /// 關於TP2C的模式選項
        /// </summary>
        public void PropEnabled()
        {
            //CH1
            TK_Prop_Enabled(1, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            // Same reset-then-enable pattern as SettingAlarm, but keyed on index 3 of the Output1
            // combo only; the Output2 combo plays no part here.
            if (cxComboBox_TKCH1_Output1OptE.SelectedIndex == 3)
            {
                TK_Prop_Enabled(1, true, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }

            //CH2
            TK_Prop_Enabled(2, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL); 
            // CH2 is handled the same way with its own Output1 combo.
            if (cxComboBox_TKCH2_Output1OptE.SelectedIndex == 3)
            {
                TK_Prop_Enabled(2, true, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
            }
        }

        /// <summary>
        /// 關閉Online監控
        /// </summary>
        public void CloseOnline()
        {
            // Dereferences TK_Module_Online, which the callers in this file create beforehand.
            // With no TU selected and a TK ID outside the three listed values, nothing is stopped.
            if (CurTUModuleID_ParaFrm != -1)
            {
                TK_Module_Online.DisableMonitorTU();
            }
            else if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
            {
                TK_Module_Online.DisableMonitor();
            }
        }
        
        public void IsOnlineEnableTest()
        {
            // Puts the form into its locked online look: the Online button is highlighted and all
            // three parameter-transfer buttons are disabled so parameters cannot be moved while
            // monitoring.
            dxBarButton_TU_Online.BackColor = SystemColors.GradientActiveCaption;
            dxBarButton_TU_Upload.Enabled = false;         //上傳參數
            dxBarButton_TU_Download.Enabled = false;       //下載參數
            dxBarButton_TU_DownloadPara.Enabled = false;   //下載參數(單一模組參數)

            //------------------

            Panel_TKCH1_SET_RESET_CR45.Visible = true;
            // The SET/RESET panels and the CH2 output monitor group become visible, and
            // TK_ControlStatus_AutoManualMode receives false here, the counterpart of the true
            // passed in Update_CancelOnlineMonitor.
            Panel_TKCH2_SET_RESET_CR45.Visible = true;
            
            cxGroupBox_TKCH2_MonitOutput.Visible = true;    //TP2C輸出監控顯示

            TK_ControlStatus_AutoManualMode(false);         //TP2C是否在MANU/AUTO模式

            //TKCH1
            cxLabel_TKCH1_Output1Opt.Enabled = false;
            // Every CH1 configuration editor and its label is disabled; Update_CancelOnlineMonitor
            // turns most of them back on for offline editing.
            cxComboBox_TKCH1_Output1OptE.Enabled = false;
            cxLabel_TKCH1_Output2Opt.Enabled = false;
            cxComboBox_TKCH1_Output2OptE.Enabled = false;
            cxLabel_TKCH1_TransType.Enabled = false;
            cxComboBox_TKCH1_TransTypeE.Enabled = false;
            cxLabel_TKCH1_TempUnit.Enabled = false;
            cxComboBox_TKCH1_TempUnitE.Enabled = false;
            cxLabel_TKCH1_TempDif.Enabled = false;
            cxTextEdit_TKCH1_TempDifE.Enabled = false;
            cxLabel_TKCH1_TempScope.Enabled = false;
            cxTextEdit_TKCH1_TempScopeE.Enabled = false;
            cxLabel_TKCH1_Factor.Enabled = false;
            cxTextEdit_TKCH1_FactorE.Enabled = false;
            cxLabel_TKCH1_ShowPV.Enabled = false;
            cxTextEdit_TKCH1_ShowPV.Enabled = false;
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
            cxLabel_TKCH1_OutCtrl.Enabled = false;
            cxComboBox_TKCH1_OutCtrl.Enabled = false;
            cxLabel_TKCH1_Beta.Enabled = false;
            cxTextEdit_TKCH1_Beta.Enabled = false;
            cxLabel_TKCH1_KcKp.Enabled = false;
            cxTextEdit_TKCH1_KcKpE.Enabled = false;
            cxLabel_TKCH1_TiKi.Enabled = false;
            cxTextEdit_TKCH1_TiKiE.Enabled = false;
            cxLabel_TKCH1_TdKd.Enabled = false;
            cxTextEdit_TKCH1_TdKdE.Enabled = false;
            cxLabel_TKCH1_Tf.Enabled = false;
            cxTextEdit_TKCH1_TfE.Enabled = false;
            cxLabel_TKCH1_Output1Cyc.Enabled = false;
            cxTextEdit_TKCH1_Output1CycE.Enabled = false;
            cxLabel_TKCH1_Output2Cyc.Enabled = false;
            cxTextEdit_TKCH1_Output2CycE.Enabled = false;
            label_CH1_MVMax.Enabled = false;
            cxTextEdit_TKCH1_MVMax.Enabled = false;
            label_CH1_MVMin.Enabled = false;
            cxTextEdit_TKCH1_MVMin.Enabled = false;
            cxLabel_TKCH1_ErrorLED.Enabled = false;
            cxComboBox_TKCH1_ErrorLED.Enabled = false;

            //TKCH2
            cxLabel_TKCH2_Output1Opt.Enabled = false;
            // CH2 receives the identical lockout, control by control.
            cxComboBox_TKCH2_Output1OptE.Enabled = false;
            cxLabel_TKCH2_Output2Opt.Enabled = false;
            cxComboBox_TKCH2_Output2OptE.Enabled = false;
            cxLabel_TKCH2_TransType.Enabled = false;
            cxComboBox_TKCH2_TransTypeE.Enabled = false;
            cxLabel_TKCH2_TempUnit.Enabled = false;
            cxComboBox_TKCH2_TempUnitE.Enabled = false;
            cxLabel_TKCH2_TempDif.Enabled = false;
            cxTextEdit_TKCH2_TempDifE.Enabled = false;
            cxLabel_TKCH2_TempScope.Enabled = false;
            cxTextEdit_TKCH2_TempScopeE.Enabled = false;
            cxLabel_TKCH2_Factor.Enabled = false;
            cxTextEdit_TKCH2_FactorE.Enabled = false;
            cxLabel_TKCH2_ShowPV.Enabled = false;
            cxTextEdit_TKCH2_ShowPV.Enabled = false;
            cxLabel_TKCH2_PIDEQ.Enabled = false;
            cxComboBox_TKCH2_PIDEQE.Enabled = false;
            cxLabel_TKCH2_PIDDE.Enabled = false;
            cxComboBox_TKCH2_PIDDEE.Enabled = false;
            cxLabel_TKCH2_ERRDBW.Enabled = false;
            cxTextEdit_TKCH2_ERRDBWE.Enabled = false;
            cxLabel_TKCH2_Bias.Enabled = false;
            cxTextEdit_TKCH2_BiasE.Enabled = false;
            cxLabel_TKCH2_Hysteresis.Enabled = false;
            cxTextEdit_TKCH2_Hystersis.Enabled = false;
            cxLabel_TKCH2_Alpha.Enabled = false;
            cxTextEdit_TKCH2_Alpha.Enabled = false;
            cxLabel_TKCH2_DefaultIntegerValue.Enabled = false;
            cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = false;
            cxLabel_TKCH2_OutCtrl.Enabled = false;
            cxComboBox_TKCH2_OutCtrl.Enabled = false;
            cxLabel_TKCH2_Beta.Enabled = false;
            cxTextEdit_TKCH2_Beta.Enabled = false;
            cxLabel_TKCH2_KcKp.Enabled = false;
            cxTextEdit_TKCH2_KcKpE.Enabled = false;
            cxLabel_TKCH2_TiKi.Enabled = false;
            cxTextEdit_TKCH2_TiKiE.Enabled = false;
            cxLabel_TKCH2_TdKd.Enabled = false;
            cxTextEdit_TKCH2_TdKdE.Enabled = false;
            cxLabel_TKCH2_Tf.Enabled = false;
            cxTextEdit_TKCH2_TfE.Enabled = false;
            cxLabel_TKCH2_Output1Cyc.Enabled = false;
            cxTextEdit_TKCH2_Output1CycE.Enabled = false;
            cxLabel_TKCH2_Output2Cyc.Enabled = false;
            cxTextEdit_TKCH2_Output2CycE.Enabled = false;
            label_CH2_MVMax.Enabled = false;
            cxTextEdit_TKCH2_MVMax.Enabled = false;
            label_CH2_MVMin.Enabled = false;
            cxTextEdit_TKCH2_MVMin.Enabled = false;
            cxLabel_TKCH2_ErrorLED.Enabled = false;
            cxComboBox_TKCH2_ErrorLED.Enabled = false;           
        }        

       

        /// <summary>
        /// 按下Online按鈕後的應對設置
        /// </summary>
        private void dxBarButton_TU_Online_Click(object sender, EventArgs e)
        {
            // A Checked state leads to going online, an Unchecked state to going offline.
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)           //要開啟監控
            {
                // TriggerCombobox checks the PV settings; if it returns false the handler stops
                // before asking anything or touching the port.
                if (!TriggerCombobox())     //檢查PV設定
                {
                    return;
                }
                // Yes and No both go online and differ only in whether DownLoadAllParameter runs
                // first; Cancel backs out to the offline state.
                var Result_02 = XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[207], "GarsaTia", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question); //上傳機台參數到軟體?
                if (Result_02 == DialogResult.Yes)  //上傳
                {
                    // If the COM port cannot be set up, the handler returns before any parameter
                    // transfer or monitor creation.
                    if (!COMMGRSetting()) //Setting COMM port
                    {
                        return;
                    }
                    // Sends the PC-side parameters before the monitor exists and before the
                    // editors are locked.
                    DownLoadAllParameter();   //將目前PC上的資料下載
                    // The shared monitor is created lazily on first use and reused afterwards;
                    // each branch makes sure it exists before OpenOnline or CloseOnline
                    // dereferences it.
                    if (TK_Module_Online == null)
                    {
                        TK_Module_Online = new OnlineMonitor();
                    }

                    // The UI is switched to its online state and the firmware is checked before
                    // OpenOnline starts monitoring.
                    IsOnLineEnable();
                    CheckFirmVersion();
                    OpenOnline();     
                }
                else if (Result_02 == DialogResult.No)  //不上傳
                {
                    // The No path runs the same port check and start-up sequence, minus the
                    // DownLoadAllParameter step.
                    if (!COMMGRSetting()) //Setting COMM port
                    {
                        return;
                    }
                    if (TK_Module_Online == null)
                    {
                        TK_Module_Online = new OnlineMonitor();
                    }

                    IsOnLineEnable();
                    CheckFirmVersion();

                    OpenOnline();
                }
                else  //取消
                {
                    // Cancel needs the monitor object as well, because CloseOnline calls into it.
                    if (TK_Module_Online == null)
                    {
                        TK_Module_Online = new OnlineMonitor();
                    }

                    // Offline sequence: unlock the editors, reapply the alarm, control-mode and
                    // proportional-output rules to the current selections, then stop monitoring.
                    IsOffLineEnable();
                    SettingAlarm();
                    ControlManner();
                    PropEnabled();
                    CloseOnline();
                    // Reverts the button so its check state matches the offline form just
                    // restored.
                    dxBarButton_TU_Online.CheckState = CheckState.Unchecked;
                }
            }
            else if (dxBarButton_TU_Online.CheckState == CheckState.Unchecked)     //要關閉監控
            {
                if (TK_Module_Online == null)
                {
                    TK_Module_Online = new OnlineMonitor();
                }

                // Same offline sequence as the Cancel path, followed by clearing the highlights on
                // both channels.
                IsOffLineEnable();
                SettingAlarm();
                ControlManner();
                PropEnabled();
                CloseOnline();
                CancelCh1Highlight();
                CancelCh2Highlight();
            }
        }

        /// <summary>
        /// 人機參數接收完後的，關閉Online狀態
        /// </summary>
        public void Update_CancelOnlineMonitor()
        {
            // Unchecks the Online button first so the toolbar reads offline while the rest of the
            // form is being restored.
            dxBarButton_TU_Online.CheckState = CheckState.Unchecked;
            // Created here because the final step calls DisableMonitorTU or DisableMonitor on it.
            if (TK_Module_Online == null)
            {
                TK_Module_Online = new OnlineMonitor();
            }
            
            //動作1
            dxBarButton_TU_Online.BackColor = SystemColors.ButtonFace;
            // Re-enables the three transfer buttons that IsOnlineEnableTest disabled, after
            // restoring the same button colour that DisableOnlineMode sets.
            dxBarButton_TU_Upload.Enabled = true;           //上傳參數
            dxBarButton_TU_Download.Enabled = true;         //下載參數
            dxBarButton_TU_DownloadPara.Enabled = true;     //下載參數(單一模組參數)

            //TKCH1
            cxTextEdit_TKCH1_KcKpE.Enabled = true;
            cxTextEdit_TKCH1_TiKiE.Enabled = true;
            cxTextEdit_TKCH1_TdKdE.Enabled = true;
            cxTextEdit_TKCH1_TfE.Enabled = true;
            cxComboBox_TKCH1_AutoTuneE.Enabled = true;
            // The output monitor groups are hidden again for offline editing.
            cxGroupBox_TKCH1_MonitOutput.Visible = false;

            //動作2
            Panel_TKCH1_SET_RESET_CR45.Visible = false;
            // The SET/RESET panels are hidden, reversing the online layout.
            Panel_TKCH2_SET_RESET_CR45.Visible = false;

            //TKCH2
            cxTextEdit_TKCH2_KcKpE.Enabled = true;
            cxTextEdit_TKCH2_TiKiE.Enabled = true;
            cxTextEdit_TKCH2_TdKdE.Enabled = true;
            cxTextEdit_TKCH2_TfE.Enabled = true;
            cxComboBox_TKCH2_AutoTuneE.Enabled = true;
            cxGroupBox_TKCH2_MonitOutput.Visible = false;

            // Passes true, the counterpart of the false passed in IsOnlineEnableTest.
            TK_ControlStatus_AutoManualMode(true);

            //CR34 BIT2->0
            cxComboBox_TKCH1_TransTypeE.Enabled = true;
            cxComboBox_TKCH1_TempUnitE.Enabled = true;
            cxTextEdit_TKCH1_TempDifE.Enabled = true;
            cxTextEdit_TKCH1_TempScopeE.Enabled = true;
            cxTextEdit_TKCH1_FactorE.Enabled = true;
            cxTextEdit_TKCH1_ShowPV.Enabled = true;

            //CR34 BIT10->8
            cxComboBox_TKCH2_TransTypeE.Enabled = true;
            cxComboBox_TKCH2_TempUnitE.Enabled = true;
            cxTextEdit_TKCH2_TempDifE.Enabled = true;
            cxTextEdit_TKCH2_TempScopeE.Enabled = true;
            cxTextEdit_TKCH2_FactorE.Enabled = true;
            cxTextEdit_TKCH2_ShowPV.Enabled = true;

            //CR35 BIT0->2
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
            //CR35 BIT8->10
            cxComboBox_TKCH2_PIDEQE.Enabled = true;
            cxComboBox_TKCH2_PIDDEE.Enabled = true;
            cxTextEdit_TKCH2_ERRDBWE.Enabled = true;
            cxTextEdit_TKCH2_BiasE.Enabled = true;
            cxTextEdit_TKCH2_Alpha.Enabled = true;
            cxTextEdit_TKCH2_Hystersis.Enabled = true;
            cxTextEdit_TKCH2_Beta.Enabled = true;
            
            cxTextEdit_TKCH1_Output2CycE.Enabled = true;

            cxLabel_TKCH2_Output1Cyc.Enabled = true;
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

            // Model-dependent block that runs after the general enables, so it overrides them: for
            // a module flagged isDVP02TKL or isDVP02TUL the analog mode selectors are enabled,
            // while the output cycle editors, their labels and the Output2 option combos are
            // disabled. For example, cxTextEdit_TKCH1_Output2CycE, enabled above, ends up disabled
            // for those models.
            if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL)
            {
                cxLabel_TKCH1_AnalogMode.Enabled = true;
                cxLabel_TKCH2_AnalogMode.Enabled = true;

                //AL1,AL2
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
                // For other models the Output2 options and the Output1 cycle editors are enabled
                // and analog mode is disabled.
                cxLabel_TKCH1_Output2Opt.Enabled = true;
                cxComboBox_TKCH1_Output2OptE.Enabled = true;
                cxLabel_TKCH2_Output2Opt.Enabled = true;
                cxComboBox_TKCH2_Output2OptE.Enabled = true;

                cxComboBox_TKCH1_AnalogMode.Enabled = false;
                cxComboBox_TKCH2_AnalogMode.Enabled = false;

                //AL1,AL2
                cxTextEdit_TKCH1_Output1CycE.Enabled = true;
                cxTextEdit_TKCH2_Output1CycE.Enabled = true;
            }

            // The set-value editors are enabled whichever model branch ran.
            cxLabel_TKCH1_SetSV.Enabled = true;
            cxTextEdit_TKCH1_SetSVE.Enabled = true;
            cxLabel_TKCH2_SetSV.Enabled = true;
            cxTextEdit_TKCH2_SetSVE.Enabled = true;

            //動作3
            SettingAlarm();
            // Together with SettingAlarm just above, these run after all the blanket enables, so
            // whatever they set for the current combo selections is the final state of the form.
            ControlManner();
            PropEnabled();

            // Stops monitoring with the same TU-first rule used in CloseOnline.
            if (CurTUModuleID_ParaFrm != -1)
            {
                TK_Module_Online.DisableMonitorTU();
            }
            else if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
            {
                TK_Module_Online.DisableMonitor();
            }
        }

        /// <summary>
        /// 更新CR0的MachineType
        /// </summary>
        /// <param name="MachineType"></param>
        public void UpdatecxLabel_TKModuleType_E(short MachineType)
        {
            // Maps the machine type code to a label text; the listed codes step by 256 (335, 591,
            // 847 … 1871). The three codes 1103, 1359 and 1615 are the same TK IDs the online
            // methods accept, and any unlisted code shows Unknown.
            if (MachineType == 335)
            {
                cxLabel_TKModuleType_E.Text = "DVP02TUL-S";
            }
            else if (MachineType == 591)
            {
                cxLabel_TKModuleType_E.Text = "DVP02TUN-S";
            }
            else if (MachineType == 847)
            {
                cxLabel_TKModuleType_E.Text = "DVP02TUR-S";
            }
            else if (MachineType == 1103)
            {
                cxLabel_TKModuleType_E.Text = "DVP02TKL-S";
            }

            else if (MachineType == 1359)
            {
                cxLabel_TKModuleType_E.Text = "DVP02TKN-S";
            }
            else if (MachineType == 1615)
            {
                cxLabel_TKModuleType_E.Text = "DVP02TKR-S";
            }
            else if (MachineType == 1871)
            {
                cxLabel_TKModuleType_E.Text = "DVP02UHL-S";
            }
            else
            {
                cxLabel_TKModuleType_E.Text = "Unknown";
            }
        }

        /// <summary>
        /// 更新CR0的MachineType版本
        /// </summary>
        /// <param name="Ver1">TS2C firmware 版本</param>
        /// <param name="Ver2">轉換版本,使用者填入版本</param>
        public void UpdatecxLabel_TKFWversion_E(string Ver1, string Ver2)
        {
            // Joins the two parts with a leading v and a dot: Ver1 "1" and Ver2 "05" give v1.05.
            // Neither part is parsed, and a null part concatenates as empty text.
            cxLabel_TKFWversion_E.Text = "v" + Ver1 + "." + Ver2;
        }

        /// <summary>
        /// 更新CR42（ERROR CODE）
        /// </summary>
        /// <param name="ErrorBit"></param>
        public void UpdatecxLabel_TUErrorCode_E(int ErrorBit)
        {
            //Error Code由右至左起
            if (ErrorBit == 0)    //Power abnormal
            {
                // ErrorBit is a bit position counted from the right, 0 to 5; for example, 3 shows
                // the CH2 transfer message. A value outside 0–5 matches no branch and leaves the
                // label's previous text in place.
                cxLabel_TKErrorCode_E.Text = "Power abnormal";
            }
            else if (ErrorBit == 1)
            {
                cxLabel_TKErrorCode_E.Text = "Hardware abnormal";
            }
            else if (ErrorBit == 2)
            {
                cxLabel_TKErrorCode_E.Text = "CH1 transfered abnormal";
            }
            else if (ErrorBit == 3)
            {
                cxLabel_TKErrorCode_E.Text = "CH2 transfered abnormal";
            }
            else if (ErrorBit == 4)
            {
                cxLabel_TKErrorCode_E.Text = "CH1 loop control running error";
            }
            else if (ErrorBit == 5)
            {
                cxLabel_TKErrorCode_E.Text = "CH2 loop control running error";
            }
        }

        public void UpdateCR43(bool checkAutoManual)
        { 
        }
        
        /// <summary>
        /// 將online monitor的背景變回原本顏色
        /// </summary>
        public void DisableOnlineMode()
        {
            // Only the button colour is reset; the check state, the editors and the monitor are
            // left untouched.
            dxBarButton_TU_Online.BackColor = SystemColors.ButtonFace;
        }
        /// <summary>
        /// 更新Modify Output Monitor
        /// </summary>
        public void UpdateOutputMonit(bool TKCH1_Output1, bool TKCH1_Output2, bool TKCH2_Output1, bool TKCH2_Output2, bool TKCH1_OutputMonit, bool TKCH2_OutputMonit)
        {
            // Each flag is copied straight to one label's Visible property, so false hides that
            // output indicator and true shows it.
            cxLabel_TKCH1_Output1.Visible = TKCH1_Output1;
            cxLabel_TKCH1_Output2.Visible = TKCH1_Output2;
            cxLabel_TKCH2_Output1.Visible = TKCH2_Output1;
            cxLabel_TKCH2_Output2.Visible = TKCH2_Output2;
            cxLabel_TKCH1_OutputMonit.Visible = TKCH1_OutputMonit;
            cxLabel_TKCH2_OutputMonit.Visible = TKCH2_OutputMonit;
        }
    }
}
