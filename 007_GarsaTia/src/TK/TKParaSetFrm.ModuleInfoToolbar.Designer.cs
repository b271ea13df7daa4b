namespace GarsaTia.TK
{
    using System;
    using System.Runtime.CompilerServices;

    public partial class TKParaSetFrm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKParaSetFrm));
            this.cxLabel_TKCH2_StepTimeE.Name = "cxLabel_TKCH2_StepTimeE";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_StepTimeE, resources.GetString("cxLabel_TKCH2_StepTimeE.ToolTip1"));
            resources.ApplyResources(this.cxLabel_TKCH2_Program_PV1, "cxLabel_TKCH2_Program_PV1");
            this.cxLabel_TKCH2_Program_PV1.Name = "cxLabel_TKCH2_Program_PV1";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Program_PV1, resources.GetString("cxLabel_TKCH2_Program_PV1.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKCH2_StepTime, "cxLabel_TKCH2_StepTime");
            this.cxLabel_TKCH2_StepTime.Name = "cxLabel_TKCH2_StepTime";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_StepTime, resources.GetString("cxLabel_TKCH2_StepTime.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKCH2_ExeStepE, "cxLabel_TKCH2_ExeStepE");
            this.cxLabel_TKCH2_ExeStepE.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("cxLabel_TKCH2_ExeStepE.Appearance.BackColor");
            this.cxLabel_TKCH2_ExeStepE.Appearance.Font = (System.Drawing.Font)resources.GetObject("cxLabel_TKCH2_ExeStepE.Appearance.Font");
            this.cxLabel_TKCH2_ExeStepE.Appearance.FontSizeDelta = (int)resources.GetObject("cxLabel_TKCH2_ExeStepE.Appearance.FontSizeDelta");
            this.cxLabel_TKCH2_ExeStepE.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("cxLabel_TKCH2_ExeStepE.Appearance.FontStyleDelta");
            this.cxLabel_TKCH2_ExeStepE.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject("cxLabel_TKCH2_ExeStepE.Appearance.GradientMode");
            this.cxLabel_TKCH2_ExeStepE.Appearance.Image = (System.Drawing.Image)resources.GetObject("cxLabel_TKCH2_ExeStepE.Appearance.Image");
            this.cxLabel_TKCH2_ExeStepE.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_ExeStepE.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_ExeStepE.AppearancePressed.BackColor = (System.Drawing.Color)resources.GetObject("cxLabel_TKCH2_ExeStepE.AppearancePressed.BackColor");
            this.cxLabel_TKCH2_ExeStepE.AppearancePressed.BackColor2 = (System.Drawing.Color)resources.GetObject("cxLabel_TKCH2_ExeStepE.AppearancePressed.BackColor2");
            this.cxLabel_TKCH2_ExeStepE.AppearancePressed.FontSizeDelta = (int)resources.GetObject("cxLabel_TKCH2_ExeStepE.AppearancePressed.FontSizeDelta");
            this.cxLabel_TKCH2_ExeStepE.AppearancePressed.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("cxLabel_TKCH2_ExeStepE.AppearancePressed.FontStyleDelta");
            this.cxLabel_TKCH2_ExeStepE.AppearancePressed.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject("cxLabel_TKCH2_ExeStepE.AppearancePressed.GradientMode");
            this.cxLabel_TKCH2_ExeStepE.AppearancePressed.Image = (System.Drawing.Image)resources.GetObject("cxLabel_TKCH2_ExeStepE.AppearancePressed.Image");
            this.cxLabel_TKCH2_ExeStepE.AppearancePressed.Options.UseBackColor = true;
            this.cxLabel_TKCH2_ExeStepE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cxLabel_TKCH2_ExeStepE.Name = "cxLabel_TKCH2_ExeStepE";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_ExeStepE, resources.GetString("cxLabel_TKCH2_ExeStepE.ToolTip1"));
            resources.ApplyResources(this.cxLabel_TKCH2_ExeStyleE, "cxLabel_TKCH2_ExeStyleE");
            this.cxLabel_TKCH2_ExeStyleE.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("cxLabel_TKCH2_ExeStyleE.Appearance.BackColor");
            this.cxLabel_TKCH2_ExeStyleE.Appearance.Font = (System.Drawing.Font)resources.GetObject("cxLabel_TKCH2_ExeStyleE.Appearance.Font");
            this.cxLabel_TKCH2_ExeStyleE.Appearance.FontSizeDelta = (int)resources.GetObject("cxLabel_TKCH2_ExeStyleE.Appearance.FontSizeDelta");
            this.cxLabel_TKCH2_ExeStyleE.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("cxLabel_TKCH2_ExeStyleE.Appearance.FontStyleDelta");
            this.cxLabel_TKCH2_ExeStyleE.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject("cxLabel_TKCH2_ExeStyleE.Appearance.GradientMode");
            this.cxLabel_TKCH2_ExeStyleE.Appearance.Image = (System.Drawing.Image)resources.GetObject("cxLabel_TKCH2_ExeStyleE.Appearance.Image");
            this.cxLabel_TKCH2_ExeStyleE.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_ExeStyleE.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_ExeStyleE.AppearancePressed.BackColor = (System.Drawing.Color)resources.GetObject("cxLabel_TKCH2_ExeStyleE.AppearancePressed.BackColor");
            this.cxLabel_TKCH2_ExeStyleE.AppearancePressed.BackColor2 = (System.Drawing.Color)resources.GetObject("cxLabel_TKCH2_ExeStyleE.AppearancePressed.BackColor2");
            this.cxLabel_TKCH2_ExeStyleE.AppearancePressed.FontSizeDelta = (int)resources.GetObject("cxLabel_TKCH2_ExeStyleE.AppearancePressed.FontSizeDelta");
            this.cxLabel_TKCH2_ExeStyleE.AppearancePressed.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("cxLabel_TKCH2_ExeStyleE.AppearancePressed.FontStyleDelta");
            this.cxLabel_TKCH2_ExeStyleE.AppearancePressed.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject("cxLabel_TKCH2_ExeStyleE.AppearancePressed.GradientMode");
            this.cxLabel_TKCH2_ExeStyleE.AppearancePressed.Image = (System.Drawing.Image)resources.GetObject("cxLabel_TKCH2_ExeStyleE.AppearancePressed.Image");
            this.cxLabel_TKCH2_ExeStyleE.AppearancePressed.Options.UseBackColor = true;
            this.cxLabel_TKCH2_ExeStyleE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cxLabel_TKCH2_ExeStyleE.Name = "cxLabel_TKCH2_ExeStyleE";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_ExeStyleE, resources.GetString("cxLabel_TKCH2_ExeStyleE.ToolTip1"));
            resources.ApplyResources(this.cxLabel_TKCH2_ExeStep, "cxLabel_TKCH2_ExeStep");
            this.cxLabel_TKCH2_ExeStep.Name = "cxLabel_TKCH2_ExeStep";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_ExeStep, resources.GetString("cxLabel_TKCH2_ExeStep.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKCH2_ExeStyle, "cxLabel_TKCH2_ExeStyle");
            this.cxLabel_TKCH2_ExeStyle.Name = "cxLabel_TKCH2_ExeStyle";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_ExeStyle, resources.GetString("cxLabel_TKCH2_ExeStyle.ToolTip"));
            resources.ApplyResources(this.cxGroupBox_TKCH2_StartSet, "cxGroupBox_TKCH2_StartSet");
            this.cxGroupBox_TKCH2_StartSet.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH2_StartSet.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("cxGroupBox_TKCH2_StartSet.Appearance.BackColor");
            this.cxGroupBox_TKCH2_StartSet.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("cxGroupBox_TKCH2_StartSet.Appearance.BackColor2");
            this.cxGroupBox_TKCH2_StartSet.Appearance.BorderColor = (System.Drawing.Color)resources.GetObject("cxGroupBox_TKCH2_StartSet.Appearance.BorderColor");
            this.cxGroupBox_TKCH2_StartSet.Appearance.Font = (System.Drawing.Font)resources.GetObject("cxGroupBox_TKCH2_StartSet.Appearance.Font");
            this.cxGroupBox_TKCH2_StartSet.Appearance.FontSizeDelta = (int)resources.GetObject("cxGroupBox_TKCH2_StartSet.Appearance.FontSizeDelta");
            this.cxGroupBox_TKCH2_StartSet.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("cxGroupBox_TKCH2_StartSet.Appearance.FontStyleDelta");
            this.cxGroupBox_TKCH2_StartSet.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject("cxGroupBox_TKCH2_StartSet.Appearance.GradientMode");
            this.cxGroupBox_TKCH2_StartSet.Appearance.Image = (System.Drawing.Image)resources.GetObject("cxGroupBox_TKCH2_StartSet.Appearance.Image");
            this.cxGroupBox_TKCH2_StartSet.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH2_StartSet.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH2_StartSet.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH2_StartSet.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject("cxGroupBox_TKCH2_StartSet.AppearanceCaption.Font");
            this.cxGroupBox_TKCH2_StartSet.AppearanceCaption.FontSizeDelta = (int)resources.GetObject("cxGroupBox_TKCH2_StartSet.AppearanceCaption.FontSizeDelta");
            this.cxGroupBox_TKCH2_StartSet.AppearanceCaption.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("cxGroupBox_TKCH2_StartSet.AppearanceCaption.FontStyleDelta");
            this.cxGroupBox_TKCH2_StartSet.AppearanceCaption.ForeColor = (System.Drawing.Color)resources.GetObject("cxGroupBox_TKCH2_StartSet.AppearanceCaption.ForeColor");
            this.cxGroupBox_TKCH2_StartSet.AppearanceCaption.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject("cxGroupBox_TKCH2_StartSet.AppearanceCaption.GradientMode");
            this.cxGroupBox_TKCH2_StartSet.AppearanceCaption.Image = (System.Drawing.Image)resources.GetObject("cxGroupBox_TKCH2_StartSet.AppearanceCaption.Image");
            this.cxGroupBox_TKCH2_StartSet.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH2_StartSet.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxComboBox_TKCH2_ReturnStepE);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxComboBox_TKCH2_ReturnStyleE);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxLabel_TKCH2_ReturnStep);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxLabel_TKCH2_ReturnStyle);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.groupBox_TKCH2_RepeatNum);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxComboBox_TKCH2_StartStepE);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxComboBox_TKCH2_StartStyleE);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxLabel_TKCH2_StartStep);
            this.cxGroupBox_TKCH2_StartSet.Controls.Add(this.cxLabel_TKCH2_StartStyle);
            this.cxGroupBox_TKCH2_StartSet.Name = "cxGroupBox_TKCH2_StartSet";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH2_StartSet, resources.GetString("cxGroupBox_TKCH2_StartSet.ToolTip"));
            resources.ApplyResources(this.cxComboBox_TKCH2_ReturnStepE, "cxComboBox_TKCH2_ReturnStepE");
            this.cxComboBox_TKCH2_ReturnStepE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_ReturnStepE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_ReturnStepE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_ReturnStepE.Items"),
            resources.GetString("cxComboBox_TKCH2_ReturnStepE.Items1"),
            resources.GetString("cxComboBox_TKCH2_ReturnStepE.Items2"),
            resources.GetString("cxComboBox_TKCH2_ReturnStepE.Items3"),
            resources.GetString("cxComboBox_TKCH2_ReturnStepE.Items4"),
            resources.GetString("cxComboBox_TKCH2_ReturnStepE.Items5"),
            resources.GetString("cxComboBox_TKCH2_ReturnStepE.Items6"),
            resources.GetString("cxComboBox_TKCH2_ReturnStepE.Items7")});
            this.cxComboBox_TKCH2_ReturnStepE.Name = "cxComboBox_TKCH2_ReturnStepE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_ReturnStepE, resources.GetString("cxComboBox_TKCH2_ReturnStepE.ToolTip"));
            resources.ApplyResources(this.cxComboBox_TKCH2_ReturnStyleE, "cxComboBox_TKCH2_ReturnStyleE");
            this.cxComboBox_TKCH2_ReturnStyleE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_ReturnStyleE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_ReturnStyleE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_ReturnStyleE.Items"),
            resources.GetString("cxComboBox_TKCH2_ReturnStyleE.Items1"),
            resources.GetString("cxComboBox_TKCH2_ReturnStyleE.Items2"),
            resources.GetString("cxComboBox_TKCH2_ReturnStyleE.Items3"),
            resources.GetString("cxComboBox_TKCH2_ReturnStyleE.Items4"),
            resources.GetString("cxComboBox_TKCH2_ReturnStyleE.Items5"),
            resources.GetString("cxComboBox_TKCH2_ReturnStyleE.Items6"),
            resources.GetString("cxComboBox_TKCH2_ReturnStyleE.Items7")});
            this.cxComboBox_TKCH2_ReturnStyleE.Name = "cxComboBox_TKCH2_ReturnStyleE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_ReturnStyleE, resources.GetString("cxComboBox_TKCH2_ReturnStyleE.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKCH2_ReturnStep, "cxLabel_TKCH2_ReturnStep");
            this.cxLabel_TKCH2_ReturnStep.Name = "cxLabel_TKCH2_ReturnStep";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_ReturnStep, resources.GetString("cxLabel_TKCH2_ReturnStep.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKCH2_ReturnStyle, "cxLabel_TKCH2_ReturnStyle");
            this.cxLabel_TKCH2_ReturnStyle.Name = "cxLabel_TKCH2_ReturnStyle";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_ReturnStyle, resources.GetString("cxLabel_TKCH2_ReturnStyle.ToolTip"));
            resources.ApplyResources(this.groupBox_TKCH2_RepeatNum, "groupBox_TKCH2_RepeatNum");
            this.groupBox_TKCH2_RepeatNum.Controls.Add(this.checkBox_TKCH2_RepeatNumE);
            this.groupBox_TKCH2_RepeatNum.Controls.Add(this.cxTextEdit_TKCH2_RepeatNumE);
            this.groupBox_TKCH2_RepeatNum.Name = "groupBox_TKCH2_RepeatNum";
            this.groupBox_TKCH2_RepeatNum.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox_TKCH2_RepeatNum, resources.GetString("groupBox_TKCH2_RepeatNum.ToolTip"));
            resources.ApplyResources(this.checkBox_TKCH2_RepeatNumE, "checkBox_TKCH2_RepeatNumE");
            this.checkBox_TKCH2_RepeatNumE.Name = "checkBox_TKCH2_RepeatNumE";
            this.toolTip1.SetToolTip(this.checkBox_TKCH2_RepeatNumE, resources.GetString("checkBox_TKCH2_RepeatNumE.ToolTip"));
            this.checkBox_TKCH2_RepeatNumE.UseVisualStyleBackColor = true;
            this.checkBox_TKCH2_RepeatNumE.CheckStateChanged += new System.EventHandler(this.checkBox_TKCH2_RepeatNumE_CheckStateChanged);
            resources.ApplyResources(this.cxTextEdit_TKCH2_RepeatNumE, "cxTextEdit_TKCH2_RepeatNumE");
            this.cxTextEdit_TKCH2_RepeatNumE.Name = "cxTextEdit_TKCH2_RepeatNumE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_RepeatNumE, resources.GetString("cxTextEdit_TKCH2_RepeatNumE.ToolTip"));
            this.cxTextEdit_TKCH2_RepeatNumE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_Leave);
            this.cxTextEdit_TKCH2_RepeatNumE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_SetSVE_MouseHover);
            resources.ApplyResources(this.cxComboBox_TKCH2_StartStepE, "cxComboBox_TKCH2_StartStepE");
            this.cxComboBox_TKCH2_StartStepE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_StartStepE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_StartStepE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_StartStepE.Items"),
            resources.GetString("cxComboBox_TKCH2_StartStepE.Items1"),
            resources.GetString("cxComboBox_TKCH2_StartStepE.Items2"),
            resources.GetString("cxComboBox_TKCH2_StartStepE.Items3"),
            resources.GetString("cxComboBox_TKCH2_StartStepE.Items4"),
            resources.GetString("cxComboBox_TKCH2_StartStepE.Items5"),
            resources.GetString("cxComboBox_TKCH2_StartStepE.Items6"),
            resources.GetString("cxComboBox_TKCH2_StartStepE.Items7")});
            this.cxComboBox_TKCH2_StartStepE.Name = "cxComboBox_TKCH2_StartStepE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_StartStepE, resources.GetString("cxComboBox_TKCH2_StartStepE.ToolTip"));
            resources.ApplyResources(this.cxComboBox_TKCH2_StartStyleE, "cxComboBox_TKCH2_StartStyleE");
            this.cxComboBox_TKCH2_StartStyleE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_StartStyleE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_StartStyleE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_StartStyleE.Items"),
            resources.GetString("cxComboBox_TKCH2_StartStyleE.Items1"),
            resources.GetString("cxComboBox_TKCH2_StartStyleE.Items2"),
            resources.GetString("cxComboBox_TKCH2_StartStyleE.Items3"),
            resources.GetString("cxComboBox_TKCH2_StartStyleE.Items4"),
            resources.GetString("cxComboBox_TKCH2_StartStyleE.Items5"),
            resources.GetString("cxComboBox_TKCH2_StartStyleE.Items6"),
            resources.GetString("cxComboBox_TKCH2_StartStyleE.Items7")});
            this.cxComboBox_TKCH2_StartStyleE.Name = "cxComboBox_TKCH2_StartStyleE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_StartStyleE, resources.GetString("cxComboBox_TKCH2_StartStyleE.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKCH2_StartStep, "cxLabel_TKCH2_StartStep");
            this.cxLabel_TKCH2_StartStep.Name = "cxLabel_TKCH2_StartStep";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_StartStep, resources.GetString("cxLabel_TKCH2_StartStep.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKCH2_StartStyle, "cxLabel_TKCH2_StartStyle");
            this.cxLabel_TKCH2_StartStyle.Name = "cxLabel_TKCH2_StartStyle";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_StartStyle, resources.GetString("cxLabel_TKCH2_StartStyle.ToolTip"));
            resources.ApplyResources(this.cxTabSheet_TKModuleInfo, "cxTabSheet_TKModuleInfo");
            this.cxTabSheet_TKModuleInfo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxTabSheet_TKModuleInfo.Controls.Add(this.gCl_RS485Setting);
            this.cxTabSheet_TKModuleInfo.Controls.Add(this.panel10);
            this.cxTabSheet_TKModuleInfo.Name = "cxTabSheet_TKModuleInfo";
            this.toolTip1.SetToolTip(this.cxTabSheet_TKModuleInfo, resources.GetString("cxTabSheet_TKModuleInfo.ToolTip"));
            resources.ApplyResources(this.gCl_RS485Setting, "gCl_RS485Setting");
            this.gCl_RS485Setting.AllowBorderColorBlending = true;
            this.gCl_RS485Setting.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("gCl_RS485Setting.Appearance.BackColor");
            this.gCl_RS485Setting.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("gCl_RS485Setting.Appearance.BackColor2");
            this.gCl_RS485Setting.Appearance.BorderColor = (System.Drawing.Color)resources.GetObject("gCl_RS485Setting.Appearance.BorderColor");
            this.gCl_RS485Setting.Appearance.Font = (System.Drawing.Font)resources.GetObject("gCl_RS485Setting.Appearance.Font");
            this.gCl_RS485Setting.Appearance.FontSizeDelta = (int)resources.GetObject("gCl_RS485Setting.Appearance.FontSizeDelta");
            this.gCl_RS485Setting.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("gCl_RS485Setting.Appearance.FontStyleDelta");
            this.gCl_RS485Setting.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject("gCl_RS485Setting.Appearance.GradientMode");
            this.gCl_RS485Setting.Appearance.Image = (System.Drawing.Image)resources.GetObject("gCl_RS485Setting.Appearance.Image");
            this.gCl_RS485Setting.Appearance.Options.UseBackColor = true;
            this.gCl_RS485Setting.Appearance.Options.UseBorderColor = true;
            this.gCl_RS485Setting.Appearance.Options.UseFont = true;
            this.gCl_RS485Setting.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject("gCl_RS485Setting.AppearanceCaption.Font");
            this.gCl_RS485Setting.AppearanceCaption.FontSizeDelta = (int)resources.GetObject("gCl_RS485Setting.AppearanceCaption.FontSizeDelta");
            this.gCl_RS485Setting.AppearanceCaption.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("gCl_RS485Setting.AppearanceCaption.FontStyleDelta");
            this.gCl_RS485Setting.AppearanceCaption.ForeColor = (System.Drawing.Color)resources.GetObject("gCl_RS485Setting.AppearanceCaption.ForeColor");
            this.gCl_RS485Setting.AppearanceCaption.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)resources.GetObject("gCl_RS485Setting.AppearanceCaption.GradientMode");
            this.gCl_RS485Setting.AppearanceCaption.Image = (System.Drawing.Image)resources.GetObject("gCl_RS485Setting.AppearanceCaption.Image");
            this.gCl_RS485Setting.AppearanceCaption.Options.UseFont = true;
            this.gCl_RS485Setting.AppearanceCaption.Options.UseForeColor = true;
            this.gCl_RS485Setting.Controls.Add(this.UpDown_Station);
            this.gCl_RS485Setting.Controls.Add(this.label1);
            this.gCl_RS485Setting.Controls.Add(this.cxButton_TKSend);
            this.gCl_RS485Setting.Controls.Add(this.cxComboBox_TKTransfer);
            this.gCl_RS485Setting.Controls.Add(this.cxComboBox_TKStopBit);
            this.gCl_RS485Setting.Controls.Add(this.cxComboBox_TKParity);
            this.gCl_RS485Setting.Controls.Add(this.cxComboBox_TKBaudRate);
            this.gCl_RS485Setting.Controls.Add(this.cxComboBox_TKData);
            this.gCl_RS485Setting.Controls.Add(this.cxLabel_TKTransfer);
            this.gCl_RS485Setting.Controls.Add(this.cxLabel_TKStopBit);
            this.gCl_RS485Setting.Controls.Add(this.cxLabel_TKParity);
            this.gCl_RS485Setting.Controls.Add(this.cxLabel_TKData);
            this.gCl_RS485Setting.Controls.Add(this.cxLabel_TKBaudRate);
            this.gCl_RS485Setting.Name = "gCl_RS485Setting";
            this.toolTip1.SetToolTip(this.gCl_RS485Setting, resources.GetString("gCl_RS485Setting.ToolTip"));
            resources.ApplyResources(this.UpDown_Station, "UpDown_Station");
            this.UpDown_Station.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.UpDown_Station.Name = "UpDown_Station";
            this.UpDown_Station.ReadOnly = true;
            this.toolTip1.SetToolTip(this.UpDown_Station, resources.GetString("UpDown_Station.ToolTip"));
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            resources.ApplyResources(this.cxButton_TKSend, "cxButton_TKSend");
            this.cxButton_TKSend.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxButton_TKSend.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cxButton_TKSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxButton_TKSend.Name = "cxButton_TKSend";
            this.toolTip1.SetToolTip(this.cxButton_TKSend, resources.GetString("cxButton_TKSend.ToolTip"));
            this.cxButton_TKSend.UseVisualStyleBackColor = false;
            this.cxButton_TKSend.Click += new System.EventHandler(this.cxButton_TKSend_Click);
            resources.ApplyResources(this.cxComboBox_TKTransfer, "cxComboBox_TKTransfer");
            this.cxComboBox_TKTransfer.DropDownHeight = 100;
            this.cxComboBox_TKTransfer.FormattingEnabled = true;
            this.cxComboBox_TKTransfer.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKTransfer.Items"),
            resources.GetString("cxComboBox_TKTransfer.Items1")});
            this.cxComboBox_TKTransfer.Name = "cxComboBox_TKTransfer";
            this.toolTip1.SetToolTip(this.cxComboBox_TKTransfer, resources.GetString("cxComboBox_TKTransfer.ToolTip"));
            this.cxComboBox_TKTransfer.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKTransfer_SelectedIndexChanged);
            resources.ApplyResources(this.cxComboBox_TKStopBit, "cxComboBox_TKStopBit");
            this.cxComboBox_TKStopBit.DropDownHeight = 100;
            this.cxComboBox_TKStopBit.FormattingEnabled = true;
            this.cxComboBox_TKStopBit.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKStopBit.Items"),
            resources.GetString("cxComboBox_TKStopBit.Items1")});
            this.cxComboBox_TKStopBit.Name = "cxComboBox_TKStopBit";
            this.toolTip1.SetToolTip(this.cxComboBox_TKStopBit, resources.GetString("cxComboBox_TKStopBit.ToolTip"));
            resources.ApplyResources(this.cxComboBox_TKParity, "cxComboBox_TKParity");
            this.cxComboBox_TKParity.DropDownHeight = 100;
            this.cxComboBox_TKParity.FormattingEnabled = true;
            this.cxComboBox_TKParity.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKParity.Items"),
            resources.GetString("cxComboBox_TKParity.Items1"),
            resources.GetString("cxComboBox_TKParity.Items2")});
            this.cxComboBox_TKParity.Name = "cxComboBox_TKParity";
            this.toolTip1.SetToolTip(this.cxComboBox_TKParity, resources.GetString("cxComboBox_TKParity.ToolTip"));
            resources.ApplyResources(this.cxComboBox_TKBaudRate, "cxComboBox_TKBaudRate");
            this.cxComboBox_TKBaudRate.DropDownHeight = 100;
            this.cxComboBox_TKBaudRate.FormattingEnabled = true;
            this.cxComboBox_TKBaudRate.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKBaudRate.Items"),
            resources.GetString("cxComboBox_TKBaudRate.Items1"),
            resources.GetString("cxComboBox_TKBaudRate.Items2"),
            resources.GetString("cxComboBox_TKBaudRate.Items3"),
            resources.GetString("cxComboBox_TKBaudRate.Items4")});
            this.cxComboBox_TKBaudRate.Name = "cxComboBox_TKBaudRate";
            this.toolTip1.SetToolTip(this.cxComboBox_TKBaudRate, resources.GetString("cxComboBox_TKBaudRate.ToolTip"));
            resources.ApplyResources(this.cxComboBox_TKData, "cxComboBox_TKData");
            this.cxComboBox_TKData.DropDownHeight = 100;
            this.cxComboBox_TKData.FormattingEnabled = true;
            this.cxComboBox_TKData.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKData.Items"),
            resources.GetString("cxComboBox_TKData.Items1")});
            this.cxComboBox_TKData.Name = "cxComboBox_TKData";
            this.toolTip1.SetToolTip(this.cxComboBox_TKData, resources.GetString("cxComboBox_TKData.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKTransfer, "cxLabel_TKTransfer");
            this.cxLabel_TKTransfer.Name = "cxLabel_TKTransfer";
            this.toolTip1.SetToolTip(this.cxLabel_TKTransfer, resources.GetString("cxLabel_TKTransfer.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKStopBit, "cxLabel_TKStopBit");
            this.cxLabel_TKStopBit.Name = "cxLabel_TKStopBit";
            this.toolTip1.SetToolTip(this.cxLabel_TKStopBit, resources.GetString("cxLabel_TKStopBit.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKParity, "cxLabel_TKParity");
            this.cxLabel_TKParity.Name = "cxLabel_TKParity";
            this.toolTip1.SetToolTip(this.cxLabel_TKParity, resources.GetString("cxLabel_TKParity.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKData, "cxLabel_TKData");
            this.cxLabel_TKData.Name = "cxLabel_TKData";
            this.toolTip1.SetToolTip(this.cxLabel_TKData, resources.GetString("cxLabel_TKData.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKBaudRate, "cxLabel_TKBaudRate");
            this.cxLabel_TKBaudRate.Name = "cxLabel_TKBaudRate";
            this.toolTip1.SetToolTip(this.cxLabel_TKBaudRate, resources.GetString("cxLabel_TKBaudRate.ToolTip"));
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.BackColor = System.Drawing.Color.LightBlue;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel10.Controls.Add(this.cxButton_TKReadInfo);
            this.panel10.Controls.Add(this.cxButton_TKResetFactory);
            this.panel10.Controls.Add(this.cxLabel_TKFWversion);
            this.panel10.Controls.Add(this.cxLabel_TKErrorCode_E);
            this.panel10.Controls.Add(this.cxLabel_TKModuleType);
            this.panel10.Controls.Add(this.cxLabel_TKFWversion_E);
            this.panel10.Controls.Add(this.cxLabel_TKErrorCode);
            this.panel10.Controls.Add(this.cxLabel_TKModuleType_E);
            this.panel10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel10.Name = "panel10";
            this.toolTip1.SetToolTip(this.panel10, resources.GetString("panel10.ToolTip"));
            resources.ApplyResources(this.cxButton_TKReadInfo, "cxButton_TKReadInfo");
            this.cxButton_TKReadInfo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxButton_TKReadInfo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cxButton_TKReadInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxButton_TKReadInfo.Name = "cxButton_TKReadInfo";
            this.toolTip1.SetToolTip(this.cxButton_TKReadInfo, resources.GetString("cxButton_TKReadInfo.ToolTip"));
            this.cxButton_TKReadInfo.UseVisualStyleBackColor = false;
            this.cxButton_TKReadInfo.Click += new System.EventHandler(this.cxButton_TKReadInfo_Click);
            resources.ApplyResources(this.cxButton_TKResetFactory, "cxButton_TKResetFactory");
            this.cxButton_TKResetFactory.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxButton_TKResetFactory.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cxButton_TKResetFactory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxButton_TKResetFactory.Name = "cxButton_TKResetFactory";
            this.toolTip1.SetToolTip(this.cxButton_TKResetFactory, resources.GetString("cxButton_TKResetFactory.ToolTip"));
            this.cxButton_TKResetFactory.UseVisualStyleBackColor = false;
            this.cxButton_TKResetFactory.Click += new System.EventHandler(this.cxButton_TKResetFactory_Click);
            resources.ApplyResources(this.cxLabel_TKFWversion, "cxLabel_TKFWversion");
            this.cxLabel_TKFWversion.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKFWversion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxLabel_TKFWversion.Name = "cxLabel_TKFWversion";
            this.toolTip1.SetToolTip(this.cxLabel_TKFWversion, resources.GetString("cxLabel_TKFWversion.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKErrorCode_E, "cxLabel_TKErrorCode_E");
            this.cxLabel_TKErrorCode_E.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxLabel_TKErrorCode_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKErrorCode_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxLabel_TKErrorCode_E.Name = "cxLabel_TKErrorCode_E";
            this.toolTip1.SetToolTip(this.cxLabel_TKErrorCode_E, resources.GetString("cxLabel_TKErrorCode_E.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKModuleType, "cxLabel_TKModuleType");
            this.cxLabel_TKModuleType.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKModuleType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxLabel_TKModuleType.Name = "cxLabel_TKModuleType";
            this.toolTip1.SetToolTip(this.cxLabel_TKModuleType, resources.GetString("cxLabel_TKModuleType.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKFWversion_E, "cxLabel_TKFWversion_E");
            this.cxLabel_TKFWversion_E.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxLabel_TKFWversion_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKFWversion_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxLabel_TKFWversion_E.Name = "cxLabel_TKFWversion_E";
            this.toolTip1.SetToolTip(this.cxLabel_TKFWversion_E, resources.GetString("cxLabel_TKFWversion_E.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKErrorCode, "cxLabel_TKErrorCode");
            this.cxLabel_TKErrorCode.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKErrorCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxLabel_TKErrorCode.Name = "cxLabel_TKErrorCode";
            this.toolTip1.SetToolTip(this.cxLabel_TKErrorCode, resources.GetString("cxLabel_TKErrorCode.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKModuleType_E, "cxLabel_TKModuleType_E");
            this.cxLabel_TKModuleType_E.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxLabel_TKModuleType_E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKModuleType_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxLabel_TKModuleType_E.Name = "cxLabel_TKModuleType_E";
            this.toolTip1.SetToolTip(this.cxLabel_TKModuleType_E, resources.GetString("cxLabel_TKModuleType_E.ToolTip"));
            resources.ApplyResources(this.cxButton_TK_Cancel, "cxButton_TK_Cancel");
            this.cxButton_TK_Cancel.Name = "cxButton_TK_Cancel";
            this.toolTip1.SetToolTip(this.cxButton_TK_Cancel, resources.GetString("cxButton_TK_Cancel.ToolTip"));
            this.cxButton_TK_Cancel.UseVisualStyleBackColor = true;
            this.cxButton_TK_Cancel.Click += new System.EventHandler(this.cxButton_TK_Cancel_Click);
            resources.ApplyResources(this.cxButton_TK_OK, "cxButton_TK_OK");
            this.cxButton_TK_OK.Name = "cxButton_TK_OK";
            this.toolTip1.SetToolTip(this.cxButton_TK_OK, resources.GetString("cxButton_TK_OK.ToolTip"));
            this.cxButton_TK_OK.UseVisualStyleBackColor = true;
            this.cxButton_TK_OK.Click += new System.EventHandler(this.cxButton_TK_OK_Click);
            resources.ApplyResources(this.toolStrip_Main, "toolStrip_Main");
            this.toolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dxBarButton_TU_Upload,
            this.dxBarButton_TU_Download,
            this.dxBarButton_TU_DownloadPara,
            this.toolStripSeparator1,
            this.dxBarButton_TU_PIDAuto,
            this.dxBarButton_TU_ManualCtrl,
            this.toolStripSeparator4,
            this.dxBarButton_TU_Online,
            this.toolStripButton2,
            this.toolStripSeparator7,
            this.toolStripButton5,
            this.toolStripButton1,
            this.toolStripButton3});
            this.toolStrip_Main.Name = "toolStrip_Main";
            this.toolTip1.SetToolTip(this.toolStrip_Main, resources.GetString("toolStrip_Main.ToolTip"));
            resources.ApplyResources(this.dxBarButton_TU_Upload, "dxBarButton_TU_Upload");
            this.dxBarButton_TU_Upload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dxBarButton_TU_Upload.Name = "dxBarButton_TU_Upload";
            this.dxBarButton_TU_Upload.Click += new System.EventHandler(this.dxBarButton_TU_Upload_Click);
            resources.ApplyResources(this.dxBarButton_TU_Download, "dxBarButton_TU_Download");
            this.dxBarButton_TU_Download.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dxBarButton_TU_Download.Name = "dxBarButton_TU_Download";
            this.dxBarButton_TU_Download.Click += new System.EventHandler(this.dxBarButton_TU_Download_Click);
            resources.ApplyResources(this.dxBarButton_TU_DownloadPara, "dxBarButton_TU_DownloadPara");
            this.dxBarButton_TU_DownloadPara.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dxBarButton_TU_DownloadPara.Name = "dxBarButton_TU_DownloadPara";
            this.dxBarButton_TU_DownloadPara.Click += new System.EventHandler(this.dxBarButton_TU_DownloadPara_Click);
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.dxBarButton_TU_PIDAuto, "dxBarButton_TU_PIDAuto");
            this.dxBarButton_TU_PIDAuto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dxBarButton_TU_PIDAuto.Name = "dxBarButton_TU_PIDAuto";
            this.dxBarButton_TU_PIDAuto.Click += new System.EventHandler(this.dxBarButton_TU_PIDAuto_Click);
            resources.ApplyResources(this.dxBarButton_TU_ManualCtrl, "dxBarButton_TU_ManualCtrl");
            this.dxBarButton_TU_ManualCtrl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dxBarButton_TU_ManualCtrl.Name = "dxBarButton_TU_ManualCtrl";
            this.dxBarButton_TU_ManualCtrl.Click += new System.EventHandler(this.dxBarButton_TU_ManualCtrl_Click);
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.dxBarButton_TU_Online, "dxBarButton_TU_Online");
            this.dxBarButton_TU_Online.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dxBarButton_TU_Online.CheckOnClick = true;
            this.dxBarButton_TU_Online.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dxBarButton_TU_Online.Name = "dxBarButton_TU_Online";
            this.dxBarButton_TU_Online.Click += new System.EventHandler(this.dxBarButton_TU_Online_Click);
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.cultureManager_2.ManagedControl = this;
            this.cultureManager_2.UICultureChanged += new Infralution.Localization.CultureManager.CultureChangedHandler(this.cultureManager_2_UICultureChanged);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.cxButton_TK_Cancel);
            this.Controls.Add(this.cxButton_TK_OK);
            this.Controls.Add(this.cxPageControl_TKModule);
            this.Controls.Add(this.toolStrip_Main);
            this.MaximizeBox = false;
            this.Name = "TKParaSetFrm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TKParaSetFrm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TKParaSetFrm_FormClosed);
            this.cxPageControl_TKModule.ResumeLayout(false);
            this.cxPageControl_TKParaSetCH1.ResumeLayout(false);
            this.cxTabSheet_TKCH1.ResumeLayout(false);
            this.cxTabSheet_TKCH1_General.ResumeLayout(false);
            this.cxTabSheet_TKCH1_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_MonitOutput)).EndInit();
            this.cxGroupBox_TKCH1_MonitOutput.ResumeLayout(false);
            this.cxGroupBox_TKCH1_MonitOutput.PerformLayout();
            this.Panel_TKCH1_SET_RESET_CR45.ResumeLayout(false);
            this.Panel_TKCH1_SET_RESET_CR45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_Monit)).EndInit();
            this.cxGroupBox_TKCH1_Monit.ResumeLayout(false);
            this.cxGroupBox_TKCH1_Monit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_AlarmSet)).EndInit();
            this.cxGroupBox_TKCH1_AlarmSet.ResumeLayout(false);
            this.cxGroupBox_TKCH1_AlarmSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_AnalogOutput)).EndInit();
            this.cxGroupBox_TKCH1_AnalogOutput.ResumeLayout(false);
            this.cxGroupBox_TKCH1_AnalogOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_OutputSet)).EndInit();
            this.cxGroupBox_TKCH1_OutputSet.ResumeLayout(false);
            this.cxGroupBox_TKCH1_OutputSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_IutputSet)).EndInit();
            this.cxGroupBox_TKCH1_IutputSet.ResumeLayout(false);
            this.cxGroupBox_TKCH1_IutputSet.PerformLayout();
            this.cxTabSheet_TKCH1_Programming.ResumeLayout(false);
            this.groupBox_TKCH1_WaitFunction.ResumeLayout(false);
            this.groupBox_TKCH1_WaitFunction.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_StartSet)).EndInit();
            this.cxGroupBox_TKCH1_StartSet.ResumeLayout(false);
            this.cxGroupBox_TKCH1_StartSet.PerformLayout();
            this.groupBox_TKCH1_RepeatNum.ResumeLayout(false);
            this.groupBox_TKCH1_RepeatNum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_TKCH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH1_Monitor)).EndInit();
            this.cxGroupBox_TKCH1_Monitor.ResumeLayout(false);
            this.cxGroupBox_TKCH1_Monitor.PerformLayout();
            this.cxPageControl_TKParaSetCH2.ResumeLayout(false);
            this.cxPageControl1.ResumeLayout(false);
            this.cxTabSheet_TKCH2_General.ResumeLayout(false);
            this.cxTabSheet_TKCH2_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_AlarmSet)).EndInit();
            this.cxGroupBox_TKCH2_AlarmSet.ResumeLayout(false);
            this.cxGroupBox_TKCH2_AlarmSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_AnalogOutput)).EndInit();
            this.cxGroupBox_TKCH2_AnalogOutput.ResumeLayout(false);
            this.cxGroupBox_TKCH2_AnalogOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_OutputSet)).EndInit();
            this.cxGroupBox_TKCH2_OutputSet.ResumeLayout(false);
            this.cxGroupBox_TKCH2_OutputSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_IutputSet)).EndInit();
            this.cxGroupBox_TKCH2_IutputSet.ResumeLayout(false);
            this.cxGroupBox_TKCH2_IutputSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_MonitOutput)).EndInit();
            this.cxGroupBox_TKCH2_MonitOutput.ResumeLayout(false);
            this.cxGroupBox_TKCH2_MonitOutput.PerformLayout();
            this.Panel_TKCH2_SET_RESET_CR45.ResumeLayout(false);
            this.Panel_TKCH2_SET_RESET_CR45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_Monit)).EndInit();
            this.cxGroupBox_TKCH2_Monit.ResumeLayout(false);
            this.cxGroupBox_TKCH2_Monit.PerformLayout();
            this.cxTabSheet_TKCH2_Programming.ResumeLayout(false);
            this.groupBox_TKCH2_WaitFunction.ResumeLayout(false);
            this.groupBox_TKCH2_WaitFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_TKCH2)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_Monitor)).EndInit();
            this.cxGroupBox_TKCH2_Monitor.ResumeLayout(false);
            this.cxGroupBox_TKCH2_Monitor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxGroupBox_TKCH2_StartSet)).EndInit();
            this.cxGroupBox_TKCH2_StartSet.ResumeLayout(false);
            this.cxGroupBox_TKCH2_StartSet.PerformLayout();
            this.groupBox_TKCH2_RepeatNum.ResumeLayout(false);
            this.groupBox_TKCH2_RepeatNum.PerformLayout();
            this.cxTabSheet_TKModuleInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCl_RS485Setting)).EndInit();
            this.gCl_RS485Setting.ResumeLayout(false);
            this.gCl_RS485Setting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_Station)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.toolStrip_Main.ResumeLayout(false);
            this.toolStrip_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
