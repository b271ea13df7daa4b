/*
 * Checks parameter text boxes for two channels when focus leaves them, showing an error box and
 * returning focus to the box when the text is rejected. Each Leave handler passes its box to one
 * of three checkers: a sensor-type checker that parses as integer or double depending on the
 * channel's sensor, a float checker, or an integer checker. A parsed number then goes to
 * IsIntTKValueRange or IsFloatTKValueRange, together with the file name held by
 * GarsaTia_MainFrm.FileName. Each checker first sets the shared _checkSuccess flag to true and
 * clears it on any rejection, so the flag reflects the latest check. TUEditValueRangeAsHint reads
 * a range through ReadRangeIni to show its limits as a tooltip.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// The CH1 handlers in this group all call CheckSensorTypeTKValueRange with Channel.CH1.
        /// Whether the text must be an integer or may carry decimals therefore depends on the
        /// sensor type set for that channel, not on the field. The hard cast means the handler must
        /// only be attached to TextBox controls; any other sender throws InvalidCastException.
        /// </summary>
        private void cxTextEdit_TKCH1_SetSVE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_TempDifE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_TempScopeE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_ShowPV_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_ERRDBWE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_DeadBand_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_HeatAdjust_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_CoolAdjust_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_Hystersis_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_MissMaxE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_MissMinE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_Output1AlarmE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_Output1Alarm2E_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_Output2AlarmE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        private void cxTextEdit_TKCH1_Output2Alarm2E_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH1);
        }

        /// <summary>
        /// From here the CH1 fields are checked as floating-point values whatever the sensor type.
        /// The channel is not passed on, because CheckFloatTKValueRange and IsFloatTKValueRange
        /// take only the box and the file name.
        /// </summary>
        private void cxTextEdit_TKCH1_BiasE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH1_MoutE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH1_MVMax_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH1_MVMin_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH1_DefaultIntegerValue_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH1_KcKpE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH1_TiKiE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH1_TdKdE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH1_TfE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        /// <summary>
        /// These CH1 fields are checked as whole numbers by CheckIntTKValueRange, which has no
        /// decimal-separator step. Text such as "1.5" fails int.TryParse and gets the message at
        /// index 205.
        /// </summary>
        private void cxTextEdit_TKCH1_FactorE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckIntTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH1_Output1CycE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckIntTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH1_Output2CycE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckIntTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH1_Alpha_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckIntTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH1_Beta_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckIntTKValueRange(textBox);
        }

        /// <summary>
        /// The CH2 handlers mirror the CH1 set one for one and differ only in passing Channel.CH2
        /// to the sensor-type checker. IsIntTKValueRange maps each CH1 and CH2 name pair to the
        /// same CheckRange arguments, so both channels share limits.
        /// </summary>
        private void cxTextEdit_TKCH2_SetSVE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_TempDifE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_TempScopeE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_ShowPV_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_ERRDBWE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_DeadBand_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_HeatAdjust_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_CoolAdjust_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_Hystersis_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_MissMaxE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_MissMinE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_Output1AlarmE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_Output1Alarm2E_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_Output2AlarmE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        private void cxTextEdit_TKCH2_Output2Alarm2E_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckSensorTypeTKValueRange(textBox, Channel.CH2);
        }

        /// <summary>
        /// As with CH1, these CH2 fields use the float checker, and the fields from FactorE onward
        /// use the integer checker.
        /// </summary>
        private void cxTextEdit_TKCH2_BiasE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_MoutE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_MVMax_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_MVMin_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_DefaultIntegerValue_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_KcKpE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_TiKiE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_TdKdE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_TfE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckFloatTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_FactorE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckIntTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_Output1CycE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckIntTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_Output2CycE_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckIntTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_Alpha_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckIntTKValueRange(textBox);
        }

        private void cxTextEdit_TKCH2_Beta_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            CheckIntTKValueRange(textBox);
        }

        /// <summary>
        /// Returns false only when the text contains the separator of the other convention: a comma
        /// under a "." culture, or a point under a "," culture. For any other culture separator it
        /// returns true without looking at the text, and empty text also passes. Example: with
        /// separator "," and text "12.5", Contains(".") is true, so the result is false.
        /// </summary>
        private bool CheckDecimalType(TextBox pcxTextEdit, string decimalPoint)
        {
            //檢查點號類型
            if (decimalPoint.Equals("."))
            {
                if (pcxTextEdit.Text.Contains(","))
                {
                    return false;
                }
            }
            else if (decimalPoint.Equals(","))
            {
                if (pcxTextEdit.Text.Contains("."))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The number type depends on the channel's sensor: integer parsing when
        /// IsTemperatureSensorType returns false, double parsing when it returns true. On success
        /// the method returns with _checkSuccess still true and focus untouched. Each rejection
        /// shows exactly one message, clears _checkSuccess and ends by focusing the box, so the
        /// user stays on the bad field.
        /// </summary>
        private void CheckSensorTypeTKValueRange(TextBox pcxTextEdit, Channel channel)
        {

            bool isTemperatureSensorType = IsTemperatureSensorType(channel);
            // The separator comes from the current thread's culture, which is also the culture
            // double.TryParse uses below, so the pre-check and the parse agree on which character
            // is decimal.
            string decimalPoint = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString();
            // Reset on each call, so a false left by an earlier rejected field does not carry over
            // once this field passes. Only the rejection paths below set it back to false.
            _checkSuccess = true;

            //檢查點號類型
            if (!CheckDecimalType(pcxTextEdit, decimalPoint))
            {
                // The separator check runs before parsing because double.TryParse with default
                // styles allows group separators. In a culture such as de-DE, where "." groups
                // digits, "12.5" would otherwise parse as 125 instead of being rejected. This path
                // focuses and returns early, skipping the shared Focus at the end.
                XtraMessageBox.Show(TK.GarsaTia_MainFrm.MsgList[208], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pcxTextEdit.Focus();
                _checkSuccess = false;
                return;
            }

            if (!isTemperatureSensorType)
            {
                // Integer path: with the default style int.TryParse accepts only an optional sign
                // and digits with surrounding whitespace. So "25" goes on to the range check,
                // while "25,0" under a "," culture passes the separator check but fails here with
                // the message at 205.
                int i = 0;

                if (int.TryParse(pcxTextEdit.Text, out i))
                {
                    // The parsed value is not passed along; IsIntTKValueRange parses the same text
                    // again. A true result returns at once, leaving _checkSuccess true.
                    if (IsIntTKValueRange(pcxTextEdit, TK.GarsaTia_MainFrm.FileName))
                    {
                        return;
                    }

                    // Index 138 marks an out-of-range number in all three checkers. Parse failures
                    // use 205 for integer fields and 208 for decimal fields.
                    XtraMessageBox.Show(TK.GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _checkSuccess = false;
                }
                else
                {
                    XtraMessageBox.Show(TK.GarsaTia_MainFrm.MsgList[205], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _checkSuccess = false;
                }
            }
            else if (isTemperatureSensorType)
            {
                // Temperature path: double.TryParse with default styles also accepts exponent
                // notation, so "1e2" reaches IsFloatTKValueRange as the value 100.
                double d = 0;
                if (double.TryParse(pcxTextEdit.Text, out d))
                {
                    if (IsFloatTKValueRange(pcxTextEdit, TK.GarsaTia_MainFrm.FileName))
                    {
                        return;
                    }

                    XtraMessageBox.Show(TK.GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _checkSuccess = false;
                }
                else
                {
                    XtraMessageBox.Show(TK.GarsaTia_MainFrm.MsgList[208], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _checkSuccess = false;
                }
            }
            else
            {
                return;
            }

            // Reached only after a failed parse or range check in one of the two branches.
            // Focusing puts the cursor back on the rejected field.
            pcxTextEdit.Focus();
        }

        /// <summary>
        /// Returns the result of ReadRangeIni.CheckRange for the fixed pair of numbers tied to the
        /// box's Name, or for two boxes to its Tag, passing the parsed integer and FileName. A box
        /// matching none of the names or tags returns true, so fields without an entry are
        /// accepted. It does not touch _checkSuccess; callers act on the return value.
        /// </summary>
        public bool IsIntTKValueRange(TextBox pcxTextEdit, string FileName)
        {
            int i;
            // The checkers in this document call this method only after int.TryParse has already
            // succeeded on the same text. When the parse does fail, i is 0, because int.TryParse
            // always sets its out value.
            if (!int.TryParse(pcxTextEdit.Text, out i))
            {
                XtraMessageBox.Show(TK.GarsaTia_MainFrm.MsgList[208], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pcxTextEdit.Focus();
            }

            // The tests run in order and the first match wins. Example: a box named
            // cxTextEdit_TKCH2_DeadBand fails the earlier name tests and returns CheckRange(1, 39,
            // i, FileName).
            if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE"))
            {
                return ReadRangeIni.CheckRange(0, 4, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE"))
            {
                return ReadRangeIni.CheckRange(1, 13, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE"))
            {
                return ReadRangeIni.CheckRange(1, 14, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV"))
            {
                return ReadRangeIni.CheckRange(1, 41, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE"))
            {
                return ReadRangeIni.CheckRange(2, 20, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand"))
            {
                return ReadRangeIni.CheckRange(1, 39, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust"))
            {
                return ReadRangeIni.CheckRange(1, 35, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust"))
            {
                return ReadRangeIni.CheckRange(1, 36, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis"))
            {
                return ReadRangeIni.CheckRange(2, 25, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMaxE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMaxE"))
            {
                return ReadRangeIni.CheckRange(1, 32, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMinE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMinE"))
            {
                return ReadRangeIni.CheckRange(1, 33, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE"))
            {
                return ReadRangeIni.CheckRange(1, 27, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E"))
            {
                return ReadRangeIni.CheckRange(1, 28, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE"))
            {
                return ReadRangeIni.CheckRange(1, 29, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E"))
            {
                return ReadRangeIni.CheckRange(1, 30, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_RepeatNumE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_RepeatNumE"))
            {
                return ReadRangeIni.CheckRange(3, 13, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction" || pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction"))
            {
                return ReadRangeIni.CheckRange(3, 26, i, FileName);
            }
            else if ((Convert.ToInt16(pcxTextEdit.Tag) == 88))
            {
                return ReadRangeIni.CheckRange(4, 11, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_FactorE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_FactorE"))
            {
                return ReadRangeIni.CheckRange(1, 15, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1CycE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1CycE"))
            {
                return ReadRangeIni.CheckRange(1, 23, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2CycE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2CycE"))
            {
                return ReadRangeIni.CheckRange(1, 24, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Alpha" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Alpha"))
            {
                return ReadRangeIni.CheckRange(2, 13, i, FileName);
            }
            else if ((pcxTextEdit.Name == "cxTextEdit_TKCH1_Beta" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Beta"))
            {
                return ReadRangeIni.CheckRange(2, 26, i, FileName);
            }
            else if ((Convert.ToInt16(pcxTextEdit.Tag) == 99))
            {
                return ReadRangeIni.CheckRange(4, 21, i, FileName);
            }
            else
                return true;
        }

        /// <summary>
        /// Applies the same separator pre-check, parse and range check as the temperature branch of
        /// CheckSensorTypeTKValueRange, to fields that are always decimal. Example under a "."
        /// culture: "3,5" fails the separator check and returns early after message 208; "abc"
        /// fails the parse and gets 208; "3.5" parses and IsFloatTKValueRange decides.
        /// </summary>
        public void CheckFloatTKValueRange(TextBox pcxTextEdit)
        {
            string decimalPoint = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString();
            _checkSuccess = true;

            //檢查點號類型
            if (!CheckDecimalType(pcxTextEdit, decimalPoint))
            {
                XtraMessageBox.Show(TK.GarsaTia_MainFrm.MsgList[208], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pcxTextEdit.Focus();
                _checkSuccess = false;
                return;
            }

            double d = 0;
            if (double.TryParse(pcxTextEdit.Text, out d))
            {
                if (IsFloatTKValueRange(pcxTextEdit, TK.GarsaTia_MainFrm.FileName))
                {
                    return;
                }

                XtraMessageBox.Show(TK.GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _checkSuccess = false;
            }
            else
            {
                XtraMessageBox.Show(TK.GarsaTia_MainFrm.MsgList[208], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _checkSuccess = false;
            }

            // Reached after either rejection message, so focus returns to the field whether it
            // failed parsing or range.
            pcxTextEdit.Focus();
        }

        /// <summary>
        /// Integer checker with no separator step: any text int.TryParse rejects, including "2.5"
        /// or "2,5", gets the message at index 205 rather than 208. An in-range value returns with
        /// _checkSuccess true; an out-of-range value shows 138.
        /// </summary>
        public void CheckIntTKValueRange(TextBox pcxTextEdit)
        {
            _checkSuccess = true;
            int i = 0;
            if (int.TryParse(pcxTextEdit.Text, out i))
            {
                // IsIntTKValueRange picks the range by the box's Name or Tag, so a box outside its
                // list is accepted once its text parses.
                if (IsIntTKValueRange(pcxTextEdit, TK.GarsaTia_MainFrm.FileName))
                {
                    return;
                }

                XtraMessageBox.Show(TK.GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _checkSuccess = false;
            }
            else
            {
                XtraMessageBox.Show(TK.GarsaTia_MainFrm.MsgList[205], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _checkSuccess = false;
            }

            pcxTextEdit.Focus();
        }

        /// <summary>
        /// Sets toolTip1's text for the box to "min~max", built from the range
        /// ReadRangeIni.getRange returns for iPageNo and iCRNo in FileName. For example, v_Min 0
        /// and v_Max 400 give "0~400". When getRange returns false the tooltip is set to an empty
        /// string, which clears any hint left by an earlier call.
        /// </summary>
        public void TUEditValueRangeAsHint(TextBox pcxTextEdit, int iPageNo, int iCRNo, string FileName)
        {

            ReadRangeIni.Ranger pToRangerValue = new ReadRangeIni.Ranger();
            string strHint;

            // getRange fills pToRangerValue through ref. Its fields are only read when it returns
            // true.
            if (ReadRangeIni.getRange(iPageNo, iCRNo, ref pToRangerValue, FileName))
            {
                strHint = Convert.ToString(pToRangerValue.v_Min) + "~" + Convert.ToString(pToRangerValue.v_Max);

                toolTip1.SetToolTip(pcxTextEdit, strHint);
            }
            else
            {
                toolTip1.SetToolTip(pcxTextEdit, "");
            }
        }
    }
}
