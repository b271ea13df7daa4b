/*
 * Controls which parameter fields for the form's two channels can be edited, and checks typed
 * values against limits held in a range file. CheckTUModuleFieldEnableOrDisable reads enable flags
 * from section 1 of the file through ReadRangeIni.getEnableAttribute. It combines most of those
 * flags with the current selection in each channel's output option or control combo box, then
 * narrows the result further using the firmware version shown on the form. CheckTKCH1ValueRange
 * parses a text box according to its Name, its Tag and the CH1 input type selection, and passes
 * the number with a section and key to ReadRangeIni.CheckRange. Both methods read the form's live
 * control state, so their results reflect the selections at the moment they run.
 */
using System;
using System.Windows.Forms;
using Infralution.Localization;
using DevExpress.XtraEditors;
using Resource;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
         /// <summary>
         /// Sets Enabled on the CH1 and CH2 controls from the section 1 flags in FileName and the
         /// current combo selections, then applies firmware version limits for TK and TU modules.
         /// Most blocks set both outcomes, so calling the method again after a selection change
         /// brings those controls back in line. Some blocks only disable, or enable just the editor
         /// and not its label. The controls they touch can therefore keep a state set by an earlier
         /// call or by the designer.
         /// </summary>
         public void CheckTUModuleFieldEnableOrDisable(string FileName, GarsaTia_MainFrm.ModuleType moduleType)
          {
                  string mainFileName = GarsaTia_MainFrm.FileName;

                  // A SelectedIndex of -1 means nothing is chosen, so forcing index 0 gives each
                  // channel's state box a defined selection before the checks below run.
                  if (cxComboBox_TKCH1_TKState.SelectedIndex < 0) cxComboBox_TKCH1_TKState.SelectedIndex = 0;
                  if (cxComboBox_TKCH2_TKState.SelectedIndex < 0) cxComboBox_TKCH2_TKState.SelectedIndex = 0;

                  // When flag 18 is set, only the two Output2 option combo boxes are enabled.
                  // Their labels and the Output1MV and IMV labels are not touched and keep
                  // whatever state they already had. When the flag is clear, all eight controls
                  // are disabled together.
                  if (ReadRangeIni.getEnableAttribute(1, 18, FileName) == true)
                  {
                      cxComboBox_TKCH1_Output2OptE.Enabled = true; cxComboBox_TKCH2_Output2OptE.Enabled = true;
                  }
                  else
                  {
                      // The Output1MV and IMV labels are also disabled by the flag 37 branch
                      // further down, so either flag being clear greys them out, and nothing in
                      // this method turns them back on.
                      cxLabel_TKCH1_Output2Opt.Enabled = false; cxLabel_TKCH2_Output2Opt.Enabled = false;
                      cxComboBox_TKCH1_Output2OptE.Enabled = false; cxComboBox_TKCH2_Output2OptE.Enabled = false;
                      cxLabel_TKCH1_Output1MV.Enabled = false; cxLabel_TKCH2_Output1MV.Enabled = false;
                      cxLabel_TKCH1_IMV.Enabled = false; cxLabel_TKCH2_IMV.Enabled = false;
                  }

                  // Flags 23 and 24 govern the Output1 and Output2 cycle editors for both channels
                  // at once, with no dependence on any combo selection. When a flag is set only
                  // the editors are enabled; when it is clear, the editors and their labels are
                  // disabled.
                  if (ReadRangeIni.getEnableAttribute(1, 23, FileName) == true)
                  {
                      cxTextEdit_TKCH1_Output1CycE.Enabled = true;
                      cxTextEdit_TKCH2_Output1CycE.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH1_Output1CycE.Enabled = false; cxTextEdit_TKCH2_Output1CycE.Enabled = false;
                      cxLabel_TKCH1_Output1Cyc.Enabled = false; cxLabel_TKCH2_Output1Cyc.Enabled = false;
                  }
                  if (ReadRangeIni.getEnableAttribute(1, 24, FileName) == true)
                  {
                      cxTextEdit_TKCH1_Output2CycE.Enabled = true;
                      cxTextEdit_TKCH2_Output2CycE.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH1_Output2CycE.Enabled = false; cxTextEdit_TKCH2_Output2CycE.Enabled = false;
                      cxLabel_TKCH1_Output2Cyc.Enabled = false; cxLabel_TKCH2_Output2Cyc.Enabled = false;
                  }


                  // Alarm controls need two conditions: the key's flag is set and that channel's
                  // output option combo is at index 2. For example, with flag 25 set, CH1 at index
                  // 2 and CH2 at index 0, the CH1 Alarm1 pair is enabled and the CH2 pair
                  // disabled. The Output1 option combo gates keys 25, 27 and 28, and the Output2
                  // option combo gates keys 26, 29 and 30.
                  if ((ReadRangeIni.getEnableAttribute(1, 25, FileName) == true) && (cxComboBox_TKCH1_Output1OptE.SelectedIndex == 2))
                  {
                      cxComboBox_TKCH1_Alarm1E.Enabled = true;
                      cxLabel_TKCH1_Alarm1.Enabled = true;

                  }
                  else
                  {
                      cxComboBox_TKCH1_Alarm1E.Enabled = false;
                      cxLabel_TKCH1_Alarm1.Enabled = false;
                  }
                  // This is the same test for CH2, reading CH2's own Output1 option combo, so each
                  // channel is decided on its own.
                  if ((ReadRangeIni.getEnableAttribute(1, 25, FileName) == true) && (cxComboBox_TKCH2_Output1OptE.SelectedIndex == 2))
                  {
                      cxComboBox_TKCH2_Alarm1E.Enabled = true;
                      cxLabel_TKCH2_Alarm1.Enabled = true;

                  }
                  else
                  {
                      cxComboBox_TKCH2_Alarm1E.Enabled = false;
                      cxLabel_TKCH2_Alarm1.Enabled = false;
                  }
                  // The Alarm2 combo pair follows the Output2 option combo rather than the Output1
                  // one.
                  if ((ReadRangeIni.getEnableAttribute(1, 26, FileName) == true) && (cxComboBox_TKCH1_Output2OptE.SelectedIndex == 2))
                  {
                      cxComboBox_TKCH1_Alarm2E.Enabled = true;
                      cxLabel_TKCH1_Alarm2.Enabled = true;
                  }
                  else
                  {
                      cxComboBox_TKCH1_Alarm2E.Enabled = false;
                      cxLabel_TKCH1_Alarm2.Enabled = false;
                  }
                  if ((ReadRangeIni.getEnableAttribute(1, 26, FileName) == true) && (cxComboBox_TKCH2_Output2OptE.SelectedIndex == 2))
                  {
                      cxComboBox_TKCH2_Alarm2E.Enabled = true;
                      cxLabel_TKCH2_Alarm2.Enabled = true;
                  }
                  else
                  {
                      cxComboBox_TKCH2_Alarm2E.Enabled = false;
                      cxLabel_TKCH2_Alarm2.Enabled = false;
                  }

                  // Keys 27 and 28 gate the two alarm value editors for Output1. Both still
                  // require Output1 option index 2, matching the Alarm1 combo above.
                  if ((ReadRangeIni.getEnableAttribute(1, 27, FileName) == true) && (cxComboBox_TKCH1_Output1OptE.SelectedIndex == 2))
                  {
                      cxTextEdit_TKCH1_Output1AlarmE.Enabled = true;
                      cxLabel_TKCH1_Output1Alarm.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH1_Output1AlarmE.Enabled = false;
                      cxLabel_TKCH1_Output1Alarm.Enabled = false;
                  }

                  if ((ReadRangeIni.getEnableAttribute(1, 27, FileName) == true) && (cxComboBox_TKCH2_Output1OptE.SelectedIndex == 2))
                  {
                      cxTextEdit_TKCH2_Output1AlarmE.Enabled = true;
                      cxLabel_TKCH2_Output1Alarm.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH2_Output1AlarmE.Enabled = false;
                      cxLabel_TKCH2_Output1Alarm.Enabled = false;
                  }


                  if ((ReadRangeIni.getEnableAttribute(1, 28, FileName) == true) && (cxComboBox_TKCH1_Output1OptE.SelectedIndex == 2))
                  {
                      cxTextEdit_TKCH1_Output1Alarm2E.Enabled = true;
                      cxLabel_TKCH1_Output1Alarm2.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH1_Output1Alarm2E.Enabled = false;
                      cxLabel_TKCH1_Output1Alarm2.Enabled = false;
                  }

                  if ((ReadRangeIni.getEnableAttribute(1, 28, FileName) == true) && (cxComboBox_TKCH2_Output1OptE.SelectedIndex == 2))
                  {
                      cxTextEdit_TKCH2_Output1Alarm2E.Enabled = true;
                      cxLabel_TKCH2_Output1Alarm2.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH2_Output1Alarm2E.Enabled = false;
                      cxLabel_TKCH2_Output1Alarm2.Enabled = false;
                  }


                  // Keys 29 and 30 do the same for the Output2 alarm value editors, gated on the
                  // Output2 option combo at index 2.
                  if ((ReadRangeIni.getEnableAttribute(1, 29, FileName) == true) && (cxComboBox_TKCH1_Output2OptE.SelectedIndex == 2))
                  {
                      cxTextEdit_TKCH1_Output2AlarmE.Enabled = true;
                      cxLabel_TKCH1_Output2Alarm.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH1_Output2AlarmE.Enabled = false;
                      cxLabel_TKCH1_Output2Alarm.Enabled = false;
                  }

                  if ((ReadRangeIni.getEnableAttribute(1, 29, FileName) == true) && (cxComboBox_TKCH2_Output2OptE.SelectedIndex == 2))
                  {
                      cxTextEdit_TKCH2_Output2AlarmE.Enabled = true;
                      cxLabel_TKCH2_Output2Alarm.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH2_Output2AlarmE.Enabled = false;
                      cxLabel_TKCH2_Output2Alarm.Enabled = false;
                  }


                  if ((ReadRangeIni.getEnableAttribute(1, 30, FileName) == true) && (cxComboBox_TKCH1_Output2OptE.SelectedIndex == 2))
                  {
                      cxTextEdit_TKCH1_Output2Alarm2E.Enabled = true;
                      cxLabel_TKCH1_Output2Alarm2.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH1_Output2Alarm2E.Enabled = false;
                      cxLabel_TKCH1_Output2Alarm2.Enabled = false;
                  }

                  if ((ReadRangeIni.getEnableAttribute(1, 30, FileName) == true) && (cxComboBox_TKCH2_Output2OptE.SelectedIndex == 2))
                  {
                      cxTextEdit_TKCH2_Output2Alarm2E.Enabled = true;
                      cxLabel_TKCH2_Output2Alarm2.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH2_Output2Alarm2E.Enabled = false;
                      cxLabel_TKCH2_Output2Alarm2.Enabled = false;
                  }


                  // The MissMax and MissMin pairs use index 3 of the Output1 option combo instead
                  // of 2. For a given channel they are therefore never enabled at the same time as
                  // that channel's Output1 alarm controls.
                  if ((ReadRangeIni.getEnableAttribute(1, 32, FileName) == true) && (cxComboBox_TKCH1_Output1OptE.SelectedIndex == 3))
                  {
                      cxTextEdit_TKCH1_MissMaxE.Enabled = true;
                      cxLabel_TKCH1_MissMax.Enabled = true;

                  }
                  else
                  {
                      cxTextEdit_TKCH1_MissMaxE.Enabled = false;
                      cxLabel_TKCH1_MissMax.Enabled = false;
                  }

                  if ((ReadRangeIni.getEnableAttribute(1, 32, FileName) == true) && (cxComboBox_TKCH2_Output1OptE.SelectedIndex == 3))
                  {
                      cxTextEdit_TKCH2_MissMaxE.Enabled = true;
                      cxLabel_TKCH2_MissMax.Enabled = true;

                  }
                  else
                  {
                      cxTextEdit_TKCH2_MissMaxE.Enabled = false;
                      cxLabel_TKCH2_MissMax.Enabled = false;
                  }


                  if ((ReadRangeIni.getEnableAttribute(1, 33, FileName) == true) && (cxComboBox_TKCH1_Output1OptE.SelectedIndex == 3))
                  {
                      cxTextEdit_TKCH1_MissMinE.Enabled = true;
                      cxLabel_TKCH1_MissMin.Enabled = true;

                  }
                  else
                  {
                      cxTextEdit_TKCH1_MissMinE.Enabled = false;
                      cxLabel_TKCH1_MissMin.Enabled = false;
                  }

                  if ((ReadRangeIni.getEnableAttribute(1, 33, FileName) == true) && (cxComboBox_TKCH2_Output1OptE.SelectedIndex == 3))
                  {
                      cxTextEdit_TKCH2_MissMinE.Enabled = true;
                      cxLabel_TKCH2_MissMin.Enabled = true;

                  }
                  else
                  {
                      cxTextEdit_TKCH2_MissMinE.Enabled = false;
                      cxLabel_TKCH2_MissMin.Enabled = false;
                  }


                  // The DeadBand, HeatAdjust and CoolAdjust editors turn on only when the
                  // channel's control combo is at index 3 and their flag (39, 35 or 36) is set. No
                  // labels are toggled for these editors.
                  if ((ReadRangeIni.getEnableAttribute(1, 39, FileName) == true) && (cxComboBox_TKCH1_CtrlE.SelectedIndex == 3))
                  {
                      cxTextEdit_TKCH1_DeadBand.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH1_DeadBand.Enabled = false;
                  }
                  if ((ReadRangeIni.getEnableAttribute(1, 39, FileName) == true) && (cxComboBox_TKCH2_CtrlE.SelectedIndex == 3))
                  {
                      cxTextEdit_TKCH2_DeadBand.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH2_DeadBand.Enabled = false;
                  }

                  if ((ReadRangeIni.getEnableAttribute(1, 35, FileName) == true) && (cxComboBox_TKCH1_CtrlE.SelectedIndex == 3))
                  {
                      cxTextEdit_TKCH1_HeatAdjust.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH1_HeatAdjust.Enabled = false;
                  }
                  if ((ReadRangeIni.getEnableAttribute(1, 35, FileName) == true) && (cxComboBox_TKCH2_CtrlE.SelectedIndex == 3))
                  {
                      cxTextEdit_TKCH2_HeatAdjust.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH2_HeatAdjust.Enabled = false;
                  }

                  if ((ReadRangeIni.getEnableAttribute(1, 36, FileName) == true) && (cxComboBox_TKCH1_CtrlE.SelectedIndex == 3))
                  {
                      cxTextEdit_TKCH1_CoolAdjust.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH1_CoolAdjust.Enabled = false;
                  }
                  if ((ReadRangeIni.getEnableAttribute(1, 36, FileName) == true) && (cxComboBox_TKCH2_CtrlE.SelectedIndex == 3))
                  {
                      cxTextEdit_TKCH2_CoolAdjust.Enabled = true;
                  }
                  else
                  {
                      cxTextEdit_TKCH2_CoolAdjust.Enabled = false;
                  }

                  // Flag 37 follows the same pattern as flag 18. The set branch enables only the
                  // analog mode combo boxes. The clear branch disables those boxes, their labels,
                  // and the Output1MV and IMV labels.
                  if (ReadRangeIni.getEnableAttribute(1, 37, FileName) == true)
                  {
                      cxComboBox_TKCH1_AnalogMode.Enabled = true; cxComboBox_TKCH2_AnalogMode.Enabled = true;
                  }
                  else
                  {
                      cxLabel_TKCH1_AnalogMode.Enabled = false; cxLabel_TKCH2_AnalogMode.Enabled = false;
                      cxComboBox_TKCH1_AnalogMode.Enabled = false; cxComboBox_TKCH2_AnalogMode.Enabled = false;
                      cxLabel_TKCH1_Output1MV.Enabled = false; cxLabel_TKCH2_Output1MV.Enabled = false;
                      cxLabel_TKCH1_IMV.Enabled = false; cxLabel_TKCH2_IMV.Enabled = false;
                  }


                  // The OutCtrl pair is only ever disabled in this block, never enabled. Those
                  // controls therefore keep whatever enabled state they had before this call
                  // unless attribute 21 is off or the channel's control index is 1 or 3. Both
                  // channels are disabled when attribute 21 itself is off.
                  if (!(ReadRangeIni.getEnableAttribute(1, 21, FileName)))
                  {
                      cxLabel_TKCH1_OutCtrl.Enabled = false;
                      cxComboBox_TKCH1_OutCtrl.Enabled = false;
                      cxLabel_TKCH2_OutCtrl.Enabled = false;
                      cxComboBox_TKCH2_OutCtrl.Enabled = false;
                  }
                  // With the control combo at index 3, this channel's OutCtrl pair is disabled,
                  // while the DeadBand, HeatAdjust and CoolAdjust editors above may be enabled by
                  // their own flags.
                  if ((ReadRangeIni.getEnableAttribute(1, 21, FileName) == true) && (cxComboBox_TKCH1_CtrlE.SelectedIndex == 3))
                  {
                      cxLabel_TKCH1_OutCtrl.Enabled = false;
                      cxComboBox_TKCH1_OutCtrl.Enabled = false;
                  }
                  if ((ReadRangeIni.getEnableAttribute(1, 21, FileName) == true) && (cxComboBox_TKCH2_CtrlE.SelectedIndex == 3))
                  {
                      cxLabel_TKCH2_OutCtrl.Enabled = false;
                      cxComboBox_TKCH2_OutCtrl.Enabled = false;
                  }
                  if ((ReadRangeIni.getEnableAttribute(1, 21, FileName) == true) && (cxComboBox_TKCH1_CtrlE.SelectedIndex == 1))
                  {
                      cxLabel_TKCH1_OutCtrl.Enabled = false;
                      cxComboBox_TKCH1_OutCtrl.Enabled = false;
                  }
                  if ((ReadRangeIni.getEnableAttribute(1, 21, FileName) == true) && (cxComboBox_TKCH2_CtrlE.SelectedIndex == 1))
                  {
                      cxLabel_TKCH2_OutCtrl.Enabled = false;
                      cxComboBox_TKCH2_OutCtrl.Enabled = false;
                  }
                  // Removes every "v" and "." from the firmware label and reads the remaining
                  // digits as one integer, so "v1.04" becomes 104 and "v4.16" becomes 416. The
                  // digit count matters: "v1.3" gives 13, which is below both limits. If any other
                  // character is left, or the text is empty, Convert.ToInt32 throws
                  // FormatException. This happens before the module type is checked, so it applies
                  // to every module type.
                  int versionValue = Convert.ToInt32(cxLabel_TKFWversion_E.Text.Replace("v", "").Replace(".", ""));
                  // For a TK module below 104, both channels' ReturnStyle and ReturnStep labels
                  // and combo boxes are disabled. At 104 or above, and for module types other than
                  // TK and TU, those eight controls are left as they were, because nothing here
                  // enables them.
                  if (moduleType == GarsaTia_MainFrm.ModuleType.TK)
                  {
                      if (versionValue < 104)
                      {
                          cxLabel_TKCH1_ReturnStyle.Enabled = false;
                          cxComboBox_TKCH1_ReturnStyleE.Enabled = false;
                          cxLabel_TKCH1_ReturnStep.Enabled = false;
                          cxComboBox_TKCH1_ReturnStepE.Enabled = false;
                          cxLabel_TKCH2_ReturnStyle.Enabled = false;
                          cxComboBox_TKCH2_ReturnStyleE.Enabled = false;
                          cxLabel_TKCH2_ReturnStep.Enabled = false;
                          cxComboBox_TKCH2_ReturnStepE.Enabled = false;
                          return;
                      }
                  }
                  else if (moduleType == GarsaTia_MainFrm.ModuleType.TU)
                  {
                      // The TU limit is 416 rather than 104. For example, a label of "v4.15" (415)
                      // on a TU module disables the return controls, while the same label on a TK
                      // module leaves them alone.
                      if (versionValue < 416)
                      {
                          cxLabel_TKCH1_ReturnStyle.Enabled = false;
                          cxComboBox_TKCH1_ReturnStyleE.Enabled = false;
                          cxLabel_TKCH1_ReturnStep.Enabled = false;
                          cxComboBox_TKCH1_ReturnStepE.Enabled = false;
                          cxLabel_TKCH2_ReturnStyle.Enabled = false;
                          cxComboBox_TKCH2_ReturnStyleE.Enabled = false;
                          cxLabel_TKCH2_ReturnStep.Enabled = false;
                          cxComboBox_TKCH2_ReturnStepE.Enabled = false;
                      }
                  }
          }


        /// <summary>
        /// Returns whether the text in a CH1 field lies in the allowed range from FileName. The
        /// first argument to CheckRange is the ini section and the second is the key. Unparsable
        /// text throws, except where int.TryParse is used, and an empty Tag makes Convert.ToInt16
        /// return 0. Any field name that is not listed returns false.
        /// </summary>
        private bool CheckTKCH1ValueRange(TextBox pcxTextEdit, string FileName)
        {
            // iData only receives the int.TryParse result. Every CheckRange call below is passed
            // the double dData instead.
            int iData = 0;
            double dData = 0;

            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE"))
            {
                // The KcKp, TiKi, TdKd and Tf fields are parsed as float and truncated toward
                // zero, so "2.7" is checked as 2 and "-2.7" as -2. These fields skip the middle
                // group and reach the section 2 checks at the bottom. Only the CH1 names are
                // listed here; the CH2 names of these fields fall to the integer parse in the last
                // else.
                dData = (int)(float.Parse(pcxTextEdit.Text));
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E") ||
                (pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction") ||
                (Convert.ToInt16(pcxTextEdit.Tag) == 88))
            {
                // For the input type at index 27 or at 1 through 5, the middle group's fields must
                // hold whole numbers. For example, "25" goes on to the range check, while "25.5"
                // fails TryParse and returns false without reading the file. Any other input type
                // takes the decimal path with section 0 keys 10 to 24. Each listed name, and Tag
                // 88, has a return in both branches, so this group never reaches the checks at the
                // bottom. The Tag is converted only when no name in the condition matched, because
                // || stops at the first true test.
                if ((cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27) || ((cxComboBox_TKCH1_TransTypeE.SelectedIndex >= 1) && (cxComboBox_TKCH1_TransTypeE.SelectedIndex <= 5)))
                {
                    if (int.TryParse(pcxTextEdit.Text.ToString(), out iData) == true)
                    {
                        // Parses the same text a second time; after a successful TryParse this
                        // gives the same value as iData, widened to double.
                        dData = Convert.ToInt32(pcxTextEdit.Text);
                        // Whole-number limits use keys spread across sections 0 to 4. For example,
                        // with the input type at index 3 and SetSVE holding "150", TryParse
                        // succeeds, dData becomes 150.0, and the result is CheckRange(0, 4, 150.0,
                        // FileName).
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(4), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE") return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(13), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE") return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(14), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV") return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(41), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE") return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(20), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand") return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(39), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust") return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(35), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust") return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(36), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis") return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(25), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE") return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(27), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E") return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(28), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE") return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(29), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E") return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(30), dData, FileName));
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction") return (ReadRangeIni.CheckRange(Convert.ToInt16(3), Convert.ToInt16(26), dData, FileName));
                        // Tag 88 is tested after every name, so a field that is both named in the
                        // list and tagged 88 is checked against its name's key rather than section
                        // 4 key 11.
                        if (Convert.ToInt16(pcxTextEdit.Tag) == 88) return (ReadRangeIni.CheckRange(Convert.ToInt16(4), Convert.ToInt16(11), dData, FileName));
                    }
                    else return (false);
                }
                else
                {
                    dData = Convert.ToDouble(pcxTextEdit.Text);
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(10), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(11), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(12), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(13), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(14), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(15), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(16), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(17), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(18), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(19), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(20), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(21), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(22), dData, FileName));
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction") return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(23), dData, FileName));
                    // On this path Tag 88 uses section 0 key 24, whereas the whole-number path
                    // above uses section 4 key 11.
                    if (Convert.ToInt16(pcxTextEdit.Tag) == 88) return (ReadRangeIni.CheckRange(Convert.ToInt16(0), Convert.ToInt16(24), dData, FileName));
                }
            }
            else
            {
                // Every other field must hold a whole number, because Convert.ToInt32 throws on
                // "1.5" or on empty text rather than returning false. The parsed value is then
                // matched by name against the checks below.
                dData = Convert.ToInt32(pcxTextEdit.Text);
            }

            // From here each test accepts either the CH1 or the CH2 name of a field, so a CH2 text
            // box reaches the same section and key as its CH1 counterpart. Factor, COFE, the miss
            // limits, the output limits and the cycle fields use section 1. Any CH2 name that
            // arrives here came through the integer parse above, while the CH1 KcKp, TiKi, TdKd
            // and Tf fields arrive with their truncated float value.
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_FactorE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_FactorE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(15), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_COFEE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_COFEE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(31), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMaxE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMaxE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(32), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMinE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMinE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(33), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1UpperE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1UpperE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(19), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1LowerE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1LowerE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(20), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1CycE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1CycE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(23), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2CycE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2CycE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(1), Convert.ToInt16(24), dData, FileName));

            // Mout, Alpha, Beta, DefaultIntegerValue, MVMax, MVMin, KcKp, TiKi, TdKd, Tf and Bias
            // use section 2, and RepeatNum uses section 3, each with its own key.
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_MoutE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_MoutE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(12), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Alpha") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_Alpha")) return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(13), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Beta") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_Beta")) return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(26), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_DefaultIntegerValue") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_DefaultIntegerValue")) return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(35), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMax") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMax")) return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(36), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMin") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMin")) return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(37), dData, FileName));
            // A CH1 KcKp value of "3.9" is checked here as 3 against section 2 key 14, because of
            // the truncation at the top. The CH2 KcKp field has no float parse, so "3.9" makes it
            // throw instead.
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_KcKpE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(14), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_TiKiE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(15), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_TdKdE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(16), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_TfE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(17), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_BiasE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_BiasE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(2), Convert.ToInt16(21), dData, FileName));
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_RepeatNumE") || (pcxTextEdit.Name == "cxTextEdit_TKCH2_RepeatNumE")) return (ReadRangeIni.CheckRange(Convert.ToInt16(3), Convert.ToInt16(13), dData, FileName));
            // The Tag tests come after every name test, so a field with a listed name is always
            // judged by its name. Tag 99 uses section 4 key 21.
            if (Convert.ToInt16(pcxTextEdit.Tag) == 99) return (ReadRangeIni.CheckRange(Convert.ToInt16(4), Convert.ToInt16(21), dData, FileName));
            if (Convert.ToInt16(pcxTextEdit.Tag) == 88) return (ReadRangeIni.CheckRange(Convert.ToInt16(4), Convert.ToInt16(11), dData, FileName));

            // Reached only by fields that none of the tests above cover. Their text has already
            // been parsed, so an unparsable value throws before this point rather than returning
            // false here.
            return false;
        }
    }
}
