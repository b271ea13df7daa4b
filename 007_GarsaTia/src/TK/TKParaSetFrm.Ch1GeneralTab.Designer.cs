namespace GarsaTia.TK
{
	partial class TKParaSetFrm
	{
		private void InitializeComponentPart2()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKParaSetFrm));
            this.cxGroupBox_TKCH1_StartSet.BeginInit();
            this.cxGroupBox_TKCH1_StartSet.SuspendLayout();
            this.groupBox_TKCH1_RepeatNum.SuspendLayout();
            this.Chart_TKCH1.BeginInit();
            this.cxGroupBox_TKCH1_Monitor.BeginInit();
            this.cxGroupBox_TKCH1_Monitor.SuspendLayout();
            this.cxPageControl_TKParaSetCH2.SuspendLayout();
            this.cxPageControl1.SuspendLayout();
            this.cxTabSheet_TKCH2_General.SuspendLayout();
            this.cxGroupBox_TKCH2_AlarmSet.BeginInit();
            this.cxGroupBox_TKCH2_AlarmSet.SuspendLayout();
            this.cxGroupBox_TKCH2_AnalogOutput.BeginInit();
            this.cxGroupBox_TKCH2_AnalogOutput.SuspendLayout();
            this.cxGroupBox_TKCH2_OutputSet.BeginInit();
            this.cxGroupBox_TKCH2_OutputSet.SuspendLayout();
            this.cxGroupBox_TKCH2_IutputSet.BeginInit();
            this.cxGroupBox_TKCH2_IutputSet.SuspendLayout();
            this.cxGroupBox_TKCH2_MonitOutput.BeginInit();
            this.cxGroupBox_TKCH2_MonitOutput.SuspendLayout();
            this.Panel_TKCH2_SET_RESET_CR45.SuspendLayout();
            this.cxGroupBox_TKCH2_Monit.BeginInit();
            this.cxGroupBox_TKCH2_Monit.SuspendLayout();
            this.cxTabSheet_TKCH2_Programming.SuspendLayout();
            this.groupBox_TKCH2_WaitFunction.SuspendLayout();
            this.Chart_TKCH2.BeginInit();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.cxGroupBox_TKCH2_Monitor.BeginInit();
            this.cxGroupBox_TKCH2_Monitor.SuspendLayout();
            this.cxGroupBox_TKCH2_StartSet.BeginInit();
            this.cxGroupBox_TKCH2_StartSet.SuspendLayout();
            this.groupBox_TKCH2_RepeatNum.SuspendLayout();
            this.cxTabSheet_TKModuleInfo.SuspendLayout();
            this.gCl_RS485Setting.BeginInit();
            this.gCl_RS485Setting.SuspendLayout();
            this.UpDown_Station.BeginInit();
            this.panel10.SuspendLayout();
            this.toolStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // cxPageControl_TKModule
            // 
            resources.ApplyResources(this.cxPageControl_TKModule, "cxPageControl_TKModule");
            this.cxPageControl_TKModule.Controls.Add(this.cxPageControl_TKParaSetCH1);
            this.cxPageControl_TKModule.Controls.Add(this.cxPageControl_TKParaSetCH2);
            this.cxPageControl_TKModule.Controls.Add(this.cxTabSheet_TKModuleInfo);
            this.cxPageControl_TKModule.Name = "cxPageControl_TKModule";
            this.cxPageControl_TKModule.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.cxPageControl_TKModule, resources.GetString("cxPageControl_TKModule.ToolTip"));
            this.cxPageControl_TKModule.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.cxPageControl_TKModule_Deselecting);
            // 
            // cxPageControl_TKParaSetCH1
            // 
            resources.ApplyResources(this.cxPageControl_TKParaSetCH1, "cxPageControl_TKParaSetCH1");
            this.cxPageControl_TKParaSetCH1.Controls.Add(this.cxTabSheet_TKCH1);
            this.cxPageControl_TKParaSetCH1.Name = "cxPageControl_TKParaSetCH1";
            this.toolTip1.SetToolTip(this.cxPageControl_TKParaSetCH1, resources.GetString("cxPageControl_TKParaSetCH1.ToolTip"));
            this.cxPageControl_TKParaSetCH1.UseVisualStyleBackColor = true;
            // 
            // cxTabSheet_TKCH1
            // 
            resources.ApplyResources(this.cxTabSheet_TKCH1, "cxTabSheet_TKCH1");
            this.cxTabSheet_TKCH1.Controls.Add(this.cxTabSheet_TKCH1_General);
            this.cxTabSheet_TKCH1.Controls.Add(this.cxTabSheet_TKCH1_Programming);
            this.cxTabSheet_TKCH1.Name = "cxTabSheet_TKCH1";
            this.cxTabSheet_TKCH1.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.cxTabSheet_TKCH1, resources.GetString("cxTabSheet_TKCH1.ToolTip"));
            this.cxTabSheet_TKCH1.SelectedIndexChanged += new System.EventHandler(this.cxTabSheet_TKCH1_SelectedIndexChanged);
            this.cxTabSheet_TKCH1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.cxTabSheet_TKCH1_Deselecting);
            // 
            // cxTabSheet_TKCH1_General
            // 
            resources.ApplyResources(this.cxTabSheet_TKCH1_General, "cxTabSheet_TKCH1_General");
            this.cxTabSheet_TKCH1_General.BackColor = System.Drawing.Color.Transparent;
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_DefaultIntegerValue);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_DefaultIntegerValue);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxGroupBox_TKCH1_MonitOutput);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxGroupBox_TKCH1_Monit);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_Beta);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_OutCtrl);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Beta);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_OutCtrl);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxGroupBox_TKCH1_AlarmSet);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxGroupBox_TKCH1_AnalogOutput);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxGroupBox_TKCH1_OutputSet);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxGroupBox_TKCH1_IutputSet);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_ErrorLED);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_AnalogMode);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_Alpha);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_Hystersis);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_IMVE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_Output1MVE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_BiasE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_ERRDBWE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_PIDDEE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_PIDEQE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_PIDDE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Bias);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_ERRDBW);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_PIDEQ);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_Output2OptE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_Output1OptE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_AutoTuneE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_TKState);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxComboBox_TKCH1_CtrlE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxTextEdit_TKCH1_SetSVE);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Ctrl);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Hysteresis);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Alpha);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_ErrorLED);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_AnalogMode);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_IMV);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Output1MV);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Output1Opt);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_Output2Opt);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_AutoTune);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_TUState);
            this.cxTabSheet_TKCH1_General.Controls.Add(this.cxLabel_TKCH1_SetSV);
            this.cxTabSheet_TKCH1_General.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cxTabSheet_TKCH1_General.Name = "cxTabSheet_TKCH1_General";
            this.toolTip1.SetToolTip(this.cxTabSheet_TKCH1_General, resources.GetString("cxTabSheet_TKCH1_General.ToolTip"));
            // 
            // cxTextEdit_TKCH1_DefaultIntegerValue
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH1_DefaultIntegerValue, "cxTextEdit_TKCH1_DefaultIntegerValue");
            this.cxTextEdit_TKCH1_DefaultIntegerValue.Name = "cxTextEdit_TKCH1_DefaultIntegerValue";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_DefaultIntegerValue, resources.GetString("cxTextEdit_TKCH1_DefaultIntegerValue.ToolTip"));
            this.cxTextEdit_TKCH1_DefaultIntegerValue.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_DefaultIntegerValue_Leave);
            this.cxTextEdit_TKCH1_DefaultIntegerValue.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_DefaultIntegerValue_MouseHover);
            // 
            // cxLabel_TKCH1_DefaultIntegerValue
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_DefaultIntegerValue, "cxLabel_TKCH1_DefaultIntegerValue");
            this.cxLabel_TKCH1_DefaultIntegerValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxLabel_TKCH1_DefaultIntegerValue.Name = "cxLabel_TKCH1_DefaultIntegerValue";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_DefaultIntegerValue, resources.GetString("cxLabel_TKCH1_DefaultIntegerValue.ToolTip"));
            // 
            // cxGroupBox_TKCH1_MonitOutput
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_MonitOutput, "cxGroupBox_TKCH1_MonitOutput");
            this.cxGroupBox_TKCH1_MonitOutput.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH1_MonitOutput.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.Appearance.BackColor")));
            this.cxGroupBox_TKCH1_MonitOutput.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.Appearance.BackColor2")));
            this.cxGroupBox_TKCH1_MonitOutput.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.Appearance.BorderColor")));
            this.cxGroupBox_TKCH1_MonitOutput.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.Appearance.Font")));
            this.cxGroupBox_TKCH1_MonitOutput.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.Appearance.FontSizeDelta")));
            this.cxGroupBox_TKCH1_MonitOutput.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.Appearance.FontStyleDelta")));
            this.cxGroupBox_TKCH1_MonitOutput.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.Appearance.GradientMode")));
            this.cxGroupBox_TKCH1_MonitOutput.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.Appearance.Image")));
            this.cxGroupBox_TKCH1_MonitOutput.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH1_MonitOutput.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH1_MonitOutput.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.Font")));
            this.cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.FontSizeDelta")));
            this.cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.FontStyleDelta")));
            this.cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.ForeColor")));
            this.cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.GradientMode")));
            this.cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.Image")));
            this.cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH1_MonitOutput.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH1_MonitOutput.Controls.Add(this.cxLabel_TKCH1_Output2);
            this.cxGroupBox_TKCH1_MonitOutput.Controls.Add(this.cxLabel_TKCH1_OutputMonit);
            this.cxGroupBox_TKCH1_MonitOutput.Controls.Add(this.Panel_TKCH1_SET_RESET_CR45);
            this.cxGroupBox_TKCH1_MonitOutput.Controls.Add(this.cxLabel_TKCH1_Output1);
            this.cxGroupBox_TKCH1_MonitOutput.Name = "cxGroupBox_TKCH1_MonitOutput";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH1_MonitOutput, resources.GetString("cxGroupBox_TKCH1_MonitOutput.ToolTip"));
            // 
            // cxLabel_TKCH1_Output2
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Output2, "cxLabel_TKCH1_Output2");
            this.cxLabel_TKCH1_Output2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH1_Output2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_Output2.Name = "cxLabel_TKCH1_Output2";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Output2, resources.GetString("cxLabel_TKCH1_Output2.ToolTip"));
            // 
            // cxLabel_TKCH1_OutputMonit
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_OutputMonit, "cxLabel_TKCH1_OutputMonit");
            this.cxLabel_TKCH1_OutputMonit.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH1_OutputMonit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_OutputMonit.Name = "cxLabel_TKCH1_OutputMonit";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_OutputMonit, resources.GetString("cxLabel_TKCH1_OutputMonit.ToolTip"));
            // 
            // Panel_TKCH1_SET_RESET_CR45
            // 
            resources.ApplyResources(this.Panel_TKCH1_SET_RESET_CR45, "Panel_TKCH1_SET_RESET_CR45");
            this.Panel_TKCH1_SET_RESET_CR45.BackColor = System.Drawing.Color.Transparent;
            this.Panel_TKCH1_SET_RESET_CR45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel_TKCH1_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH1_SETVALUE);
            this.Panel_TKCH1_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH1_RESETOUT2);
            this.Panel_TKCH1_SET_RESET_CR45.Controls.Add(this.cxTextEdit_TKCH1_SETVALUE);
            this.Panel_TKCH1_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH1_SETOUT2);
            this.Panel_TKCH1_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH1_RESETOUT1);
            this.Panel_TKCH1_SET_RESET_CR45.Controls.Add(this.cxButton_TKCH1_SETOUT1);
            this.Panel_TKCH1_SET_RESET_CR45.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Panel_TKCH1_SET_RESET_CR45.Name = "Panel_TKCH1_SET_RESET_CR45";
            this.toolTip1.SetToolTip(this.Panel_TKCH1_SET_RESET_CR45, resources.GetString("Panel_TKCH1_SET_RESET_CR45.ToolTip"));
            // 
            // cxButton_TKCH1_SETVALUE
            // 
            resources.ApplyResources(this.cxButton_TKCH1_SETVALUE, "cxButton_TKCH1_SETVALUE");
            this.cxButton_TKCH1_SETVALUE.BackColor = System.Drawing.Color.Transparent;
            this.cxButton_TKCH1_SETVALUE.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.cxButton_TKCH1_SETVALUE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxButton_TKCH1_SETVALUE.Name = "cxButton_TKCH1_SETVALUE";
            this.toolTip1.SetToolTip(this.cxButton_TKCH1_SETVALUE, resources.GetString("cxButton_TKCH1_SETVALUE.ToolTip"));
            this.cxButton_TKCH1_SETVALUE.UseVisualStyleBackColor = false;
            this.cxButton_TKCH1_SETVALUE.Click += new System.EventHandler(this.cxButton_TKCH1_SETVALUE_Click);
            // 
            // cxButton_TKCH1_RESETOUT2
            // 
            resources.ApplyResources(this.cxButton_TKCH1_RESETOUT2, "cxButton_TKCH1_RESETOUT2");
            this.cxButton_TKCH1_RESETOUT2.BackColor = System.Drawing.Color.Transparent;
            this.cxButton_TKCH1_RESETOUT2.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.cxButton_TKCH1_RESETOUT2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxButton_TKCH1_RESETOUT2.Name = "cxButton_TKCH1_RESETOUT2";
            this.toolTip1.SetToolTip(this.cxButton_TKCH1_RESETOUT2, resources.GetString("cxButton_TKCH1_RESETOUT2.ToolTip"));
            this.cxButton_TKCH1_RESETOUT2.UseVisualStyleBackColor = false;
            this.cxButton_TKCH1_RESETOUT2.Click += new System.EventHandler(this.cxButton_TKCH1_RESETOUT2_Click);
            // 
            // cxTextEdit_TKCH1_SETVALUE
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH1_SETVALUE, "cxTextEdit_TKCH1_SETVALUE");
            this.cxTextEdit_TKCH1_SETVALUE.Name = "cxTextEdit_TKCH1_SETVALUE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_SETVALUE, resources.GetString("cxTextEdit_TKCH1_SETVALUE.ToolTip"));
            // 
            // cxButton_TKCH1_SETOUT2
            // 
            resources.ApplyResources(this.cxButton_TKCH1_SETOUT2, "cxButton_TKCH1_SETOUT2");
            this.cxButton_TKCH1_SETOUT2.BackColor = System.Drawing.Color.Transparent;
            this.cxButton_TKCH1_SETOUT2.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.cxButton_TKCH1_SETOUT2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxButton_TKCH1_SETOUT2.Name = "cxButton_TKCH1_SETOUT2";
            this.toolTip1.SetToolTip(this.cxButton_TKCH1_SETOUT2, resources.GetString("cxButton_TKCH1_SETOUT2.ToolTip"));
            this.cxButton_TKCH1_SETOUT2.UseVisualStyleBackColor = false;
            this.cxButton_TKCH1_SETOUT2.Click += new System.EventHandler(this.cxButton_TKCH1_SETOUT2_Click);
            // 
            // cxButton_TKCH1_RESETOUT1
            // 
            resources.ApplyResources(this.cxButton_TKCH1_RESETOUT1, "cxButton_TKCH1_RESETOUT1");
            this.cxButton_TKCH1_RESETOUT1.BackColor = System.Drawing.Color.Transparent;
            this.cxButton_TKCH1_RESETOUT1.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.cxButton_TKCH1_RESETOUT1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxButton_TKCH1_RESETOUT1.Name = "cxButton_TKCH1_RESETOUT1";
            this.toolTip1.SetToolTip(this.cxButton_TKCH1_RESETOUT1, resources.GetString("cxButton_TKCH1_RESETOUT1.ToolTip"));
            this.cxButton_TKCH1_RESETOUT1.UseVisualStyleBackColor = false;
            this.cxButton_TKCH1_RESETOUT1.Click += new System.EventHandler(this.cxButton_TKCH1_RESETOUT1_Click);
            // 
            // cxButton_TKCH1_SETOUT1
            // 
            resources.ApplyResources(this.cxButton_TKCH1_SETOUT1, "cxButton_TKCH1_SETOUT1");
            this.cxButton_TKCH1_SETOUT1.BackColor = System.Drawing.Color.Transparent;
            this.cxButton_TKCH1_SETOUT1.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.cxButton_TKCH1_SETOUT1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxButton_TKCH1_SETOUT1.Name = "cxButton_TKCH1_SETOUT1";
            this.toolTip1.SetToolTip(this.cxButton_TKCH1_SETOUT1, resources.GetString("cxButton_TKCH1_SETOUT1.ToolTip"));
            this.cxButton_TKCH1_SETOUT1.UseVisualStyleBackColor = false;
            this.cxButton_TKCH1_SETOUT1.Click += new System.EventHandler(this.cxButton_TKCH1_SETOUT1_Click);
            // 
            // cxLabel_TKCH1_Output1
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Output1, "cxLabel_TKCH1_Output1");
            this.cxLabel_TKCH1_Output1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH1_Output1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_Output1.Name = "cxLabel_TKCH1_Output1";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Output1, resources.GetString("cxLabel_TKCH1_Output1.ToolTip"));
            // 
            // cxGroupBox_TKCH1_Monit
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_Monit, "cxGroupBox_TKCH1_Monit");
            this.cxGroupBox_TKCH1_Monit.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH1_Monit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_Monit.Appearance.BackColor")));
            this.cxGroupBox_TKCH1_Monit.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_Monit.Appearance.BackColor2")));
            this.cxGroupBox_TKCH1_Monit.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_Monit.Appearance.BorderColor")));
            this.cxGroupBox_TKCH1_Monit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH1_Monit.Appearance.Font")));
            this.cxGroupBox_TKCH1_Monit.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH1_Monit.Appearance.FontSizeDelta")));
            this.cxGroupBox_TKCH1_Monit.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH1_Monit.Appearance.FontStyleDelta")));
            this.cxGroupBox_TKCH1_Monit.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH1_Monit.Appearance.GradientMode")));
            this.cxGroupBox_TKCH1_Monit.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH1_Monit.Appearance.Image")));
            this.cxGroupBox_TKCH1_Monit.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH1_Monit.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH1_Monit.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH1_Monit.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH1_Monit.AppearanceCaption.Font")));
            this.cxGroupBox_TKCH1_Monit.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH1_Monit.AppearanceCaption.FontSizeDelta")));
            this.cxGroupBox_TKCH1_Monit.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH1_Monit.AppearanceCaption.FontStyleDelta")));
            this.cxGroupBox_TKCH1_Monit.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_Monit.AppearanceCaption.ForeColor")));
            this.cxGroupBox_TKCH1_Monit.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH1_Monit.AppearanceCaption.GradientMode")));
            this.cxGroupBox_TKCH1_Monit.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH1_Monit.AppearanceCaption.Image")));
            this.cxGroupBox_TKCH1_Monit.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH1_Monit.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH1_Monit.Controls.Add(this.cxLabel_TKCH1_MoniSVE);
            this.cxGroupBox_TKCH1_Monit.Controls.Add(this.cxLabel_TKCH1_MoniSV);
            this.cxGroupBox_TKCH1_Monit.Controls.Add(this.cxLabel_TKCH1_MoniStatus);
            this.cxGroupBox_TKCH1_Monit.Controls.Add(this.cxLabel_TKCH1_MoniPVE);
            this.cxGroupBox_TKCH1_Monit.Controls.Add(this.cxLabel_TKCH1_Status);
            this.cxGroupBox_TKCH1_Monit.Controls.Add(this.cxLabel_TKCH1_MoniPV);
            this.cxGroupBox_TKCH1_Monit.Name = "cxGroupBox_TKCH1_Monit";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH1_Monit, resources.GetString("cxGroupBox_TKCH1_Monit.ToolTip"));
            // 
            // cxLabel_TKCH1_MoniSVE
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_MoniSVE, "cxLabel_TKCH1_MoniSVE");
            this.cxLabel_TKCH1_MoniSVE.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH1_MoniSVE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_MoniSVE.Name = "cxLabel_TKCH1_MoniSVE";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_MoniSVE, resources.GetString("cxLabel_TKCH1_MoniSVE.ToolTip"));
            // 
            // cxLabel_TKCH1_MoniSV
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_MoniSV, "cxLabel_TKCH1_MoniSV");
            this.cxLabel_TKCH1_MoniSV.Name = "cxLabel_TKCH1_MoniSV";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_MoniSV, resources.GetString("cxLabel_TKCH1_MoniSV.ToolTip"));
            // 
            // cxLabel_TKCH1_MoniStatus
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_MoniStatus, "cxLabel_TKCH1_MoniStatus");
            this.cxLabel_TKCH1_MoniStatus.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH1_MoniStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_MoniStatus.Name = "cxLabel_TKCH1_MoniStatus";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_MoniStatus, resources.GetString("cxLabel_TKCH1_MoniStatus.ToolTip"));
            // 
            // cxLabel_TKCH1_MoniPVE
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_MoniPVE, "cxLabel_TKCH1_MoniPVE");
            this.cxLabel_TKCH1_MoniPVE.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH1_MoniPVE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH1_MoniPVE.Name = "cxLabel_TKCH1_MoniPVE";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_MoniPVE, resources.GetString("cxLabel_TKCH1_MoniPVE.ToolTip"));
            // 
            // cxLabel_TKCH1_Status
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Status, "cxLabel_TKCH1_Status");
            this.cxLabel_TKCH1_Status.Name = "cxLabel_TKCH1_Status";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Status, resources.GetString("cxLabel_TKCH1_Status.ToolTip"));
            // 
            // cxLabel_TKCH1_MoniPV
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_MoniPV, "cxLabel_TKCH1_MoniPV");
            this.cxLabel_TKCH1_MoniPV.Name = "cxLabel_TKCH1_MoniPV";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_MoniPV, resources.GetString("cxLabel_TKCH1_MoniPV.ToolTip"));
            // 
            // cxTextEdit_TKCH1_Beta
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH1_Beta, "cxTextEdit_TKCH1_Beta");
            this.cxTextEdit_TKCH1_Beta.Name = "cxTextEdit_TKCH1_Beta";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_Beta, resources.GetString("cxTextEdit_TKCH1_Beta.ToolTip"));
            this.cxTextEdit_TKCH1_Beta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH1_Beta.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Beta_Leave);
            this.cxTextEdit_TKCH1_Beta.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Beta_MouseHover);
            // 
            // cxComboBox_TKCH1_OutCtrl
            // 
            resources.ApplyResources(this.cxComboBox_TKCH1_OutCtrl, "cxComboBox_TKCH1_OutCtrl");
            this.cxComboBox_TKCH1_OutCtrl.DropDownHeight = 100;
            this.cxComboBox_TKCH1_OutCtrl.FormattingEnabled = true;
            this.cxComboBox_TKCH1_OutCtrl.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_OutCtrl.Items"),
            resources.GetString("cxComboBox_TKCH1_OutCtrl.Items1")});
            this.cxComboBox_TKCH1_OutCtrl.Name = "cxComboBox_TKCH1_OutCtrl";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_OutCtrl, resources.GetString("cxComboBox_TKCH1_OutCtrl.ToolTip"));
            // 
            // cxLabel_TKCH1_Beta
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Beta, "cxLabel_TKCH1_Beta");
            this.cxLabel_TKCH1_Beta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxLabel_TKCH1_Beta.Name = "cxLabel_TKCH1_Beta";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Beta, resources.GetString("cxLabel_TKCH1_Beta.ToolTip"));
            // 
            // cxLabel_TKCH1_OutCtrl
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_OutCtrl, "cxLabel_TKCH1_OutCtrl");
            this.cxLabel_TKCH1_OutCtrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxLabel_TKCH1_OutCtrl.Name = "cxLabel_TKCH1_OutCtrl";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_OutCtrl, resources.GetString("cxLabel_TKCH1_OutCtrl.ToolTip"));
            // 
            // cxGroupBox_TKCH1_AlarmSet
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_AlarmSet, "cxGroupBox_TKCH1_AlarmSet");
            this.cxGroupBox_TKCH1_AlarmSet.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH1_AlarmSet.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.Appearance.BackColor")));
            this.cxGroupBox_TKCH1_AlarmSet.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.Appearance.BackColor2")));
            this.cxGroupBox_TKCH1_AlarmSet.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.Appearance.BorderColor")));
            this.cxGroupBox_TKCH1_AlarmSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.Appearance.Font")));
            this.cxGroupBox_TKCH1_AlarmSet.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.Appearance.FontSizeDelta")));
            this.cxGroupBox_TKCH1_AlarmSet.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.Appearance.FontStyleDelta")));
            this.cxGroupBox_TKCH1_AlarmSet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.Appearance.GradientMode")));
            this.cxGroupBox_TKCH1_AlarmSet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.Appearance.Image")));
            this.cxGroupBox_TKCH1_AlarmSet.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH1_AlarmSet.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH1_AlarmSet.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.Font")));
            this.cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.FontSizeDelta")));
            this.cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.FontStyleDelta")));
            this.cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.ForeColor")));
            this.cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.GradientMode")));
            this.cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.Image")));
            this.cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH1_AlarmSet.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxTextEdit_TKCH1_Output2Alarm2E);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxTextEdit_TKCH1_Output2AlarmE);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxComboBox_TKCH1_Alarm2E);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxTextEdit_TKCH1_Output1Alarm2E);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxTextEdit_TKCH1_Output1AlarmE);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxComboBox_TKCH1_Alarm1E);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxLabel_TKCH1_Output2Alarm);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxLabel_TKCH1_Output2Alarm2);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxLabel_TKCH1_Alarm2);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxLabel_TKCH1_Output1Alarm2);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxLabel_TKCH1_Output1Alarm);
            this.cxGroupBox_TKCH1_AlarmSet.Controls.Add(this.cxLabel_TKCH1_Alarm1);
            this.cxGroupBox_TKCH1_AlarmSet.Name = "cxGroupBox_TKCH1_AlarmSet";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH1_AlarmSet, resources.GetString("cxGroupBox_TKCH1_AlarmSet.ToolTip"));
            // 
            // cxTextEdit_TKCH1_Output2Alarm2E
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH1_Output2Alarm2E, "cxTextEdit_TKCH1_Output2Alarm2E");
            this.cxTextEdit_TKCH1_Output2Alarm2E.Name = "cxTextEdit_TKCH1_Output2Alarm2E";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_Output2Alarm2E, resources.GetString("cxTextEdit_TKCH1_Output2Alarm2E.ToolTip"));
            this.cxTextEdit_TKCH1_Output2Alarm2E.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Output2Alarm2E_Leave);
            this.cxTextEdit_TKCH1_Output2Alarm2E.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Output2Alarm2E_MouseHover);
            // 
            // cxTextEdit_TKCH1_Output2AlarmE
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH1_Output2AlarmE, "cxTextEdit_TKCH1_Output2AlarmE");
            this.cxTextEdit_TKCH1_Output2AlarmE.Name = "cxTextEdit_TKCH1_Output2AlarmE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_Output2AlarmE, resources.GetString("cxTextEdit_TKCH1_Output2AlarmE.ToolTip"));
            this.cxTextEdit_TKCH1_Output2AlarmE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Output2AlarmE_Leave);
            this.cxTextEdit_TKCH1_Output2AlarmE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Output2AlarmE_MouseHover);
            // 
            // cxComboBox_TKCH1_Alarm2E
            // 
            resources.ApplyResources(this.cxComboBox_TKCH1_Alarm2E, "cxComboBox_TKCH1_Alarm2E");
            this.cxComboBox_TKCH1_Alarm2E.DropDownHeight = 100;
            this.cxComboBox_TKCH1_Alarm2E.FormattingEnabled = true;
            this.cxComboBox_TKCH1_Alarm2E.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items"),
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items1"),
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items2"),
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items3"),
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items4"),
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items5"),
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items6"),
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items7"),
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items8"),
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items9"),
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items10"),
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items11"),
            resources.GetString("cxComboBox_TKCH1_Alarm2E.Items12")});
            this.cxComboBox_TKCH1_Alarm2E.Name = "cxComboBox_TKCH1_Alarm2E";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_Alarm2E, resources.GetString("cxComboBox_TKCH1_Alarm2E.ToolTip"));
            // 
            // cxTextEdit_TKCH1_Output1Alarm2E
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH1_Output1Alarm2E, "cxTextEdit_TKCH1_Output1Alarm2E");
            this.cxTextEdit_TKCH1_Output1Alarm2E.Name = "cxTextEdit_TKCH1_Output1Alarm2E";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_Output1Alarm2E, resources.GetString("cxTextEdit_TKCH1_Output1Alarm2E.ToolTip"));
            this.cxTextEdit_TKCH1_Output1Alarm2E.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Output1Alarm2E_Leave);
            this.cxTextEdit_TKCH1_Output1Alarm2E.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Output1Alarm2E_MouseHover);
            // 
            // cxTextEdit_TKCH1_Output1AlarmE
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH1_Output1AlarmE, "cxTextEdit_TKCH1_Output1AlarmE");
            this.cxTextEdit_TKCH1_Output1AlarmE.Name = "cxTextEdit_TKCH1_Output1AlarmE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_Output1AlarmE, resources.GetString("cxTextEdit_TKCH1_Output1AlarmE.ToolTip"));
            this.cxTextEdit_TKCH1_Output1AlarmE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Output1AlarmE_Leave);
            this.cxTextEdit_TKCH1_Output1AlarmE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Output1AlarmE_MouseHover);
            // 
            // cxComboBox_TKCH1_Alarm1E
            // 
            resources.ApplyResources(this.cxComboBox_TKCH1_Alarm1E, "cxComboBox_TKCH1_Alarm1E");
            this.cxComboBox_TKCH1_Alarm1E.DropDownHeight = 100;
            this.cxComboBox_TKCH1_Alarm1E.FormattingEnabled = true;
            this.cxComboBox_TKCH1_Alarm1E.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items"),
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items1"),
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items2"),
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items3"),
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items4"),
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items5"),
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items6"),
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items7"),
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items8"),
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items9"),
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items10"),
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items11"),
            resources.GetString("cxComboBox_TKCH1_Alarm1E.Items12")});
            this.cxComboBox_TKCH1_Alarm1E.Name = "cxComboBox_TKCH1_Alarm1E";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_Alarm1E, resources.GetString("cxComboBox_TKCH1_Alarm1E.ToolTip"));
            // 
            // cxLabel_TKCH1_Output2Alarm
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Output2Alarm, "cxLabel_TKCH1_Output2Alarm");
            this.cxLabel_TKCH1_Output2Alarm.Name = "cxLabel_TKCH1_Output2Alarm";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Output2Alarm, resources.GetString("cxLabel_TKCH1_Output2Alarm.ToolTip"));
            // 
            // cxLabel_TKCH1_Output2Alarm2
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Output2Alarm2, "cxLabel_TKCH1_Output2Alarm2");
            this.cxLabel_TKCH1_Output2Alarm2.Name = "cxLabel_TKCH1_Output2Alarm2";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Output2Alarm2, resources.GetString("cxLabel_TKCH1_Output2Alarm2.ToolTip"));
            // 
            // cxLabel_TKCH1_Alarm2
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Alarm2, "cxLabel_TKCH1_Alarm2");
            this.cxLabel_TKCH1_Alarm2.Name = "cxLabel_TKCH1_Alarm2";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Alarm2, resources.GetString("cxLabel_TKCH1_Alarm2.ToolTip"));
            // 
            // cxLabel_TKCH1_Output1Alarm2
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Output1Alarm2, "cxLabel_TKCH1_Output1Alarm2");
            this.cxLabel_TKCH1_Output1Alarm2.Name = "cxLabel_TKCH1_Output1Alarm2";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Output1Alarm2, resources.GetString("cxLabel_TKCH1_Output1Alarm2.ToolTip"));
            // 
            // cxLabel_TKCH1_Output1Alarm
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Output1Alarm, "cxLabel_TKCH1_Output1Alarm");
            this.cxLabel_TKCH1_Output1Alarm.Name = "cxLabel_TKCH1_Output1Alarm";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Output1Alarm, resources.GetString("cxLabel_TKCH1_Output1Alarm.ToolTip"));
            // 
            // cxLabel_TKCH1_Alarm1
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Alarm1, "cxLabel_TKCH1_Alarm1");
            this.cxLabel_TKCH1_Alarm1.Name = "cxLabel_TKCH1_Alarm1";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Alarm1, resources.GetString("cxLabel_TKCH1_Alarm1.ToolTip"));
            // 
            // cxGroupBox_TKCH1_AnalogOutput
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_AnalogOutput, "cxGroupBox_TKCH1_AnalogOutput");
            this.cxGroupBox_TKCH1_AnalogOutput.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH1_AnalogOutput.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.Appearance.BackColor")));
            this.cxGroupBox_TKCH1_AnalogOutput.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.Appearance.BackColor2")));
            this.cxGroupBox_TKCH1_AnalogOutput.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.Appearance.BorderColor")));
            this.cxGroupBox_TKCH1_AnalogOutput.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.Appearance.Font")));
            this.cxGroupBox_TKCH1_AnalogOutput.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.Appearance.FontSizeDelta")));
            this.cxGroupBox_TKCH1_AnalogOutput.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.Appearance.FontStyleDelta")));
            this.cxGroupBox_TKCH1_AnalogOutput.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.Appearance.GradientMode")));
            this.cxGroupBox_TKCH1_AnalogOutput.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.Appearance.Image")));
            this.cxGroupBox_TKCH1_AnalogOutput.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH1_AnalogOutput.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH1_AnalogOutput.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.Font")));
            this.cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.FontSizeDelta")));
            this.cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.FontStyleDelta")));
            this.cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.ForeColor")));
            this.cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.GradientMode")));
            this.cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.Image")));
            this.cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH1_AnalogOutput.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH1_MissMinE);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxTextEdit_TKCH1_MissMaxE);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxLabel_TKCH1_MissMin);
            this.cxGroupBox_TKCH1_AnalogOutput.Controls.Add(this.cxLabel_TKCH1_MissMax);
            this.cxGroupBox_TKCH1_AnalogOutput.Name = "cxGroupBox_TKCH1_AnalogOutput";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH1_AnalogOutput, resources.GetString("cxGroupBox_TKCH1_AnalogOutput.ToolTip"));
            // 
            // cxTextEdit_TKCH1_MissMinE
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH1_MissMinE, "cxTextEdit_TKCH1_MissMinE");
            this.cxTextEdit_TKCH1_MissMinE.Name = "cxTextEdit_TKCH1_MissMinE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_MissMinE, resources.GetString("cxTextEdit_TKCH1_MissMinE.ToolTip"));
            this.cxTextEdit_TKCH1_MissMinE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_MissMinE_Leave);
            this.cxTextEdit_TKCH1_MissMinE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_MissMinE_MouseHover);
            // 
            // cxTextEdit_TKCH1_MissMaxE
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH1_MissMaxE, "cxTextEdit_TKCH1_MissMaxE");
            this.cxTextEdit_TKCH1_MissMaxE.Name = "cxTextEdit_TKCH1_MissMaxE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_MissMaxE, resources.GetString("cxTextEdit_TKCH1_MissMaxE.ToolTip"));
            this.cxTextEdit_TKCH1_MissMaxE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_MissMaxE_Leave);
            this.cxTextEdit_TKCH1_MissMaxE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_MissMaxE_MouseHover);
            // 
            // cxLabel_TKCH1_MissMin
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_MissMin, "cxLabel_TKCH1_MissMin");
            this.cxLabel_TKCH1_MissMin.Name = "cxLabel_TKCH1_MissMin";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_MissMin, resources.GetString("cxLabel_TKCH1_MissMin.ToolTip"));
            // 
            // cxLabel_TKCH1_MissMax
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_MissMax, "cxLabel_TKCH1_MissMax");
            this.cxLabel_TKCH1_MissMax.Name = "cxLabel_TKCH1_MissMax";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_MissMax, resources.GetString("cxLabel_TKCH1_MissMax.ToolTip"));
            // 
            // cxGroupBox_TKCH1_OutputSet
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_OutputSet, "cxGroupBox_TKCH1_OutputSet");
            this.cxGroupBox_TKCH1_OutputSet.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH1_OutputSet.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.Appearance.BackColor")));
            this.cxGroupBox_TKCH1_OutputSet.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.Appearance.BackColor2")));
            this.cxGroupBox_TKCH1_OutputSet.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.Appearance.BorderColor")));
            this.cxGroupBox_TKCH1_OutputSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.Appearance.Font")));
            this.cxGroupBox_TKCH1_OutputSet.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.Appearance.FontSizeDelta")));
            this.cxGroupBox_TKCH1_OutputSet.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.Appearance.FontStyleDelta")));
            this.cxGroupBox_TKCH1_OutputSet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.Appearance.GradientMode")));
            this.cxGroupBox_TKCH1_OutputSet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.Appearance.Image")));
            this.cxGroupBox_TKCH1_OutputSet.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH1_OutputSet.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH1_OutputSet.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH1_OutputSet.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.AppearanceCaption.Font")));
            this.cxGroupBox_TKCH1_OutputSet.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.AppearanceCaption.FontSizeDelta")));
            this.cxGroupBox_TKCH1_OutputSet.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.AppearanceCaption.FontStyleDelta")));
            this.cxGroupBox_TKCH1_OutputSet.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.AppearanceCaption.ForeColor")));
            this.cxGroupBox_TKCH1_OutputSet.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.AppearanceCaption.GradientMode")));
            this.cxGroupBox_TKCH1_OutputSet.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH1_OutputSet.AppearanceCaption.Image")));
            this.cxGroupBox_TKCH1_OutputSet.AppearanceCaption.Options.UseFont = true;
        }
    }
}
