using System;

namespace GarsaTia.TK
{
    partial class TKParaSetFrm
    {
        private void TU_FormToStruct(TUstruct CurTU_Struct)
        {
            //傳輸格式

            if (cxComboBox_TKBaudRate.SelectedIndex == 0)//9600
            {
                if (cxComboBox_TKData.SelectedIndex == 0)//7
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)//偶
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 2; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 6; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)//奇
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 1; 

                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 5; 

                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)//無
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 0; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 4; 
                        }

                    }
                }
                else if (cxComboBox_TKData.SelectedIndex == 1)//8
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)//偶
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 10; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 14; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)//奇
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 9; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 13; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)//無
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {

                            CurTU_Struct.TU_RS485Info.COMSet = 8; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 12; 
                        }

                    }
                }
            }
            else if (cxComboBox_TKBaudRate.SelectedIndex == 1)//19200
            {
                if (cxComboBox_TKData.SelectedIndex == 0)//7
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)//偶
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 18; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 22; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)//奇
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 17; 

                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 21; 

                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)//無
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 16; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 20; 
                        }

                    }
                }
                else if (cxComboBox_TKData.SelectedIndex == 1)//8
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)//偶
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 26; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 30; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)//奇
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 25; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 29; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)//無
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {

                            CurTU_Struct.TU_RS485Info.COMSet = 24; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 28; 
                        }

                    }
                }
            }
            else if (cxComboBox_TKBaudRate.SelectedIndex == 2)//38400
            {
                if (cxComboBox_TKData.SelectedIndex == 0)//7
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)//偶
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 34; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 38; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)//奇
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 33; 

                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 37; 

                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)//無
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 32; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 36; 
                        }

                    }
                }
                else if (cxComboBox_TKData.SelectedIndex == 1)//8
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)//偶
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 42; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 46; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)//奇
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 41; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 45; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)//無
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {

                            CurTU_Struct.TU_RS485Info.COMSet = 40; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 44; 
                        }

                    }
                }
            }

            else if (cxComboBox_TKBaudRate.SelectedIndex == 3)//115200
            {
                if (cxComboBox_TKData.SelectedIndex == 0)//7
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)//偶
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 50; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 54; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)//奇
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 49; 

                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 53; 

                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)//無
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 48; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 52; 
                        }

                    }
                }
                else if (cxComboBox_TKData.SelectedIndex == 1)//8
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)//偶
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 58; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 62; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)//奇
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {

                            CurTU_Struct.TU_RS485Info.COMSet = 57; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 61; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)//無
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {

                            CurTU_Struct.TU_RS485Info.COMSet = 56; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 60; 
                        }

                    }
                }
            }
            else if (cxComboBox_TKBaudRate.SelectedIndex == 4)//57600
            {
                if (cxComboBox_TKData.SelectedIndex == 0)//7
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)//偶
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 66; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 70; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)//奇
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 65; 

                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 69; 

                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)//無
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 64; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 68; 
                        }

                    }
                }
                else if (cxComboBox_TKData.SelectedIndex == 1)//8
                {
                    if (cxComboBox_TKParity.SelectedIndex == 0)//偶
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 74; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 78; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 1)//奇
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {

                            CurTU_Struct.TU_RS485Info.COMSet = 73; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 77; 
                        }

                    }
                    else if (cxComboBox_TKParity.SelectedIndex == 2)//無
                    {
                        if (cxComboBox_TKStopBit.SelectedIndex == 0)
                        {

                            CurTU_Struct.TU_RS485Info.COMSet = 72; 
                        }
                        else if (cxComboBox_TKStopBit.SelectedIndex == 1)
                        {
                            CurTU_Struct.TU_RS485Info.COMSet = 76; 
                        }

                    }
                }
            }
            //傳輸模式
            CurTU_Struct.TU_RS485Info.TransMode = (short)cxComboBox_TKTransfer.SelectedIndex;
            //來源站號
            CurTU_Struct.TU_RS485Info.Station = (short)UpDown_Station.Value;

            //機種代碼
            if (cxLabel_TKModuleType_E.Text == "DVP02TUL-S")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = 335;
            }
            else if (cxLabel_TKModuleType_E.Text == "DVP02TUN-S")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = 591;
            }
            else if (cxLabel_TKModuleType_E.Text == "DVP02TUR-S")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = 847;
            }
            else if (cxLabel_TKModuleType_E.Text == "DVP02TKL-S")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = 1103;
            }
            else if (cxLabel_TKModuleType_E.Text == "DVP02TKN-S")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = 1359;
            }
            else if (cxLabel_TKModuleType_E.Text == "DVP02TKR-S")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = 1615;
            }
            else if (cxLabel_TKModuleType_E.Text == "DVP02UHL-S")
            {
                CurTU_Struct.TU_DetailInfo.MachineType = 1871;
            }
            else
            {
                CurTU_Struct.TU_DetailInfo.MachineType = 0;

            }
            //韌體版本
            string num = cxLabel_TKFWversion_E.Text;
            num = num.Replace("v", "");
            num = num.Replace(".", "");//10KR1.1 =>ReplaceData = 10KR11
            //帶入驗證版本
            FirmVersionInt = Convert.ToInt32(num);

            if (num.ToUpper().StartsWith("0X"))
            {
                num = num.Substring(2);
            }
            short i_num16 = (short)int.Parse(num, System.Globalization.NumberStyles.HexNumber);
            CurTU_Struct.TU_DetailInfo.FirmwareVer = i_num16;
            //CH1 PV偏移

            CurTU_Struct.TU_DetailInfo.CH1_PV = 0;
            //CH2 PV偏移
            CurTU_Struct.TU_DetailInfo.CH2_PV = 0;

            //CH1自整定功能
            CurTU_Struct.TU_DetailInfo.CH1_AutoTune = (short)cxComboBox_TKCH1_AutoTuneE.SelectedIndex;
            //CH2自整定功能
            CurTU_Struct.TU_DetailInfo.CH2_AutoTune = (short)cxComboBox_TKCH2_AutoTuneE.SelectedIndex;
            //CH1控溫狀態
            CurTU_Struct.TU_DetailInfo.CH1_Status = (short)cxComboBox_TKCH1_TKState.SelectedIndex;
            //CH2控溫狀態
            CurTU_Struct.TU_DetailInfo.CH2_Status = (short)cxComboBox_TKCH2_TKState.SelectedIndex;

            //TU01輸入感測器類型
            CurTU_Struct.Page0_CH1.TransSensorType = (short)ComboboxIndexToFwValue(Channel.CH1, cxComboBox_TKCH1_TransTypeE.SelectedIndex);


            //CH1參數設定
            if (IsTemperatureSensorType(TKParaSetFrm.Channel.CH1))
            {
                //CH1控溫設定SV
                CurTU_Struct.TU_DetailInfo.CH1_SV = (short)(Convert.ToDouble(cxTextEdit_TKCH1_SetSVE.Text) * 10);
                //CH1上下限偏差
                CurTU_Struct.Page0_CH1.TemperatureDif = (short)(Convert.ToDouble(cxTextEdit_TKCH1_TempDifE.Text) * 10);
                //CH1設定顯示上限
                CurTU_Struct.Page0_CH1.TemperatureScope = (short)(Convert.ToDouble(cxTextEdit_TKCH1_TempScopeE.Text) * 10);
                //CH1輸入PV偏差
                CurTU_Struct.Page0_CH1.ShowPV = (short)(Convert.ToDouble(cxTextEdit_TKCH1_ShowPV.Text) * 10);

                //CH1 ON PID遲滯幅度
                CurTU_Struct.Page1_CH1.ERR_DBW = (short)(Convert.ToDouble(cxTextEdit_TKCH1_ERRDBWE.Text) * 10);
                //CH1 ON/OFF不感帶
                CurTU_Struct.Page0_CH1.ON_OFF_DeadBand = (short)(Convert.ToDouble(cxTextEdit_TKCH1_DeadBand.Text) * 10);
                //CH1 ON/OFF加熱控制調整值
                CurTU_Struct.Page0_CH1.ON_OFF_HeatingCtrl = (short)(Convert.ToDouble(cxTextEdit_TKCH1_HeatAdjust.Text) * 10);
                //CH1 ON/OFF冷卻控制調整值
                CurTU_Struct.Page0_CH1.ON_OFF_CoolingCtrl = (short)(Convert.ToDouble(cxTextEdit_TKCH1_CoolAdjust.Text) * 10);
                //CH1 PID遲滯幅度
                CurTU_Struct.Page1_CH1.PID_Hysis = (short)(Convert.ToDouble(cxTextEdit_TKCH1_Hystersis.Text) * 10);

                //CH1通訊發送正上限
                CurTU_Struct.Page0_CH1.RETRANSMISSION_Max = (short)(Convert.ToDouble(cxTextEdit_TKCH1_MissMaxE.Text) * 10);
                //CH1通訊發送負上限
                CurTU_Struct.Page0_CH1.RETRANSMISSION_Min = (short)(Convert.ToDouble(cxTextEdit_TKCH1_MissMinE.Text) * 10);
                //CH1輸出1警報上限值
                CurTU_Struct.Page0_CH1.Alarm1UpperValue = (short)(Convert.ToDouble(cxTextEdit_TKCH1_Output1AlarmE.Text) * 10);
                //CH1輸出1警報下限值
                CurTU_Struct.Page0_CH1.Alarm1LowerValue = (short)(Convert.ToDouble(cxTextEdit_TKCH1_Output1Alarm2E.Text) * 10);
                //CH1輸出2警報上限值
                CurTU_Struct.Page0_CH1.Alarm2UpperValue = (short)(Convert.ToDouble(cxTextEdit_TKCH1_Output2AlarmE.Text) * 10);
                //CH1輸出2警報下限值
                CurTU_Struct.Page0_CH1.Alarm2LowerValue = (short)(Convert.ToDouble(cxTextEdit_TKCH1_Output2Alarm2E.Text) * 10);

                //CH1轉等待設定值

                if (checkBox_TKCH1_WaitFunction.Checked)
                {
                    CurTU_Struct.Page2_CH1.WaitFunction = 999;
                }
                else
                {
                    CurTU_Struct.Page2_CH1.WaitFunction = (short)(Convert.ToDouble(cxTextEdit_TKCH1_WaitFunction.Text) * 10);
                }

                //CH1各類別各段目標溫度
                for (int i = 0; i < 8; i++)
                {
                    CurTU_Struct.Page3_CH1.TemperatureType0[i] = (short)(Convert.ToDouble(TKCH1_TempList[i].Text) * 10);
                    CurTU_Struct.Page3_CH1.TemperatureType1[i] = (short)(Convert.ToDouble(TKCH1_TempList[8 + i].Text) * 10);
                    CurTU_Struct.Page4_CH1.TemperatureType2[i] = (short)(Convert.ToDouble(TKCH1_TempList[16 + i].Text) * 10);
                    CurTU_Struct.Page4_CH1.TemperatureType3[i] = (short)(Convert.ToDouble(TKCH1_TempList[24 + i].Text) * 10);
                    CurTU_Struct.Page5_CH1.TemperatureType4[i] = (short)(Convert.ToDouble(TKCH1_TempList[32 + i].Text) * 10);
                    CurTU_Struct.Page5_CH1.TemperatureType5[i] = (short)(Convert.ToDouble(TKCH1_TempList[40 + i].Text) * 10);
                    CurTU_Struct.Page6_CH1.TemperatureType6[i] = (short)(Convert.ToDouble(TKCH1_TempList[48 + i].Text) * 10);
                    CurTU_Struct.Page6_CH1.TemperatureType7[i] = (short)(Convert.ToDouble(TKCH1_TempList[56 + i].Text) * 10);
                }

            }
            else
            {
                //CH1控溫設定SV
                CurTU_Struct.TU_DetailInfo.CH1_SV = (short)(Convert.ToInt32(cxTextEdit_TKCH1_SetSVE.Text));
                //CH1溫度顯示偏差量
                CurTU_Struct.Page0_CH1.TemperatureDif = (short)(Convert.ToInt32(cxTextEdit_TKCH1_TempDifE.Text));
                //CH1設定顯示上限
                CurTU_Struct.Page0_CH1.TemperatureScope = (short)(Convert.ToInt32(cxTextEdit_TKCH1_TempScopeE.Text));
                //CH1輸入PV偏差
                CurTU_Struct.Page0_CH1.ShowPV = (short)(Convert.ToInt32(cxTextEdit_TKCH1_ShowPV.Text));

                //CH1 ON PID遲滯幅度
                CurTU_Struct.Page1_CH1.ERR_DBW = (short)(Convert.ToInt32(cxTextEdit_TKCH1_ERRDBWE.Text));
                //CH1 ON/OFF不感帶
                CurTU_Struct.Page0_CH1.ON_OFF_DeadBand = (short)(Convert.ToInt32(cxTextEdit_TKCH1_DeadBand.Text));
                //CH1 ON/OFF加熱控制調整值
                CurTU_Struct.Page0_CH1.ON_OFF_HeatingCtrl = (short)(Convert.ToInt32(cxTextEdit_TKCH1_HeatAdjust.Text));
                //CH1 ON/OFF冷卻控制調整值
                CurTU_Struct.Page0_CH1.ON_OFF_CoolingCtrl = (short)(Convert.ToInt32(cxTextEdit_TKCH1_CoolAdjust.Text));
                //CH1 PID遲滯幅度
                CurTU_Struct.Page1_CH1.PID_Hysis = (short)(Convert.ToInt32(cxTextEdit_TKCH1_Hystersis.Text));
                //CH1通訊發送正上限
                CurTU_Struct.Page0_CH1.RETRANSMISSION_Max = (short)(Convert.ToInt32(cxTextEdit_TKCH1_MissMaxE.Text));
                //CH1通訊發送負上限
                CurTU_Struct.Page0_CH1.RETRANSMISSION_Min = (short)(Convert.ToInt32(cxTextEdit_TKCH1_MissMinE.Text));
                //CH1輸出1警報上限值
                CurTU_Struct.Page0_CH1.Alarm1UpperValue = (short)(Convert.ToInt32(cxTextEdit_TKCH1_Output1AlarmE.Text));
                //CH1輸出1警報下限值
                CurTU_Struct.Page0_CH1.Alarm1LowerValue = (short)(Convert.ToInt32(cxTextEdit_TKCH1_Output1Alarm2E.Text));
                //CH1輸出2警報上限值
                CurTU_Struct.Page0_CH1.Alarm2UpperValue = (short)(Convert.ToInt32(cxTextEdit_TKCH1_Output2AlarmE.Text));
                //CH1輸出2警報下限值
                CurTU_Struct.Page0_CH1.Alarm2LowerValue = (short)(Convert.ToInt32(cxTextEdit_TKCH1_Output2Alarm2E.Text));
                //CH1轉等待設定值
                if (checkBox_TKCH1_WaitFunction.Checked)
                {
                    CurTU_Struct.Page2_CH1.WaitFunction = 999;
                }
                else
                {
                    CurTU_Struct.Page2_CH1.WaitFunction = (short)(Convert.ToInt32(cxTextEdit_TKCH1_WaitFunction.Text));
                }

                //CH1各類別各段目標溫度
                for (int i = 0; i < 8; i++)
                {
                    CurTU_Struct.Page3_CH1.TemperatureType0[i] = (short)Convert.ToInt32(TKCH1_TempList[i].Text);
                    CurTU_Struct.Page3_CH1.TemperatureType1[i] = (short)Convert.ToInt32(TKCH1_TempList[8 + i].Text);
                    CurTU_Struct.Page4_CH1.TemperatureType2[i] = (short)Convert.ToInt32(TKCH1_TempList[16 + i].Text);
                    CurTU_Struct.Page4_CH1.TemperatureType3[i] = (short)Convert.ToInt32(TKCH1_TempList[24 + i].Text);
                    CurTU_Struct.Page5_CH1.TemperatureType4[i] = (short)Convert.ToInt32(TKCH1_TempList[32 + i].Text);
                    CurTU_Struct.Page5_CH1.TemperatureType5[i] = (short)Convert.ToInt32(TKCH1_TempList[40 + i].Text);
                    CurTU_Struct.Page6_CH1.TemperatureType6[i] = (short)Convert.ToInt32(TKCH1_TempList[48 + i].Text);
                    CurTU_Struct.Page6_CH1.TemperatureType7[i] = (short)Convert.ToInt32(TKCH1_TempList[56 + i].Text);
                }
            }


            //CH1自動或手動調整(MOUT自動/手動) 
            CurTU_Struct.Page1_CH1.BIAS = (short)(Convert.ToDouble(cxTextEdit_TKCH1_BiasE.Text) * 10);
            //CH1輸出調整量
            CurTU_Struct.Page1_CH1.MOUT = (short)(Convert.ToDouble(cxTextEdit_TKCH1_MoutE.Text) * 10);
            //CH1 PID控制器上限
            CurTU_Struct.Page1_CH1.MVMax = (short)(Convert.ToDouble(cxTextEdit_TKCH1_MVMax.Text) * 10);
            //CH1 PID控制器下限
            CurTU_Struct.Page1_CH1.MVMin = (short)(Convert.ToDouble(cxTextEdit_TKCH1_MVMin.Text) * 10);
            //CH1 PV輸入值斷線時輸出值
            CurTU_Struct.Page1_CH1.DefaultIntegerValue = (short)(Convert.ToDouble(cxTextEdit_TKCH1_DefaultIntegerValue.Text) * 10);

            //CH1測溫濾波器係數
            CurTU_Struct.Page0_CH1.FilterElement = (short)(Convert.ToInt32(cxTextEdit_TKCH1_FactorE.Text));
            //CH1輸出1週期
            CurTU_Struct.Page0_CH1.Output1HeatColdCyc = (short)(Convert.ToInt32(cxTextEdit_TKCH1_Output1CycE.Text));
            //CH1輸出2週期
            CurTU_Struct.Page0_CH1.Output2HeatColdCyc = (short)(Convert.ToInt32(cxTextEdit_TKCH1_Output2CycE.Text));
            //CH1 Alpha係數
            CurTU_Struct.Page1_CH1.CYCLE = (short)(Convert.ToInt32(cxTextEdit_TKCH1_Alpha.Text));
            //CH1 Beta係數
            CurTU_Struct.Page1_CH1.Beta = (short)(Convert.ToInt32(cxTextEdit_TKCH1_Beta.Text));


            //CH1溫度單位
            CurTU_Struct.Page0_CH1.TemperatureType = (short)(cxComboBox_TKCH1_TempUnitE.SelectedIndex);
            //CH1控溫方式
            CurTU_Struct.Page0_CH1.ControlType = (short)cxComboBox_TKCH1_CtrlE.SelectedIndex;
            //CH1輸出1警報種類
            CurTU_Struct.Page0_CH1.Alarm1OutputMode = (short)cxComboBox_TKCH1_Alarm1E.SelectedIndex;
            //CH1輸出2警報種類
            CurTU_Struct.Page0_CH1.Alarm2OutputMode = (short)cxComboBox_TKCH1_Alarm2E.SelectedIndex;
            //CH1正反溫度
            CurTU_Struct.Page0_CH1.OutputCtrl = (short)cxComboBox_TKCH1_OutCtrl.SelectedIndex;
            //CH1輸出1控制選項
            CurTU_Struct.Page0_CH1.Output1ControlOpt = (short)cxComboBox_TKCH1_Output1OptE.SelectedIndex;
            //CH1輸出2控制選項
            CurTU_Struct.Page0_CH1.Output2ControlOpt = (short)cxComboBox_TKCH1_Output2OptE.SelectedIndex;
            //CH1類比輸出設置
            CurTU_Struct.Page0_CH1.AnalogOutMode = (short)cxComboBox_TKCH1_AnalogMode.SelectedIndex;
            //CH1異常燈號點燈方式
            CurTU_Struct.Page0_CH1.ErrorLED = (short)cxComboBox_TKCH1_ErrorLED.SelectedIndex;

            //CH1手動/自動調整
            CurTU_Struct.Page1_CH1.MOUT_AUTO = (short)cxComboBox_TKCH1_MoutAutoE.SelectedIndex;
            //CH1 PID蕾式模式
            CurTU_Struct.Page1_CH1.PID_EQ = (short)cxComboBox_TKCH1_PIDEQE.SelectedIndex;
            //CH1 PID控制器依偏差
            CurTU_Struct.Page1_CH1.PID_DE = (short)cxComboBox_TKCH1_PIDDEE.SelectedIndex;
            //CH1輸出1之2點調整範圍MV
            CurTU_Struct.Page1_CH1.Output1_MV = (short)(Convert.ToDouble(cxTextEdit_TKCH1_Output1MVE.Text) * 10);

            if (cxLabel_TKModuleType_E.Text == "DVP02TUL-S" ||
               cxLabel_TKModuleType_E.Text == "DVP02TUN-S" ||
               cxLabel_TKModuleType_E.Text == "DVP02TUR-S" ||
               cxLabel_TKModuleType_E.Text == "DVP02UHL-S")
            {
                if (FirmVersionInt >= 410)
                {
                    //CH1比例常數
                    byte[] Kc_KpTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH1_KcKpE.Text));
                    short s_Kc_KpTempLowWord = BitConverter.ToInt16(Kc_KpTempByte, 0);
                    short s_Kc_KpTempHighWord = BitConverter.ToInt16(Kc_KpTempByte, 2);
                    CurTU_Struct.Page1_CH1.Kc_Kp_LowWord = s_Kc_KpTempLowWord;
                    CurTU_Struct.Page1_CH1.Kc_Kp_HighWord = s_Kc_KpTempHighWord;

                    //CH1積分時間
                    byte[] Ti_KiTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH1_TiKiE.Text));
                    short s_Ti_KiTempLowWord = BitConverter.ToInt16(Ti_KiTempByte, 0);
                    short s_Ti_KiTempHighWord = BitConverter.ToInt16(Ti_KiTempByte, 2);
                    CurTU_Struct.Page1_CH1.Ti_Ki_LowWord = s_Ti_KiTempLowWord;
                    CurTU_Struct.Page1_CH1.Ti_Ki_HighWord = s_Ti_KiTempHighWord;


                    //CH1微分時間
                    byte[] Td_KdTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH1_TdKdE.Text));
                    short s_Td_KdTempLowWord = BitConverter.ToInt16(Td_KdTempByte, 0);
                    short s_Td_KdTempHighWord = BitConverter.ToInt16(Td_KdTempByte, 2);
                    CurTU_Struct.Page1_CH1.Td_Kd_LowWord = s_Td_KdTempLowWord;
                    CurTU_Struct.Page1_CH1.Td_Kd_HighWord = s_Td_KdTempHighWord;


                    //CH1 PI微分時間
                    byte[] TfTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH1_TfE.Text));
                    short s_TfTempLowWord = BitConverter.ToInt16(TfTempByte, 0);
                    short s_TfTempHighWord = BitConverter.ToInt16(TfTempByte, 2);
                    CurTU_Struct.Page1_CH1.Tf_LowWord = s_TfTempLowWord;
                    CurTU_Struct.Page1_CH1.Tf_HighWord = s_TfTempHighWord;
                }
                else
                {
                    //CH1比例常數
                    CurTU_Struct.Page1_CH1.Kc_Kp = (short)Convert.ToInt32(cxTextEdit_TKCH1_KcKpE.Text);
                    //CH1積分時間
                    CurTU_Struct.Page1_CH1.Ti_Ki = (short)Convert.ToInt32(cxTextEdit_TKCH1_TiKiE.Text);
                    //CH1微分時間
                    CurTU_Struct.Page1_CH1.Td_Kd = (short)Convert.ToInt32(cxTextEdit_TKCH1_TdKdE.Text);
                    //CH1 PI微分時間
                    CurTU_Struct.Page1_CH1.Tf = (short)Convert.ToInt32(cxTextEdit_TKCH1_TfE.Text);
                }
            }
            else
            {
                //CH1比例常數
                byte[] Kc_KpTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH1_KcKpE.Text));
                short s_Kc_KpTempLowWord = BitConverter.ToInt16(Kc_KpTempByte, 0);
                short s_Kc_KpTempHighWord = BitConverter.ToInt16(Kc_KpTempByte, 2);
                CurTU_Struct.Page1_CH1.Kc_Kp_LowWord = s_Kc_KpTempLowWord;
                CurTU_Struct.Page1_CH1.Kc_Kp_HighWord = s_Kc_KpTempHighWord;

                //CH1積分時間
                byte[] Ti_KiTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH1_TiKiE.Text));
                short s_Ti_KiTempLowWord = BitConverter.ToInt16(Ti_KiTempByte, 0);
                short s_Ti_KiTempHighWord = BitConverter.ToInt16(Ti_KiTempByte, 2);
                CurTU_Struct.Page1_CH1.Ti_Ki_LowWord = s_Ti_KiTempLowWord;
                CurTU_Struct.Page1_CH1.Ti_Ki_HighWord = s_Ti_KiTempHighWord;


                //CH1微分時間
                byte[] Td_KdTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH1_TdKdE.Text));
                short s_Td_KdTempLowWord = BitConverter.ToInt16(Td_KdTempByte, 0);
                short s_Td_KdTempHighWord = BitConverter.ToInt16(Td_KdTempByte, 2);
                CurTU_Struct.Page1_CH1.Td_Kd_LowWord = s_Td_KdTempLowWord;
                CurTU_Struct.Page1_CH1.Td_Kd_HighWord = s_Td_KdTempHighWord;


                //CH1 PI微分時間
                byte[] TfTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH1_TfE.Text));
                short s_TfTempLowWord = BitConverter.ToInt16(TfTempByte, 0);
                short s_TfTempHighWord = BitConverter.ToInt16(TfTempByte, 2);
                CurTU_Struct.Page1_CH1.Tf_LowWord = s_TfTempLowWord;
                CurTU_Struct.Page1_CH1.Tf_HighWord = s_TfTempHighWord;

            }

            //CH1 ON PID溫度穩定輸出控制量
            Int16 dd_num;
            Int16 i_num, i_num16_1;
            dd_num = (Int16)(Convert.ToDouble(cxTextEdit_TKCH1_IMVE.Text) * 10);


            Int64 i_num_16 = Convert.ToInt64(dd_num);
            i_num = (Int16)Convert.ToInt32(i_num_16 & 0xFFFF);
            i_num16_1 = (Int16)Convert.ToInt32(i_num_16 >> 16);
            CurTU_Struct.Page1_CH1.I_MV_LowWord = i_num;
            CurTU_Struct.Page1_CH1.I_MV_HighWord = i_num16_1;







            //CH1起始類別選擇
            CurTU_Struct.Page2_CH1.StartTypeNum = (short)cxComboBox_TKCH1_StartStyleE.SelectedIndex;
            //CH1起始段數選擇
            CurTU_Struct.Page2_CH1.StartStepNum = (short)cxComboBox_TKCH1_StartStepE.SelectedIndex;
            //CH1返回類別選擇
            CurTU_Struct.Page2_CH1.ReturnTypeNum = (short)cxComboBox_TKCH1_ReturnStyleE.SelectedIndex;
            //CH1返回段數選擇
            CurTU_Struct.Page2_CH1.ReturnStepNum = (short)cxComboBox_TKCH1_ReturnStepE.SelectedIndex;


            //CH1循環次數
            if (checkBox_TKCH1_RepeatNumE.Checked)
            {
                CurTU_Struct.Page2_CH1.RepeatType = 9999;
            }
            else
            {
                CurTU_Struct.Page2_CH1.RepeatType = (short)Convert.ToInt32(cxTextEdit_TKCH1_RepeatNumE.Text);
            }
            //CH1目前執行類別號碼
            CurTU_Struct.Page2_CH1.CurTypeNum = 0;
            //CH1目前執行段數號碼
            CurTU_Struct.Page2_CH1.CurStepNum = 0;
            //CH1目前執行剩餘時間
            CurTU_Struct.Page2_CH1.SteRemainTime = 0;

            //CH1類別0段數選擇
            CurTU_Struct.Page2_CH1.Type0_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep0.SelectedIndex;
            //CH1類別1段數選擇
            CurTU_Struct.Page2_CH1.Type1_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep1.SelectedIndex;
            //CH1類別2段數選擇
            CurTU_Struct.Page2_CH1.Type2_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep2.SelectedIndex;
            //CH1類別3段數選擇
            CurTU_Struct.Page2_CH1.Type3_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep3.SelectedIndex;
            //CH1類別4段數選擇
            CurTU_Struct.Page2_CH1.Type4_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep4.SelectedIndex;
            //CH1類別5段數選擇
            CurTU_Struct.Page2_CH1.Type5_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep5.SelectedIndex;
            //CH1類別6段數選擇
            CurTU_Struct.Page2_CH1.Type6_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep6.SelectedIndex;
            //CH1類別7段數選擇
            CurTU_Struct.Page2_CH1.Type7_MaxStepNum = (short)cxComboBox_TKCH1_MaxStep7.SelectedIndex;

            //CH1各段執行時間
            for (int i = 0; i < 8; i++)
            {
                //CH1類別0各段執行時間
                CurTU_Struct.Page3_CH1.ExeTypeType0[i] = (short)Convert.ToInt32(TKCH1_TimeList[i].Text);
                //CH1類別1各段執行時間
                CurTU_Struct.Page3_CH1.ExeTypeType1[i] = (short)Convert.ToInt32(TKCH1_TimeList[8 + i].Text);
                //CH1類別2各段執行時間
                CurTU_Struct.Page4_CH1.ExeTypeType2[i] = (short)Convert.ToInt32(TKCH1_TimeList[16 + i].Text);
                //CH1類別3各段執行時間
                CurTU_Struct.Page4_CH1.ExeTypeType3[i] = (short)Convert.ToInt32(TKCH1_TimeList[24 + i].Text);
                //CH1類別4各段執行時間
                CurTU_Struct.Page5_CH1.ExeTypeType4[i] = (short)Convert.ToInt32(TKCH1_TimeList[32 + i].Text);
                //CH1類別5各段執行時間
                CurTU_Struct.Page5_CH1.ExeTypeType5[i] = (short)Convert.ToInt32(TKCH1_TimeList[40 + i].Text);
                //CH1類別6各段執行時間
                CurTU_Struct.Page6_CH1.ExeTypeType6[i] = (short)Convert.ToInt32(TKCH1_TimeList[48 + i].Text);
                //CH1類別7各段執行時間
                CurTU_Struct.Page6_CH1.ExeTypeType7[i] = (short)Convert.ToInt32(TKCH1_TimeList[56 + i].Text);
            }

            //CH2輸入感測器類型
            CurTU_Struct.Page0_CH2.TransSensorType = (short)ComboboxIndexToFwValue(Channel.CH2, cxComboBox_TKCH2_TransTypeE.SelectedIndex);
            //CH2參數設定
            if (IsTemperatureSensorType(TKParaSetFrm.Channel.CH2))
            {



                //CH2控溫設定SV
                CurTU_Struct.TU_DetailInfo.CH2_SV = (short)(Convert.ToDouble(cxTextEdit_TKCH2_SetSVE.Text) * 10);
                //CH2溫度顯示偏差量
                CurTU_Struct.Page0_CH2.TemperatureDif = (short)(Convert.ToDouble(cxTextEdit_TKCH2_TempDifE.Text) * 10);
                //CH2設定顯示上限
                CurTU_Struct.Page0_CH2.TemperatureScope = (short)(Convert.ToDouble(cxTextEdit_TKCH2_TempScopeE.Text) * 10);
                //CH2輸入PV偏差量
                CurTU_Struct.Page0_CH2.ShowPV = (short)(Convert.ToDouble(cxTextEdit_TKCH2_ShowPV.Text) * 10);

                //CH2 ON PID遲滯幅度
                CurTU_Struct.Page1_CH2.ERR_DBW = (short)(Convert.ToDouble(cxTextEdit_TKCH2_ERRDBWE.Text) * 10);
                //CH2 ON/OFF不感帶
                CurTU_Struct.Page0_CH2.ON_OFF_DeadBand = (short)(Convert.ToDouble(cxTextEdit_TKCH2_DeadBand.Text) * 10);
                //CH2 ON/OFF加熱控制調整值
                CurTU_Struct.Page0_CH2.ON_OFF_HeatingCtrl = (short)(Convert.ToDouble(cxTextEdit_TKCH2_HeatAdjust.Text) * 10);
                //CH2 ON/OFF冷卻控制調整值
                CurTU_Struct.Page0_CH2.ON_OFF_CoolingCtrl = (short)(Convert.ToDouble(cxTextEdit_TKCH2_CoolAdjust.Text) * 10);
                //CH2 PID遲滯幅度
                CurTU_Struct.Page1_CH2.PID_Hysis = (short)(Convert.ToDouble(cxTextEdit_TKCH2_Hystersis.Text) * 10);

                //CH2通訊發送正上限
                CurTU_Struct.Page0_CH2.RETRANSMISSION_Max = (short)(Convert.ToDouble(cxTextEdit_TKCH2_MissMaxE.Text) * 10);
                //CH2通訊發送負上限
                CurTU_Struct.Page0_CH2.RETRANSMISSION_Min = (short)(Convert.ToDouble(cxTextEdit_TKCH2_MissMinE.Text) * 10);
                //CH2輸出1警報上限值
                CurTU_Struct.Page0_CH2.Alarm1UpperValue = (short)(Convert.ToDouble(cxTextEdit_TKCH2_Output1AlarmE.Text) * 10);
                //CH2輸出1警報下限值
                CurTU_Struct.Page0_CH2.Alarm1LowerValue = (short)(Convert.ToDouble(cxTextEdit_TKCH2_Output1Alarm2E.Text) * 10);
                //CH2輸出2警報上限值
                CurTU_Struct.Page0_CH2.Alarm2UpperValue = (short)(Convert.ToDouble(cxTextEdit_TKCH2_Output2AlarmE.Text) * 10);
                //CH2輸出2警報下限值
                CurTU_Struct.Page0_CH2.Alarm2LowerValue = (short)(Convert.ToDouble(cxTextEdit_TKCH2_Output2Alarm2E.Text) * 10);

                //CH2轉等待設定值
                if (checkBox_TKCH2_WaitFunction.Checked)
                {
                    CurTU_Struct.Page2_CH2.WaitFunction = 999;
                }
                else
                {
                    CurTU_Struct.Page2_CH2.WaitFunction = (short)(Convert.ToDouble(cxTextEdit_TKCH2_WaitFunction.Text) * 10);
                }

                //CH2各類別各段目標溫度
                for (int i = 0; i < 8; i++)
                {
                    CurTU_Struct.Page3_CH2.TemperatureType0[i] = (short)(Convert.ToDouble(TKCH2_TempList[i].Text) * 10);
                    CurTU_Struct.Page3_CH2.TemperatureType1[i] = (short)(Convert.ToDouble(TKCH2_TempList[8 + i].Text) * 10);
                    CurTU_Struct.Page4_CH2.TemperatureType2[i] = (short)(Convert.ToDouble(TKCH2_TempList[16 + i].Text) * 10);
                    CurTU_Struct.Page4_CH2.TemperatureType3[i] = (short)(Convert.ToDouble(TKCH2_TempList[24 + i].Text) * 10);
                    CurTU_Struct.Page5_CH2.TemperatureType4[i] = (short)(Convert.ToDouble(TKCH2_TempList[32 + i].Text) * 10);
                    CurTU_Struct.Page5_CH2.TemperatureType5[i] = (short)(Convert.ToDouble(TKCH2_TempList[40 + i].Text) * 10);
                    CurTU_Struct.Page6_CH2.TemperatureType6[i] = (short)(Convert.ToDouble(TKCH2_TempList[48 + i].Text) * 10);
                    CurTU_Struct.Page6_CH2.TemperatureType7[i] = (short)(Convert.ToDouble(TKCH2_TempList[56 + i].Text) * 10);
                }


            }
            else
            {
                //CH2控溫設定SV
                CurTU_Struct.TU_DetailInfo.CH2_SV = (short)(Convert.ToInt32(cxTextEdit_TKCH2_SetSVE.Text));
                //CH2溫度顯示偏差量
                CurTU_Struct.Page0_CH2.TemperatureDif = (short)(Convert.ToInt32(cxTextEdit_TKCH2_TempDifE.Text));
                //CH2設定顯示上限
                CurTU_Struct.Page0_CH2.TemperatureScope = (short)(Convert.ToInt32(cxTextEdit_TKCH2_TempScopeE.Text));
                //CH2輸入PV偏差量
                CurTU_Struct.Page0_CH2.ShowPV = (short)(Convert.ToInt32(cxTextEdit_TKCH2_ShowPV.Text));

                //CH2 ON PID遲滯幅度
                CurTU_Struct.Page1_CH2.ERR_DBW = (short)(Convert.ToInt32(cxTextEdit_TKCH2_ERRDBWE.Text));
                //CH2 ON/OFF不感帶
                CurTU_Struct.Page0_CH2.ON_OFF_DeadBand = (short)(Convert.ToInt32(cxTextEdit_TKCH2_DeadBand.Text));
                //CH2 ON/OFF加熱調整值
                CurTU_Struct.Page0_CH2.ON_OFF_HeatingCtrl = (short)(Convert.ToInt32(cxTextEdit_TKCH2_HeatAdjust.Text));
                //CH2 ON/OFF冷卻調整值
                CurTU_Struct.Page0_CH2.ON_OFF_CoolingCtrl = (short)(Convert.ToInt32(cxTextEdit_TKCH2_CoolAdjust.Text));
                //CH2 PID遲滯幅度
                CurTU_Struct.Page1_CH2.PID_Hysis = (short)(Convert.ToInt32(cxTextEdit_TKCH2_Hystersis.Text));
                //CH2通訊發送正上限
                CurTU_Struct.Page0_CH2.RETRANSMISSION_Max = (short)(Convert.ToInt32(cxTextEdit_TKCH2_MissMaxE.Text));
                //CH2通訊發送負上限
                CurTU_Struct.Page0_CH2.RETRANSMISSION_Min = (short)(Convert.ToInt32(cxTextEdit_TKCH2_MissMinE.Text));
                //CH2輸出1警報上限值
                CurTU_Struct.Page0_CH2.Alarm1UpperValue = (short)(Convert.ToInt32(cxTextEdit_TKCH2_Output1AlarmE.Text));
                //CH2輸出1警報下限值
                CurTU_Struct.Page0_CH2.Alarm1LowerValue = (short)(Convert.ToInt32(cxTextEdit_TKCH2_Output1Alarm2E.Text));
                //CH2輸出2警報上限值
                CurTU_Struct.Page0_CH2.Alarm2UpperValue = (short)(Convert.ToInt32(cxTextEdit_TKCH2_Output2AlarmE.Text));
                //CH2輸出2警報下限值
                CurTU_Struct.Page0_CH2.Alarm2LowerValue = (short)(Convert.ToInt32(cxTextEdit_TKCH2_Output2Alarm2E.Text));

                //CH2轉等待設定值
                if (checkBox_TKCH2_WaitFunction.Checked)
                {
                    CurTU_Struct.Page2_CH2.WaitFunction = 999;
                }
                else
                {
                    CurTU_Struct.Page2_CH2.WaitFunction = (short)(Convert.ToInt32(cxTextEdit_TKCH2_WaitFunction.Text));
                }

                //CH2各類別各段目標溫度
                for (int i = 0; i < 8; i++)
                {
                    CurTU_Struct.Page3_CH2.TemperatureType0[i] = (short)Convert.ToInt32(TKCH2_TempList[i].Text);
                    CurTU_Struct.Page3_CH2.TemperatureType1[i] = (short)Convert.ToInt32(TKCH2_TempList[8 + i].Text);
                    CurTU_Struct.Page4_CH2.TemperatureType2[i] = (short)Convert.ToInt32(TKCH2_TempList[16 + i].Text);
                    CurTU_Struct.Page4_CH2.TemperatureType3[i] = (short)Convert.ToInt32(TKCH2_TempList[24 + i].Text);
                    CurTU_Struct.Page5_CH2.TemperatureType4[i] = (short)Convert.ToInt32(TKCH2_TempList[32 + i].Text);
                    CurTU_Struct.Page5_CH2.TemperatureType5[i] = (short)Convert.ToInt32(TKCH2_TempList[40 + i].Text);
                    CurTU_Struct.Page6_CH2.TemperatureType6[i] = (short)Convert.ToInt32(TKCH2_TempList[48 + i].Text);
                    CurTU_Struct.Page6_CH2.TemperatureType7[i] = (short)Convert.ToInt32(TKCH2_TempList[56 + i].Text);
                }

            }



            //CH2自動或手動調整(MOUT自動/手動) 
            CurTU_Struct.Page1_CH2.BIAS = (short)(Convert.ToDouble(cxTextEdit_TKCH2_BiasE.Text) * 10);
            //CH2輸出調整量
            CurTU_Struct.Page1_CH2.MOUT = (short)(Convert.ToDouble(cxTextEdit_TKCH2_MoutE.Text) * 10);
            //CH2 PID控制器上限
            CurTU_Struct.Page1_CH2.MVMax = (short)(Convert.ToDouble(cxTextEdit_TKCH2_MVMax.Text) * 10);
            //CH2 PID控制器下限
            CurTU_Struct.Page1_CH2.MVMin = (short)(Convert.ToDouble(cxTextEdit_TKCH2_MVMin.Text) * 10);
            //CH2 PV輸入值斷線時輸出值
            CurTU_Struct.Page1_CH2.DefaultIntegerValue = (short)(Convert.ToDouble(cxTextEdit_TKCH2_DefaultIntegerValue.Text) * 10);

            //CH2測溫濾波器係數
            CurTU_Struct.Page0_CH2.FilterElement = (short)(Convert.ToInt32(cxTextEdit_TKCH2_FactorE.Text));
            //CH2輸出1週期
            CurTU_Struct.Page0_CH2.Output1HeatColdCyc = (short)(Convert.ToInt32(cxTextEdit_TKCH2_Output1CycE.Text));
            //CH2輸出2週期
            CurTU_Struct.Page0_CH2.Output2HeatColdCyc = (short)(Convert.ToInt32(cxTextEdit_TKCH2_Output2CycE.Text));

            //CH2 Alpha係數
            CurTU_Struct.Page1_CH2.CYCLE = (short)(Convert.ToInt32(cxTextEdit_TKCH2_Alpha.Text));
            //CH2 Beta係數
            CurTU_Struct.Page1_CH2.Beta = (short)(Convert.ToInt32(cxTextEdit_TKCH2_Beta.Text));
            //CH2溫度單位
            CurTU_Struct.Page0_CH2.TemperatureType = (short)(cxComboBox_TKCH2_TempUnitE.SelectedIndex);
            //CH2控溫方式
            CurTU_Struct.Page0_CH2.ControlType = (short)(cxComboBox_TKCH2_CtrlE.SelectedIndex);
            //CH2輸出1警報種類
            CurTU_Struct.Page0_CH2.Alarm1OutputMode = (short)cxComboBox_TKCH2_Alarm1E.SelectedIndex;
            //CH2輸出2警報種類
            CurTU_Struct.Page0_CH2.Alarm2OutputMode = (short)cxComboBox_TKCH2_Alarm2E.SelectedIndex;
            //CH2正反溫度
            CurTU_Struct.Page0_CH2.OutputCtrl = (short)cxComboBox_TKCH2_OutCtrl.SelectedIndex;
            //CH2輸出1控制選項
            CurTU_Struct.Page0_CH2.Output1ControlOpt = (short)cxComboBox_TKCH2_Output1OptE.SelectedIndex;
            //CH2輸出2控制選項
            CurTU_Struct.Page0_CH2.Output2ControlOpt = (short)cxComboBox_TKCH2_Output2OptE.SelectedIndex;
            //CH2類比輸出設置
            CurTU_Struct.Page0_CH2.AnalogOutMode = (short)cxComboBox_TKCH2_AnalogMode.SelectedIndex;
            //CH2異常燈號點燈方式
            CurTU_Struct.Page0_CH2.ErrorLED = (short)cxComboBox_TKCH2_ErrorLED.SelectedIndex;


            //CH2手動/自動調整
            CurTU_Struct.Page1_CH2.MOUT_AUTO = (short)cxComboBox_TKCH2_MoutAutoE.SelectedIndex;
            //CH2 PID蕾式模式
            CurTU_Struct.Page1_CH2.PID_EQ = (short)cxComboBox_TKCH2_PIDEQE.SelectedIndex;
            //CH2 PID控制器依偏差
            CurTU_Struct.Page1_CH2.PID_DE = (short)cxComboBox_TKCH2_PIDDEE.SelectedIndex;
            //CH2 輸出1之2點調整範圍MV
            CurTU_Struct.Page1_CH2.Output1_MV = (short)(Convert.ToDouble(cxTextEdit_TKCH2_Output1MVE.Text) * 10);

            if (cxLabel_TKModuleType_E.Text == "DVP02TUL-S" ||
               cxLabel_TKModuleType_E.Text == "DVP02TUN-S" ||
               cxLabel_TKModuleType_E.Text == "DVP02TUR-S" ||
               cxLabel_TKModuleType_E.Text == "DVP02UHL-S")
            {
                if (FirmVersionInt >= 410)
                {
                    //CH2比例常數
                    byte[] Kc_KpTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH2_KcKpE.Text));
                    short s_Kc_KpTempLowWord = BitConverter.ToInt16(Kc_KpTempByte, 0);
                    short s_Kc_KpTempHighWord = BitConverter.ToInt16(Kc_KpTempByte, 2);
                    CurTU_Struct.Page1_CH2.Kc_Kp_LowWord = s_Kc_KpTempLowWord;
                    CurTU_Struct.Page1_CH2.Kc_Kp_HighWord = s_Kc_KpTempHighWord;

                    //CH2積分時間
                    byte[] Ti_KiTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH2_TiKiE.Text));
                    short s_Ti_KiTempLowWord = BitConverter.ToInt16(Ti_KiTempByte, 0);
                    short s_Ti_KiTempHighWord = BitConverter.ToInt16(Ti_KiTempByte, 2);
                    CurTU_Struct.Page1_CH2.Ti_Ki_LowWord = s_Ti_KiTempLowWord;
                    CurTU_Struct.Page1_CH2.Ti_Ki_HighWord = s_Ti_KiTempHighWord;


                    //CH2微分時間
                    byte[] Td_KdTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH2_TdKdE.Text));
                    short s_Td_KdTempLowWord = BitConverter.ToInt16(Td_KdTempByte, 0);
                    short s_Td_KdTempHighWord = BitConverter.ToInt16(Td_KdTempByte, 2);
                    CurTU_Struct.Page1_CH2.Td_Kd_LowWord = s_Td_KdTempLowWord;
                    CurTU_Struct.Page1_CH2.Td_Kd_HighWord = s_Td_KdTempHighWord;


                    //CH2 PI微分時間
                    byte[] TfTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH2_TfE.Text));
                    short s_TfTempLowWord = BitConverter.ToInt16(TfTempByte, 0);
                    short s_TfTempHighWord = BitConverter.ToInt16(TfTempByte, 2);
                    CurTU_Struct.Page1_CH2.Tf_LowWord = s_TfTempLowWord;
                    CurTU_Struct.Page1_CH2.Tf_HighWord = s_TfTempHighWord;
                }
                else
                {
                    //CH2比例常數
                    CurTU_Struct.Page1_CH2.Kc_Kp = (short)Convert.ToInt32(cxTextEdit_TKCH2_KcKpE.Text);
                    //CH2積分時間
                    CurTU_Struct.Page1_CH2.Ti_Ki = (short)Convert.ToInt32(cxTextEdit_TKCH2_TiKiE.Text);
                    //CH2微分時間
                    CurTU_Struct.Page1_CH2.Td_Kd = (short)Convert.ToInt32(cxTextEdit_TKCH2_TdKdE.Text);
                    //CH2 PI微分時間
                    CurTU_Struct.Page1_CH2.Tf = (short)Convert.ToInt32(cxTextEdit_TKCH2_TfE.Text);
                }

            }
            else
            {
                //CH2比例常數
                byte[] Kc_KpTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH2_KcKpE.Text));
                short s_Kc_KpTempLowWord = BitConverter.ToInt16(Kc_KpTempByte, 0);
                short s_Kc_KpTempHighWord = BitConverter.ToInt16(Kc_KpTempByte, 2);
                CurTU_Struct.Page1_CH2.Kc_Kp_LowWord = s_Kc_KpTempLowWord;
                CurTU_Struct.Page1_CH2.Kc_Kp_HighWord = s_Kc_KpTempHighWord;

                //CH2積分時間
                byte[] Ti_KiTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH2_TiKiE.Text));
                short s_Ti_KiTempLowWord = BitConverter.ToInt16(Ti_KiTempByte, 0);
                short s_Ti_KiTempHighWord = BitConverter.ToInt16(Ti_KiTempByte, 2);
                CurTU_Struct.Page1_CH2.Ti_Ki_LowWord = s_Ti_KiTempLowWord;
                CurTU_Struct.Page1_CH2.Ti_Ki_HighWord = s_Ti_KiTempHighWord;


                //CH2微分時間
                byte[] Td_KdTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH2_TdKdE.Text));
                short s_Td_KdTempLowWord = BitConverter.ToInt16(Td_KdTempByte, 0);
                short s_Td_KdTempHighWord = BitConverter.ToInt16(Td_KdTempByte, 2);
                CurTU_Struct.Page1_CH2.Td_Kd_LowWord = s_Td_KdTempLowWord;
                CurTU_Struct.Page1_CH2.Td_Kd_HighWord = s_Td_KdTempHighWord;


                //CH2 PI微分時間
                byte[] TfTempByte = BitConverter.GetBytes(Convert.ToSingle(cxTextEdit_TKCH2_TfE.Text));
                short s_TfTempLowWord = BitConverter.ToInt16(TfTempByte, 0);
                short s_TfTempHighWord = BitConverter.ToInt16(TfTempByte, 2);
                CurTU_Struct.Page1_CH2.Tf_LowWord = s_TfTempLowWord;
                CurTU_Struct.Page1_CH2.Tf_HighWord = s_TfTempHighWord;
            }

            //CH2 ON PID溫度穩定輸出控制量
            dd_num = (Int16)(Convert.ToDouble(cxTextEdit_TKCH2_IMVE.Text) * 10);

            Int64 i_num_16_2 = Convert.ToInt64(dd_num.ToString());
            Int16 i_num_LowWord = (Int16)Convert.ToInt32(i_num_16_2 & 0xFFFF);
            Int16 i_num_HighWord = (Int16)Convert.ToInt32(i_num_16_2 >> 16);
            CurTU_Struct.Page1_CH2.I_MV_LowWord = i_num_LowWord;
            CurTU_Struct.Page1_CH2.I_MV_HighWord = i_num_HighWord;

            //CH2起始類別選擇
            CurTU_Struct.Page2_CH2.StartTypeNum = (short)cxComboBox_TKCH2_StartStyleE.SelectedIndex;
            //CH2起始段數選擇
            CurTU_Struct.Page2_CH2.StartStepNum = (short)cxComboBox_TKCH2_StartStepE.SelectedIndex;
            //CH2返回類別選擇
            CurTU_Struct.Page2_CH2.ReturnTypeNum = (short)cxComboBox_TKCH2_ReturnStyleE.SelectedIndex;
            //CH2返回段數選擇
            CurTU_Struct.Page2_CH2.ReturnStepNum = (short)cxComboBox_TKCH2_ReturnStepE.SelectedIndex;


            //CH2循環次數
            if (checkBox_TKCH2_RepeatNumE.Checked)
            {
                CurTU_Struct.Page2_CH2.RepeatType = 9999;
            }
            else
            {
                CurTU_Struct.Page2_CH2.RepeatType = (short)Convert.ToInt32(cxTextEdit_TKCH2_RepeatNumE.Text);
            }
            //CH2目前執行類別號碼
            CurTU_Struct.Page2_CH2.CurTypeNum = 0;
            //CH2目前執行段數號碼
            CurTU_Struct.Page2_CH2.CurStepNum = 0;
            //CH2目前執行剩餘時間
            CurTU_Struct.Page2_CH2.SteRemainTime = 0;

            //CH2類別0段數選擇
            CurTU_Struct.Page2_CH2.Type0_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep0.SelectedIndex;
            //CH2類別1段數選擇
            CurTU_Struct.Page2_CH2.Type1_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep1.SelectedIndex;
            //CH2類別2段數選擇
            CurTU_Struct.Page2_CH2.Type2_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep2.SelectedIndex;
            //CH2類別3段數選擇
            CurTU_Struct.Page2_CH2.Type3_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep3.SelectedIndex;
            //CH2類別4段數選擇
            CurTU_Struct.Page2_CH2.Type4_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep4.SelectedIndex;
            //CH2類別5段數選擇
            CurTU_Struct.Page2_CH2.Type5_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep5.SelectedIndex;
            //CH2類別6段數選擇
            CurTU_Struct.Page2_CH2.Type6_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep6.SelectedIndex;
            //CH2類別7段數選擇
            CurTU_Struct.Page2_CH2.Type7_MaxStepNum = (short)cxComboBox_TKCH2_MaxStep7.SelectedIndex;

            //CH2各段執行時間
            for (int i = 0; i < 8; i++)
            {
                //CH2類別0各段執行時間
                CurTU_Struct.Page3_CH2.ExeTypeType0[i] = (short)Convert.ToInt32(TKCH2_TimeList[i].Text);
                //CH2類別1各段執行時間
                CurTU_Struct.Page3_CH2.ExeTypeType1[i] = (short)Convert.ToInt32(TKCH2_TimeList[8 + i].Text);
                //CH2類別2各段執行時間
                CurTU_Struct.Page4_CH2.ExeTypeType2[i] = (short)Convert.ToInt32(TKCH2_TimeList[16 + i].Text);
                //CH2類別3各段執行時間
                CurTU_Struct.Page4_CH2.ExeTypeType3[i] = (short)Convert.ToInt32(TKCH2_TimeList[24 + i].Text);
                //CH2類別4各段執行時間
                CurTU_Struct.Page5_CH2.ExeTypeType4[i] = (short)Convert.ToInt32(TKCH2_TimeList[32 + i].Text);
                //CH2類別5各段執行時間
                CurTU_Struct.Page5_CH2.ExeTypeType5[i] = (short)Convert.ToInt32(TKCH2_TimeList[40 + i].Text);
                //CH2類別6各段執行時間
                CurTU_Struct.Page6_CH2.ExeTypeType6[i] = (short)Convert.ToInt32(TKCH2_TimeList[48 + i].Text);
                //CH2類別7各段執行時間
                CurTU_Struct.Page6_CH2.ExeTypeType7[i] = (short)Convert.ToInt32(TKCH2_TimeList[56 + i].Text);
            }
        }
    }
}
