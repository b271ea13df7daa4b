/*
 * Switches a channel's PID tuning controls on a two-channel parameter form between usable and
 * grayed out, based on the control mode and the connected module. Both methods pick channel 1 or 2
 * by an integer and ignore any other value. They act only by setting Visible, Enabled and
 * SelectedIndex on the form's designer controls. TK_PID_Man also shows or hides the channel's
 * SET/RESET panel. TK_PID_OnOff first checks which module IDs the form holds; when the caller's
 * flag for that module type is set, it shows an error box, forces the control-mode combo to index
 * 0 and calls TK_PID_RelAuto. The DeadBand, HeatAdjust and CoolAdjust fields are handled apart
 * from the rest: the normal path forces them on, and the error path forces them off.
 */
using DevExpress.XtraEditors;
using Infralution.Localization;
using System.IO.Ports;
using System.Windows.Forms;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// The parameter isVisible sets Visible only on the SET/RESET panel. Every other control
        /// gets it as Enabled, so with false those controls stay on screen but grayed. Unlike
        /// TK_PID_OnOff, this method ties DeadBand, HeatAdjust and CoolAdjust to isVisible as well,
        /// and it never touches the MoutAuto, Mout or MV limit controls. It reads no module ID, so
        /// every module gets the same treatment.
        /// </summary>
        private void TK_PID_Man(int iChannel, bool isVisible)
        {
            // The channel blocks are two separate ifs, not an if/else chain. An iChannel of 0, 3
            // or any other value matches neither block, and the call changes nothing.
            if (iChannel == 1)
            {
                // This panel is the only control here that is hidden outright. The whole SET/RESET
                // group disappears from view, while the fields below are only grayed out.
                Panel_TKCH1_SET_RESET_CR45.Visible = isVisible;
                // Each label is set next to its editor, so a field and its caption always end in
                // the same state.
                cxLabel_TKCH1_PIDEQ.Enabled = isVisible;
                cxComboBox_TKCH1_PIDEQE.Enabled = isVisible;
                cxLabel_TKCH1_PIDDE.Enabled = isVisible;
                cxComboBox_TKCH1_PIDDEE.Enabled = isVisible;
                cxLabel_TKCH1_ERRDBW.Enabled = isVisible;
                cxTextEdit_TKCH1_ERRDBWE.Enabled = isVisible;
                cxLabel_TKCH1_Bias.Enabled = isVisible;
                cxTextEdit_TKCH1_BiasE.Enabled = isVisible;
                cxLabel_TKCH1_KcKp.Enabled = isVisible;
                cxTextEdit_TKCH1_KcKpE.Enabled = isVisible;
                cxLabel_TKCH1_TiKi.Enabled = isVisible;
                cxTextEdit_TKCH1_TiKiE.Enabled = isVisible;
                cxLabel_TKCH1_TdKd.Enabled = isVisible;
                cxTextEdit_TKCH1_TdKdE.Enabled = isVisible;
                cxLabel_TKCH1_Tf.Enabled = isVisible;
                cxTextEdit_TKCH1_TfE.Enabled = isVisible;
                // In this method the cool/heat group follows isVisible. TK_PID_OnOff instead
                // forces these same controls to a fixed true or false, whatever its argument.
                cxLabel_TKCH1_DeadBand.Enabled = isVisible;
                cxTextEdit_TKCH1_DeadBand.Enabled = isVisible;
                cxLabel_TKCH1_HeatAdjust.Enabled = isVisible;
                cxTextEdit_TKCH1_HeatAdjust.Enabled = isVisible;
                cxLabel_TKCH1_CoolAdjust.Enabled = isVisible;
                cxTextEdit_TKCH1_CoolAdjust.Enabled = isVisible;
                cxLabel_TKCH1_Alpha.Enabled = isVisible;
                cxTextEdit_TKCH1_Alpha.Enabled = isVisible;
                cxLabel_TKCH1_Hysteresis.Enabled = isVisible;
                cxTextEdit_TKCH1_Hystersis.Enabled = isVisible;
                // OutCtrl follows isVisible here too. The error paths of TK_PID_OnOff force it off
                // instead.
                cxLabel_TKCH1_OutCtrl.Enabled = isVisible;
                cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;
                cxLabel_TKCH1_Beta.Enabled = isVisible;
                cxTextEdit_TKCH1_Beta.Enabled = isVisible;
                cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;
            }
            // This block is the CH2 copy of the channel 1 list, in the same order. Changing one
            // block without the other makes the two channels behave differently.
            if (iChannel == 2)
            {
                // The channel 2 SET/RESET panel is shown or hidden just like channel 1's; the
                // remaining CH2 fields are only enabled or disabled.
                Panel_TKCH2_SET_RESET_CR45.Visible = isVisible;
                cxLabel_TKCH2_PIDEQ.Enabled = isVisible;
                cxComboBox_TKCH2_PIDEQE.Enabled = isVisible;
                cxLabel_TKCH2_PIDDE.Enabled = isVisible;
                cxComboBox_TKCH2_PIDDEE.Enabled = isVisible;
                cxLabel_TKCH2_ERRDBW.Enabled = isVisible;
                cxTextEdit_TKCH2_ERRDBWE.Enabled = isVisible;
                cxLabel_TKCH2_Bias.Enabled = isVisible;
                cxTextEdit_TKCH2_BiasE.Enabled = isVisible;
                cxLabel_TKCH2_KcKp.Enabled = isVisible;
                cxTextEdit_TKCH2_KcKpE.Enabled = isVisible;
                cxLabel_TKCH2_TiKi.Enabled = isVisible;
                cxTextEdit_TKCH2_TiKiE.Enabled = isVisible;
                cxLabel_TKCH2_TdKd.Enabled = isVisible;
                cxTextEdit_TKCH2_TdKdE.Enabled = isVisible;
                cxLabel_TKCH2_Tf.Enabled = isVisible;
                cxTextEdit_TKCH2_TfE.Enabled = isVisible;
                cxLabel_TKCH2_DeadBand.Enabled = isVisible;
                cxTextEdit_TKCH2_DeadBand.Enabled = isVisible;
                cxLabel_TKCH2_HeatAdjust.Enabled = isVisible;
                cxTextEdit_TKCH2_HeatAdjust.Enabled = isVisible;
                cxLabel_TKCH2_CoolAdjust.Enabled = isVisible;
                cxTextEdit_TKCH2_CoolAdjust.Enabled = isVisible;
                cxLabel_TKCH2_Alpha.Enabled = isVisible;
                cxTextEdit_TKCH2_Alpha.Enabled = isVisible;
                cxLabel_TKCH2_Hysteresis.Enabled = isVisible;
                cxTextEdit_TKCH2_Hystersis.Enabled = isVisible;
                cxLabel_TKCH2_OutCtrl.Enabled = isVisible;
                cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;
                cxLabel_TKCH2_Beta.Enabled = isVisible;
                cxTextEdit_TKCH2_Beta.Enabled = isVisible;
                cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;
            }
        }

        /// <summary>
        /// The path depends on the module. A TU module ID other than -1 wins first. Only when that
        /// ID is -1 is the TK module ID tested against 1103, 1359 and 1615. If neither test passes,
        /// the call does nothing. isDVP02TUL is read only on the TU path, and isDVP02TKL only on
        /// the TK path. Example: TU ID -1, TK ID 1359, isDVP02TKL false, channel 2, isVisible
        /// false. The channel 2 PID fields are grayed, while DeadBand, HeatAdjust and CoolAdjust
        /// stay enabled.
        /// </summary>
        private void TK_PID_OnOff(int iChannel, bool isVisible, bool isDVP02TKL, bool isDVP02TUL)
        {
            // A TU ID of -1 means no TU module is set on this form. Any other value routes control
            // here, and the TK ID is never checked, even if it is one of the listed values.
            if (CurTUModuleID_ParaFrm != -1)
            {
                // With the flag clear, the chosen mode is accepted: fields follow isVisible, no
                // message appears, and the control-mode combo is left as it is.
                if (!isDVP02TUL)
                {
                    // Channel 1 on the accepted TU path. It covers the same PID fields as
                    // TK_PID_Man, plus the manual output and MV limit controls.
                    if (iChannel == 1)
                    {
                        cxLabel_TKCH1_PIDEQ.Enabled = isVisible;
                        cxComboBox_TKCH1_PIDEQE.Enabled = isVisible;
                        cxLabel_TKCH1_PIDDE.Enabled = isVisible;
                        cxComboBox_TKCH1_PIDDEE.Enabled = isVisible;
                        cxLabel_TKCH1_ERRDBW.Enabled = isVisible;
                        cxTextEdit_TKCH1_ERRDBWE.Enabled = isVisible;
                        cxLabel_TKCH1_Bias.Enabled = isVisible;
                        cxTextEdit_TKCH1_BiasE.Enabled = isVisible;
                        cxLabel_TKCH1_KcKp.Enabled = isVisible;
                        cxTextEdit_TKCH1_KcKpE.Enabled = isVisible;
                        cxLabel_TKCH1_TiKi.Enabled = isVisible;
                        cxTextEdit_TKCH1_TiKiE.Enabled = isVisible;
                        cxLabel_TKCH1_TdKd.Enabled = isVisible;
                        cxTextEdit_TKCH1_TdKdE.Enabled = isVisible;
                        cxLabel_TKCH1_Tf.Enabled = isVisible;
                        cxTextEdit_TKCH1_TfE.Enabled = isVisible;
                        // MoutAuto and Mout are part of this method's list but not TK_PID_Man's.
                        // Their state therefore changes only when TK_PID_OnOff runs.
                        cxLabel_TKCH1_MoutAuto.Enabled = isVisible;
                        cxComboBox_TKCH1_MoutAutoE.Enabled = isVisible;
                        cxLabel_TKCH1_Mout.Enabled = isVisible;
                        cxTextEdit_TKCH1_MoutE.Enabled = isVisible;

                        cxLabel_TKCH1_Alpha.Enabled = isVisible;
                        cxTextEdit_TKCH1_Alpha.Enabled = isVisible;
                        cxLabel_TKCH1_Hysteresis.Enabled = isVisible;
                        cxTextEdit_TKCH1_Hystersis.Enabled = isVisible;
                        cxLabel_TKCH1_OutCtrl.Enabled = isVisible;
                        cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;
                        cxLabel_TKCH1_Beta.Enabled = isVisible;
                        cxTextEdit_TKCH1_Beta.Enabled = isVisible;
                        cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                        cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;


                        // On this path the MV max and min controls follow isVisible for channel 1.
                        // The channel 2 block on the same path sets no MV limit controls.
                        label_CH1_MVMax.Enabled = isVisible;
                        cxTextEdit_TKCH1_MVMax.Enabled = isVisible;
                        label_CH1_MVMin.Enabled = isVisible;
                        cxTextEdit_TKCH1_MVMin.Enabled = isVisible;
                        //不需考慮內建冷卻方式，All 開啟/關閉
                        cxLabel_TKCH1_DeadBand.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxTextEdit_TKCH1_DeadBand.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxLabel_TKCH1_HeatAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxTextEdit_TKCH1_HeatAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxLabel_TKCH1_CoolAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxTextEdit_TKCH1_CoolAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                    }
                    // Channel 2 on the accepted TU path. It sets the same PID, manual output and
                    // cool/heat controls as channel 1.
                    if (iChannel == 2)
                    {
                        cxLabel_TKCH2_PIDEQ.Enabled = isVisible;
                        cxComboBox_TKCH2_PIDEQE.Enabled = isVisible;
                        cxLabel_TKCH2_PIDDE.Enabled = isVisible;
                        cxComboBox_TKCH2_PIDDEE.Enabled = isVisible;
                        cxLabel_TKCH2_ERRDBW.Enabled = isVisible;
                        cxTextEdit_TKCH2_ERRDBWE.Enabled = isVisible;
                        cxLabel_TKCH2_Bias.Enabled = isVisible;
                        cxTextEdit_TKCH2_BiasE.Enabled = isVisible;
                        cxLabel_TKCH2_KcKp.Enabled = isVisible;
                        cxTextEdit_TKCH2_KcKpE.Enabled = isVisible;
                        cxLabel_TKCH2_TiKi.Enabled = isVisible;
                        cxTextEdit_TKCH2_TiKiE.Enabled = isVisible;
                        cxLabel_TKCH2_TdKd.Enabled = isVisible;
                        cxTextEdit_TKCH2_TdKdE.Enabled = isVisible;
                        cxLabel_TKCH2_Tf.Enabled = isVisible;
                        cxTextEdit_TKCH2_TfE.Enabled = isVisible;
                        cxLabel_TKCH2_MoutAuto.Enabled = isVisible;
                        cxComboBox_TKCH2_MoutAutoE.Enabled = isVisible;
                        cxLabel_TKCH2_Mout.Enabled = isVisible;
                        cxTextEdit_TKCH2_MoutE.Enabled = isVisible;
                        cxLabel_TKCH2_Alpha.Enabled = isVisible;
                        cxTextEdit_TKCH2_Alpha.Enabled = isVisible;
                        cxLabel_TKCH2_Hysteresis.Enabled = isVisible;
                        cxTextEdit_TKCH2_Hystersis.Enabled = isVisible;
                        cxLabel_TKCH2_OutCtrl.Enabled = isVisible;
                        cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;
                        cxLabel_TKCH2_Beta.Enabled = isVisible;
                        cxTextEdit_TKCH2_Beta.Enabled = isVisible;
                        cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                        // The Beta and default integer fields follow isVisible, like the rest of
                        // the PID list above them.
                        cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;

                        //不需考慮內建冷卻方式，All 開啟/關閉
                        cxLabel_TKCH2_DeadBand.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        // The cool/heat group for channel 2 is forced on regardless of isVisible,
                        // matching channel 1 on this path.
                        cxTextEdit_TKCH2_DeadBand.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxLabel_TKCH2_HeatAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxTextEdit_TKCH2_HeatAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxLabel_TKCH2_CoolAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxTextEdit_TKCH2_CoolAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                    }
                }

                else //不該呈現的參數位置重新顯示
                {
                    // The flag is set. Because the box is modal, nothing below runs until the user
                    // closes it, so the field changes happen only afterward.
                    if (iChannel == 1)
                    {
                        // The text and caption come from fixed positions 199 and 163 of the main
                        // form's MsgList. Reordering that list changes what this box says.
                        var messageBoxText = GarsaTia_MainFrm.MsgList[199];
                        var caption = GarsaTia_MainFrm.MsgList[163];
                        XtraMessageBox.Show(messageBoxText, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // The PID fields still take isVisible on this path. Only OutCtrl and the
                        // cool/heat group further down are forced off.
                        cxLabel_TKCH1_PIDEQ.Enabled = isVisible;
                        cxComboBox_TKCH1_PIDEQE.Enabled = isVisible;
                        cxLabel_TKCH1_PIDDE.Enabled = isVisible;
                        cxComboBox_TKCH1_PIDDEE.Enabled = isVisible;
                        cxLabel_TKCH1_ERRDBW.Enabled = isVisible;
                        cxTextEdit_TKCH1_ERRDBWE.Enabled = isVisible;
                        cxLabel_TKCH1_Bias.Enabled = isVisible;
                        cxTextEdit_TKCH1_BiasE.Enabled = isVisible;
                        cxLabel_TKCH1_KcKp.Enabled = isVisible;
                        cxTextEdit_TKCH1_KcKpE.Enabled = isVisible;
                        cxLabel_TKCH1_TiKi.Enabled = isVisible;
                        cxTextEdit_TKCH1_TiKiE.Enabled = isVisible;
                        cxLabel_TKCH1_TdKd.Enabled = isVisible;
                        cxTextEdit_TKCH1_TdKdE.Enabled = isVisible;
                        cxLabel_TKCH1_Tf.Enabled = isVisible;
                        cxTextEdit_TKCH1_TfE.Enabled = isVisible;
                        cxLabel_TKCH1_MoutAuto.Enabled = isVisible;
                        cxComboBox_TKCH1_MoutAutoE.Enabled = isVisible;
                        cxLabel_TKCH1_Mout.Enabled = isVisible;
                        cxTextEdit_TKCH1_MoutE.Enabled = isVisible;
                        cxLabel_TKCH1_Alpha.Enabled = isVisible;
                        cxTextEdit_TKCH1_Alpha.Enabled = isVisible;
                        cxLabel_TKCH1_Hysteresis.Enabled = isVisible;
                        cxTextEdit_TKCH1_Hystersis.Enabled = isVisible;
                        cxLabel_TKCH1_Beta.Enabled = isVisible;
                        cxTextEdit_TKCH1_Beta.Enabled = isVisible;
                        cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                        cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;


                        // The channel 1 MV limit controls follow isVisible here as well, same as
                        // on the accepted path.
                        label_CH1_MVMax.Enabled = isVisible;
                        cxTextEdit_TKCH1_MVMax.Enabled = isVisible;
                        label_CH1_MVMin.Enabled = isVisible;
                        cxTextEdit_TKCH1_MVMin.Enabled = isVisible;

                        // These controls are forced false regardless of isVisible. This is the
                        // opposite of the accepted path, which forces DeadBand, HeatAdjust and
                        // CoolAdjust to true.
                        cxLabel_TKCH1_OutCtrl.Enabled = false;
                        cxComboBox_TKCH1_OutCtrl.Enabled = false;
                        cxLabel_TKCH1_DeadBand.Enabled = false;
                        cxTextEdit_TKCH1_DeadBand.Enabled = false;
                        cxLabel_TKCH1_HeatAdjust.Enabled = false;
                        cxTextEdit_TKCH1_HeatAdjust.Enabled = false;
                        cxLabel_TKCH1_CoolAdjust.Enabled = false;
                        cxTextEdit_TKCH1_CoolAdjust.Enabled = false;

                        // The Output2Opt label is switched off here and set again after the mode
                        // change, so it ends at isVisible, not false.
                        cxLabel_TKCH1_Output2Opt.Enabled = false;

                        // Setting SelectedIndex raises the combo's change event when the index
                        // actually changes. Any handler attached to that combo therefore runs at
                        // this point, before TK_PID_RelAuto.
                        cxComboBox_TKCH1_CtrlE.SelectedIndex = 0;//迴路控制方式 強制設定為 PID
                        // The channel number is passed on with false. This call comes after the
                        // combo has already been moved to index 0.
                        TK_PID_RelAuto(1, false);//增補啟動手動控制

                        // This is the label's last assignment in the block, so it overrides
                        // whatever the two steps above left on it.
                        cxLabel_TKCH1_Output2Opt.Enabled = isVisible;

                    }
                    // This is the channel 2 counterpart of the error path above: same message box,
                    // same forced-off group, same mode reset.
                    if (iChannel == 2)
                    {
                        // The channel 2 error uses the same MsgList positions as channel 1, so
                        // both channels show the same text and caption.
                        var messageBoxText = GarsaTia_MainFrm.MsgList[199];
                        var caption = GarsaTia_MainFrm.MsgList[163];
                        XtraMessageBox.Show(messageBoxText, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // As on channel 1, the PID and manual output fields still take isVisible
                        // after the error box has been closed.
                        cxLabel_TKCH2_PIDEQ.Enabled = isVisible;
                        cxComboBox_TKCH2_PIDEQE.Enabled = isVisible;
                        cxLabel_TKCH2_PIDDE.Enabled = isVisible;
                        cxComboBox_TKCH2_PIDDEE.Enabled = isVisible;
                        cxLabel_TKCH2_ERRDBW.Enabled = isVisible;
                        cxTextEdit_TKCH2_ERRDBWE.Enabled = isVisible;
                        cxLabel_TKCH2_Bias.Enabled = isVisible;
                        cxTextEdit_TKCH2_BiasE.Enabled = isVisible;
                        cxLabel_TKCH2_KcKp.Enabled = isVisible;
                        cxTextEdit_TKCH2_KcKpE.Enabled = isVisible;
                        cxLabel_TKCH2_TiKi.Enabled = isVisible;
                        cxTextEdit_TKCH2_TiKiE.Enabled = isVisible;
                        cxLabel_TKCH2_TdKd.Enabled = isVisible;
                        cxTextEdit_TKCH2_TdKdE.Enabled = isVisible;
                        cxLabel_TKCH2_Tf.Enabled = isVisible;
                        cxTextEdit_TKCH2_TfE.Enabled = isVisible;
                        cxLabel_TKCH2_MoutAuto.Enabled = isVisible;
                        cxComboBox_TKCH2_MoutAutoE.Enabled = isVisible;
                        cxLabel_TKCH2_Mout.Enabled = isVisible;
                        cxTextEdit_TKCH2_MoutE.Enabled = isVisible;
                        cxLabel_TKCH2_Alpha.Enabled = isVisible;
                        cxTextEdit_TKCH2_Alpha.Enabled = isVisible;
                        cxLabel_TKCH2_Hysteresis.Enabled = isVisible;
                        cxTextEdit_TKCH2_Hystersis.Enabled = isVisible;
                        cxLabel_TKCH2_Beta.Enabled = isVisible;
                        cxTextEdit_TKCH2_Beta.Enabled = isVisible;
                        cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                        cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;

                        // Forced off whatever isVisible is. OutCtrl is left out of the isVisible
                        // list above, so this is the only state it gets on this path.
                        cxLabel_TKCH2_OutCtrl.Enabled = false;
                        cxComboBox_TKCH2_OutCtrl.Enabled = false;
                        cxLabel_TKCH2_DeadBand.Enabled = false;
                        cxTextEdit_TKCH2_DeadBand.Enabled = false;
                        cxLabel_TKCH2_HeatAdjust.Enabled = false;
                        cxTextEdit_TKCH2_HeatAdjust.Enabled = false;
                        // Here the Output2Opt label is turned off among the cool/heat controls
                        // instead of after them. The result is the same, because the label is set
                        // again at the end of the block.
                        cxLabel_TKCH2_Output2Opt.Enabled = false;
                        cxLabel_TKCH2_CoolAdjust.Enabled = false;
                        cxTextEdit_TKCH2_CoolAdjust.Enabled = false;

                        // As on channel 1, moving the CH2 combo to index 0 can fire its change
                        // event before the call below.
                        cxComboBox_TKCH2_CtrlE.SelectedIndex = 0;//迴路控制方式 強制設定為 PID
                        // TK_PID_RelAuto runs for channel 2 with false, after the mode combo has
                        // been reset.
                        TK_PID_RelAuto(2, false);//增補啟動手動控制

                        // This final assignment decides the label's state, overriding the false
                        // set earlier in this block.
                        cxLabel_TKCH2_Output2Opt.Enabled = isVisible;
                    }
                }
            }

            else if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
            {
                // Reached only when the TU ID is -1 and the TK module ID is 1103, 1359 or 1615;
                // any other TK ID leaves the form untouched. On this path isDVP02TKL decides
                // between accepting the mode and showing the error.
                if (!isDVP02TKL)
                {
                    // Channel 1 on the accepted TK path. It is the same set of assignments as on
                    // the accepted TU path.
                    if (iChannel == 1)
                    {
                        cxLabel_TKCH1_PIDEQ.Enabled = isVisible;
                        cxComboBox_TKCH1_PIDEQE.Enabled = isVisible;
                        cxLabel_TKCH1_PIDDE.Enabled = isVisible;
                        cxComboBox_TKCH1_PIDDEE.Enabled = isVisible;
                        cxLabel_TKCH1_ERRDBW.Enabled = isVisible;
                        cxTextEdit_TKCH1_ERRDBWE.Enabled = isVisible;
                        cxLabel_TKCH1_Bias.Enabled = isVisible;
                        cxTextEdit_TKCH1_BiasE.Enabled = isVisible;
                        cxLabel_TKCH1_KcKp.Enabled = isVisible;
                        cxTextEdit_TKCH1_KcKpE.Enabled = isVisible;
                        cxLabel_TKCH1_TiKi.Enabled = isVisible;
                        cxTextEdit_TKCH1_TiKiE.Enabled = isVisible;
                        cxLabel_TKCH1_TdKd.Enabled = isVisible;
                        cxTextEdit_TKCH1_TdKdE.Enabled = isVisible;
                        cxLabel_TKCH1_Tf.Enabled = isVisible;
                        cxTextEdit_TKCH1_TfE.Enabled = isVisible;
                        cxLabel_TKCH1_MoutAuto.Enabled = isVisible;
                        cxComboBox_TKCH1_MoutAutoE.Enabled = isVisible;
                        cxLabel_TKCH1_Mout.Enabled = isVisible;
                        cxTextEdit_TKCH1_MoutE.Enabled = isVisible;

                        // Alpha, Hysteresis, OutCtrl, Beta and the default integer field all
                        // follow isVisible when the mode is accepted.
                        cxLabel_TKCH1_Alpha.Enabled = isVisible;
                        cxTextEdit_TKCH1_Alpha.Enabled = isVisible;
                        cxLabel_TKCH1_Hysteresis.Enabled = isVisible;
                        cxTextEdit_TKCH1_Hystersis.Enabled = isVisible;
                        cxLabel_TKCH1_OutCtrl.Enabled = isVisible;
                        cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;
                        cxLabel_TKCH1_Beta.Enabled = isVisible;
                        cxTextEdit_TKCH1_Beta.Enabled = isVisible;
                        cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                        cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;


                        // The channel 1 MV limit controls follow isVisible here. The channel 2
                        // block on this path also sets no MV limit controls.
                        label_CH1_MVMax.Enabled = isVisible;
                        cxTextEdit_TKCH1_MVMax.Enabled = isVisible;
                        label_CH1_MVMin.Enabled = isVisible;
                        cxTextEdit_TKCH1_MVMin.Enabled = isVisible;
                        //不需考慮內建冷卻方式，All 開啟/關閉
                        cxLabel_TKCH1_DeadBand.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        // The cool/heat editors are held on for the TK module too, independent of
                        // isVisible.
                        cxTextEdit_TKCH1_DeadBand.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxLabel_TKCH1_HeatAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxTextEdit_TKCH1_HeatAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxLabel_TKCH1_CoolAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxTextEdit_TKCH1_CoolAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                    }
                    // Channel 2 on the accepted TK path. It mirrors channel 1 except for the MV
                    // limit controls.
                    if (iChannel == 2)
                    {
                        cxLabel_TKCH2_PIDEQ.Enabled = isVisible;
                        cxComboBox_TKCH2_PIDEQE.Enabled = isVisible;
                        cxLabel_TKCH2_PIDDE.Enabled = isVisible;
                        cxComboBox_TKCH2_PIDDEE.Enabled = isVisible;
                        cxLabel_TKCH2_ERRDBW.Enabled = isVisible;
                        cxTextEdit_TKCH2_ERRDBWE.Enabled = isVisible;
                        cxLabel_TKCH2_Bias.Enabled = isVisible;
                        cxTextEdit_TKCH2_BiasE.Enabled = isVisible;
                        cxLabel_TKCH2_KcKp.Enabled = isVisible;
                        cxTextEdit_TKCH2_KcKpE.Enabled = isVisible;
                        cxLabel_TKCH2_TiKi.Enabled = isVisible;
                        cxTextEdit_TKCH2_TiKiE.Enabled = isVisible;
                        cxLabel_TKCH2_TdKd.Enabled = isVisible;
                        cxTextEdit_TKCH2_TdKdE.Enabled = isVisible;
                        cxLabel_TKCH2_Tf.Enabled = isVisible;
                        cxTextEdit_TKCH2_TfE.Enabled = isVisible;
                        cxLabel_TKCH2_MoutAuto.Enabled = isVisible;
                        cxComboBox_TKCH2_MoutAutoE.Enabled = isVisible;
                        cxLabel_TKCH2_Mout.Enabled = isVisible;
                        cxTextEdit_TKCH2_MoutE.Enabled = isVisible;
                        cxLabel_TKCH2_Alpha.Enabled = isVisible;
                        cxTextEdit_TKCH2_Alpha.Enabled = isVisible;
                        cxLabel_TKCH2_Hysteresis.Enabled = isVisible;
                        cxTextEdit_TKCH2_Hystersis.Enabled = isVisible;
                        cxLabel_TKCH2_OutCtrl.Enabled = isVisible;
                        cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;
                        cxLabel_TKCH2_Beta.Enabled = isVisible;
                        cxTextEdit_TKCH2_Beta.Enabled = isVisible;
                        cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                        cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;

                        //不需考慮內建冷卻方式，All 開啟/關閉
                        cxLabel_TKCH2_DeadBand.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        // Same fixed true for the channel 2 cool/heat group as on the TU path.
                        cxTextEdit_TKCH2_DeadBand.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxLabel_TKCH2_HeatAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxTextEdit_TKCH2_HeatAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxLabel_TKCH2_CoolAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                        cxTextEdit_TKCH2_CoolAdjust.Enabled = true;//Cool/Heat PID參數設定不需隨著累積時間/比例帶方式 開啟/關閉
                    }
                }

                else //不該呈現的參數位置重新顯示
                {
                    // The TK error path shows the same modal error before changing any channel 1
                    // control.
                    if (iChannel == 1)
                    {
                        // The message text and caption come from the same MsgList positions as on
                        // the TU path, so users see one message for both module types.
                        var messageBoxText = GarsaTia_MainFrm.MsgList[199];
                        var caption = GarsaTia_MainFrm.MsgList[163];
                        XtraMessageBox.Show(messageBoxText, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // The PID fields follow isVisible even though the mode is being rejected;
                        // only the group further down is forced off.
                        cxLabel_TKCH1_PIDEQ.Enabled = isVisible;
                        cxComboBox_TKCH1_PIDEQE.Enabled = isVisible;
                        cxLabel_TKCH1_PIDDE.Enabled = isVisible;
                        cxComboBox_TKCH1_PIDDEE.Enabled = isVisible;
                        cxLabel_TKCH1_ERRDBW.Enabled = isVisible;
                        cxTextEdit_TKCH1_ERRDBWE.Enabled = isVisible;
                        cxLabel_TKCH1_Bias.Enabled = isVisible;
                        cxTextEdit_TKCH1_BiasE.Enabled = isVisible;
                        cxLabel_TKCH1_KcKp.Enabled = isVisible;
                        cxTextEdit_TKCH1_KcKpE.Enabled = isVisible;
                        cxLabel_TKCH1_TiKi.Enabled = isVisible;
                        cxTextEdit_TKCH1_TiKiE.Enabled = isVisible;
                        cxLabel_TKCH1_TdKd.Enabled = isVisible;
                        cxTextEdit_TKCH1_TdKdE.Enabled = isVisible;
                        cxLabel_TKCH1_Tf.Enabled = isVisible;
                        cxTextEdit_TKCH1_TfE.Enabled = isVisible;
                        cxLabel_TKCH1_MoutAuto.Enabled = isVisible;
                        cxComboBox_TKCH1_MoutAutoE.Enabled = isVisible;
                        cxLabel_TKCH1_Mout.Enabled = isVisible;
                        cxTextEdit_TKCH1_MoutE.Enabled = isVisible;
                        cxLabel_TKCH1_Alpha.Enabled = isVisible;
                        cxTextEdit_TKCH1_Alpha.Enabled = isVisible;
                        cxLabel_TKCH1_Hysteresis.Enabled = isVisible;
                        cxTextEdit_TKCH1_Hystersis.Enabled = isVisible;
                        cxLabel_TKCH1_Beta.Enabled = isVisible;
                        cxTextEdit_TKCH1_Beta.Enabled = isVisible;
                        cxLabel_TKCH1_DefaultIntegerValue.Enabled = isVisible;
                        cxTextEdit_TKCH1_DefaultIntegerValue.Enabled = isVisible;


                        // On this path too, the channel 1 MV limit controls follow isVisible.
                        label_CH1_MVMax.Enabled = isVisible;
                        cxTextEdit_TKCH1_MVMax.Enabled = isVisible;
                        label_CH1_MVMin.Enabled = isVisible;
                        cxTextEdit_TKCH1_MVMin.Enabled = isVisible;

                        // Forced false regardless of isVisible. This covers OutCtrl and the three
                        // cool/heat pairs.
                        cxLabel_TKCH1_OutCtrl.Enabled = false;
                        cxComboBox_TKCH1_OutCtrl.Enabled = false;
                        cxLabel_TKCH1_DeadBand.Enabled = false;
                        cxTextEdit_TKCH1_DeadBand.Enabled = false;
                        cxLabel_TKCH1_HeatAdjust.Enabled = false;
                        cxTextEdit_TKCH1_HeatAdjust.Enabled = false;
                        cxLabel_TKCH1_CoolAdjust.Enabled = false;
                        cxTextEdit_TKCH1_CoolAdjust.Enabled = false;

                        // Resetting the mode combo to index 0 can fire its change event, so
                        // handlers on that combo run before the call below.
                        cxComboBox_TKCH1_CtrlE.SelectedIndex = 0;//迴路控制方式 強制設定為 PID
                        // TK_PID_RelAuto is called for channel 1 with false after the mode has
                        // been reset, in the same order as on the TU path.
                        TK_PID_RelAuto(1, false);//增補啟動手動控制

                        // Unlike the TU path, this block never switches the Output2Opt label off
                        // first; it is only set to isVisible, after the mode change.
                        cxLabel_TKCH1_Output2Opt.Enabled = isVisible;

                    }
                    // Channel 2 on the TK error path. It follows the same order: message, field
                    // states, mode reset, TK_PID_RelAuto, then the label.
                    if (iChannel == 2)
                    {
                        // The channel 2 error uses the same two MsgList positions, 199 and 163.
                        var messageBoxText = GarsaTia_MainFrm.MsgList[199];
                        var caption = GarsaTia_MainFrm.MsgList[163];
                        XtraMessageBox.Show(messageBoxText, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        cxLabel_TKCH2_PIDEQ.Enabled = isVisible;
                        cxComboBox_TKCH2_PIDEQE.Enabled = isVisible;
                        cxLabel_TKCH2_PIDDE.Enabled = isVisible;
                        cxComboBox_TKCH2_PIDDEE.Enabled = isVisible;
                        cxLabel_TKCH2_ERRDBW.Enabled = isVisible;
                        cxTextEdit_TKCH2_ERRDBWE.Enabled = isVisible;
                        cxLabel_TKCH2_Bias.Enabled = isVisible;
                        cxTextEdit_TKCH2_BiasE.Enabled = isVisible;
                        cxLabel_TKCH2_KcKp.Enabled = isVisible;
                        cxTextEdit_TKCH2_KcKpE.Enabled = isVisible;
                        cxLabel_TKCH2_TiKi.Enabled = isVisible;
                        cxTextEdit_TKCH2_TiKiE.Enabled = isVisible;
                        cxLabel_TKCH2_TdKd.Enabled = isVisible;
                        cxTextEdit_TKCH2_TdKdE.Enabled = isVisible;
                        cxLabel_TKCH2_Tf.Enabled = isVisible;
                        cxTextEdit_TKCH2_TfE.Enabled = isVisible;
                        cxLabel_TKCH2_MoutAuto.Enabled = isVisible;
                        cxComboBox_TKCH2_MoutAutoE.Enabled = isVisible;
                        cxLabel_TKCH2_Mout.Enabled = isVisible;
                        cxTextEdit_TKCH2_MoutE.Enabled = isVisible;
                        cxLabel_TKCH2_Alpha.Enabled = isVisible;
                        cxTextEdit_TKCH2_Alpha.Enabled = isVisible;
                        cxLabel_TKCH2_Hysteresis.Enabled = isVisible;
                        cxTextEdit_TKCH2_Hystersis.Enabled = isVisible;
                        cxLabel_TKCH2_Beta.Enabled = isVisible;
                        cxTextEdit_TKCH2_Beta.Enabled = isVisible;
                        cxLabel_TKCH2_DefaultIntegerValue.Enabled = isVisible;
                        cxTextEdit_TKCH2_DefaultIntegerValue.Enabled = isVisible;

                        // Forced false for channel 2 whatever isVisible is. Together with the mode
                        // reset, this leaves these controls unusable after the error.
                        cxLabel_TKCH2_OutCtrl.Enabled = false;
                        cxComboBox_TKCH2_OutCtrl.Enabled = false;
                        cxLabel_TKCH2_DeadBand.Enabled = false;
                        cxTextEdit_TKCH2_DeadBand.Enabled = false;
                        cxLabel_TKCH2_HeatAdjust.Enabled = false;
                        cxTextEdit_TKCH2_HeatAdjust.Enabled = false;
                        cxLabel_TKCH2_CoolAdjust.Enabled = false;
                        cxTextEdit_TKCH2_CoolAdjust.Enabled = false;

                        // The channel 2 combo is set to index 0, which can raise its change event
                        // if the index was different.
                        cxComboBox_TKCH2_CtrlE.SelectedIndex = 0;//迴路控制方式 強制設定為 PID
                        // Called after the reset, with the channel number and false, the same as
                        // for channel 1.
                        TK_PID_RelAuto(2, false);//增補啟動手動控制

                        // The channel 2 Output2Opt label is set only here on this path, to
                        // isVisible, and keeps that value when the method returns.
                        cxLabel_TKCH2_Output2Opt.Enabled = isVisible;

                    }
                }
            }
        }

    }


}
