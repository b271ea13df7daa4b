/*
 * Switches the enabled and visible state of the two-channel temperature controller parameter form
 * to match the connection state, the selected control mode and the module type flags on
 * GarsaTia_MainFrm. Changing the channel 1 control mode first re-enables that channel's controls
 * with TK_SetAllControlVisible. It then applies the mode-specific rules through the TK_PID_*
 * helpers. When the Online button is checked, TK_Online_Click locks the editors again, calls
 * TK_ControlStatus_AutoManualMode(false), and the new mode is written to the connected module
 * through OnlineMonitor. The field controlMannerIndexCh1 carries the previous mode from one
 * selection change to the next.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infralution.Localization;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// Puts both channels into the online layout. Setup and tuning editors are disabled, Upload
        /// and both Download buttons are turned off, and auto-tune and the monitor output groups
        /// stay usable. The manual output controls of a channel in control mode index 1 end up
        /// enabled, because the index-1 checks near the end run after the blanket disabling above
        /// them.
        /// </summary>
        private void TK_Online_Click() {
            // Tints the Online button so the online state can be seen on the toolbar.
            dxBarButton_TU_Online.BackColor = SystemColors.GradientActiveCaption;
            // Transfers between the form and the module are blocked while online monitoring is
            // active.
            dxBarButton_TU_Upload.Enabled = false;
            dxBarButton_TU_Download.Enabled = false;
            dxBarButton_TU_DownloadPara.Enabled = false;
            cxTextEdit_TKCH1_KcKpE.Enabled = false;
            cxTextEdit_TKCH1_TiKiE.Enabled = false;
            cxTextEdit_TKCH1_TdKdE.Enabled = false;
            cxTextEdit_TKCH1_TfE.Enabled = false;
            // Auto-tune stays enabled while online so tuning can be started on the running module.
            cxComboBox_TKCH1_AutoTuneE.Enabled = true;
            // Shows the live output monitor for each channel, along with the set/reset panels of
            // both channels just below.
            cxGroupBox_TKCH1_MonitOutput.Visible = true;
            Panel_TKCH1_SET_RESET_CR45.Visible = true;
            Panel_TKCH2_SET_RESET_CR45.Visible = true;
            cxTextEdit_TKCH2_KcKpE.Enabled = false;
            cxTextEdit_TKCH2_TiKiE.Enabled = false;
            cxTextEdit_TKCH2_TdKdE.Enabled = false;
            cxTextEdit_TKCH2_TfE.Enabled = false;
            cxComboBox_TKCH2_AutoTuneE.Enabled = true;
            cxGroupBox_TKCH2_MonitOutput.Visible = true;
            // Passing false routes every alarm, dead band, output option and cycle editor through
            // the manual-mode rules. Most of them become disabled, and on the flagged module types
            // the analog mode and output 1 option combos are disabled as well.
            TK_ControlStatus_AutoManualMode(false);
            // Sensor type, unit, scaling and PV display fields are read-only while online on both
            // channels.
            cxComboBox_TKCH1_TransTypeE.Enabled = false;
            cxComboBox_TKCH1_TempUnitE.Enabled = false;
            cxTextEdit_TKCH1_TempDifE.Enabled = false;
            cxTextEdit_TKCH1_TempScopeE.Enabled = false;
            cxTextEdit_TKCH1_FactorE.Enabled = false;
            cxTextEdit_TKCH1_ShowPV.Enabled = false;
            cxComboBox_TKCH2_TransTypeE.Enabled = false;
            cxComboBox_TKCH2_TempUnitE.Enabled = false;
            cxTextEdit_TKCH2_TempDifE.Enabled = false;
            cxTextEdit_TKCH2_TempScopeE.Enabled = false;
            cxTextEdit_TKCH2_FactorE.Enabled = false;
            cxTextEdit_TKCH2_ShowPV.Enabled = false;
            // PID equation, direction, error dead band, bias, alpha, hysteresis, beta, default
            // integer value and MV limits are locked for both channels.
            cxComboBox_TKCH1_PIDEQE.Enabled = false;
            cxComboBox_TKCH1_PIDDEE.Enabled = false;
            cxTextEdit_TKCH1_ERRDBWE.Enabled = false;
            cxTextEdit_TKCH1_BiasE.Enabled = false;
            cxTextEdit_TKCH1_Alpha.Enabled = false;
            cxTextEdit_TKCH1_Hystersis.Enabled = false;
            cxTextEdit_TKCH1_Beta.Enabled = false;
            cxComboBox_TKCH2_PIDEQE.Enabled = false;
            cxComboBox_TKCH2_PIDDEE.Enabled = false;
            cxTextEdit_TKCH2_ERRDBWE.Enabled = false;
            cxTextEdit_TKCH2_BiasE.Enabled = false;
            cxTextEdit_TKCH2_Alpha.Enabled = false;
            cxTextEdit_TKCH2_Hystersis.Enabled = false;
            cxTextEdit_TKCH2_Beta.Enabled = false;
            cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = false;
            cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = false;
            cxTextEdit_TKCH1_MVMax.Enabled = false;
            cxTextEdit_TKCH1_MVMin.Enabled = false;
            cxLabel_TKCH1_MoutAuto.Enabled = true;
            cxLabel_TKCH1_Mout.Enabled = true;
            // Error LED selection, the out-of-range limits and the output control combos cannot be
            // changed while online.
            cxComboBox_TKCH1_ErrorLED.Enabled = false;
            cxComboBox_TKCH2_ErrorLED.Enabled = false;
            cxTextEdit_TKCH1_MissMaxE.Enabled = false;
            cxTextEdit_TKCH1_MissMinE.Enabled = false;
            cxTextEdit_TKCH2_MissMaxE.Enabled = false;
            cxTextEdit_TKCH2_MissMinE.Enabled = false;
            cxComboBox_TKCH1_OutCtrl.Enabled = false;
            cxComboBox_TKCH2_OutCtrl.Enabled = false;
            cxLabel_TKCH1_Output1Opt.Enabled = false;
            cxComboBox_TKCH1_Output1OptE.Enabled = false;
            cxLabel_TKCH1_Output2Opt.Enabled = false;
            cxComboBox_TKCH1_Output2OptE.Enabled = false;
            cxLabel_TKCH2_Output1Opt.Enabled = false;
            cxLabel_TKCH2_Output2Opt.Enabled = false;
            cxLabel_TKCH1_PIDEQ.Enabled = false;
            cxLabel_TKCH1_PIDDE.Enabled = false;
            cxLabel_TKCH1_ERRDBW.Enabled = false;
            cxLabel_TKCH1_Bias.Enabled = false;
            cxLabel_TKCH2_PIDEQ.Enabled = false;
            cxLabel_TKCH2_PIDDE.Enabled = false;
            cxLabel_TKCH2_ERRDBW.Enabled = false;
            cxLabel_TKCH2_Bias.Enabled = false;
            // Dims the PID gain, filter and output cycle captions so they match their disabled
            // editors.
            cxLabel_TKCH1_KcKp.Enabled = false;
            cxLabel_TKCH1_TiKi.Enabled = false;
            cxLabel_TKCH1_TdKd.Enabled = false;
            cxLabel_TKCH1_Tf.Enabled = false;
            cxLabel_TKCH1_Output1Cyc.Enabled = false;
            cxLabel_TKCH1_Output2Cyc.Enabled = false;
            cxLabel_TKCH1_MoutAuto.Enabled = false;
            cxLabel_TKCH1_Mout.Enabled = false;
            cxLabel_TKCH2_KcKp.Enabled = false;
            cxLabel_TKCH2_TiKi.Enabled = false;
            cxLabel_TKCH2_TdKd.Enabled = false;
            cxLabel_TKCH2_Tf.Enabled = false;
            cxLabel_TKCH2_Output1Cyc.Enabled = false;
            cxLabel_TKCH2_Output2Cyc.Enabled = false;
            if (cxComboBox_TKCH2_CtrlE.SelectedIndex == 1) {
                cxLabel_TKCH2_Output1Cyc.Enabled = false;
                cxLabel_TKCH2_Output2Cyc.Enabled = false;
            }
            // Control mode index 1 is the mode handled by TK_PID_Man in the selection handler.
            // Here its manual output selector and value editor are re-enabled after the general
            // disabling, so they remain editable while online.
            if (cxComboBox_TKCH1_CtrlE.SelectedIndex == 1) {
                cxLabel_TKCH1_MoutAuto.Enabled = true;
                cxComboBox_TKCH1_MoutAutoE.Enabled = true;
                cxLabel_TKCH1_Mout.Enabled = true;
                cxTextEdit_TKCH1_MoutE.Enabled = true;
            }
            // Same re-enabling for channel 2, driven by its own control mode selection.
            if (cxComboBox_TKCH2_CtrlE.SelectedIndex == 1) {
                cxLabel_TKCH2_MoutAuto.Enabled = true;
                cxComboBox_TKCH2_MoutAutoE.Enabled = true;
                cxLabel_TKCH2_Mout.Enabled = true;
                cxTextEdit_TKCH2_MoutE.Enabled = true;
            }
            // Dims the remaining captions of both channels (dead band, heat/cool adjust, MV
            // limits, hysteresis, alpha, beta, default integer value, output control) so none
            // stays bright next to a locked editor.
            cxLabel_TKCH1_DeadBand.Enabled = false;
            cxLabel_TKCH1_HeatAdjust.Enabled = false;
            cxLabel_TKCH1_CoolAdjust.Enabled = false;
            label_CH1_MVMax.Enabled = false;
            label_CH1_MVMin.Enabled = false;
            cxLabel_TKCH1_Hysteresis.Enabled = false;
            cxLabel_TKCH1_Alpha.Enabled = false;
            cxLabel_TKCH2_Hysteresis.Enabled = false;
            cxLabel_TKCH2_Alpha.Enabled = false;
            cxLabel_TKCH1_DefaultIntegerValue.Enabled = false;
            cxLabel_TKCH1_OutCtrl.Enabled = false;
            cxLabel_TKCH1_Beta.Enabled = false;
            cxLabel_TKCH2_DefaultIntegerValue.Enabled = false;
            cxLabel_TKCH2_OutCtrl.Enabled = false;
            cxLabel_TKCH2_Beta.Enabled = false;
            cxLabel_TKCH2_DeadBand.Enabled = false;
            cxLabel_TKCH2_HeatAdjust.Enabled = false;
            cxLabel_TKCH2_CoolAdjust.Enabled = false;
           
        }

        /// <summary>
        /// Sets the alarm and output editors of both channels from isAutoMode, with two separate
        /// rule sets. When either isDVP02TKL or isDVP02TUL is set, only the analog mode combos and
        /// the output 1 option combos follow isAutoMode; alarms, dead band, heat/cool adjust,
        /// cycles, alarm values and output 2 options are always disabled, and the method returns
        /// early. Otherwise everything follows isAutoMode except the analog mode combos, which are
        /// always disabled. For example, isAutoMode = true with isDVP02TKL set enables AnalogMode
        /// but leaves Alarm1E disabled; without either flag Alarm1E is enabled and AnalogMode is
        /// disabled.
        /// </summary>
        private void TK_ControlStatus_AutoManualMode(bool isAutoMode) {
            if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL) {
                cxComboBox_TKCH1_Alarm1E.Enabled = false;
                cxComboBox_TKCH1_Alarm2E.Enabled = false;
                cxTextEdit_TKCH1_DeadBand.Enabled = false;
                cxTextEdit_TKCH1_HeatAdjust.Enabled = false;
                cxTextEdit_TKCH1_CoolAdjust.Enabled = false;
                cxComboBox_TKCH1_AnalogMode.Enabled = isAutoMode;
                cxComboBox_TKCH2_Alarm1E.Enabled = false;
                cxComboBox_TKCH2_Alarm2E.Enabled = false;
                cxTextEdit_TKCH2_DeadBand.Enabled = false;
                cxTextEdit_TKCH2_HeatAdjust.Enabled = false;
                cxTextEdit_TKCH2_CoolAdjust.Enabled = false;
                cxComboBox_TKCH2_AnalogMode.Enabled = isAutoMode;
                cxComboBox_TKCH1_Output1OptE.Enabled = isAutoMode;
                cxTextEdit_TKCH1_Output1CycE.Enabled = false;
                cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;
                cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;

                // On the flagged module types the second output has no selectable option, so its
                // combo and caption are disabled whatever the mode.
                cxComboBox_TKCH1_Output2OptE.Enabled = false;
                cxTextEdit_TKCH1_Output2CycE.Enabled = false;
                cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;
                cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                cxComboBox_TKCH2_Output1OptE.Enabled = isAutoMode;
                cxTextEdit_TKCH2_Output1CycE.Enabled = false;
                cxTextEdit_TKCH2_Output1AlarmE.Enabled = false;
                cxTextEdit_TKCH2_Output1Alarm2E.Enabled = false;
                cxComboBox_TKCH2_Output2OptE.Enabled = false;
                cxTextEdit_TKCH2_Output2CycE.Enabled = false;
                cxTextEdit_TKCH2_Output2AlarmE.Enabled = false;
                cxTextEdit_TKCH2_Output2Alarm2E.Enabled = false;
                cxLabel_TKCH1_Output2Opt.Enabled = false;
                cxLabel_TKCH2_Output2Opt.Enabled = false;
                // The return keeps the general rules below from re-enabling the fields disabled
                // above.
                return;
            }
            cxComboBox_TKCH1_Alarm1E.Enabled = isAutoMode;
            cxComboBox_TKCH1_Alarm2E.Enabled = isAutoMode;
            cxTextEdit_TKCH1_DeadBand.Enabled = isAutoMode;
            cxTextEdit_TKCH1_HeatAdjust.Enabled = isAutoMode;
            cxTextEdit_TKCH1_CoolAdjust.Enabled = isAutoMode;
            // Analog mode is only offered on the flagged module types, so it stays disabled here
            // even in auto mode.
            cxComboBox_TKCH1_AnalogMode.Enabled = false;
            cxComboBox_TKCH2_Alarm1E.Enabled = isAutoMode;
            cxComboBox_TKCH2_Alarm2E.Enabled = isAutoMode;
            cxTextEdit_TKCH2_DeadBand.Enabled = isAutoMode;
            cxTextEdit_TKCH2_HeatAdjust.Enabled = isAutoMode;
            cxTextEdit_TKCH2_CoolAdjust.Enabled = isAutoMode;
            cxComboBox_TKCH2_AnalogMode.Enabled = false;
            cxComboBox_TKCH1_Output1OptE.Enabled = isAutoMode;
            cxTextEdit_TKCH1_Output1CycE.Enabled = isAutoMode;
            cxTextEdit_TKCH1_Output1AlarmE.Enabled = isAutoMode;
            cxTextEdit_TKCH1_Output1Alarm2E.Enabled = isAutoMode;
            cxComboBox_TKCH1_Output2OptE.Enabled = isAutoMode;
            cxTextEdit_TKCH1_Output2CycE.Enabled = isAutoMode;
            cxTextEdit_TKCH1_Output2AlarmE.Enabled = isAutoMode;
            cxTextEdit_TKCH1_Output2Alarm2E.Enabled = isAutoMode;
            cxComboBox_TKCH2_Output1OptE.Enabled = isAutoMode;
            cxTextEdit_TKCH2_Output1CycE.Enabled = isAutoMode;
            cxTextEdit_TKCH2_Output1AlarmE.Enabled = isAutoMode;
            cxTextEdit_TKCH2_Output1Alarm2E.Enabled = isAutoMode;
            cxComboBox_TKCH2_Output2OptE.Enabled = isAutoMode;
            cxTextEdit_TKCH2_Output2CycE.Enabled = isAutoMode;
            cxTextEdit_TKCH2_Output2AlarmE.Enabled = isAutoMode;
            cxTextEdit_TKCH2_Output2Alarm2E.Enabled = isAutoMode;
        }
        /// <summary>
        /// Handles a change of the channel 1 control mode. It enables the channel, reapplies the
        /// output option rules, locks the output cycle, and applies the rules of the selected mode.
        /// When online, it also re-locks the form, writes the new mode to the module, and may seed
        /// the manual output value. The order matters: each step can overwrite Enabled flags set by
        /// an earlier one, so the last call decides the final state.
        /// </summary>
        private void cxComboBox_TKCH1_CtrlE_SelectedIndexChanged(object sender, EventArgs e) {
            // Starts from a fully enabled channel 1 so that the later mode-specific calls only
            // need to turn off what their mode does not use.
            TK_SetAllControlVisible(1, true);
            // Runs the output option handlers directly with null event arguments, so their enable
            // logic for the current option selections is applied on top of the fully enabled
            // state.
            cxComboBox_TKCH1_Output1OptE_SelectedIndexChanged(this, null);
            cxComboBox_TKCH1_Output2OptE_SelectedIndexChanged(this, null);
            // Passes channel 1, false for the cycle editor state, and the two module flags, so the
            // lock can differ by module type.
            TK_OutputCyc_Ctrl(1, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);  //將輸出週期上鎖
            // Index 0 goes to TK_PID_RelAuto, 1 to TK_PID_Man, 2 to TK_PID_Auto and 3 to
            // TK_PID_OnOff; the case order in the source does not follow the index order. Any
            // other index, such as -1 when nothing is selected, matches no case and leaves the
            // state from the earlier steps.
            switch (cxComboBox_TKCH1_CtrlE.SelectedIndex) {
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
                    TK_PID_OnOff(1, false, GarsaTia_MainFrm.isDVP02TKL, GarsaTia_MainFrm.isDVP02TUL);
                    break;
            }
            // Online writes must go to both TU and TK modules; the mode change is applied only
            // while the Online button is checked.
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked) {  //online要寫進TU以及TK
                // Reapplies the online lock, because TK_SetAllControlVisible above re-enabled
                // editors that must stay read-only while online.
                TK_Online_Click();
                // The new control mode index goes to register 16 of register type 0. For example,
                // selecting index 3 writes the value 3.
                int iRegisterType_1 = 0;
                int iRegisterAddress = 16;
                int iWriteValue = cxComboBox_TKCH1_CtrlE.SelectedIndex;
                ///寫入ch1控制器類型
                OnlineMonitor TKCH1_Online_PIDCtrl = new OnlineMonitor();
                // A TU module ID other than -1 takes priority and sends the write through the TU
                // path with that ID.
                if (CurTUModuleID_ParaFrm != -1) {
                    TKCH1_Online_PIDCtrl.Write_TUCH1_CtrlE_Monitor(iRegisterType_1, iRegisterAddress, iWriteValue, this, 1, CurTUModuleID_ParaFrm);
        
                }
                else if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615) {
                    // Without a TU module, the TK path is used only for module IDs 1103, 1359 or
                    // 1615; for any other ID nothing is written.
                    TKCH1_Online_PIDCtrl.Write_TKCH1_CtrlE_Monitor(iRegisterType_1, iRegisterAddress, iWriteValue, this, 1);
                }
                // controlMannerIndexCh1 still holds the mode from before this change, because it
                // is updated only after this block. A switch from index 0 to index 1 copies the
                // current output 1 MV text into the manual output editor, so manual mode starts
                // from the value last shown. Moving the assignment below above this check would
                // make the comparison always see the new index.
                if (controlMannerIndexCh1 != -1 && 
                    cxComboBox_TKCH1_CtrlE.SelectedIndex == 1 && 
                    controlMannerIndexCh1 == 0) {
                    cxTextEdit_TKCH1_MoutE.Text = cxTextEdit_TKCH1_Output1MVE.Text;
                }
            }
            // Remembers this selection as the previous mode for the next change; this happens
            // whether online or offline.
            controlMannerIndexCh1 = cxComboBox_TKCH1_CtrlE.SelectedIndex;
            // Leaves the manual output selector and value editor of mode index 1 enabled, whatever
            // the earlier calls set.
            if (cxComboBox_TKCH1_CtrlE.SelectedIndex == 1) {
                cxLabel_TKCH1_MoutAuto.Enabled = true;
                cxComboBox_TKCH1_MoutAutoE.Enabled = true;
                cxLabel_TKCH1_Mout.Enabled = true;
                cxTextEdit_TKCH1_MoutE.Enabled = true;
            }            
        }

        /// <summary>
        /// 讓操作器顯示PID參數，一元件為單位
        /// </summary>
        /// <param name="iChannel"></param>
        private void TK_SetAllControlVisible(int iChannel, bool isVisible) {
            // Despite the name, this sets Enabled rather than Visible on every parameter, alarm,
            // output and tuning control of one channel. Only channel values 1 and 2 have any
            // effect; any other value changes nothing. Several controls are assigned twice with
            // the same value, so the result depends only on isVisible and the module flags.
            if (iChannel == 1) {
                cxLabel_TKCH1_PIDEQ.Enabled = isVisible;
                cxComboBox_TKCH1_PIDEQE.Enabled = isVisible;
                cxLabel_TKCH1_PIDDE.Enabled = isVisible;
                cxComboBox_TKCH1_PIDDEE.Enabled = isVisible;
                cxLabel_TKCH1_ERRDBW.Enabled = isVisible;
                cxTextEdit_TKCH1_ERRDBWE.Enabled = isVisible;
                cxLabel_TKCH1_Bias.Enabled = isVisible;
                cxLabel_TKCH1_Alpha.Enabled = isVisible;
                cxTextEdit_TKCH1_BiasE.Enabled = isVisible;
                cxTextEdit_TKCH1_Alpha.Enabled = isVisible;
                cxLabel_TKCH1_Hysteresis.Enabled = isVisible;
                cxTextEdit_TKCH1_Hystersis.Enabled = isVisible;
                cxLabel_TKCH1_Beta.Enabled = isVisible;
                cxTextEdit_TKCH1_Beta.Enabled = isVisible;
                cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                label_CH1_MVMax.Enabled = isVisible;
                cxTextEdit_TKCH1_MVMax.Enabled = isVisible;
                label_CH1_MVMin.Enabled = isVisible;
                cxTextEdit_TKCH1_MVMin.Enabled = isVisible;
                cxLabel_TKCH1_OutCtrl.Enabled = isVisible;
                cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;
                cxLabel_TKCH1_KcKp.Enabled = isVisible;
                cxTextEdit_TKCH1_KcKpE.Enabled = isVisible;
                cxLabel_TKCH1_TiKi.Enabled = isVisible;
                cxTextEdit_TKCH1_TiKiE.Enabled = isVisible;
                cxLabel_TKCH1_TdKd.Enabled = isVisible;
                cxTextEdit_TKCH1_TdKdE.Enabled = isVisible;
                cxLabel_TKCH1_Tf.Enabled = isVisible;
                cxTextEdit_TKCH1_TfE.Enabled = isVisible;
                cxLabel_TKCH1_Output1Cyc.Enabled = isVisible;
                cxTextEdit_TKCH1_Output1CycE.Enabled = isVisible;
                cxLabel_TKCH1_Output2Cyc.Enabled = isVisible;
                cxTextEdit_TKCH1_Output2CycE.Enabled = isVisible;
                cxLabel_TKCH1_MoutAuto.Enabled = isVisible;
                cxComboBox_TKCH1_MoutAutoE.Enabled = isVisible;
                cxLabel_TKCH1_Mout.Enabled = isVisible;
                cxTextEdit_TKCH1_MoutE.Enabled = isVisible;
                cxLabel_TKCH1_DeadBand.Enabled = isVisible;
                cxTextEdit_TKCH1_DeadBand.Enabled = isVisible;
                cxLabel_TKCH1_HeatAdjust.Enabled = isVisible;
                cxTextEdit_TKCH1_HeatAdjust.Enabled = isVisible;
                cxLabel_TKCH1_CoolAdjust.Enabled = isVisible;
                cxTextEdit_TKCH1_CoolAdjust.Enabled = isVisible;
                // Sets the analog output and alarm group boxes together with the individual
                // editors inside them.
                cxGroupBox_TKCH1_AnalogOutput.Enabled = isVisible;
                cxGroupBox_TKCH1_AlarmSet.Enabled = isVisible;
                cxLabel_TKCH1_Output1Opt.Enabled = isVisible;
                cxComboBox_TKCH1_Output1OptE.Enabled = isVisible;
                cxLabel_TKCH1_Output2Opt.Enabled = isVisible;
                cxComboBox_TKCH1_Output2OptE.Enabled = isVisible;
                cxLabel_TKCH1_AutoTune.Enabled = isVisible;
                cxComboBox_TKCH1_AutoTuneE.Enabled = isVisible;
                cxLabel_TKCH1_Alpha.Enabled = isVisible;
                cxLabel_TKCH1_Hysteresis.Enabled = isVisible;
                cxLabel_TKCH1_Beta.Enabled = isVisible;
                cxTextEdit_TKCH1_Beta.Enabled = isVisible;
                cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                label_CH1_MVMax.Enabled = isVisible;
                cxTextEdit_TKCH1_MVMax.Enabled = isVisible;
                label_CH1_MVMin.Enabled = isVisible;
                cxTextEdit_TKCH1_MVMin.Enabled = isVisible;
                cxLabel_TKCH1_OutCtrl.Enabled = isVisible;
                cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;
                cxGroupBox_TKCH1_OutputSet.Enabled = isVisible;
                cxGroupBox_TKCH1_AlarmSet.Enabled = isVisible;
                cxComboBox_TKCH1_Alarm1E.Enabled = isVisible;
                cxLabel_TKCH1_Alarm1.Enabled = isVisible;
                cxTextEdit_TKCH1_Output1AlarmE.Enabled = isVisible;
                cxLabel_TKCH1_Output1Alarm.Enabled = isVisible;
                cxTextEdit_TKCH1_Output1Alarm2E.Enabled = isVisible;
                cxLabel_TKCH1_Output1Alarm2.Enabled = isVisible;
                cxComboBox_TKCH1_Alarm2E.Enabled = isVisible;
                cxLabel_TKCH1_Alarm2.Enabled = isVisible;
                cxTextEdit_TKCH1_Output2AlarmE.Enabled = isVisible;
                cxLabel_TKCH1_Output2Alarm.Enabled = isVisible;
                cxTextEdit_TKCH1_Output2Alarm2E.Enabled = isVisible;
                cxLabel_TKCH1_Output2Alarm2.Enabled = isVisible;
                // On the flagged module types the output 2 option caption is forced off even when
                // isVisible is true, while its combo keeps the isVisible value set above.
                if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL) {
                    cxLabel_TKCH1_Output2Opt.Enabled = false;
                    return;
                }
            }
            else if (iChannel == 2) {
                // The channel 2 branch mirrors channel 1 control for control, including the same
                // duplicate assignments.
                cxLabel_TKCH2_PIDEQ.Enabled = isVisible;
                cxComboBox_TKCH2_PIDEQE.Enabled = isVisible;
                cxLabel_TKCH2_PIDDE.Enabled = isVisible;
                cxComboBox_TKCH2_PIDDEE.Enabled = isVisible;
                cxLabel_TKCH2_ERRDBW.Enabled = isVisible;
                cxTextEdit_TKCH2_ERRDBWE.Enabled = isVisible;
                cxLabel_TKCH2_Bias.Enabled = isVisible;
                cxLabel_TKCH2_Alpha.Enabled = isVisible;               
                cxTextEdit_TKCH2_BiasE.Enabled = isVisible;
                cxTextEdit_TKCH2_Alpha.Enabled = isVisible;
                cxLabel_TKCH2_Hysteresis.Enabled = isVisible;
                cxTextEdit_TKCH2_Hystersis.Enabled = isVisible;
                cxLabel_TKCH2_Beta.Enabled = isVisible;
                cxTextEdit_TKCH2_Beta.Enabled = isVisible;
                cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                cxLabel_TKCH2_OutCtrl.Enabled = isVisible;
                cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;
                cxLabel_TKCH2_KcKp.Enabled = isVisible;
                cxTextEdit_TKCH2_KcKpE.Enabled = isVisible;
                cxLabel_TKCH2_TiKi.Enabled = isVisible;
                cxTextEdit_TKCH2_TiKiE.Enabled = isVisible;
                cxLabel_TKCH2_TdKd.Enabled = isVisible;
                cxTextEdit_TKCH2_TdKdE.Enabled = isVisible;
                cxLabel_TKCH2_Tf.Enabled = isVisible;
                cxTextEdit_TKCH2_TfE.Enabled = isVisible;
                cxLabel_TKCH2_Output1Cyc.Enabled = isVisible;
                cxTextEdit_TKCH2_Output1CycE.Enabled = isVisible;
                cxLabel_TKCH2_Output2Cyc.Enabled = isVisible;
                cxTextEdit_TKCH2_Output2CycE.Enabled = isVisible;

                cxLabel_TKCH2_MoutAuto.Enabled = isVisible;
                cxComboBox_TKCH2_MoutAutoE.Enabled = isVisible;
                cxLabel_TKCH2_Mout.Enabled = isVisible;
                cxTextEdit_TKCH2_MoutE.Enabled = isVisible;
                cxLabel_TKCH2_DeadBand.Enabled = isVisible;
                cxTextEdit_TKCH2_DeadBand.Enabled = isVisible;
                cxLabel_TKCH2_HeatAdjust.Enabled = isVisible;
                cxTextEdit_TKCH2_HeatAdjust.Enabled = isVisible;
                cxLabel_TKCH2_CoolAdjust.Enabled = isVisible;
                cxTextEdit_TKCH2_CoolAdjust.Enabled = isVisible;
                cxGroupBox_TKCH2_AnalogOutput.Enabled = isVisible;
                cxGroupBox_TKCH2_AlarmSet.Enabled = isVisible;
                cxLabel_TKCH2_Output1Opt.Enabled = isVisible;
                cxComboBox_TKCH2_Output1OptE.Enabled = isVisible;
                cxLabel_TKCH2_Output2Opt.Enabled = isVisible;
                cxComboBox_TKCH2_Output2OptE.Enabled = isVisible;
                cxLabel_TKCH2_AutoTune.Enabled = isVisible;
                cxComboBox_TKCH2_AutoTuneE.Enabled = isVisible;
                cxLabel_TKCH2_Alpha.Enabled = isVisible;
                cxLabel_TKCH2_Hysteresis.Enabled = isVisible;
                cxLabel_TKCH2_Beta.Enabled = isVisible;
                cxTextEdit_TKCH2_Beta.Enabled = isVisible;
                cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                cxLabel_TKCH2_OutCtrl.Enabled = isVisible;
                cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;
                cxGroupBox_TKCH2_OutputSet.Enabled = isVisible;
                cxGroupBox_TKCH2_AlarmSet.Enabled = isVisible;
                cxComboBox_TKCH2_Alarm1E.Enabled = isVisible;
                cxLabel_TKCH2_Alarm1.Enabled = isVisible;
                cxTextEdit_TKCH2_Output1AlarmE.Enabled = isVisible;
                cxLabel_TKCH2_Output1Alarm.Enabled = isVisible;
                cxTextEdit_TKCH2_Output1Alarm2E.Enabled = isVisible;
                cxLabel_TKCH2_Output1Alarm2.Enabled = isVisible;
                cxComboBox_TKCH2_Alarm2E.Enabled = isVisible;
                cxLabel_TKCH2_Alarm2.Enabled = isVisible;
                cxTextEdit_TKCH2_Output2AlarmE.Enabled = isVisible;
                cxLabel_TKCH2_Output2Alarm.Enabled = isVisible;
                cxTextEdit_TKCH2_Output2Alarm2E.Enabled = isVisible;
                cxLabel_TKCH2_Output2Alarm2.Enabled = isVisible;
                // Same caption rule as channel 1. There is no return here because this is the last
                // statement the method runs for channel 2.
                if (GarsaTia_MainFrm.isDVP02TKL || GarsaTia_MainFrm.isDVP02TUL) {
                    cxLabel_TKCH2_Output2Opt.Enabled = false;
                }
            }
        }
    }
}
