/*
 * Checks parameter values typed into the temperature-controller form and, while the form is
 * online, sends accepted values to the connected module. It also enables or disables groups of
 * per-channel controls. On Enter, a key handler parses the box text and checks it with a range
 * helper. It then scales the value, maps the box name to a channel and register pair, and writes
 * it through a new OnlineMonitor. The write route depends on form state shared with the rest of
 * the class: a TU module ID other than -1 takes precedence, otherwise the TK module ID must be one
 * of three listed values. CheckTKCH2ValueRange maps box names and tags to the (section, key) pairs
 * that ReadRangeIni.CheckRange looks up in the named file.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Resource;
using System.IO.Ports;
using System.Data.OleDb;
using System.Windows.Forms.DataVisualization.Charting;

using DevExpress.XtraEditors.Repository;
using Infralution.Localization;

namespace GarsaTia.TK
{
    /// <summary>
    /// 温控品番参数录入(setting config parameter)
    /// </summary>
    public partial class TKParaSetFrm : Form
    {
        #region 判断TK1/TK2/TK3/TK4的手动输入文本框，光标离开后手动输入值的范围

        /// <summary>
        /// 判断手动输入的温度系统系统的值的范围，如果在正常范围内，返回true，否则返回false
        /// </summary>
        /// <param name="pcxTextEdit">文本框控件名称</param>
        /// <param name="FileName">配置文件名称</param>
        /// <returns></returns>
        private bool CheckTKCH2ValueRange(TextBox pcxTextEdit, string FileName)
        {
            //温度值
            double dCheckValueInt;     

            // Each text box is matched by its Name, or by its Tag for the wait-offset and
            // auto-tuning boxes, to a fixed (section, key) pair passed to ReadRangeIni.CheckRange
            // together with the file name, so renaming a control in the designer silently changes
            // which range it is checked against.
            if (pcxTextEdit.Name == "cxTextEdit_TKCH2_KcKpE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TiKiE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TdKdE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TfE"
                )
            {
                // Only the four CH2 PID boxes land here. Their text is parsed as a float and cast
                // to int, which truncates toward zero, so "12.9" is checked as 12 and "-3.7" as
                // -3. Empty or non-numeric text makes float.Parse throw instead of returning
                // false. The value is then matched in the chain for both channels at the end of
                // the method.
                dCheckValueInt = (int)float.Parse(pcxTextEdit.Text);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV"
                || pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand" || pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust" ||
                pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE" ||
                pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction" || Convert.ToInt16(pcxTextEdit.Tag) == 88)
            {
                //如果TKCH2_TransTypeE选中1~5类型中的某个时候，会取整数部分的值，否则，取双精度值
                if (cxComboBox_TKCH2_TransTypeE.SelectedIndex >= 1 && cxComboBox_TKCH2_TransTypeE.SelectedIndex <= 5)
                {
                    // With a transfer type index from 1 to 5 the value must be a whole number.
                    // "150" is checked as 150, while "150.5" fails TryParse and the method returns
                    // false without looking up any range.
                    int iValue = 0;

                    //判断是否为整数
                    if (int.TryParse(pcxTextEdit.Text, out iValue))
                    {
                        //取整数部分
                        dCheckValueInt = Convert.ToInt32(pcxTextEdit.Text);
                        // Each box in this path returns the result of its own range lookup. For
                        // these names and for Tag-88 boxes, the chain for both channels at the end
                        // of the method is therefore not reached from the integer path.
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE")
                        {
                            // The integer path uses (0, 4) for the set value, while the double
                            // path below uses (0, 10). The same box is therefore limited by
                            // different file entries depending on the selected transfer type.
                            return ReadRangeIni.CheckRange(0, 4, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE")
                        {
                            // Integer-path pairs follow no common pattern across boxes: TempDifE
                            // uses (1, 13), ERRDBWE (2, 20) and WaitFunction (3, 26). Each pair is
                            // looked up in the file named by FileName.
                            return ReadRangeIni.CheckRange(1, 13, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE")
                        {
                            return ReadRangeIni.CheckRange(1, 14, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV")
                        {
                            return ReadRangeIni.CheckRange(1, 41, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE")
                        {
                            return ReadRangeIni.CheckRange(2, 20, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand")
                        {
                            return ReadRangeIni.CheckRange(1, 39, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust")
                        {
                            return ReadRangeIni.CheckRange(1, 35, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust")
                        {
                            return ReadRangeIni.CheckRange(1, 36, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis")
                        {
                            return ReadRangeIni.CheckRange(2, 25, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE")
                        {
                            return ReadRangeIni.CheckRange(1, 27, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E")
                        {
                            return ReadRangeIni.CheckRange(1, 28, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE")
                        {
                            return ReadRangeIni.CheckRange(1, 29, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E")
                        {
                            return ReadRangeIni.CheckRange(1, 30, dCheckValueInt, FileName);
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction")
                        {
                            return ReadRangeIni.CheckRange(3, 26, dCheckValueInt, FileName);
                        }
                        else if (Convert.ToInt16(pcxTextEdit.Tag) == 88)//TK1(C100) or TK2(D100)  Wait_Offset_value
                        {

                            // In the integer path a Tag-88 box is checked against (4, 11), whereas
                            // the double path below checks it against (0, 24).
                            return ReadRangeIni.CheckRange(4, 11, dCheckValueInt, FileName);
                        }
                        else if (Convert.ToInt16(pcxTextEdit.Tag) == 99)//TK1(C100) or TK2(D100) AT_value
                        {

                            return ReadRangeIni.CheckRange(4, 21, dCheckValueInt, FileName);
                        }
                    }
                    else
                    {
                        // Text that is not a whole number, including empty text, is reported as
                        // out of range. This method shows no message, so the caller decides how to
                        // report the failure.
                        return false;
                    }

                    
                }
                else
                {
                    dCheckValueInt = Convert.ToDouble(pcxTextEdit.Text);

                    // In this path each named box uses section 0. The keys run from 10 to 23 in
                    // the order the names are tested, from SetSVE to WaitFunction, and Tag-88
                    // boxes use key 24.
                    if (pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 10, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 11, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 12, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 13, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 14, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 15, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 16, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 17, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 18, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 19, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 20, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 21, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E")
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 22, dCheckValueInt, FileName);
                    }
                    else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction") //WaitFunction
                    {
                        //Double
                        return ReadRangeIni.CheckRange(0, 23, dCheckValueInt, FileName);
                    }
                    else if (Convert.ToInt16(pcxTextEdit.Tag) == 99) //AT_value
                    {
                        return ReadRangeIni.CheckRange(4, 21, dCheckValueInt, FileName);
                    }
                    else if (Convert.ToInt16(pcxTextEdit.Tag) == 88)//TK1(C100) or TK2(D100)  Wait_Offset_value
                    {
                        return ReadRangeIni.CheckRange(0, 24, dCheckValueInt, FileName);
                    }

                }

            }
            else
            {
                // Boxes not named in the first two branches reach this conversion, CH1 boxes
                // included, so their text must be a whole number. Convert.ToInt32 turns "40" into
                // 40 but throws FormatException on "40.5" or empty text. A null Tag converts to 0
                // in Convert.ToInt16, so untagged boxes match neither 88 nor 99; a non-numeric
                // string Tag makes that conversion throw.
                dCheckValueInt = Convert.ToInt32(pcxTextEdit.Text);
            }


            // This chain serves both channels. A CH1 box and a CH2 box with the same suffix get
            // the same (section, key) pair, so their limits cannot differ per channel.
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_FactorE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_FactorE")
            {
                return ReadRangeIni.CheckRange(1, 15, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_COFEE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_COFEE")
            {
                return ReadRangeIni.CheckRange(1, 31, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMaxE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMaxE")
            {
                return ReadRangeIni.CheckRange(1, 32, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMinE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMinE")
            {
                return ReadRangeIni.CheckRange(1, 33, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1UpperE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1UpperE")
            {
                return ReadRangeIni.CheckRange(1, 19, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1LowerE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1LowerE")
            {
                return ReadRangeIni.CheckRange(1, 20, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1CycE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1CycE")
            {
                return ReadRangeIni.CheckRange(1, 23, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2CycE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2CycE")
            {
                return ReadRangeIni.CheckRange(1, 24, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MoutE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MoutE")
            {
                return ReadRangeIni.CheckRange(2, 12, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Alpha" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Alpha")
            {
                return ReadRangeIni.CheckRange(2, 13, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Beta" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Beta")
            {
                return ReadRangeIni.CheckRange(2, 26, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DefaultIntegerValue" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DefaultIntegerValue")
            {
                return ReadRangeIni.CheckRange(2, 35, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMax" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMax")
            {
                return ReadRangeIni.CheckRange(2, 36, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMin" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMin")
            {
                return ReadRangeIni.CheckRange(2, 37, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_KcKpE")
            {
                // CH2 PID boxes reach these four checks with the truncated float value from the
                // first branch. CH1 PID boxes arrive through Convert.ToInt32, so their text must
                // already be a whole number.
                return ReadRangeIni.CheckRange(2, 14, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TiKiE")
            {
                return ReadRangeIni.CheckRange(2, 15, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TdKdE")
            {
                return ReadRangeIni.CheckRange(2, 16, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TfE")
            {
                return ReadRangeIni.CheckRange(2, 17, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_BiasE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_BiasE")
            {
                return ReadRangeIni.CheckRange(2, 21, dCheckValueInt, FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_RepeatNumE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_RepeatNumE")
            {
                return ReadRangeIni.CheckRange(3, 13, dCheckValueInt, FileName);
            }
            else if (Convert.ToInt16(pcxTextEdit.Tag) == 99) //AT_value
            {
                // Unless its name is one of those listed above, a Tag-99 box skips the first two
                // branches. It therefore arrives here through Convert.ToInt32, whatever transfer
                // type is selected.
                return ReadRangeIni.CheckRange(4, 21, dCheckValueInt, FileName);
            }
            else if (Convert.ToInt16(pcxTextEdit.Tag) == 88) //TK1(C100) or TK2(D100)  Wait_Offset_value
            {
                return ReadRangeIni.CheckRange(0, 24, dCheckValueInt, FileName);
            }


            // A box that matches none of the names or tags is treated as out of range.
            return false;
        }



        #endregion






        #region 温控参数设定Set ouput value change by input value

        #region 手动输入文本框失去焦点按键Enter响应事件 Input a TU Parameter in Temperature Control System


        /// <summary>
        /// 手动输入文本框【失去焦点】按键【Enter】响应事件 SetSV editer's Lost Focus for Enter event for input parameter of TK.
        /// </summary>
        /// <param name="sender">TextBox控件触发的事件 Object</param>
        /// <param name="e">Key返回值 Return Key</param>
        private void cxTextEdit_TKCH1_SetSVE_KeyDown(object sender, KeyEventArgs e)
        {
            // Channel and register start at 0. They keep that value when the selected tab is not
            // the CH1 page, or when the sender's name is not in the mapping below.
            int iG1D_BufChannel = 0;
            int iG1D_BufRegisterAddr = 0;

            // Only the Enter key acts; any other key returns without parsing, checking or writing.
            if (e.KeyCode == Keys.Return)
            {
                //判断手动输入的控件的类型
                TextBox pcxTextEdit = (TextBox)sender;

                //数据范围判断正确后，取值给TKParaValueInt
                double dTKParaValueInt = 0;

                // The sensor type of CH1 decides the format for whichever box raised the event. A
                // temperature sensor allows decimals; otherwise only whole numbers are accepted.
                if (IsTemperatureSensorType(TKParaSetFrm.Channel.CH1))
                {
                    double TKParaValueInt = 0;
                    // Text that does not parse shows the message at index 208 and moves focus back
                    // to the box so it can be corrected. A value outside its limits shows index
                    // 138 instead and leaves focus where it is.
                    if (!double.TryParse(pcxTextEdit.Text, out TKParaValueInt))
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[208], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        //光标重新获得焦点
                        pcxTextEdit.Focus();

                        return;
                    }

                    //温度值高于或者低于量程范围，就不响应Enter按键，否则响应
                    if (IsFloatTKValueRange(pcxTextEdit, GarsaTia_MainFrm.FileName))
                    {
                        // Accepted temperature values are multiplied by 10 before writing, turning
                        // one decimal place into a count of tenths. For example, "25.3" is sent as
                        // 253 and "100" as 1000.
                        dTKParaValueInt = Convert.ToDouble(pcxTextEdit.Text) * 10;
                    }
                    else
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                }
                else //以上的操作都是温度系统，下面是比例阀系统部分
                {
                    // In this whole-number branch, int.TryParse rejects "12.5" and empty text with
                    // message 208 before any range check runs.
                    int iTKParaValueInt = 0;
                    if (!int.TryParse(pcxTextEdit.Text, out iTKParaValueInt))
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[208], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        //光标重新获得焦点
                        pcxTextEdit.Focus();

                        return;
                    }

                    //温度值高于或者低于量程范围，就不响应Enter按键，否则响应
                    if (IsIntTKValueRange(pcxTextEdit, GarsaTia_MainFrm.FileName))
                    {
                        // No scaling is applied here, unlike the temperature branch, so "300" is
                        // sent as 300.
                        dTKParaValueInt = Convert.ToDouble(pcxTextEdit.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                }


                // Parsing and range checks run even when the online toolbar button is unchecked,
                // but then nothing is written and the value stays only in the text box.
                if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
                {
                    //判断是否为TK1
                    if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
                    {
                        // Each CH1 box name maps to a (channel, register) pair for the write.
                        // Among these CH1 boxes alone the first number is 0 or 1, so it is not the
                        // CH1/CH2 channel number. For example, SetSVE goes to (0, 4) and ERRDBWE
                        // to (1, 20).
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE")
                        {
                            //通道号CH1
                            iG1D_BufChannel = 0;
                            //寄存器地址4
                            iG1D_BufRegisterAddr = 4;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 13;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 14;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_FactorE")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 15;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 41;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 20;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Alpha")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 13;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 25;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Beta")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 26;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_BiasE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 21;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 14;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 15;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 16;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 17;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_COFEE")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 31;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MoutE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 12;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1UpperE")
                        {
                            // The output limit boxes use registers 25 and 26 of group 0. These
                            // register numbers are separate from the (section, key) pairs used for
                            // range checks in CheckTKCH2ValueRange.
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 25;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1LowerE")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 26;
                        }


                    }

                    OnlineMonitor pCommunicationMonitor = new OnlineMonitor();
                    // A TU module ID other than -1 takes precedence and also passes that ID to the
                    // write. The TK module ID is compared with the three listed values only when
                    // no TU module is set. If neither condition holds, the validated value is not
                    // sent anywhere.
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        pCommunicationMonitor.Write_TUCRValue_Monitor(iG1D_BufChannel, iG1D_BufRegisterAddr, dTKParaValueInt, this, CurTUModuleID_ParaFrm);
                        return;
                    }
                    else if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
                    {
                        // The TK write takes no module ID argument, unlike the TU write above.
                        pCommunicationMonitor.Write_CRValue_Monitor(iG1D_BufChannel, iG1D_BufRegisterAddr, dTKParaValueInt, this);
                    }
                    
                }
            }

        }


        #endregion



        #region 手动输入文本框失去焦点按键Enter响应事件 Input a MVale
        /// <summary>
        /// 手动输入文本框【失去焦点】按键【Enter】响应事件 MouteE editer's Lost Focus for Enter event for input parameter of TU.
        /// </summary>
        /// <param name="sender">TextBox控件触发的事件 Object</param>
        /// <param name="e">Key返回值 Return Key</param>
        private void cxTextEdit_TKCH1_MoutE_KeyDown(object sender, KeyEventArgs e)
        {
            // Receives the value to write in tenths, so "12.5" becomes 125.
            double dCheckValueInt = 0;
            int iG1D_BufChannel = 0;
            int iG1D_BufRegisterAddr = 0;

          

            // Unlike the set-value handler, the online check comes first. While offline, Enter
            // does nothing here: no parsing, no range check and no message.
            if (dxBarButton_TU_Online.CheckState == CheckState.Checked)
            {
                if (e.KeyCode == Keys.Return)
                {
                    TextBox pcxTextEdit = (TextBox)sender;

                    double value = 0;
                    // This handler always uses the decimal format and IsFloatTKValueRange, without
                    // asking for the sensor type. It reports both unparseable and out-of-range
                    // text with message 138, and it does not move focus back to the box.
                    if (double.TryParse(pcxTextEdit.Text, out value))
                    {
                        if (IsFloatTKValueRange(pcxTextEdit, GarsaTia_MainFrm.FileName))
                        {
                            // The value is scaled by 10, as in the temperature branch of the
                            // set-value handler, so "7.5" is written as 75.
                            dCheckValueInt = Convert.ToDouble(pcxTextEdit.Text) * 10;
                        }
                        else
                        {
                            XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    //判断是否处于TU参数窗口
                    if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)
                    {
                        // This table repeats the set-value handler's table entry for entry, so
                        // both handlers send a given box name to the same (channel, register)
                        // pair. Changing one table without the other would make the two handlers
                        // disagree.
                        if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE")
                        {
                            //通道号CH1
                            iG1D_BufChannel = 0;
                            //寄存器地址4
                            iG1D_BufRegisterAddr = 4;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 13;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 14;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_FactorE")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 15;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 41;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 20;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Alpha")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 13;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 25;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Beta")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 26;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_BiasE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 21;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 14;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 15;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 16;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 17;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_COFEE")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 31;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MoutE")
                        {
                            iG1D_BufChannel = 1;
                            iG1D_BufRegisterAddr = 12;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1UpperE")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 25;
                        }
                        else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1LowerE")
                        {
                            iG1D_BufChannel = 0;
                            iG1D_BufRegisterAddr = 26;
                        }
                    }

                    OnlineMonitor pCommunicationMonitor = new OnlineMonitor();
                    // Routing is the same as in the set-value handler: a TU module ID other than
                    // -1 first, otherwise one of the three listed TK module IDs, otherwise no
                    // write.
                    if (CurTUModuleID_ParaFrm != -1)
                    {
                        pCommunicationMonitor.Write_TUCRValue_Monitor(iG1D_BufChannel, iG1D_BufRegisterAddr, dCheckValueInt, this, CurTUModuleID_ParaFrm);
                        return;
                    }
                    else if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
                    {
                        pCommunicationMonitor.Write_CRValue_Monitor(iG1D_BufChannel, iG1D_BufRegisterAddr, dCheckValueInt, this);
                    }
                    



                }
            }
        }



        #endregion

        #endregion





        #region 温控特殊参数(TK Output Cycle Time)Ctrl

        /// <summary>
        /// Sets Enabled, not Visible, despite the parameter name. It acts on the output cycle
        /// editors, their labels, and the output control and second output option combo boxes of
        /// channel 1 or 2. The flags only gate whether anything changes: when the matching flag is
        /// false, the controls keep their current state rather than being disabled.
        /// </summary>
        private void TK_OutputCyc_Ctrl(int iChannel, bool isVisible, bool isDVP02TKL, bool isDVP02TUL)
        {
            // The TU module check takes precedence. With any TU ID other than -1, only isDVP02TUL
            // matters and isDVP02TKL is ignored, even if the TK module ID is also one of the
            // listed values. For example, with isDVP02TUL false and isDVP02TKL true, nothing
            // changes.
            if (CurTUModuleID_ParaFrm != -1)
            {
                if (isDVP02TUL)
                {
                    // Channels other than 1 and 2 change nothing. The two tests are separate ifs,
                    // so a value of 1 or 2 runs exactly one block.
                    if (iChannel == 1)
                    {
                        cxTextEdit_TKCH1_Output1CycE.Enabled = isVisible;
                        cxTextEdit_TKCH1_Output2CycE.Enabled = isVisible;
                        cxLabel_TKCH1_Output1Cyc.Enabled = isVisible;
                        cxLabel_TKCH1_Output2Cyc.Enabled = isVisible;
                        cxLabel_TKCH1_OutCtrl.Enabled = isVisible;
                        cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;
                        cxComboBox_TKCH1_Output2OptE.Enabled = isVisible;
                    }
                    if (iChannel==2)
                    {
                        cxTextEdit_TKCH2_Output1CycE.Enabled = isVisible;
                        cxTextEdit_TKCH2_Output2CycE.Enabled = isVisible;
                        cxLabel_TKCH2_Output1Cyc.Enabled = isVisible;
                        cxLabel_TKCH2_Output2Cyc.Enabled = isVisible;
                        cxLabel_TKCH2_OutCtrl.Enabled = isVisible;
                        cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;
                        cxComboBox_TKCH2_Output2OptE.Enabled = isVisible;
                    }
                }
            }
            else if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
            {
                // For the three listed TK module IDs, the TK flag gates the same control set. Any
                // other TK ID, with no TU module set, leaves every control unchanged.
                if (isDVP02TKL)
                {
                    if (iChannel == 1)
                    {
                        cxTextEdit_TKCH1_Output1CycE.Enabled = isVisible;
                        cxTextEdit_TKCH1_Output2CycE.Enabled = isVisible;
                        cxLabel_TKCH1_Output1Cyc.Enabled = isVisible;
                        cxLabel_TKCH1_Output2Cyc.Enabled = isVisible;
                        cxLabel_TKCH1_OutCtrl.Enabled = isVisible;
                        cxComboBox_TKCH1_OutCtrl.Enabled = isVisible;
                        cxComboBox_TKCH1_Output2OptE.Enabled = isVisible;
                    }
                    if (iChannel == 2)
                    {
                        cxTextEdit_TKCH2_Output1CycE.Enabled = isVisible;
                        cxTextEdit_TKCH2_Output2CycE.Enabled = isVisible;
                        cxLabel_TKCH2_Output1Cyc.Enabled = isVisible;
                        cxLabel_TKCH2_Output2Cyc.Enabled = isVisible;
                        cxLabel_TKCH2_OutCtrl.Enabled = isVisible;
                        cxComboBox_TKCH2_OutCtrl.Enabled = isVisible;
                        cxComboBox_TKCH2_Output2OptE.Enabled = isVisible;
                    }
                }

            }
        }




        #endregion


        #region 温控特殊参数(TK PID Rel Auto)Ctrl


        /// <summary>
        /// 根据某些条件判断控件是否可见、能否使用(Rel)
        /// </summary>
        /// <param name="iChannel">通道数量</param>
        /// <param name="isVisible">是否可见、能否使用</param>
        private void TK_PID_RelAuto(int iChannel, bool isVisible)
        {
            // Toggles Enabled on the Mout, MoutAuto, DeadBand, HeatAdjust and CoolAdjust labels
            // and editors of one channel. Only the values 1 and 2 have an effect, and no panel
            // visibility is touched here.
            if (iChannel == 1)
            {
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

            }
            if (iChannel == 2)
            {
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
            }
        }


        /// <summary>
        /// TKSW(TK_PID_Auto)控制器界面上各控件的属性设置(摆放)
        /// </summary>
        /// <param name="iChannel">通道号1或者2</param>
        private void TK_PID_Auto(int iChannel, bool isVisible)
        {
            // Enables or disables the same ten controls as TK_PID_RelAuto for the channel. It
            // additionally shows or hides the SET_RESET_CR45 panel, which TK_PID_RelAuto leaves
            // alone.
            if (iChannel == 1)
            {
                // The panel is hidden or shown rather than disabled, so its contents disappear
                // from view when isVisible is false.
                Panel_TKCH1_SET_RESET_CR45.Visible = isVisible;           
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

            }
            if (iChannel == 2)
            {
                // The channel 2 panel follows the same rule as channel 1: visibility, not the
                // enabled state, follows isVisible.
                Panel_TKCH2_SET_RESET_CR45.Visible = isVisible;                                      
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
            }
        }

        #endregion







    }




}
