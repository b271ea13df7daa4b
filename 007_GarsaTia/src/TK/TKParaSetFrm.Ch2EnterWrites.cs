/*
 * Handles the parameter form's channel 2 entry fields and several smaller form events. On Enter, a
 * channel 2 field's text is parsed and range-checked, and temperature values are scaled by ten.
 * When the online button is checked, the control's name is mapped to a parent group and an entry
 * address, and the value is written through OnlineMonitor. The TU write path takes precedence over
 * the accepted TK module ids. Other handlers open the help manual and hold the user on a tab while
 * _checkSuccess is false. They also enable or grey fields from check boxes and step combos, redraw
 * the step charts, launch the thermal tracer and gate the return style on the firmware label. The
 * write handlers share the online button's check state, CurTUModuleID_ParaFrm and
 * CurTKModuleID_ParaFrm, and the step code shares the flat TKCH1/TKCH2 temperature and time lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarsaTia.TK.Utility;
using GarsaTia_TKTU;
using DevExpress.XtraEditors;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Data.SqlClient;


namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : System.Windows.Forms.Form
    {
        #region TK Parameter
        //-----------定義列舉型別-----------//-----------//-----------//-----------//-----------//-----------//
        //-----CommSetting  & Monitor value-----//-----------//-----------//-----------//-----------//
        public bool COMMGRSetting()
        {
            // Returns true only when the communication check passes. On failure it turns
            // monitoring off, resets the online button, opens the communication settings dialog
            // and returns false whatever the user does in that dialog.
            string ErrorResult;
            // On success nothing else happens: the monitor flag, the online button and the dialog
            // are all left untouched. Callers can therefore call this before every register access
            // without side effects when the link is up.
            if (!CommSetInfo.CheckCOMMGRStatus(out ErrorResult))
            {
                // The title and the body both come from the shared message table, so changing
                // their wording means changing that table rather than this method.
                string strTitle = GarsaTia_MainFrm.MsgList[150];
                // The text returned by the check is replaced, so the user always sees the fixed
                // message 155 rather than that detail.
                ErrorResult = GarsaTia_MainFrm.MsgList[155];
                MessageBox.Show(ErrorResult, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Both the flag and the button are reset, because the KeyDown handlers decide
                // whether to write from the button's check state.
                ProjectInfo.IsMonitor = false;
                dxBarButton_TU_Online.CheckState = CheckState.Unchecked;
                // ButtonFace restores the button's neutral colour, so it no longer looks online
                // once the check state has been cleared.
                dxBarButton_TU_Online.BackColor = SystemColors.ButtonFace;
                //出現通訊設定視窗
                CommSetForm Commfrm = new CommSetForm();
                // This blocks until the settings dialog closes. The caller still gets false, so it
                // must retry rather than assume the new settings took effect.
                Commfrm.ShowDialog();
                return false;
            }
            return true;
        }
        #endregion

        //輸入數字後按Enter，判斷及顯示範圍 
        private void cxTextEdit_TKCH2_SetSVE_KeyDown(object sender, KeyEventArgs e)
        {
            //Monitor function-----------
            int intParentAddr = 0; int intAddr = 0;
            // dblMonitorValue starts at 0.0 and is set only by a passing validation. Every failing
            // branch returns before the write block, and keys other than Enter skip both blocks.
            double dblMonitorValue = 0.0;
            // Throws InvalidCastException if this handler is wired to a control that is not a
            // TextBox.
            TextBox txtCtlMonitor = (TextBox)sender;

            // Validation runs on every Enter, online or not. Offline, a value is checked and
            // reported but never written.
            if (e.KeyCode == Keys.Return)
            {
                #region 檢查單位，顯示相對應的上下界，如SV檢查溫度單位
                // Temperature sensor types accept decimals and are scaled. Other sensor types must
                // be whole numbers and are sent unscaled.
                if (IsTemperatureSensorType(Channel.CH2))
                {
                    double d = 0.0;
                    // A text that does not parse gets message 208 and keeps focus. A text that
                    // parses but is out of range gets message 138 instead.
                    if (!double.TryParse(txtCtlMonitor.Text, out d))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[208], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Focus goes back to the field so the user can correct the text at once.
                        txtCtlMonitor.Focus(); return;
                    }
                    // The range test is given the control and GarsaTia_MainFrm.FileName, not the
                    // parsed number d.
                    if (IsFloatTKValueRange(txtCtlMonitor, GarsaTia_MainFrm.FileName))
                    {
                        // The value written is ten times the entered one, for example 25.3 becomes
                        // 253.0. The non-temperature branch keeps 25 as 25.0.
                        dblMonitorValue = Convert.ToDouble(txtCtlMonitor.Text) * 10;
                    }
                    else
                    {
                        // Unlike the parse failure, a range failure does not move focus back to
                        // the field.
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    // Here the text must be a whole number. "25.0" or "25.3" fail int.TryParse and
                    // get message 208, even though the temperature branch would accept them.
                    int ivalue = 0;
                    if (!int.TryParse(txtCtlMonitor.Text, out ivalue))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[208], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtCtlMonitor.Focus(); return;
                    }
                    if (IsIntTKValueRange(txtCtlMonitor, GarsaTia_MainFrm.FileName))
                    {
                        // No scaling in this branch: the text "25" becomes 25.0 and is written as
                        // it stands.
                        dblMonitorValue = Convert.ToDouble(txtCtlMonitor.Text);
                    }
                    else
                    {
                        // As in the temperature branch, a range failure returns without
                        // refocusing, and dblMonitorValue stays at 0.0.
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                #endregion
            }

            #region Monitor tick if check online button is checked------
            // Every failed check above returns first, so only a validated value reaches the
            // register write.
            if (e.KeyCode == Keys.Return && dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                #region get parent and monitor register
                // The control's name picks the register. The parent address selects the parameter
                // group and intAddr selects the entry inside it.
                if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH2)
                {
                    #region Channel 2
                    // Names are compared exactly and case-sensitively, so renaming one of these
                    // controls in the designer stops its value from reaching its register.
                    if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_SetSVE")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_SetValue_Parameter;
                        intAddr = (int)ChannelSetValueParameterAddress.SetValue;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_TempDifE")
                    {
                        // TempDif, StableWidth, StableTime and show_PV all share the Done
                        // parameter group, and only the entry address tells them apart.
                        intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                        intAddr = (int)ChannelDoneParameterAddress.TempDif;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_TempScopeE")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                        intAddr = (int)ChannelDoneParameterAddress.StableWidth;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_FactorE")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                        intAddr = (int)ChannelDoneParameterAddress.StableTime;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_ShowPV")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                        intAddr = (int)ChannelDoneParameterAddress.show_PV;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_ERRDBWE")
                    {
                        // The dead band, Alpha, hysteresis, Beta, bias, KcKp, TiKi, TdKd, Tf and
                        // Mout fields all write into the Control parameter group.
                        intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                        intAddr = (int)ChannelControlParameterAddress.ErrDeadbandWidth;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_Alpha")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                        intAddr = (int)ChannelControlParameterAddress.Alpha;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_Hystersis")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                        intAddr = (int)ChannelControlParameterAddress.Hystersis;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_Beta")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                        intAddr = (int)ChannelControlParameterAddress.Beta;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_BiasE")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                        intAddr = (int)ChannelControlParameterAddress.Bias;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_KcKpE")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                        intAddr = (int)ChannelControlParameterAddress.KcKp;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_TiKiE")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                        intAddr = (int)ChannelControlParameterAddress.TiKi;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_TdKdE")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                        intAddr = (int)ChannelControlParameterAddress.TdKd;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_TfE")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                        // The Tf field maps to the TfDfr entry, whose name differs from the
                        // control's.
                        intAddr = (int)ChannelControlParameterAddress.TfDfr;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_COFEE")
                    {
                        // COF sits in the Done group even though it is listed among the control
                        // entries.
                        intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                        intAddr = (int)ChannelDoneParameterAddress.COF;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_MoutE")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                        intAddr = (int)ChannelControlParameterAddress.Mout;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_Output1UpperE")
                    {
                        // The two output limit fields write the upper and lower limitation entries
                        // of the Done group.
                        intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                        intAddr = (int)ChannelDoneParameterAddress.UpperLimitation;
                    }
                    else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_Output1LowerE")
                    {
                        intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                        intAddr = (int)ChannelDoneParameterAddress.LowerLimitation;
                    }
                }
                #endregion
                #endregion

                #region write monitor register
                // A new OnlineMonitor is built for each key press and used only for this one
                // write.
                OnlineMonitor omobj = new OnlineMonitor();
                // A TU module id other than -1 takes precedence. Its write returns here, so the TK
                // path below never runs for the same key press.
                if (CurTUModuleID_ParaFrm != -1)
                {
                    // The TU write is passed the TU module id explicitly, while the TK write below
                    // receives only the form.
                    omobj.Write_TUCRValue_Monitor(intParentAddr, intAddr, dblMonitorValue, this, CurTUModuleID_ParaFrm);
                    return;
                }
                // Only these three TK module ids get a write. For any other id the validated value
                // is dropped without a message.
                if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
                {
                    omobj.Write_CRValue_Monitor(intParentAddr, intAddr, dblMonitorValue, this);
                }
                #endregion
            }
            #endregion
        }

        #region 使用說明書Help
        /// <summary>
        /// Nothing opens when TriggerCombobox returns false.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //check input data
            if (!TriggerCombobox()) return;

            string strFileName = "GarsaTia_Manual"; ;
            // Every switch branch overwrites this .chm suffix, so only a PDF is ever opened.
            string strExtension = "_ENG.chm";
            string strManual = "";
            // The LCIDs are the standard Windows ones: 0x0409 en-US, 0x0404 zh-TW and 0x0804
            // zh-CN. Any other UI culture falls back to the English PDF.
            switch (CultureInfo.CurrentUICulture.LCID)
            {
                case 0x0409:
                    strExtension = "_ENG.pdf"; break;
                case 0x0404:
                    strExtension = "_CHT.pdf"; break;
                case 0x0804:
                    strExtension = "_CHS.pdf"; break;
                default:
                    strExtension = "_ENG.pdf"; break;
            }
            // For a zh-TW UI culture this gives GarsaTia_Manual_CHT.pdf, and for zh-CN it gives
            // GarsaTia_Manual_CHS.pdf.
            strManual = strFileName + strExtension;
            // The full path is the folder from ProjectInfo.GetEipExePath plus Help\UserManual and
            // the manual name.
            try
            {
                // The shell opens the PDF with its associated viewer. Every exception is
                // swallowed, so a missing file or viewer produces no message.
                Process.Start(ProjectInfo.GetEipExePath() + @"\Help\UserManual\" + strManual, "");

            }
            catch
            { }
        }
        #endregion

        //輸入數字後按Enter，判斷及顯示範圍 
        private void cxTextEdit_TKCH2_MoutE_KeyDown(object sender, KeyEventArgs e)
        {
            #region 輸入數字後按Enter，判斷及顯示範圍 
            //Monitor function-----------
            int intParentAddr = 0; int intAddr = 0;
            // As in the SV handler, this stays 0.0 until the value passes both the parse and the
            // range test.
            double dblMonitorValue = 0.0;
            #endregion

            #region  Monitor tick if check online button is checked------
            // Unlike the SV handler, this one checks nothing while offline. Enter then neither
            // validates nor reports.
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The cast happens only after the online and Enter checks, so other keys, and
                    // any key while offline, never touch sender.
                    TextBox txtCtlMonitor = (TextBox)sender;
                    // The sensor type is not consulted here. Every value is parsed as a double and
                    // scaled by ten, so 50 becomes 500.0 and 50.5 becomes 505.0.
                    double d = 0.0;
                    if (double.TryParse(txtCtlMonitor.Text, out d))
                    {
                        if (IsFloatTKValueRange(txtCtlMonitor, GarsaTia_MainFrm.FileName))
                        {
                            dblMonitorValue = Convert.ToDouble(txtCtlMonitor.Text) * 10;
                        }
                        else
                        {
                            // A value that parses but fails the range test returns before any
                            // address lookup, so nothing is written.
                            DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        // A text that does not parse here gets the range message 138, not the
                        // parse message 208.
                        DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    #region get parent and monitor register
                    // Although this handler is named for Mout, it maps every channel 2 field name.
                    // Any control wired to it therefore gets the same register choice as in the SV
                    // handler.
                    if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH2)
                    {
                        #region Channel 2
                        if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_SetSVE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_SetValue_Parameter;
                            intAddr = (int)ChannelSetValueParameterAddress.SetValue;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_TempDifE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                            intAddr = (int)ChannelDoneParameterAddress.TempDif;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_TempScopeE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                            intAddr = (int)ChannelDoneParameterAddress.StableWidth;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_FactorE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                            intAddr = (int)ChannelDoneParameterAddress.StableTime;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_ShowPV")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                            intAddr = (int)ChannelDoneParameterAddress.show_PV;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_ERRDBWE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                            intAddr = (int)ChannelControlParameterAddress.ErrDeadbandWidth;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_Alpha")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                            intAddr = (int)ChannelControlParameterAddress.Alpha;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_Hystersis")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                            intAddr = (int)ChannelControlParameterAddress.Hystersis;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_Beta")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                            intAddr = (int)ChannelControlParameterAddress.Beta;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_BiasE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                            intAddr = (int)ChannelControlParameterAddress.Bias;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_KcKpE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                            intAddr = (int)ChannelControlParameterAddress.KcKp;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_TiKiE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                            intAddr = (int)ChannelControlParameterAddress.TiKi;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_TdKdE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                            intAddr = (int)ChannelControlParameterAddress.TdKd;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_TfE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                            intAddr = (int)ChannelControlParameterAddress.TfDfr;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_COFEE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                            intAddr = (int)ChannelDoneParameterAddress.COF;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_MoutE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Control_Parameter;
                            intAddr = (int)ChannelControlParameterAddress.Mout;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_Output1UpperE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                            intAddr = (int)ChannelDoneParameterAddress.UpperLimitation;
                        }
                        else if (txtCtlMonitor.Name == "cxTextEdit_TKCH2_Output1LowerE")
                        {
                            intParentAddr = (int)CRParentAddress.Channel_Done_Parameter;
                            intAddr = (int)ChannelDoneParameterAddress.LowerLimitation;
                        }
                        #endregion
                    }
                    #endregion

                    #region write monitor register
                    OnlineMonitor omobj = new OnlineMonitor();
                    // A TU module id takes precedence over the TK id list, the same rule as in the
                    // SV handler.
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        omobj.Write_TUCRValue_Monitor(intParentAddr, intAddr, dblMonitorValue, this, CurTUModuleID_ParaFrm);
                        return;
                    }
                    // The same three accepted TK ids as in the SV handler. For any other id the
                    // value is dropped silently here too.
                    if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
                    {
                        omobj.Write_CRValue_Monitor(intParentAddr, intAddr, dblMonitorValue, this);
                    }
                    #endregion
                }
            }
            #endregion
        }

        #region Tabsheet & TabControl Deselecting event
        private void cxTabSheet_TKCH1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Leaving the current tab is refused while _checkSuccess is false. This keeps the user
            // on the page that holds the failed entry.
            if (!_checkSuccess)
                e.Cancel = true;
        }

        /// <summary>
        /// All three Deselecting handlers read the one _checkSuccess flag. A single false value
        /// therefore holds the channel sheet, the module page control and cxPageControl1 at the
        /// same time.
        /// </summary>
        private void cxPageControl_TKModule_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (!_checkSuccess)
                e.Cancel = true;
        }

        private void cxPageControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (!_checkSuccess)
                e.Cancel = true;
        }
        #endregion

        #region CheckBox CheckedChanged and CheckStateChanged
        /// <summary>
        /// The CH1 chart is redrawn from TKCH1_TempTimeD before the field is toggled. The CH2
        /// repeat handler below does no redraw.
        /// </summary>
        private void checkBox_TKCH1_RepeatNumE_CheckStateChanged(object sender, EventArgs e)
        {
            //確認signal
            DrawTKProgramming(TKCH1_TempTimeD, Chart_TKCH1);
            // A checked box disables the repeat count field. An unchecked box lets the user type a
            // count.
            if (checkBox_TKCH1_RepeatNumE.CheckState == CheckState.Unchecked)
            {
                //當取消Checkbox時!
                this.cxTextEdit_TKCH1_RepeatNumE.Enabled = true;
            }
            else
            {
                //當勾選Checkbox時!
                this.cxTextEdit_TKCH1_RepeatNumE.Enabled = false;
            }
        }

        /// <summary>
        /// The test is on CheckState, so an Indeterminate box counts as checked and disables the
        /// wait field as well.
        /// </summary>
        private void checkBox_TKCH1_WaitFunction_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box disables the wait value field. An unchecked box enables it.
            if (checkBox_TKCH1_WaitFunction.CheckState == CheckState.Unchecked)
            {
                //當取消Checkbox時!
                this.cxTextEdit_TKCH1_WaitFunction.Enabled = true;
            }
            else
            {
                //當勾選Checkbox時!
                this.cxTextEdit_TKCH1_WaitFunction.Enabled = false;
            }
        }

        /// <summary>
        /// The channel 2 repeat box uses the same rule as channel 1: Unchecked enables the count
        /// field, and Checked or Indeterminate disables it.
        /// </summary>
        private void checkBox_TKCH2_RepeatNumE_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBox_TKCH2_RepeatNumE.CheckState == CheckState.Unchecked)
            {
                //當取消Checkbox時!
                this.cxTextEdit_TKCH2_RepeatNumE.Enabled = true;
            }
            else
            {
                //當勾選Checkbox時!
                this.cxTextEdit_TKCH2_RepeatNumE.Enabled = false;
            }
        }

        /// <summary>
        /// The channel 2 wait box mirrors the channel 1 one: only Unchecked leaves the wait field
        /// editable.
        /// </summary>
        private void checkBox_TKCH2_WaitFunction_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBox_TKCH2_WaitFunction.CheckState == CheckState.Unchecked)
            {
                //當取消Checkbox時!
                this.cxTextEdit_TKCH2_WaitFunction.Enabled = true;
            }
            else
            {
                //當勾選Checkbox時!
                this.cxTextEdit_TKCH2_WaitFunction.Enabled = false;
            }
        }
        #endregion

        #region chamber temperature curve
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            List<ModuleInformation> tModuleList = new List<ModuleInformation>();
            ModuleInformation modElement = new ModuleInformation();

            // The tracer gets a one-element list that holds only this form's slot and machine
            // type.
            modElement.SlotId = this._Position;
            // The machine type comes from the module type label text. For example, a label that
            // contains "02TKN" gives DVP02TKN.
            modElement.MachineType = GetMachineType(cxLabel_TKModuleType_E.Text);

            tModuleList.Add(modElement);
            //Launch ThermalTracer 
            string inipath = "\"" + tkMainfrm.GetAndCreatIniFileForThermalTracer(false, tModuleList) + "\"";
            tkMainfrm.CallThermalTracer(inipath, true);
        }

        /// <summary>
        /// The tests are case-sensitive, so "dvp02tkn" maps to Other, and a null type throws
        /// NullReferenceException at the first Contains. For example, "DVP02TKR" fails the first
        /// five tests and matches the sixth, returning DVP02TKR.
        /// </summary>
        public GarsaTia_MainFrm.MachineType GetMachineType(string type)
        {
            // Substring tests run in this order and the first match wins. Text that matches none
            // of them maps to Other.
            if (type.Contains("02TUN"))
                return GarsaTia_MainFrm.MachineType.DVP02TUN;
            else if (type.Contains("02TUL"))
                return GarsaTia_MainFrm.MachineType.DVP02TUL;
            else if (type.Contains("02TUR"))
                return GarsaTia_MainFrm.MachineType.DVP02TUR;
            else if (type.Contains("02TKL"))
                return GarsaTia_MainFrm.MachineType.DVP02TKL;
            else if (type.Contains("02TKN"))
                return GarsaTia_MainFrm.MachineType.DVP02TKN;
            else if (type.Contains("02TKR"))
                return GarsaTia_MainFrm.MachineType.DVP02TKR;
            else if (type.Contains("02UHL"))
                return GarsaTia_MainFrm.MachineType.DVP02UHL;
            else
                return GarsaTia_MainFrm.MachineType.Other;
        }
        #endregion

        #region Select tabsht tk sheet event
        //************* TAB SHEET EVENT *************
        private void cxTabSheet_TKCH1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the Programming sheet triggers a reload and redraw. Selecting any other sheet
            // of cxTabSheet_TKCH1 does nothing.
            if (cxTabSheet_TKCH1.SelectedTab == this.cxTabSheet_TKCH1_Programming)
            {
                // The temperature and time lists are reloaded before drawing, because
                // DrawTKProgramming reads TKCH1_TempTimeD.
                ReadRangeIni.getTKTempTimeToList(ref this.TKCH1_TempTimeD
                                        , ref this.TKCH2_TempTimeD
                                        , ref this.TKCH1_TempList
                                        , ref this.TKCH1_TimeList
                                        , ref this.TKCH2_TempList
                                        , ref this.TKCH2_TimeList);

                DrawTKProgramming(TKCH1_TempTimeD, Chart_TKCH1);
            }
        }
        #endregion

        /// <summary>
        /// The lists are flat, with 8 steps per column, so step i of a column sits at column * 8 +
        /// i. Both lists must hold at least (column + 1) * 8 entries.
        /// </summary>
        private void displayStepAndPatten(Channel channel, int column, int maxStep)
        {
            if (channel == Channel.CH1)
            {
                // Steps 0 to maxStep are enabled and the rest are greyed. For example column 2
                // with maxStep 3 enables indices 16 to 19 and disables 20 to 23.
                for (int i = 0; i < 8; i++)
                {
                    // maxStep is a combo SelectedIndex. A value of -1, with nothing selected,
                    // disables all eight steps.
                    if (maxStep >= i)
                    {
                        // Active steps get the normal Window colour and inactive ones
                        // InactiveCaption, so the colour alone shows which steps are in use.
                        TKCH1_TempList[column * 8 + i].Enabled = true;
                        TKCH1_TempList[column * 8 + i].BackColor = SystemColors.Window;

                        TKCH1_TimeList[column * 8 + i].Enabled = true;
                        TKCH1_TimeList[column * 8 + i].BackColor = System.Drawing.SystemColors.Window;
                    }
                    else
                    {
                        TKCH1_TempList[column * 8 + i].Enabled = false;
                        TKCH1_TempList[column * 8 + i].BackColor = SystemColors.InactiveCaption;

                        TKCH1_TimeList[column * 8 + i].Enabled = false;
                        TKCH1_TimeList[column * 8 + i].BackColor = SystemColors.InactiveCaption;
                    }
                }

            }
            else if (channel == Channel.CH2)
            {
                // Channel 2 applies the same enable-or-grey rule to the TKCH2 lists. Any channel
                // other than CH1 or CH2 changes nothing.
                for (int i = 0; i < 8; i++)
                {
                    // A maxStep of 7 or more enables all eight steps of the column. For example,
                    // maxStep 0 leaves only the first step of the column editable.
                    if (maxStep >= i)
                    {
                        TKCH2_TempList[column * 8 + i].Enabled = true;
                        TKCH2_TempList[column * 8 + i].BackColor = SystemColors.Window;

                        TKCH2_TimeList[column * 8 + i].Enabled = true;
                        TKCH2_TimeList[column * 8 + i].BackColor = System.Drawing.SystemColors.Window;
                    }
                    else
                    {
                        TKCH2_TempList[column * 8 + i].Enabled = false;
                        TKCH2_TempList[column * 8 + i].BackColor = SystemColors.InactiveCaption;

                        TKCH2_TimeList[column * 8 + i].Enabled = false;
                        TKCH2_TimeList[column * 8 + i].BackColor = SystemColors.InactiveCaption;

                    }
                }
            }
        }

        private void cxComboBox_TKCH2_MaxStep0_SelectedValueChanged_1(object sender, EventArgs e)
        {
            // The step fields are updated before the chart is rebuilt, so the chart sees the new
            // step count.
            displayStepAndPatten(Channel.CH2, 0, cxComboBox_TKCH2_MaxStep0.SelectedIndex);
            InitalCh2Chart();
        }

        /// <summary>
        /// Each MaxStep combo k drives column k of its channel's lists, so this combo for column 1
        /// updates indices 8 to 15.
        /// </summary>
        private void cxComboBox_TKCH2_MaxStep1_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH2, 1, cxComboBox_TKCH2_MaxStep1.SelectedIndex);
            InitalCh2Chart();
        }

        private void cxComboBox_TKCH2_MaxStep2_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH2, 2, cxComboBox_TKCH2_MaxStep2.SelectedIndex);
            InitalCh2Chart();
        }

        private void cxComboBox_TKCH2_MaxStep3_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH2, 3, cxComboBox_TKCH2_MaxStep3.SelectedIndex);
            InitalCh2Chart();
        }

        private void cxComboBox_TKCH2_MaxStep4_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH2, 4, cxComboBox_TKCH2_MaxStep4.SelectedIndex);
            InitalCh2Chart();
        }

        private void cxComboBox_TKCH2_MaxStep5_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH2, 5, cxComboBox_TKCH2_MaxStep5.SelectedIndex);
            InitalCh2Chart();
        }

        private void cxComboBox_TKCH2_MaxStep6_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH2, 6, cxComboBox_TKCH2_MaxStep6.SelectedIndex);
            InitalCh2Chart();
        }

        private void cxComboBox_TKCH2_MaxStep7_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH2, 7, cxComboBox_TKCH2_MaxStep7.SelectedIndex);
            InitalCh2Chart();
        }

        /// <summary>
        /// The channel 1 combos follow the same pattern as channel 2 but rebuild the chart with
        /// InitalCh1Chart.
        /// </summary>
        private void cxComboBox_TKCH1_MaxStep0_SelectedValueChanged_1(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH1, 0, cxComboBox_TKCH1_MaxStep0.SelectedIndex);
            InitalCh1Chart();
        }

        private void cxComboBox_TKCH1_MaxStep1_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH1, 1, cxComboBox_TKCH1_MaxStep1.SelectedIndex);
            InitalCh1Chart();
        }

        private void cxComboBox_TKCH1_MaxStep2_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH1, 2, cxComboBox_TKCH1_MaxStep2.SelectedIndex);
            InitalCh1Chart();
        }

        private void cxComboBox_TKCH1_MaxStep3_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH1, 3, cxComboBox_TKCH1_MaxStep3.SelectedIndex);
            InitalCh1Chart();
        }

        private void cxComboBox_TKCH1_MaxStep4_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH1, 4, cxComboBox_TKCH1_MaxStep4.SelectedIndex);
            InitalCh1Chart();
        }

        private void cxComboBox_TKCH1_MaxStep5_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH1, 5, cxComboBox_TKCH1_MaxStep5.SelectedIndex);
            InitalCh1Chart();
        }

        private void cxComboBox_TKCH1_MaxStep6_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH1, 6, cxComboBox_TKCH1_MaxStep6.SelectedIndex);
            InitalCh1Chart();
        }

        private void cxComboBox_TKCH1_MaxStep7_SelectedValueChanged(object sender, EventArgs e)
        {
            displayStepAndPatten(Channel.CH1, 7, cxComboBox_TKCH1_MaxStep7.SelectedIndex);
            InitalCh1Chart();
        }

        //TK返回樣式為新增Function:

        /*需求：
         * 是新的韌體版本則顯示返回樣式，反之則不要顯示讓使用者有此設定值
         */
        public bool IsNewFirmwareVersion()
        {
            // "v1.04" becomes "104" and then 104. Any other character, or an empty label, makes
            // Convert.ToInt32 throw FormatException.
            int intVersion = Convert.ToInt32(cxLabel_TKFWversion_E.Text.Replace("v", "").Replace(".", ""));

            // Only a lowercase "v" is removed, so a label such as "V1.04" makes the conversion
            // above throw. With "TK" in the type, v1.04 gives 104 > 103 and returns true. With
            // "TU", v4.14 gives 414, which is not above 414, so it returns false.
            string str = cxLabel_TKModuleType_E.Text;
            // Return style needs TK firmware above 103 or TU firmware above 414. A type text that
            // contains neither "TK" nor "TU" always returns false.
            if ((str.Contains("TK") && intVersion > 103) || (str.Contains("TU") && intVersion > 414))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// IsNewFirmwareVersion is evaluated first on every hover, so a label it cannot convert
        /// raises its FormatException from this handler.
        /// </summary>
        private void cxComboBox_TKCH1_ReturnStyleE_MouseHover(object sender, EventArgs e)
        {
            // The notice appears only when the firmware is older and the return style label is
            // disabled.
            if (!IsNewFirmwareVersion() && this.cxLabel_TKCH1_ReturnStyle.Enabled != true)
            {
                // Unlike the other messages, this text is a fixed literal rather than an entry of
                // MsgList, so it does not follow the message table.
                DevExpress.XtraEditors.XtraMessageBox.Show("此韌體版本不支援返回樣式功能", "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cxComboBox_TKCH1_CtrlE_Enter(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit Dispose. The base form is
            // always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
