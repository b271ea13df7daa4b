namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKParaSetFrm));

            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxLabel_TKCH2_Alarm2);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxLabel_TKCH2_Output1Alarm2);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxLabel_TKCH2_Output1Alarm);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxLabel_TKCH2_Alarm1);
            this.cxGroupBox_TKCH2_AlarmSet.Name = "cxGroupBox_TKCH2_AlarmSet";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH2_AlarmSet, resources.GetString("cxGroupBox_TKCH2_AlarmSet.ToolTip"));
            //
            // cxTextEdit_TKCH2_Output2Alarm2E
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output2Alarm2E, "cxTextEdit_TKCH2_Output2Alarm2E");
            this.cxTextEdit_TKCH2_Output2Alarm2E.Name = "cxTextEdit_TKCH2_Output2Alarm2E";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_Output2Alarm2E, resources.GetString("cxTextEdit_TKCH2_Output2Alarm2E.ToolTip"));
            this.cxTextEdit_TKCH2_Output2Alarm2E.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Output2Alarm2E_Leave);
            this.cxTextEdit_TKCH2_Output2Alarm2E.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Output2Alarm2E_MouseHover);
            //
            // cxTextEdit_TKCH2_Output2AlarmE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output2AlarmE, "cxTextEdit_TKCH2_Output2AlarmE");
            this.cxTextEdit_TKCH2_Output2AlarmE.Name = "cxTextEdit_TKCH2_Output2AlarmE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_Output2AlarmE, resources.GetString("cxTextEdit_TKCH2_Output2AlarmE.ToolTip"));
            this.cxTextEdit_TKCH2_Output2AlarmE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Output2AlarmE_Leave);
            this.cxTextEdit_TKCH2_Output2AlarmE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Output2AlarmE_MouseHover);
            //
            // cxComboBox_TKCH2_Alarm2E
            //
            resources.ApplyResources(this.cxComboBox_TKCH2_Alarm2E, "cxComboBox_TKCH2_Alarm2E");
            this.cxComboBox_TKCH2_Alarm2E.DropDownHeight = 100;
            this.cxComboBox_TKCH2_Alarm2E.FormattingEnabled = true;
            this.cxComboBox_TKCH2_Alarm2E.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items"),
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items1"),
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items2"),
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items3"),
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items4"),
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items5"),
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items6"),
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items7"),
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items8"),
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items9"),
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items10"),
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items11"),
            resources.GetString("cxComboBox_TKCH2_Alarm2E.Items12")});
            this.cxComboBox_TKCH2_Alarm2E.Name = "cxComboBox_TKCH2_Alarm2E";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_Alarm2E, resources.GetString("cxComboBox_TKCH2_Alarm2E.ToolTip"));
            //
            // cxTextEdit_TKCH2_Output1Alarm2E
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output1Alarm2E, "cxTextEdit_TKCH2_Output1Alarm2E");
            this.cxTextEdit_TKCH2_Output1Alarm2E.Name = "cxTextEdit_TKCH2_Output1Alarm2E";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_Output1Alarm2E, resources.GetString("cxTextEdit_TKCH2_Output1Alarm2E.ToolTip"));
            this.cxTextEdit_TKCH2_Output1Alarm2E.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Output1Alarm2E_Leave);
            this.cxTextEdit_TKCH2_Output1Alarm2E.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Output1Alarm2E_MouseHover);
            //
            // cxTextEdit_TKCH2_Output1AlarmE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output1AlarmE, "cxTextEdit_TKCH2_Output1AlarmE");
            this.cxTextEdit_TKCH2_Output1AlarmE.Name = "cxTextEdit_TKCH2_Output1AlarmE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_Output1AlarmE, resources.GetString("cxTextEdit_TKCH2_Output1AlarmE.ToolTip"));
            this.cxTextEdit_TKCH2_Output1AlarmE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Output1AlarmE_Leave);
            this.cxTextEdit_TKCH2_Output1AlarmE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Output1AlarmE_MouseHover);
            //
            // cxComboBox_TKCH2_Alarm1E
            //
            resources.ApplyResources(this.cxComboBox_TKCH2_Alarm1E, "cxComboBox_TKCH2_Alarm1E");
            this.cxComboBox_TKCH2_Alarm1E.DropDownHeight = 100;
            this.cxComboBox_TKCH2_Alarm1E.FormattingEnabled = true;
            this.cxComboBox_TKCH2_Alarm1E.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items"),
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items1"),
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items2"),
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items3"),
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items4"),
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items5"),
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items6"),
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items7"),
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items8"),
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items9"),
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items10"),
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items11"),
            resources.GetString("cxComboBox_TKCH2_Alarm1E.Items12")});
            this.cxComboBox_TKCH2_Alarm1E.Name = "cxComboBox_TKCH2_Alarm1E";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_Alarm1E, resources.GetString("cxComboBox_TKCH2_Alarm1E.ToolTip"));
            //
            // cxLabel_TKCH2_Output2Alarm
            //
            resources.ApplyResources(this.cxLabel_TKCH2_Output2Alarm, "cxLabel_TKCH2_Output2Alarm");
            this.cxLabel_TKCH2_Output2Alarm.Name = "cxLabel_TKCH2_Output2Alarm";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Output2Alarm, resources.GetString("cxLabel_TKCH2_Output2Alarm.ToolTip"));
            //
            // cxLabel_TKCH2_Output2Alarm2
            //
            resources.ApplyResources(this.cxLabel_TKCH2_Output2Alarm2, "cxLabel_TKCH2_Output2Alarm2");
            this.cxLabel_TKCH2_Output2Alarm2.Name = "cxLabel_TKCH2_Output2Alarm2";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Output2Alarm2, resources.GetString("cxLabel_TKCH2_Output2Alarm2.ToolTip"));
            //
            // cxLabel_TKCH2_Alarm2
            //
            resources.ApplyResources(this.cxLabel_TKCH2_Alarm2, "cxLabel_TKCH2_Alarm2");
            this.cxLabel_TKCH2_Alarm2.Name = "cxLabel_TKCH2_Alarm2";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Alarm2, resources.GetString("cxLabel_TKCH2_Alarm2.ToolTip"));
            //
            // cxLabel_TKCH2_Output1Alarm2
            //
            resources.ApplyResources(this.cxLabel_TKCH2_Output1Alarm2, "cxLabel_TKCH2_Output1Alarm2");
            this.cxLabel_TKCH2_Output1Alarm2.Name = "cxLabel_TKCH2_Output1Alarm2";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Output1Alarm2, resources.GetString("cxLabel_TKCH2_Output1Alarm2.ToolTip"));
            //
            // cxLabel_TKCH2_Output1Alarm
            //
            resources.ApplyResources(this.cxLabel_TKCH2_Output1Alarm, "cxLabel_TKCH2_Output1Alarm");
            this.cxLabel_TKCH2_Output1Alarm.Name = "cxLabel_TKCH2_Output1Alarm";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Output1Alarm, resources.GetString("cxLabel_TKCH2_Output1Alarm.ToolTip"));
            //
            // cxLabel_TKCH2_Alarm1
            //
            resources.ApplyResources(this.cxLabel_TKCH2_Alarm1, "cxLabel_TKCH2_Alarm1");
            this.cxLabel_TKCH2_Alarm1.Name = "cxLabel_TKCH2_Alarm1";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Alarm1, resources.GetString("cxLabel_TKCH2_Alarm1.ToolTip"));
            //
            // cxGroupBox_TKCH2_AnalogOutput
            //
            resources.ApplyResources(this.cxGroupBox_TKCH2_AnalogOutput, "cxGroupBox_TKCH2_AnalogOutput");
            this.cxGroupBox_TKCH2_AnalogOutput.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH2_AnalogOutput.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.Appearance.BackColor")));
            this.cxGroupBox_TKCH2_AnalogOutput.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.Appearance.BackColor2")));
            this.cxGroupBox_TKCH2_AnalogOutput.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.Appearance.BorderColor")));
            this.cxGroupBox_TKCH2_AnalogOutput.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.Appearance.Font")));
            this.cxGroupBox_TKCH2_AnalogOutput.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.Appearance.FontSizeDelta")));
            this.cxGroupBox_TKCH2_AnalogOutput.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.Appearance.FontStyleDelta")));
            this.cxGroupBox_TKCH2_AnalogOutput.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.Appearance.GradientMode")));
            this.cxGroupBox_TKCH2_AnalogOutput.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.Appearance.Image")));
            this.cxGroupBox_TKCH2_AnalogOutput.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH2_AnalogOutput.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH2_AnalogOutput.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.Font")));
            this.cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.FontSizeDelta")));
            this.cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.FontStyleDelta")));
            this.cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.ForeColor")));
            this.cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.GradientMode")));
            this.cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.Image")));
            this.cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH2_AnalogOutput.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH2_MissMinE);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH2_MissMaxE);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxLabel_TKCH2_MissMin);
            this.cxGroupBox_TKCH2_AnalogOutput.Controls.Add(this.cxLabel_TKCH2_MissMax);
            this.cxGroupBox_TKCH2_AnalogOutput.Name = "cxGroupBox_TKCH2_AnalogOutput";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH2_AnalogOutput, resources.GetString("cxGroupBox_TKCH2_AnalogOutput.ToolTip"));
            //
            // cxTextEdit_TKCH2_MissMinE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_MissMinE, "cxTextEdit_TKCH2_MissMinE");
            this.cxTextEdit_TKCH2_MissMinE.Name = "cxTextEdit_TKCH2_MissMinE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_MissMinE, resources.GetString("cxTextEdit_TKCH2_MissMinE.ToolTip"));
            this.cxTextEdit_TKCH2_MissMinE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_MissMinE_Leave);
            this.cxTextEdit_TKCH2_MissMinE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_MissMinE_MouseHover);
            //
            // cxTextEdit_TKCH2_MissMaxE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_MissMaxE, "cxTextEdit_TKCH2_MissMaxE");
            this.cxTextEdit_TKCH2_MissMaxE.Name = "cxTextEdit_TKCH2_MissMaxE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_MissMaxE, resources.GetString("cxTextEdit_TKCH2_MissMaxE.ToolTip"));
            this.cxTextEdit_TKCH2_MissMaxE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_MissMaxE_Leave);
            this.cxTextEdit_TKCH2_MissMaxE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_MissMaxE_MouseHover);
            //
            // cxLabel_TKCH2_MissMin
            //
            resources.ApplyResources(this.cxLabel_TKCH2_MissMin, "cxLabel_TKCH2_MissMin");
            this.cxLabel_TKCH2_MissMin.Name = "cxLabel_TKCH2_MissMin";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_MissMin, resources.GetString("cxLabel_TKCH2_MissMin.ToolTip"));
            //
            // cxLabel_TKCH2_MissMax
            //
            resources.ApplyResources(this.cxLabel_TKCH2_MissMax, "cxLabel_TKCH2_MissMax");
            this.cxLabel_TKCH2_MissMax.Name = "cxLabel_TKCH2_MissMax";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_MissMax, resources.GetString("cxLabel_TKCH2_MissMax.ToolTip"));
            //
            // cxGroupBox_TKCH2_OutputSet
            //
            resources.ApplyResources(this.cxGroupBox_TKCH2_OutputSet, "cxGroupBox_TKCH2_OutputSet");
            this.cxGroupBox_TKCH2_OutputSet.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH2_OutputSet.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.Appearance.BackColor")));
            this.cxGroupBox_TKCH2_OutputSet.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.Appearance.BackColor2")));
            this.cxGroupBox_TKCH2_OutputSet.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.Appearance.BorderColor")));
            this.cxGroupBox_TKCH2_OutputSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.Appearance.Font")));
            this.cxGroupBox_TKCH2_OutputSet.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.Appearance.FontSizeDelta")));
            this.cxGroupBox_TKCH2_OutputSet.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.Appearance.FontStyleDelta")));
            this.cxGroupBox_TKCH2_OutputSet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.Appearance.GradientMode")));
            this.cxGroupBox_TKCH2_OutputSet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.Appearance.Image")));
            this.cxGroupBox_TKCH2_OutputSet.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH2_OutputSet.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH2_OutputSet.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH2_OutputSet.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.AppearanceCaption.Font")));
            this.cxGroupBox_TKCH2_OutputSet.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.AppearanceCaption.FontSizeDelta")));
            this.cxGroupBox_TKCH2_OutputSet.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.AppearanceCaption.FontStyleDelta")));
            this.cxGroupBox_TKCH2_OutputSet.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.AppearanceCaption.ForeColor")));
            this.cxGroupBox_TKCH2_OutputSet.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.AppearanceCaption.GradientMode")));
            this.cxGroupBox_TKCH2_OutputSet.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH2_OutputSet.AppearanceCaption.Image")));
            this.cxGroupBox_TKCH2_OutputSet.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH2_OutputSet.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_MVMin);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_MVMax);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.label_CH2_MVMin);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.label_CH2_MVMax);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxComboBox_TKCH2_MoutAutoE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_CoolAdjust);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_HeatAdjust);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_DeadBand);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_TfE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_TdKdE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_TiKiE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_KcKpE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_MoutE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_Output2CycE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxTextEdit_TKCH2_Output1CycE);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_CoolAdjust);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_HeatAdjust);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_DeadBand);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_Mout);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_MoutAuto);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_Output1Cyc);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_Output2Cyc);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_Tf);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_TdKd);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_TiKi);
            this.cxGroupBox_TKCH2_OutputSet.Controls.Add(this.cxLabel_TKCH2_KcKp);
            this.cxGroupBox_TKCH2_OutputSet.Name = "cxGroupBox_TKCH2_OutputSet";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH2_OutputSet, resources.GetString("cxGroupBox_TKCH2_OutputSet.ToolTip"));
            //
            // cxTextEdit_TKCH2_MVMin
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_MVMin, "cxTextEdit_TKCH2_MVMin");
            this.cxTextEdit_TKCH2_MVMin.Name = "cxTextEdit_TKCH2_MVMin";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_MVMin, resources.GetString("cxTextEdit_TKCH2_MVMin.ToolTip"));
            this.cxTextEdit_TKCH2_MVMin.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_MVMin_Leave);
            this.cxTextEdit_TKCH2_MVMin.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_MVMin_MouseHover);
            //
            // cxTextEdit_TKCH2_MVMax
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_MVMax, "cxTextEdit_TKCH2_MVMax");
            this.cxTextEdit_TKCH2_MVMax.Name = "cxTextEdit_TKCH2_MVMax";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_MVMax, resources.GetString("cxTextEdit_TKCH2_MVMax.ToolTip"));
            this.cxTextEdit_TKCH2_MVMax.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_MVMax_Leave);
            this.cxTextEdit_TKCH2_MVMax.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_MVMax_MouseHover);
            //
            // label_CH2_MVMin
            //
            resources.ApplyResources(this.label_CH2_MVMin, "label_CH2_MVMin");
            this.label_CH2_MVMin.Name = "label_CH2_MVMin";
            this.toolTip1.SetToolTip(this.label_CH2_MVMin, resources.GetString("label_CH2_MVMin.ToolTip"));
            //
            // label_CH2_MVMax
            //
            resources.ApplyResources(this.label_CH2_MVMax, "label_CH2_MVMax");
            this.label_CH2_MVMax.Name = "label_CH2_MVMax";
            this.toolTip1.SetToolTip(this.label_CH2_MVMax, resources.GetString("label_CH2_MVMax.ToolTip"));
            //
            // cxComboBox_TKCH2_MoutAutoE
            //
            resources.ApplyResources(this.cxComboBox_TKCH2_MoutAutoE, "cxComboBox_TKCH2_MoutAutoE");
            this.cxComboBox_TKCH2_MoutAutoE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_MoutAutoE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_MoutAutoE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_MoutAutoE.Items"),
            resources.GetString("cxComboBox_TKCH2_MoutAutoE.Items1")});
            this.cxComboBox_TKCH2_MoutAutoE.Name = "cxComboBox_TKCH2_MoutAutoE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_MoutAutoE, resources.GetString("cxComboBox_TKCH2_MoutAutoE.ToolTip"));
            this.cxComboBox_TKCH2_MoutAutoE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_MoutAutoE_SelectedIndexChanged);
            //
            // cxTextEdit_TKCH2_CoolAdjust
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_CoolAdjust, "cxTextEdit_TKCH2_CoolAdjust");
            this.cxTextEdit_TKCH2_CoolAdjust.Name = "cxTextEdit_TKCH2_CoolAdjust";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_CoolAdjust, resources.GetString("cxTextEdit_TKCH2_CoolAdjust.ToolTip"));
            this.cxTextEdit_TKCH2_CoolAdjust.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_CoolAdjust_Leave);
            this.cxTextEdit_TKCH2_CoolAdjust.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_CoolAdjust_MouseHover);
            //
            // cxTextEdit_TKCH2_HeatAdjust
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_HeatAdjust, "cxTextEdit_TKCH2_HeatAdjust");
            this.cxTextEdit_TKCH2_HeatAdjust.Name = "cxTextEdit_TKCH2_HeatAdjust";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_HeatAdjust, resources.GetString("cxTextEdit_TKCH2_HeatAdjust.ToolTip"));
            this.cxTextEdit_TKCH2_HeatAdjust.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_HeatAdjust_Leave);
            this.cxTextEdit_TKCH2_HeatAdjust.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_HeatAdjust_MouseHover);
            //
            // cxTextEdit_TKCH2_DeadBand
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_DeadBand, "cxTextEdit_TKCH2_DeadBand");
            this.cxTextEdit_TKCH2_DeadBand.Name = "cxTextEdit_TKCH2_DeadBand";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_DeadBand, resources.GetString("cxTextEdit_TKCH2_DeadBand.ToolTip"));
            this.cxTextEdit_TKCH2_DeadBand.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_DeadBand_Leave);
            this.cxTextEdit_TKCH2_DeadBand.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_DeadBand_MouseHover);
            //
            // cxTextEdit_TKCH2_TfE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_TfE, "cxTextEdit_TKCH2_TfE");
            this.cxTextEdit_TKCH2_TfE.Name = "cxTextEdit_TKCH2_TfE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_TfE, resources.GetString("cxTextEdit_TKCH2_TfE.ToolTip"));
            this.cxTextEdit_TKCH2_TfE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_TfE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_TfE_Leave);
            this.cxTextEdit_TKCH2_TfE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_TfE_MouseHover);
            //
            // cxTextEdit_TKCH2_TdKdE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_TdKdE, "cxTextEdit_TKCH2_TdKdE");
            this.cxTextEdit_TKCH2_TdKdE.Name = "cxTextEdit_TKCH2_TdKdE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_TdKdE, resources.GetString("cxTextEdit_TKCH2_TdKdE.ToolTip"));
            this.cxTextEdit_TKCH2_TdKdE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_TdKdE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_TdKdE_Leave);
            this.cxTextEdit_TKCH2_TdKdE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_TdKdE_MouseHover);
            //
            // cxTextEdit_TKCH2_TiKiE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_TiKiE, "cxTextEdit_TKCH2_TiKiE");
            this.cxTextEdit_TKCH2_TiKiE.Name = "cxTextEdit_TKCH2_TiKiE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_TiKiE, resources.GetString("cxTextEdit_TKCH2_TiKiE.ToolTip"));
            this.cxTextEdit_TKCH2_TiKiE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_TiKiE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_TiKiE_Leave);
            this.cxTextEdit_TKCH2_TiKiE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_TiKiE_MouseHover);
            //
            // cxTextEdit_TKCH2_KcKpE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_KcKpE, "cxTextEdit_TKCH2_KcKpE");
            this.cxTextEdit_TKCH2_KcKpE.Name = "cxTextEdit_TKCH2_KcKpE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_KcKpE, resources.GetString("cxTextEdit_TKCH2_KcKpE.ToolTip"));
            this.cxTextEdit_TKCH2_KcKpE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_KcKpE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_KcKpE_Leave);
            this.cxTextEdit_TKCH2_KcKpE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_KcKpE_MouseHover);
            //
            // cxTextEdit_TKCH2_MoutE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_MoutE, "cxTextEdit_TKCH2_MoutE");
            this.cxTextEdit_TKCH2_MoutE.Name = "cxTextEdit_TKCH2_MoutE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_MoutE, resources.GetString("cxTextEdit_TKCH2_MoutE.ToolTip"));
            this.cxTextEdit_TKCH2_MoutE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_MoutE_KeyDown);
            this.cxTextEdit_TKCH2_MoutE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_MoutE_Leave);
            this.cxTextEdit_TKCH2_MoutE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_MoutE_MouseHover);
            //
            // cxTextEdit_TKCH2_Output2CycE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output2CycE, "cxTextEdit_TKCH2_Output2CycE");
            this.cxTextEdit_TKCH2_Output2CycE.Name = "cxTextEdit_TKCH2_Output2CycE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_Output2CycE, resources.GetString("cxTextEdit_TKCH2_Output2CycE.ToolTip"));
            this.cxTextEdit_TKCH2_Output2CycE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Output2CycE_Leave);
            this.cxTextEdit_TKCH2_Output2CycE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Output2CycE_MouseHover);
            //
            // cxTextEdit_TKCH2_Output1CycE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output1CycE, "cxTextEdit_TKCH2_Output1CycE");
            this.cxTextEdit_TKCH2_Output1CycE.Name = "cxTextEdit_TKCH2_Output1CycE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_Output1CycE, resources.GetString("cxTextEdit_TKCH2_Output1CycE.ToolTip"));
            this.cxTextEdit_TKCH2_Output1CycE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Output1CycE_Leave);
            this.cxTextEdit_TKCH2_Output1CycE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Output1CycE_MouseHover);
            //
            // cxLabel_TKCH2_CoolAdjust
            //
            resources.ApplyResources(this.cxLabel_TKCH2_CoolAdjust, "cxLabel_TKCH2_CoolAdjust");
            this.cxLabel_TKCH2_CoolAdjust.Name = "cxLabel_TKCH2_CoolAdjust";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_CoolAdjust, resources.GetString("cxLabel_TKCH2_CoolAdjust.ToolTip"));
            //
            // cxLabel_TKCH2_HeatAdjust
            //
            resources.ApplyResources(this.cxLabel_TKCH2_HeatAdjust, "cxLabel_TKCH2_HeatAdjust");
            this.cxLabel_TKCH2_HeatAdjust.Name = "cxLabel_TKCH2_HeatAdjust";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_HeatAdjust, resources.GetString("cxLabel_TKCH2_HeatAdjust.ToolTip"));
            //
            // cxLabel_TKCH2_DeadBand
            //
            resources.ApplyResources(this.cxLabel_TKCH2_DeadBand, "cxLabel_TKCH2_DeadBand");
            this.cxLabel_TKCH2_DeadBand.Name = "cxLabel_TKCH2_DeadBand";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_DeadBand, resources.GetString("cxLabel_TKCH2_DeadBand.ToolTip"));
            //
            // cxLabel_TKCH2_Mout
            //
            resources.ApplyResources(this.cxLabel_TKCH2_Mout, "cxLabel_TKCH2_Mout");
            this.cxLabel_TKCH2_Mout.Name = "cxLabel_TKCH2_Mout";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Mout, resources.GetString("cxLabel_TKCH2_Mout.ToolTip"));
            //
            // cxLabel_TKCH2_MoutAuto
            //
            resources.ApplyResources(this.cxLabel_TKCH2_MoutAuto, "cxLabel_TKCH2_MoutAuto");
            this.cxLabel_TKCH2_MoutAuto.Name = "cxLabel_TKCH2_MoutAuto";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_MoutAuto, resources.GetString("cxLabel_TKCH2_MoutAuto.ToolTip"));
            //
            // cxLabel_TKCH2_Output1Cyc
            //
            resources.ApplyResources(this.cxLabel_TKCH2_Output1Cyc, "cxLabel_TKCH2_Output1Cyc");
            this.cxLabel_TKCH2_Output1Cyc.Name = "cxLabel_TKCH2_Output1Cyc";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Output1Cyc, resources.GetString("cxLabel_TKCH2_Output1Cyc.ToolTip"));
            //
            // cxLabel_TKCH2_Output2Cyc
            //
            resources.ApplyResources(this.cxLabel_TKCH2_Output2Cyc, "cxLabel_TKCH2_Output2Cyc");
            this.cxLabel_TKCH2_Output2Cyc.Name = "cxLabel_TKCH2_Output2Cyc";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Output2Cyc, resources.GetString("cxLabel_TKCH2_Output2Cyc.ToolTip"));
            //
            // cxLabel_TKCH2_Tf
            //
            resources.ApplyResources(this.cxLabel_TKCH2_Tf, "cxLabel_TKCH2_Tf");
            this.cxLabel_TKCH2_Tf.Name = "cxLabel_TKCH2_Tf";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Tf, resources.GetString("cxLabel_TKCH2_Tf.ToolTip"));
            //
            // cxLabel_TKCH2_TdKd
            //
            resources.ApplyResources(this.cxLabel_TKCH2_TdKd, "cxLabel_TKCH2_TdKd");
            this.cxLabel_TKCH2_TdKd.Name = "cxLabel_TKCH2_TdKd";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_TdKd, resources.GetString("cxLabel_TKCH2_TdKd.ToolTip"));
            //
            // cxLabel_TKCH2_TiKi
            //
            resources.ApplyResources(this.cxLabel_TKCH2_TiKi, "cxLabel_TKCH2_TiKi");
            this.cxLabel_TKCH2_TiKi.Name = "cxLabel_TKCH2_TiKi";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_TiKi, resources.GetString("cxLabel_TKCH2_TiKi.ToolTip"));
            //
            // cxLabel_TKCH2_KcKp
            //
            resources.ApplyResources(this.cxLabel_TKCH2_KcKp, "cxLabel_TKCH2_KcKp");
            this.cxLabel_TKCH2_KcKp.Name = "cxLabel_TKCH2_KcKp";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_KcKp, resources.GetString("cxLabel_TKCH2_KcKp.ToolTip"));
            //
            // cxGroupBox_TKCH2_IutputSet
            //
            resources.ApplyResources(this.cxGroupBox_TKCH2_IutputSet, "cxGroupBox_TKCH2_IutputSet");
            this.cxGroupBox_TKCH2_IutputSet.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH2_IutputSet.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.Appearance.BackColor")));
            this.cxGroupBox_TKCH2_IutputSet.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.Appearance.BackColor2")));
            this.cxGroupBox_TKCH2_IutputSet.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.Appearance.BorderColor")));
            this.cxGroupBox_TKCH2_IutputSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.Appearance.Font")));
            this.cxGroupBox_TKCH2_IutputSet.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.Appearance.FontSizeDelta")));
            this.cxGroupBox_TKCH2_IutputSet.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.Appearance.FontStyleDelta")));
            this.cxGroupBox_TKCH2_IutputSet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.Appearance.GradientMode")));
            this.cxGroupBox_TKCH2_IutputSet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.Appearance.Image")));
            this.cxGroupBox_TKCH2_IutputSet.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH2_IutputSet.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH2_IutputSet.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH2_IutputSet.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.AppearanceCaption.Font")));
            this.cxGroupBox_TKCH2_IutputSet.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.AppearanceCaption.FontSizeDelta")));
            this.cxGroupBox_TKCH2_IutputSet.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.AppearanceCaption.FontStyleDelta")));
            this.cxGroupBox_TKCH2_IutputSet.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.AppearanceCaption.ForeColor")));
            this.cxGroupBox_TKCH2_IutputSet.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.AppearanceCaption.GradientMode")));
            this.cxGroupBox_TKCH2_IutputSet.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH2_IutputSet.AppearanceCaption.Image")));
            this.cxGroupBox_TKCH2_IutputSet.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH2_IutputSet.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxTextEdit_TKCH2_ShowPV);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxTextEdit_TKCH2_TempDifE);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxTextEdit_TKCH2_FactorE);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxTextEdit_TKCH2_TempScopeE);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxComboBox_TKCH2_TempUnitE);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxComboBox_TKCH2_TransTypeE);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_Factor);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_ShowPV);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_TempScope);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_TempDif);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_TempUnit);
            this.cxGroupBox_TKCH2_IutputSet.Controls.Add(this.cxLabel_TKCH2_TransType);
            this.cxGroupBox_TKCH2_IutputSet.Name = "cxGroupBox_TKCH2_IutputSet";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH2_IutputSet, resources.GetString("cxGroupBox_TKCH2_IutputSet.ToolTip"));
            //
            // cxTextEdit_TKCH2_ShowPV
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_ShowPV, "cxTextEdit_TKCH2_ShowPV");
            this.cxTextEdit_TKCH2_ShowPV.Name = "cxTextEdit_TKCH2_ShowPV";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_ShowPV, resources.GetString("cxTextEdit_TKCH2_ShowPV.ToolTip"));
            this.cxTextEdit_TKCH2_ShowPV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_ShowPV.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_ShowPV_Leave);
            this.cxTextEdit_TKCH2_ShowPV.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_ShowPV_MouseHover);
            //
            // cxTextEdit_TKCH2_TempDifE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_TempDifE, "cxTextEdit_TKCH2_TempDifE");
            this.cxTextEdit_TKCH2_TempDifE.Name = "cxTextEdit_TKCH2_TempDifE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_TempDifE, resources.GetString("cxTextEdit_TKCH2_TempDifE.ToolTip"));
            this.cxTextEdit_TKCH2_TempDifE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_TempDifE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_TempDifE_Leave);
            this.cxTextEdit_TKCH2_TempDifE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_TempDifE_MouseHover);
            //
            // cxTextEdit_TKCH2_FactorE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_FactorE, "cxTextEdit_TKCH2_FactorE");
            this.cxTextEdit_TKCH2_FactorE.Name = "cxTextEdit_TKCH2_FactorE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_FactorE, resources.GetString("cxTextEdit_TKCH2_FactorE.ToolTip"));
            this.cxTextEdit_TKCH2_FactorE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_FactorE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_FactorE_Leave);
            this.cxTextEdit_TKCH2_FactorE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_FactorE_MouseHover);
            //
            // cxTextEdit_TKCH2_TempScopeE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_TempScopeE, "cxTextEdit_TKCH2_TempScopeE");
            this.cxTextEdit_TKCH2_TempScopeE.Name = "cxTextEdit_TKCH2_TempScopeE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_TempScopeE, resources.GetString("cxTextEdit_TKCH2_TempScopeE.ToolTip"));
            this.cxTextEdit_TKCH2_TempScopeE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_TempScopeE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_TempScopeE_Leave);
            this.cxTextEdit_TKCH2_TempScopeE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_TempScopeE_MouseHover);
            //
            // cxComboBox_TKCH2_TempUnitE
            //
            resources.ApplyResources(this.cxComboBox_TKCH2_TempUnitE, "cxComboBox_TKCH2_TempUnitE");
            this.cxComboBox_TKCH2_TempUnitE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_TempUnitE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_TempUnitE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_TempUnitE.Items"),
            resources.GetString("cxComboBox_TKCH2_TempUnitE.Items1")});
            this.cxComboBox_TKCH2_TempUnitE.Name = "cxComboBox_TKCH2_TempUnitE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_TempUnitE, resources.GetString("cxComboBox_TKCH2_TempUnitE.ToolTip"));
            //
            // cxComboBox_TKCH2_TransTypeE
            //
            resources.ApplyResources(this.cxComboBox_TKCH2_TransTypeE, "cxComboBox_TKCH2_TransTypeE");
            this.cxComboBox_TKCH2_TransTypeE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_TransTypeE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_TransTypeE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items1"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items2"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items3"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items4"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items5"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items6"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items7"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items8"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items9"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items10"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items11"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items12"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items13"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items14"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items15"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items16"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items17"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items18"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items19"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items20"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items21"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items22"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items23"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items24"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items25"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items26"),
            resources.GetString("cxComboBox_TKCH2_TransTypeE.Items27")});
            this.cxComboBox_TKCH2_TransTypeE.Name = "cxComboBox_TKCH2_TransTypeE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_TransTypeE, resources.GetString("cxComboBox_TKCH2_TransTypeE.ToolTip"));
            this.cxComboBox_TKCH2_TransTypeE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_TransTypeE_SelectedIndexChanged);
            //
            // cxLabel_TKCH2_Factor
            //
            resources.ApplyResources(this.cxLabel_TKCH2_Factor, "cxLabel_TKCH2_Factor");
            this.cxLabel_TKCH2_Factor.Name = "cxLabel_TKCH2_Factor";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Factor, resources.GetString("cxLabel_TKCH2_Factor.ToolTip"));
            //
            // cxLabel_TKCH2_ShowPV
            //
            resources.ApplyResources(this.cxLabel_TKCH2_ShowPV, "cxLabel_TKCH2_ShowPV");
            this.cxLabel_TKCH2_ShowPV.Name = "cxLabel_TKCH2_ShowPV";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_ShowPV, resources.GetString("cxLabel_TKCH2_ShowPV.ToolTip"));
            //
            // cxLabel_TKCH2_TempScope
            //
            resources.ApplyResources(this.cxLabel_TKCH2_TempScope, "cxLabel_TKCH2_TempScope");
            this.cxLabel_TKCH2_TempScope.Name = "cxLabel_TKCH2_TempScope";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_TempScope, resources.GetString("cxLabel_TKCH2_TempScope.ToolTip"));
            //
            // cxLabel_TKCH2_TempDif
            //
            resources.ApplyResources(this.cxLabel_TKCH2_TempDif, "cxLabel_TKCH2_TempDif");
            this.cxLabel_TKCH2_TempDif.Name = "cxLabel_TKCH2_TempDif";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_TempDif, resources.GetString("cxLabel_TKCH2_TempDif.ToolTip"));
            //
            // cxLabel_TKCH2_TempUnit
            //
            resources.ApplyResources(this.cxLabel_TKCH2_TempUnit, "cxLabel_TKCH2_TempUnit");
            this.cxLabel_TKCH2_TempUnit.Name = "cxLabel_TKCH2_TempUnit";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_TempUnit, resources.GetString("cxLabel_TKCH2_TempUnit.ToolTip"));
            //
            // cxLabel_TKCH2_TransType
            //
            resources.ApplyResources(this.cxLabel_TKCH2_TransType, "cxLabel_TKCH2_TransType");
            this.cxLabel_TKCH2_TransType.Name = "cxLabel_TKCH2_TransType";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_TransType, resources.GetString("cxLabel_TKCH2_TransType.ToolTip"));
            //
            // cxGroupBox_TKCH2_MonitOutput
            //
            resources.ApplyResources(this.cxGroupBox_TKCH2_MonitOutput, "cxGroupBox_TKCH2_MonitOutput");
            this.cxGroupBox_TKCH2_MonitOutput.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH2_MonitOutput.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.Appearance.BackColor")));
            this.cxGroupBox_TKCH2_MonitOutput.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.Appearance.BackColor2")));
            this.cxGroupBox_TKCH2_MonitOutput.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.Appearance.BorderColor")));
            this.cxGroupBox_TKCH2_MonitOutput.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.Appearance.Font")));
            this.cxGroupBox_TKCH2_MonitOutput.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.Appearance.FontSizeDelta")));
            this.cxGroupBox_TKCH2_MonitOutput.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.Appearance.FontStyleDelta")));
            this.cxGroupBox_TKCH2_MonitOutput.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.Appearance.GradientMode")));
            this.cxGroupBox_TKCH2_MonitOutput.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.Appearance.Image")));
            this.cxGroupBox_TKCH2_MonitOutput.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH2_MonitOutput.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH2_MonitOutput.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.Font")));
            this.cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.FontSizeDelta")));
            this.cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.FontStyleDelta")));
            this.cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.ForeColor")));
            this.cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.GradientMode")));
            this.cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.Image")));
            this.cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH2_MonitOutput.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH2_MonitOutput.Controls.Add(this.Panel_TKCH2_SET_RESET_CR45);
            this.cxGroupBox_TKCH2_MonitOutput.Controls.Add(this.cxLabel_TKCH2_OutputMonit);
            this.cxGroupBox_TKCH2_MonitOutput.Controls.Add(this.cxLabel_TKCH2_Output2);
            this.cxGroupBox_TKCH2_MonitOutput.Controls.Add(this.cxLabel_TKCH2_Output1);
            this.cxGroupBox_TKCH2_MonitOutput.Name = "cxGroupBox_TKCH2_MonitOutput";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH2_MonitOutput, resources.GetString("cxGroupBox_TKCH2_MonitOutput.ToolTip"));
            //
            // Panel_TKCH2_SET_RESET_CR45
            //
            resources.ApplyResources(this.Panel_TKCH2_SET_RESET_CR45, "Panel_TKCH2_SET_RESET_CR45");
            this.Panel_TKCH2_SET_RESET_CR45.BackColor = System.Drawing.Color.Transparent;
            this.Panel_TKCH2_SET_RESET_CR45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel_TKCH2_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH2_SETVALUE);
            this.Panel_TKCH2_SET_RESET_CR45.Controls.Add(this.cxTextEdit_TKCH2_SETVALUE);
            this.Panel_TKCH2_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH2_RESETOUT2);
            this.Panel_TKCH2_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH2_SETOUT2);
            this.Panel_TKCH2_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH2_RESETOUT1);
            this.Panel_TKCH2_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH2_SETOUT1);
            this.Panel_TKCH2_SET_RESET_CR45.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Panel_TKCH2_SET_RESET_CR45.Name = "Panel_TKCH2_SET_RESET_CR45";
            this.toolTip1.SetToolTip(this.Panel_TKCH2_SET_RESET_CR45, resources.GetString("Panel_TKCH2_SET_RESET_CR45.ToolTip"));
            //
            // cxButton_TKCH2_SETVALUE
            //
            resources.ApplyResources(this.cxButton_TKCH2_SETVALUE, "cxButton_TKCH2_SETVALUE");
            this.cxButton_TKCH2_SETVALUE.BackColor = System.Drawing.Color.Transparent;
            this.cxButton_TKCH2_SETVALUE.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.cxButton_TKCH2_SETVALUE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxButton_TKCH2_SETVALUE.Name = "cxButton_TKCH2_SETVALUE";
            this.toolTip1.SetToolTip(this.cxButton_TKCH2_SETVALUE, resources.GetString("cxButton_TKCH2_SETVALUE.ToolTip"));
            this.cxButton_TKCH2_SETVALUE.UseVisualStyleBackColor = false;
            this.cxButton_TKCH2_SETVALUE.Click += new System.EventHandler(this.cxButton_TKCH2_SETVALUE_Click);
            //
            // cxTextEdit_TKCH2_SETVALUE
            //
            resources.ApplyResources(this.cxTextEdit_TKCH2_SETVALUE, "cxTextEdit_TKCH2_SETVALUE");
            this.cxTextEdit_TKCH2_SETVALUE.Name = "cxTextEdit_TKCH2_SETVALUE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_SETVALUE, resources.GetString("cxTextEdit_TKCH2_SETVALUE.ToolTip"));
            //
            // cxButton_TKCH2_RESETOUT2
            //
            resources.ApplyResources(this.cxButton_TKCH2_RESETOUT2, "cxButton_TKCH2_RESETOUT2");
            this.cxButton_TKCH2_RESETOUT2.BackColor = System.Drawing.Color.Transparent;
            this.cxButton_TKCH2_RESETOUT2.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.cxButton_TKCH2_RESETOUT2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxButton_TKCH2_RESETOUT2.Name = "cxButton_TKCH2_RESETOUT2";
            this.toolTip1.SetToolTip(this.cxButton_TKCH2_RESETOUT2, resources.GetString("cxButton_TKCH2_RESETOUT2.ToolTip"));
            this.cxButton_TKCH2_RESETOUT2.UseVisualStyleBackColor = false;
            this.cxButton_TKCH2_RESETOUT2.Click += new System.EventHandler(this.cxButton_TKCH2_RESETOUT2_Click);
            //
            // cxButton_TKCH2_SETOUT2
            //
            resources.ApplyResources(this.cxButton_TKCH2_SETOUT2, "cxButton_TKCH2_SETOUT2");
            this.cxButton_TKCH2_SETOUT2.BackColor = System.Drawing.Color.Transparent;
            this.cxButton_TKCH2_SETOUT2.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.cxButton_TKCH2_SETOUT2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxButton_TKCH2_SETOUT2.Name = "cxButton_TKCH2_SETOUT2";
            this.toolTip1.SetToolTip(this.cxButton_TKCH2_SETOUT2, resources.GetString("cxButton_TKCH2_SETOUT2.ToolTip"));
            this.cxButton_TKCH2_SETOUT2.UseVisualStyleBackColor = false;
        }
    }
}
