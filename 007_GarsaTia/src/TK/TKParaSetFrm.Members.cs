using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GarsaTia.TK
{
    /// <summary>
    /// Members the online monitor (TKCommunication through TKMain_Form) calls on the parameter
    /// form, the program-step highlight, and the button handlers the designer parts wire.
    /// Register meanings follow the struct layout in TKModule.cs: CH1 page 0 at 11, page 1 at 43
    /// (CYCLE 45, Kc_Kp 46 .. Tf 49, Output1_MV 54, I_MV 55/56, Beta 58, float pairs 59..66),
    /// page 2 at 75 (CurTypeNum 78, CurStepNum 79, SteRemainTime 80); CH2 is CH1 + 224.
    /// </summary>
    public partial class TKParaSetFrm : Form
    {
        private delegate void TUOutputWrite(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID);
        private delegate void TKOutputWrite(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm);

        #region Online monitor: thread hop and small helpers
        /// <summary>
        /// Runs the action on the form's thread when called from another one; returns true when
        /// it did, so the caller returns at once.
        /// </summary>
        private bool InvokeOnFormThread(Action action)
        {
            if (!InvokeRequired)
                return false;
            Invoke(action);
            return true;
        }

        /// <summary>
        /// A box the user is typing in is not overwritten by the monitor.
        /// </summary>
        private static void SetMonitorText(TextBox textBox, string text)
        {
            if (!textBox.Focused)
                textBox.Text = text;
        }

        /// <summary>
        /// Temperature sensor types carry tenths, other types the raw value (as TU_StructToForm).
        /// </summary>
        private string ScaledValueText(Channel channel, long value)
        {
            if (IsTemperatureSensorType(channel))
                return System.Convert.ToString((Int16)value * 0.1);
            return System.Convert.ToString((Int16)value);
        }

        /// <summary>
        /// Two registers (low, high) holding one IEEE single, shown as TU_StructToForm shows it.
        /// </summary>
        private static string WordsToSingleText(long lowWord, long highWord)
        {
            Single value = BitConverter.ToSingle(BitConverter.GetBytes((int)((highWord << 16) + (lowWord & 0xffff))), 0);
            return value.ToString("0.####");
        }
        #endregion

        #region Online monitor: module state
        /// <summary>
        /// D4/D5: set values of CH1 and CH2, shown in the Monitor groups beside the PV.
        /// </summary>
        public void UpdateSVE(int ch1SetValue, int ch2SetValue)
        {
            if (InvokeOnFormThread(() => UpdateSVE(ch1SetValue, ch2SetValue))) return;
            cxLabel_TKCH1_MoniSVE.Text = ScaledValueText(Channel.CH1, ch1SetValue);
            cxLabel_TKCH2_MoniSVE.Text = ScaledValueText(Channel.CH2, ch2SetValue);
        }

        /// <summary>
        /// Enables the set-value label and box of each channel (off while CR43 bit 6 is set).
        /// </summary>
        public void UpdateSetValue(bool ch1SetSVLabel, bool ch1SetSVEdit, bool ch2SetSVLabel, bool ch2SetSVEdit)
        {
            if (InvokeOnFormThread(() => UpdateSetValue(ch1SetSVLabel, ch1SetSVEdit, ch2SetSVLabel, ch2SetSVEdit))) return;
            cxLabel_TKCH1_SetSV.Enabled = ch1SetSVLabel;
            cxTextEdit_TKCH1_SetSVE.Enabled = ch1SetSVEdit;
            cxLabel_TKCH2_SetSV.Enabled = ch2SetSVLabel;
            cxTextEdit_TKCH2_SetSVE.Enabled = ch2SetSVEdit;
        }

        /// <summary>
        /// D590: measured value of CH1, already formatted by the caller.
        /// </summary>
        public void UpdateTKCH1_MoniPVE(string processValue)
        {
            if (InvokeOnFormThread(() => UpdateTKCH1_MoniPVE(processValue))) return;
            cxLabel_TKCH1_MoniPVE.Text = processValue;
            cxLabel_TKCH1_Program_PV2.Text = processValue;
        }

        public void UpdateTKCH2_MoniPVE(string processValue)
        {
            if (InvokeOnFormThread(() => UpdateTKCH2_MoniPVE(processValue))) return;
            cxLabel_TKCH2_MoniPVE.Text = processValue;
            cxLabel_TKCH2_Program_PV2.Text = processValue;
        }

        /// <summary>
        /// D6: run state of CH1 (0 STAND_BY, 1 TK_UP, 2 TKING), named as in the state combo.
        /// </summary>
        public void UpdateTKCH1_MoniStatus(long status)
        {
            if (InvokeOnFormThread(() => UpdateTKCH1_MoniStatus(status))) return;
            cxLabel_TKCH1_MoniStatus.Text = (status >= 0 && status < cxComboBox_TKCH1_TKState.Items.Count)
                ? cxComboBox_TKCH1_TKState.Items[(int)status].ToString() : status.ToString();
        }

        public void UpdateTKCH2_MoniStatus(long status)
        {
            if (InvokeOnFormThread(() => UpdateTKCH2_MoniStatus(status))) return;
            cxLabel_TKCH2_MoniStatus.Text = (status >= 0 && status < cxComboBox_TKCH2_TKState.Items.Count)
                ? cxComboBox_TKCH2_TKState.Items[(int)status].ToString() : status.ToString();
        }

        /// <summary>
        /// D8: auto-tune state of CH1. The combo's own handler would write the value back to the
        /// module, so it is detached while the monitor sets the index.
        /// </summary>
        public void UpdateTKCH1_AutoTuneE(int autoTune)
        {
            if (InvokeOnFormThread(() => UpdateTKCH1_AutoTuneE(autoTune))) return;
            if (autoTune >= cxComboBox_TKCH1_AutoTuneE.Items.Count || cxComboBox_TKCH1_AutoTuneE.SelectedIndex == autoTune)
                return;
            cxComboBox_TKCH1_AutoTuneE.SelectedIndexChanged -= cxComboBox_TKCH1_AutoTuneE_SelectedIndexChanged;
            cxComboBox_TKCH1_AutoTuneE.SelectedIndex = autoTune;
            cxComboBox_TKCH1_AutoTuneE.SelectedIndexChanged += cxComboBox_TKCH1_AutoTuneE_SelectedIndexChanged;
        }

        public void UpdateTKCH2_AutoTuneE(int autoTune)
        {
            if (InvokeOnFormThread(() => UpdateTKCH2_AutoTuneE(autoTune))) return;
            if (autoTune >= cxComboBox_TKCH2_AutoTuneE.Items.Count || cxComboBox_TKCH2_AutoTuneE.SelectedIndex == autoTune)
                return;
            cxComboBox_TKCH2_AutoTuneE.SelectedIndexChanged -= cxComboBox_TKCH2_AutoTuneE_SelectedIndexChanged;
            cxComboBox_TKCH2_AutoTuneE.SelectedIndex = autoTune;
            cxComboBox_TKCH2_AutoTuneE.SelectedIndexChanged += cxComboBox_TKCH2_AutoTuneE_SelectedIndexChanged;
        }

        /// <summary>
        /// CR45 panel of CH1: SET/RESET OUT1/OUT2 buttons (relay models), the SETVALUE box and
        /// button (analog "L" models), which of the two groups is shown, and the panel itself.
        /// </summary>
        public void Update_CH1CR45(bool setOut1, bool resetOut1, bool setOut2, bool resetOut2,
            bool setValueEdit, bool setValueButton, bool analogOutput, bool panel)
        {
            if (InvokeOnFormThread(() => Update_CH1CR45(setOut1, resetOut1, setOut2, resetOut2, setValueEdit, setValueButton, analogOutput, panel))) return;
            cxButton_TKCH1_SETOUT1.Enabled = setOut1;
            cxButton_TKCH1_RESETOUT1.Enabled = resetOut1;
            cxButton_TKCH1_SETOUT2.Enabled = setOut2;
            cxButton_TKCH1_RESETOUT2.Enabled = resetOut2;
            cxTextEdit_TKCH1_SETVALUE.Enabled = setValueEdit;
            cxButton_TKCH1_SETVALUE.Enabled = setValueButton;
            cxButton_TKCH1_SETOUT1.Visible = cxButton_TKCH1_RESETOUT1.Visible = !analogOutput;
            cxButton_TKCH1_SETOUT2.Visible = cxButton_TKCH1_RESETOUT2.Visible = !analogOutput;
            cxTextEdit_TKCH1_SETVALUE.Visible = cxButton_TKCH1_SETVALUE.Visible = analogOutput;
            Panel_TKCH1_SET_RESET_CR45.Enabled = panel;
        }

        public void Update_CH2CR45(bool setOut1, bool resetOut1, bool setOut2, bool resetOut2,
            bool setValueEdit, bool setValueButton, bool analogOutput, bool panel)
        {
            if (InvokeOnFormThread(() => Update_CH2CR45(setOut1, resetOut1, setOut2, resetOut2, setValueEdit, setValueButton, analogOutput, panel))) return;
            cxButton_TKCH2_SETOUT1.Enabled = setOut1;
            cxButton_TKCH2_RESETOUT1.Enabled = resetOut1;
            cxButton_TKCH2_SETOUT2.Enabled = setOut2;
            cxButton_TKCH2_RESETOUT2.Enabled = resetOut2;
            cxTextEdit_TKCH2_SETVALUE.Enabled = setValueEdit;
            cxButton_TKCH2_SETVALUE.Enabled = setValueButton;
            cxButton_TKCH2_SETOUT1.Visible = cxButton_TKCH2_RESETOUT1.Visible = !analogOutput;
            cxButton_TKCH2_SETOUT2.Visible = cxButton_TKCH2_RESETOUT2.Visible = !analogOutput;
            cxTextEdit_TKCH2_SETVALUE.Visible = cxButton_TKCH2_SETVALUE.Visible = analogOutput;
            Panel_TKCH2_SET_RESET_CR45.Enabled = panel;
        }

        /// <summary>
        /// D40 on relay models: lamp colours of OUT1 and OUT2.
        /// </summary>
        public void Update_TKCH1_Output(Color output1, Color output2)
        {
            if (InvokeOnFormThread(() => Update_TKCH1_Output(output1, output2))) return;
            cxLabel_TKCH1_Output1.BackColor = output1;
            cxLabel_TKCH1_Output2.BackColor = output2;
        }

        public void Update_TKCH2_Output(Color output1, Color output2)
        {
            if (InvokeOnFormThread(() => Update_TKCH2_Output(output1, output2))) return;
            cxLabel_TKCH2_Output1.BackColor = output1;
            cxLabel_TKCH2_Output2.BackColor = output2;
        }

        /// <summary>
        /// D40 on the "L" models, which show one output lamp: lit while an output bit is set.
        /// </summary>
        public void UpdateTKCH1_OutputMonit(long outputStatus)
        {
            if (InvokeOnFormThread(() => UpdateTKCH1_OutputMonit(outputStatus))) return;
            cxLabel_TKCH1_OutputMonit.BackColor = (outputStatus & 0x03) != 0 ? Color.Red : SystemColors.ButtonShadow;
        }

        public void UpdateTKCH2_OutputMonit(long outputStatus)
        {
            if (InvokeOnFormThread(() => UpdateTKCH2_OutputMonit(outputStatus))) return;
            cxLabel_TKCH2_OutputMonit.BackColor = (outputStatus & 0x03) != 0 ? Color.Red : SystemColors.ButtonShadow;
        }
        #endregion

        #region Online monitor: page 1 (MV and PID)
        /// <summary>
        /// D54..D56: output-1 MV (tenths) and the I_MV double word (low, high).
        /// </summary>
        public void UpdateCH1_MV(long output1MV, long iMVLowWord, long iMVHighWord)
        {
            if (InvokeOnFormThread(() => UpdateCH1_MV(output1MV, iMVLowWord, iMVHighWord))) return;
            SetMonitorText(cxTextEdit_TKCH1_Output1MVE, System.Convert.ToString((Int16)output1MV * 0.1));
            SetMonitorText(cxTextEdit_TKCH1_IMVE, System.Convert.ToString((iMVHighWord << 16) + (iMVLowWord & 0xffff)));
        }

        public void UpdateCH2_MV(long output1MV, long iMVLowWord, long iMVHighWord)
        {
            if (InvokeOnFormThread(() => UpdateCH2_MV(output1MV, iMVLowWord, iMVHighWord))) return;
            SetMonitorText(cxTextEdit_TKCH2_Output1MVE, System.Convert.ToString((Int16)output1MV * 0.1));
            SetMonitorText(cxTextEdit_TKCH2_IMVE, System.Convert.ToString((iMVHighWord << 16) + (iMVLowWord & 0xffff)));
        }

        /// <summary>
        /// D46..D49: integer Kc/Kp, Ti/Ki, Td/Kd and Tf.
        /// </summary>
        public void UpdateCH1Kp_Ki_Kd_Tf(long kcKp, long tiKi, long tdKd, long tf)
        {
            if (InvokeOnFormThread(() => UpdateCH1Kp_Ki_Kd_Tf(kcKp, tiKi, tdKd, tf))) return;
            SetMonitorText(cxTextEdit_TKCH1_KcKpE, System.Convert.ToString((Int32)kcKp));
            SetMonitorText(cxTextEdit_TKCH1_TiKiE, System.Convert.ToString((Int32)tiKi));
            SetMonitorText(cxTextEdit_TKCH1_TdKdE, System.Convert.ToString((Int32)tdKd));
            SetMonitorText(cxTextEdit_TKCH1_TfE, System.Convert.ToString((Int32)tf));
        }

        public void UpdateCH2Kp_Ki_Kd_Tf(long kcKp, long tiKi, long tdKd, long tf)
        {
            if (InvokeOnFormThread(() => UpdateCH2Kp_Ki_Kd_Tf(kcKp, tiKi, tdKd, tf))) return;
            SetMonitorText(cxTextEdit_TKCH2_KcKpE, System.Convert.ToString((Int32)kcKp));
            SetMonitorText(cxTextEdit_TKCH2_TiKiE, System.Convert.ToString((Int32)tiKi));
            SetMonitorText(cxTextEdit_TKCH2_TdKdE, System.Convert.ToString((Int32)tdKd));
            SetMonitorText(cxTextEdit_TKCH2_TfE, System.Convert.ToString((Int32)tf));
        }

        /// <summary>
        /// D59..D66: Kc/Kp, Ti/Ki, Td/Kd and Tf as floats, each a (low, high) register pair.
        /// </summary>
        public void UpdateCH1_FloatKp_Ki_Kd_Tf(long kcKpLowWord, long kcKpHighWord, long tiKiLowWord, long tiKiHighWord,
            long tdKdLowWord, long tdKdHighWord, long tfLowWord, long tfHighWord)
        {
            if (InvokeOnFormThread(() => UpdateCH1_FloatKp_Ki_Kd_Tf(kcKpLowWord, kcKpHighWord, tiKiLowWord, tiKiHighWord, tdKdLowWord, tdKdHighWord, tfLowWord, tfHighWord))) return;
            SetMonitorText(cxTextEdit_TKCH1_KcKpE, WordsToSingleText(kcKpLowWord, kcKpHighWord));
            SetMonitorText(cxTextEdit_TKCH1_TiKiE, WordsToSingleText(tiKiLowWord, tiKiHighWord));
            SetMonitorText(cxTextEdit_TKCH1_TdKdE, WordsToSingleText(tdKdLowWord, tdKdHighWord));
            SetMonitorText(cxTextEdit_TKCH1_TfE, WordsToSingleText(tfLowWord, tfHighWord));
        }

        public void UpdateCH2_FloatKp_Ki_Kd_Tf(long kcKpLowWord, long kcKpHighWord, long tiKiLowWord, long tiKiHighWord,
            long tdKdLowWord, long tdKdHighWord, long tfLowWord, long tfHighWord)
        {
            if (InvokeOnFormThread(() => UpdateCH2_FloatKp_Ki_Kd_Tf(kcKpLowWord, kcKpHighWord, tiKiLowWord, tiKiHighWord, tdKdLowWord, tdKdHighWord, tfLowWord, tfHighWord))) return;
            SetMonitorText(cxTextEdit_TKCH2_KcKpE, WordsToSingleText(kcKpLowWord, kcKpHighWord));
            SetMonitorText(cxTextEdit_TKCH2_TiKiE, WordsToSingleText(tiKiLowWord, tiKiHighWord));
            SetMonitorText(cxTextEdit_TKCH2_TdKdE, WordsToSingleText(tdKdLowWord, tdKdHighWord));
            SetMonitorText(cxTextEdit_TKCH2_TfE, WordsToSingleText(tfLowWord, tfHighWord));
        }

        /// <summary>
        /// Tuned PID after an auto-tune, integer firmware: D45 (CYCLE, shown as alpha), D46..D49
        /// and D58 (beta).
        /// </summary>
        public void UpdateCH1KcKp_TiKi(long alpha, long kcKp, long tiKi, long tdKd, long tf, long beta)
        {
            if (InvokeOnFormThread(() => UpdateCH1KcKp_TiKi(alpha, kcKp, tiKi, tdKd, tf, beta))) return;
            SetMonitorText(cxTextEdit_TKCH1_Alpha, System.Convert.ToString((Int32)alpha));
            SetMonitorText(cxTextEdit_TKCH1_Beta, System.Convert.ToString((Int32)beta));
            UpdateCH1Kp_Ki_Kd_Tf(kcKp, tiKi, tdKd, tf);
        }

        public void UpdateCH2KcKp_TiKi(long alpha, long kcKp, long tiKi, long tdKd, long tf, long beta)
        {
            if (InvokeOnFormThread(() => UpdateCH2KcKp_TiKi(alpha, kcKp, tiKi, tdKd, tf, beta))) return;
            SetMonitorText(cxTextEdit_TKCH2_Alpha, System.Convert.ToString((Int32)alpha));
            SetMonitorText(cxTextEdit_TKCH2_Beta, System.Convert.ToString((Int32)beta));
            UpdateCH2Kp_Ki_Kd_Tf(kcKp, tiKi, tdKd, tf);
        }

        /// <summary>
        /// Tuned PID after an auto-tune, float firmware: D45 (alpha), the float pairs D59..D66
        /// and D58 (beta).
        /// </summary>
        public void UpdateCH1_FloatPID(long alpha, long kcKpLowWord, long kcKpHighWord, long tiKiLowWord, long tiKiHighWord,
            long tdKdLowWord, long tdKdHighWord, long tfLowWord, long tfHighWord, long beta)
        {
            if (InvokeOnFormThread(() => UpdateCH1_FloatPID(alpha, kcKpLowWord, kcKpHighWord, tiKiLowWord, tiKiHighWord, tdKdLowWord, tdKdHighWord, tfLowWord, tfHighWord, beta))) return;
            SetMonitorText(cxTextEdit_TKCH1_Alpha, System.Convert.ToString((Int32)alpha));
            SetMonitorText(cxTextEdit_TKCH1_Beta, System.Convert.ToString((Int32)beta));
            UpdateCH1_FloatKp_Ki_Kd_Tf(kcKpLowWord, kcKpHighWord, tiKiLowWord, tiKiHighWord, tdKdLowWord, tdKdHighWord, tfLowWord, tfHighWord);
        }

        public void UpdateCH2_FloatPID(long alpha, long kcKpLowWord, long kcKpHighWord, long tiKiLowWord, long tiKiHighWord,
            long tdKdLowWord, long tdKdHighWord, long tfLowWord, long tfHighWord, long beta)
        {
            if (InvokeOnFormThread(() => UpdateCH2_FloatPID(alpha, kcKpLowWord, kcKpHighWord, tiKiLowWord, tiKiHighWord, tdKdLowWord, tdKdHighWord, tfLowWord, tfHighWord, beta))) return;
            SetMonitorText(cxTextEdit_TKCH2_Alpha, System.Convert.ToString((Int32)alpha));
            SetMonitorText(cxTextEdit_TKCH2_Beta, System.Convert.ToString((Int32)beta));
            UpdateCH2_FloatKp_Ki_Kd_Tf(kcKpLowWord, kcKpHighWord, tiKiLowWord, tiKiHighWord, tdKdLowWord, tdKdHighWord, tfLowWord, tfHighWord);
        }
        #endregion

        #region Online monitor: page 2 (running program) and step highlight
        /// <summary>
        /// D78..D80: program style and step being executed and the step's remaining time.
        /// </summary>
        public void UpdateCH1_Page2(long currentStyle, long currentStep, long stepRemainTime)
        {
            if (InvokeOnFormThread(() => UpdateCH1_Page2(currentStyle, currentStep, stepRemainTime))) return;
            cxLabel_TKCH1_ExeStyleE.Text = currentStyle.ToString();
            cxLabel_TKCH1_ExeStepE.Text = currentStep.ToString();
            cxLabel_TKCH1_StepTimeE.Text = stepRemainTime.ToString();
            lastCh1Style = currentStyle;
            lastCh1Step = currentStep;
        }

        public void UpdateCH2_Page2(long currentStyle, long currentStep, long stepRemainTime)
        {
            if (InvokeOnFormThread(() => UpdateCH2_Page2(currentStyle, currentStep, stepRemainTime))) return;
            cxLabel_TKCH2_ExeStyleE.Text = currentStyle.ToString();
            cxLabel_TKCH2_ExeStepE.Text = currentStep.ToString();
            cxLabel_TKCH2_StepTimeE.Text = stepRemainTime.ToString();
            lastCh2Style = currentStyle;
            lastCh2Step = currentStep;
        }

        /// <summary>
        /// The step boxes of one channel's program grid are at style * 8 + step in the lists.
        /// </summary>
        private static bool IsProgramCell(long style, long step)
        {
            return style >= 0 && style < 8 && step >= 0 && step < 8;
        }

        /// <summary>
        /// Puts back the colour displayStepAndPatten gives the executed step's boxes.
        /// </summary>
        private static void RestoreStepColor(TextBox textBox)
        {
            textBox.BackColor = textBox.Enabled ? SystemColors.Window : SystemColors.InactiveCaption;
        }

        /// <summary>
        /// Marks the temperature and time boxes of the step CH1 is executing.
        /// </summary>
        public void OpenCh1Highlight()
        {
            if (InvokeOnFormThread(OpenCh1Highlight)) return;
            if (!IsProgramCell(lastCh1Style, lastCh1Step))
                return;
            int index = (int)(lastCh1Style * 8 + lastCh1Step);
            TKCH1_TempList[index].BackColor = SystemColors.GradientActiveCaption;
            TKCH1_TimeList[index].BackColor = SystemColors.GradientActiveCaption;
        }

        public void OpenCh2Highlight()
        {
            if (InvokeOnFormThread(OpenCh2Highlight)) return;
            if (!IsProgramCell(lastCh2Style, lastCh2Step))
                return;
            int index = (int)(lastCh2Style * 8 + lastCh2Step);
            TKCH2_TempList[index].BackColor = SystemColors.GradientActiveCaption;
            TKCH2_TimeList[index].BackColor = SystemColors.GradientActiveCaption;
        }

        /// <summary>
        /// Undoes OpenCh1Highlight and forgets the executed step.
        /// </summary>
        public void CancelCh1Highlight()
        {
            if (InvokeOnFormThread(CancelCh1Highlight)) return;
            if (IsProgramCell(lastCh1Style, lastCh1Step))
            {
                int index = (int)(lastCh1Style * 8 + lastCh1Step);
                RestoreStepColor(TKCH1_TempList[index]);
                RestoreStepColor(TKCH1_TimeList[index]);
            }
            lastCh1Style = -1;
            lastCh1Step = -1;
        }

        public void CancelCh2Highlight()
        {
            if (InvokeOnFormThread(CancelCh2Highlight)) return;
            if (IsProgramCell(lastCh2Style, lastCh2Step))
            {
                int index = (int)(lastCh2Style * 8 + lastCh2Step);
                RestoreStepColor(TKCH2_TempList[index]);
                RestoreStepColor(TKCH2_TimeList[index]);
            }
            lastCh2Style = -1;
            lastCh2Step = -1;
        }
        #endregion

        #region Online monitor: settings the decoding depends on
        /// <summary>
        /// Sensor type as the combo index (0 disable, 1..5 and CH1's 27 are the integer types).
        /// </summary>
        public int TKCH1_TransType()
        {
            if (InvokeRequired) return (int)Invoke(new Func<int>(TKCH1_TransType));
            return cxComboBox_TKCH1_TransTypeE.SelectedIndex;
        }

        public int TKCH2_TransType()
        {
            if (InvokeRequired) return (int)Invoke(new Func<int>(TKCH2_TransType));
            return cxComboBox_TKCH2_TransTypeE.SelectedIndex;
        }

        /// <summary>
        /// Temperature unit index: 0 is Celsius.
        /// </summary>
        public int TKCH1_TempUnitE()
        {
            if (InvokeRequired) return (int)Invoke(new Func<int>(TKCH1_TempUnitE));
            return cxComboBox_TKCH1_TempUnitE.SelectedIndex;
        }

        public int TKCH2_TempUnitE()
        {
            if (InvokeRequired) return (int)Invoke(new Func<int>(TKCH2_TempUnitE));
            return cxComboBox_TKCH2_TempUnitE.SelectedIndex;
        }

        /// <summary>
        /// TU/UH modules hold float PID gains from firmware 4.10 on (CheckFirmVersion); the TK
        /// modules always do, as TU_StructToForm reads them.
        /// </summary>
        public bool TKCH1_SupportFloatPID()
        {
            if (InvokeRequired) return (bool)Invoke(new Func<bool>(TKCH1_SupportFloatPID));
            bool isTUModule = cxLabel_TKModuleType_E.Text == "DVP02TUL-S" || cxLabel_TKModuleType_E.Text == "DVP02TUN-S"
                || cxLabel_TKModuleType_E.Text == "DVP02TUR-S" || cxLabel_TKModuleType_E.Text == "DVP02UHL-S";
            return !isTUModule || IsNew_SupportFloatFirmware;
        }
        #endregion

        #region Online monitor: auto-tune flags (kept on the main form)
        public bool GetTK_IsAutoTuneTKCH1() { return GarsaTia_MainFrm.IsAutoTuneTKCH1; }
        public bool GetTK_IsAutoTuneTKCH2() { return GarsaTia_MainFrm.IsAutoTuneTKCH2; }
        public void Set_IsAutoTuneTKCH1(bool isAutoTune) { GarsaTia_MainFrm.IsAutoTuneTKCH1 = isAutoTune; }
        public void Set_IsAutoTuneTKCH2(bool isAutoTune) { GarsaTia_MainFrm.IsAutoTuneTKCH2 = isAutoTune; }
        public bool IsOnlineCH1_SetAutoTune_TunPar() { return GarsaTia_MainFrm.OnlineTKCH1_SetAutoTune_TunPar; }
        public bool IsOnlineCH2_SetAutoTune_TunPar() { return GarsaTia_MainFrm.OnlineTKCH2_SetAutoTune_TunPar; }
        public void Set_OnlineTKCH1_SetAutoTune_TunPar(bool isSet) { GarsaTia_MainFrm.OnlineTKCH1_SetAutoTune_TunPar = isSet; }
        public void Set_OnlineTKCH2_SetAutoTune_TunPar(bool isSet) { GarsaTia_MainFrm.OnlineTKCH2_SetAutoTune_TunPar = isSet; }
        public bool IsAutoTuneCH1_from_TunPar_to_Ctrl() { return GarsaTia_MainFrm.AutoTuneTKCH1_from_TunPar_to_Ctrl; }
        public bool IsAutoTuneCH2_from_TunPar_to_Ctrl() { return GarsaTia_MainFrm.AutoTuneTKCH2_from_TunPar_to_Ctrl; }
        public void SetAutoTuneCH1_from_TunPar_to_Ctrl(bool isSet) { GarsaTia_MainFrm.AutoTuneTKCH1_from_TunPar_to_Ctrl = isSet; }
        public void SetAutoTuneCH2_from_TunPar_to_Ctrl(bool isSet) { GarsaTia_MainFrm.AutoTuneTKCH2_from_TunPar_to_Ctrl = isSet; }
        #endregion

        #region Event[OK / Cancel]
        /// <summary>
        /// Stores the screen into the module's structure on the main form and closes with OK.
        /// A field whose range check failed keeps the form open.
        /// </summary>
        private void cxButton_TK_OK_Click(object sender, EventArgs e)
        {
            if (!TriggerCombobox() || !_checkSuccess)
                return;
            if (TK_Module_Online != null)
                CloseOnline();
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct curstr_TU = tkMainfrm.get_curTUstr(CurTUModuleID_ParaFrm);
                TU_FormToStruct(curstr_TU);
                tkMainfrm.set_curTUstr(curstr_TU);
            }
            else
            {
                TUstruct curstr_TK = tkMainfrm.get_curTKstr();
                TU_FormToStruct(curstr_TK);
                tkMainfrm.set_curTKstr(curstr_TK);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes without storing anything.
        /// </summary>
        private void cxButton_TK_Cancel_Click(object sender, EventArgs e)
        {
            if (TK_Module_Online != null)
                CloseOnline();
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region Event[SET/RESET OUT, SETVALUE]
        /// <summary>
        /// Sends one output command through the monitor, for the TU module or the TK host,
        /// chosen as the other online writes of the form choose.
        /// </summary>
        private void WriteOutputCommand(TUOutputWrite tuWrite, TKOutputWrite tkWrite)
        {
            if (CurTUModuleID_ParaFrm != -1)
            {
                TUstruct[] curstr_per_TU = new TUstruct[8];
                for (int j = 0; j < 8; j++)
                {
                    curstr_per_TU[j] = tkMainfrm.get_curTUstr(j);
                }
                tuWrite(ref curstr_per_TU, this, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
            {
                TUstruct curstr_TK = tkMainfrm.get_curTKstr();
                tkWrite(ref curstr_TK, this);
            }
        }

        private void cxButton_TKCH1_SETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor monitor = new OnlineMonitor();
            WriteOutputCommand(monitor.Write_TUCH1SetOut1_Monitor, monitor.Write_CH1SetOut1_Monitor);
        }

        private void cxButton_TKCH1_RESETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor monitor = new OnlineMonitor();
            WriteOutputCommand(monitor.Write_TUCH1ReSetOut1_Monitor, monitor.Write_CH1ReSetOut1_Monitor);
        }

        private void cxButton_TKCH1_SETOUT2_Click(object sender, EventArgs e)
        {
            OnlineMonitor monitor = new OnlineMonitor();
            WriteOutputCommand(monitor.Write_TUCH1SetOut2_Monitor, monitor.Write_CH1SetOut2_Monitor);
        }

        private void cxButton_TKCH1_RESETOUT2_Click(object sender, EventArgs e)
        {
            OnlineMonitor monitor = new OnlineMonitor();
            WriteOutputCommand(monitor.Write_TUCH1ReSetOut2_Monitor, monitor.Write_CH1ReSetOut2_Monitor);
        }

        private void cxButton_TKCH2_SETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor monitor = new OnlineMonitor();
            WriteOutputCommand(monitor.Write_TUCH2SetOut1_Monitor, monitor.Write_CH2SetOut1_Monitor);
        }

        private void cxButton_TKCH2_RESETOUT1_Click(object sender, EventArgs e)
        {
            OnlineMonitor monitor = new OnlineMonitor();
            WriteOutputCommand(monitor.Write_TUCH2ReSetOut1_Monitor, monitor.Write_CH2ReSetOut1_Monitor);
        }

        private void cxButton_TKCH2_SETOUT2_Click(object sender, EventArgs e)
        {
            OnlineMonitor monitor = new OnlineMonitor();
            WriteOutputCommand(monitor.Write_TUCH2SetOut2_Monitor, monitor.Write_CH2SetOut2_Monitor);
        }

        private void cxButton_TKCH2_RESETOUT2_Click(object sender, EventArgs e)
        {
            OnlineMonitor monitor = new OnlineMonitor();
            WriteOutputCommand(monitor.Write_TUCH2ReSetOut2_Monitor, monitor.Write_CH2ReSetOut2_Monitor);
        }

        /// <summary>
        /// The SETVALUE box gives a new set value: it is checked as the SV box is checked on
        /// Enter, put into the SV box and written by SetCH1OnlineSVE / SetCH2OnlineSVE.
        /// </summary>
        private bool TakeSetValue(Channel channel, TextBox setValueBox, TextBox setSVBox)
        {
            double doubleValue;
            int intValue;
            bool isNumber = IsTemperatureSensorType(channel)
                ? double.TryParse(setValueBox.Text, out doubleValue) : int.TryParse(setValueBox.Text, out intValue);
            if (!isNumber)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[208], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                setValueBox.Focus();
                return false;
            }
            string previousText = setSVBox.Text;
            setSVBox.Text = setValueBox.Text;
            bool inRange = IsTemperatureSensorType(channel)
                ? IsFloatTKValueRange(setSVBox, GarsaTia_MainFrm.FileName) : IsIntTKValueRange(setSVBox, GarsaTia_MainFrm.FileName);
            if (!inRange)
            {
                setSVBox.Text = previousText;
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void cxButton_TKCH1_SETVALUE_Click(object sender, EventArgs e)
        {
            if (TakeSetValue(Channel.CH1, cxTextEdit_TKCH1_SETVALUE, cxTextEdit_TKCH1_SetSVE))
                SetCH1OnlineSVE();
        }

        private void cxButton_TKCH2_SETVALUE_Click(object sender, EventArgs e)
        {
            if (TakeSetValue(Channel.CH2, cxTextEdit_TKCH2_SETVALUE, cxTextEdit_TKCH2_SetSVE))
                SetCH2OnlineSVE();
        }
        #endregion

        #region Event[輸出性質選擇 DropDown]
        /// <summary>
        /// Shared by CH1's two output-option combos: widens the list to its longest item, since
        /// the translated option texts are longer than the box.
        /// </summary>
        private void cxComboBox_TKCH1_Output1OptE_DropDown(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            int width = comboBox.Width;
            foreach (object item in comboBox.Items)
            {
                width = Math.Max(width, TextRenderer.MeasureText(Convert.ToString(item), comboBox.Font).Width + SystemInformation.VerticalScrollBarWidth);
            }
            comboBox.DropDownWidth = width;
        }
        #endregion
    }
}
