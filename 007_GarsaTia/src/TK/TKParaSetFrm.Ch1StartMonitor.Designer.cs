namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
    
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKParaSetFrm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.cxLabel_TKCH1_Style1.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Style1.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Style1.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Style1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH1_Style1.Name = "cxLabel_TKCH1_Style1";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Style1, resources.GetString("cxLabel_TKCH1_Style1.ToolTip1"));
            // 
            // cxComboBox_TKCH1_MaxStep0
            // 
            resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep0, "cxComboBox_TKCH1_MaxStep0");
            this.cxComboBox_TKCH1_MaxStep0.DropDownHeight = 100;
            this.cxComboBox_TKCH1_MaxStep0.FormattingEnabled = true;
            this.cxComboBox_TKCH1_MaxStep0.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_MaxStep0.Items"),
            resources.GetString("cxComboBox_TKCH1_MaxStep0.Items1"),
            resources.GetString("cxComboBox_TKCH1_MaxStep0.Items2"),
            resources.GetString("cxComboBox_TKCH1_MaxStep0.Items3"),
            resources.GetString("cxComboBox_TKCH1_MaxStep0.Items4"),
            resources.GetString("cxComboBox_TKCH1_MaxStep0.Items5"),
            resources.GetString("cxComboBox_TKCH1_MaxStep0.Items6"),
            resources.GetString("cxComboBox_TKCH1_MaxStep0.Items7")});
            this.cxComboBox_TKCH1_MaxStep0.Name = "cxComboBox_TKCH1_MaxStep0";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_MaxStep0, resources.GetString("cxComboBox_TKCH1_MaxStep0.ToolTip"));
            this.cxComboBox_TKCH1_MaxStep0.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep0_SelectedValueChanged_1);
            // 
            // cxLabel_TKCH1_Style0
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Style0, "cxLabel_TKCH1_Style0");
            this.cxLabel_TKCH1_Style0.Appearance.BackColor = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_Style0.Appearance.BackColor"));
            this.cxLabel_TKCH1_Style0.Appearance.BorderColor = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_Style0.Appearance.BorderColor"));
            this.cxLabel_TKCH1_Style0.Appearance.Font = ((System.Drawing.Font) resources.GetObject("cxLabel_TKCH1_Style0.Appearance.Font"));
            this.cxLabel_TKCH1_Style0.Appearance.FontSizeDelta = ((int) resources.GetObject("cxLabel_TKCH1_Style0.Appearance.FontSizeDelta"));
            this.cxLabel_TKCH1_Style0.Appearance.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxLabel_TKCH1_Style0.Appearance.FontStyleDelta"));
            this.cxLabel_TKCH1_Style0.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxLabel_TKCH1_Style0.Appearance.GradientMode"));
            this.cxLabel_TKCH1_Style0.Appearance.Image = ((System.Drawing.Image) resources.GetObject("cxLabel_TKCH1_Style0.Appearance.Image"));
            this.cxLabel_TKCH1_Style0.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Style0.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Style0.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Style0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH1_Style0.Name = "cxLabel_TKCH1_Style0";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Style0, resources.GetString("cxLabel_TKCH1_Style0.ToolTip1"));
            // 
            // cxLabel_TKCH1_MaxStep
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_MaxStep, "cxLabel_TKCH1_MaxStep");
            this.cxLabel_TKCH1_MaxStep.Appearance.BackColor = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_MaxStep.Appearance.BackColor"));
            this.cxLabel_TKCH1_MaxStep.Appearance.BorderColor = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_MaxStep.Appearance.BorderColor"));
            this.cxLabel_TKCH1_MaxStep.Appearance.FontSizeDelta = ((int) resources.GetObject("cxLabel_TKCH1_MaxStep.Appearance.FontSizeDelta"));
            this.cxLabel_TKCH1_MaxStep.Appearance.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxLabel_TKCH1_MaxStep.Appearance.FontStyleDelta"));
            this.cxLabel_TKCH1_MaxStep.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxLabel_TKCH1_MaxStep.Appearance.GradientMode"));
            this.cxLabel_TKCH1_MaxStep.Appearance.Image = ((System.Drawing.Image) resources.GetObject("cxLabel_TKCH1_MaxStep.Appearance.Image"));
            this.cxLabel_TKCH1_MaxStep.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_MaxStep.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_MaxStep.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH1_MaxStep.Name = "cxLabel_TKCH1_MaxStep";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_MaxStep, resources.GetString("cxLabel_TKCH1_MaxStep.ToolTip1"));
            // 
            // cxGroupBox_TKCH1_StartSet
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_StartSet, "cxGroupBox_TKCH1_StartSet");
            this.cxGroupBox_TKCH1_StartSet.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH1_StartSet.Appearance.BackColor = ((System.Drawing.Color) resources.GetObject("cxGroupBox_TKCH1_StartSet.Appearance.BackColor"));
            this.cxGroupBox_TKCH1_StartSet.Appearance.BackColor2 = ((System.Drawing.Color) resources.GetObject("cxGroupBox_TKCH1_StartSet.Appearance.BackColor2"));
            this.cxGroupBox_TKCH1_StartSet.Appearance.BorderColor = ((System.Drawing.Color) resources.GetObject("cxGroupBox_TKCH1_StartSet.Appearance.BorderColor"));
            this.cxGroupBox_TKCH1_StartSet.Appearance.Font = ((System.Drawing.Font) resources.GetObject("cxGroupBox_TKCH1_StartSet.Appearance.Font"));
            this.cxGroupBox_TKCH1_StartSet.Appearance.FontSizeDelta = ((int) resources.GetObject("cxGroupBox_TKCH1_StartSet.Appearance.FontSizeDelta"));
            this.cxGroupBox_TKCH1_StartSet.Appearance.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxGroupBox_TKCH1_StartSet.Appearance.FontStyleDelta"));
            this.cxGroupBox_TKCH1_StartSet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxGroupBox_TKCH1_StartSet.Appearance.GradientMode"));
            this.cxGroupBox_TKCH1_StartSet.Appearance.Image = ((System.Drawing.Image) resources.GetObject("cxGroupBox_TKCH1_StartSet.Appearance.Image"));
            this.cxGroupBox_TKCH1_StartSet.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH1_StartSet.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH1_StartSet.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH1_StartSet.AppearanceCaption.Font = ((System.Drawing.Font) resources.GetObject("cxGroupBox_TKCH1_StartSet.AppearanceCaption.Font"));
            this.cxGroupBox_TKCH1_StartSet.AppearanceCaption.FontSizeDelta = ((int) resources.GetObject("cxGroupBox_TKCH1_StartSet.AppearanceCaption.FontSizeDelta"));
            this.cxGroupBox_TKCH1_StartSet.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxGroupBox_TKCH1_StartSet.AppearanceCaption.FontStyleDelta"));
            this.cxGroupBox_TKCH1_StartSet.AppearanceCaption.ForeColor = ((System.Drawing.Color) resources.GetObject("cxGroupBox_TKCH1_StartSet.AppearanceCaption.ForeColor"));
            this.cxGroupBox_TKCH1_StartSet.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxGroupBox_TKCH1_StartSet.AppearanceCaption.GradientMode"));
            this.cxGroupBox_TKCH1_StartSet.AppearanceCaption.Image = ((System.Drawing.Image) resources.GetObject("cxGroupBox_TKCH1_StartSet.AppearanceCaption.Image"));
            this.cxGroupBox_TKCH1_StartSet.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH1_StartSet.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxComboBox_TKCH1_ReturnStepE);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxComboBox_TKCH1_ReturnStyleE);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxLabel_TKCH1_ReturnStep);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxLabel_TKCH1_ReturnStyle);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.groupBox_TKCH1_RepeatNum);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxComboBox_TKCH1_StartStepE);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxComboBox_TKCH1_StartStyleE);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxLabel_TKCH1_StartStep);
            this.cxGroupBox_TKCH1_StartSet.Controls.Add(this.cxLabel_TKCH1_StartStyle);
            this.cxGroupBox_TKCH1_StartSet.Name = "cxGroupBox_TKCH1_StartSet";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH1_StartSet, resources.GetString("cxGroupBox_TKCH1_StartSet.ToolTip"));
            // 
            // cxComboBox_TKCH1_ReturnStepE
            // 
            resources.ApplyResources(this.cxComboBox_TKCH1_ReturnStepE, "cxComboBox_TKCH1_ReturnStepE");
            this.cxComboBox_TKCH1_ReturnStepE.DropDownHeight = 100;
            this.cxComboBox_TKCH1_ReturnStepE.FormattingEnabled = true;
            this.cxComboBox_TKCH1_ReturnStepE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_ReturnStepE.Items"),
            resources.GetString("cxComboBox_TKCH1_ReturnStepE.Items1"),
            resources.GetString("cxComboBox_TKCH1_ReturnStepE.Items2"),
            resources.GetString("cxComboBox_TKCH1_ReturnStepE.Items3"),
            resources.GetString("cxComboBox_TKCH1_ReturnStepE.Items4"),
            resources.GetString("cxComboBox_TKCH1_ReturnStepE.Items5"),
            resources.GetString("cxComboBox_TKCH1_ReturnStepE.Items6"),
            resources.GetString("cxComboBox_TKCH1_ReturnStepE.Items7")});
            this.cxComboBox_TKCH1_ReturnStepE.Name = "cxComboBox_TKCH1_ReturnStepE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_ReturnStepE, resources.GetString("cxComboBox_TKCH1_ReturnStepE.ToolTip"));
            // 
            // cxComboBox_TKCH1_ReturnStyleE
            // 
            resources.ApplyResources(this.cxComboBox_TKCH1_ReturnStyleE, "cxComboBox_TKCH1_ReturnStyleE");
            this.cxComboBox_TKCH1_ReturnStyleE.DropDownHeight = 100;
            this.cxComboBox_TKCH1_ReturnStyleE.FormattingEnabled = true;
            this.cxComboBox_TKCH1_ReturnStyleE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_ReturnStyleE.Items"),
            resources.GetString("cxComboBox_TKCH1_ReturnStyleE.Items1"),
            resources.GetString("cxComboBox_TKCH1_ReturnStyleE.Items2"),
            resources.GetString("cxComboBox_TKCH1_ReturnStyleE.Items3"),
            resources.GetString("cxComboBox_TKCH1_ReturnStyleE.Items4"),
            resources.GetString("cxComboBox_TKCH1_ReturnStyleE.Items5"),
            resources.GetString("cxComboBox_TKCH1_ReturnStyleE.Items6"),
            resources.GetString("cxComboBox_TKCH1_ReturnStyleE.Items7")});
            this.cxComboBox_TKCH1_ReturnStyleE.Name = "cxComboBox_TKCH1_ReturnStyleE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_ReturnStyleE, resources.GetString("cxComboBox_TKCH1_ReturnStyleE.ToolTip"));
            this.cxComboBox_TKCH1_ReturnStyleE.MouseHover += new System.EventHandler(this.cxComboBox_TKCH1_ReturnStyleE_MouseHover);
            // 
            // cxLabel_TKCH1_ReturnStep
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_ReturnStep, "cxLabel_TKCH1_ReturnStep");
            this.cxLabel_TKCH1_ReturnStep.Name = "cxLabel_TKCH1_ReturnStep";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_ReturnStep, resources.GetString("cxLabel_TKCH1_ReturnStep.ToolTip"));
            // 
            // cxLabel_TKCH1_ReturnStyle
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_ReturnStyle, "cxLabel_TKCH1_ReturnStyle");
            this.cxLabel_TKCH1_ReturnStyle.Name = "cxLabel_TKCH1_ReturnStyle";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_ReturnStyle, resources.GetString("cxLabel_TKCH1_ReturnStyle.ToolTip"));
            // 
            // groupBox_TKCH1_RepeatNum
            // 
            resources.ApplyResources(this.groupBox_TKCH1_RepeatNum, "groupBox_TKCH1_RepeatNum");
            this.groupBox_TKCH1_RepeatNum.Controls.Add(this.checkBox_TKCH1_RepeatNumE);
            this.groupBox_TKCH1_RepeatNum.Controls.Add(this.cxTextEdit_TKCH1_RepeatNumE);
            this.groupBox_TKCH1_RepeatNum.Name = "groupBox_TKCH1_RepeatNum";
            this.groupBox_TKCH1_RepeatNum.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox_TKCH1_RepeatNum, resources.GetString("groupBox_TKCH1_RepeatNum.ToolTip"));
            // 
            // checkBox_TKCH1_RepeatNumE
            // 
            resources.ApplyResources(this.checkBox_TKCH1_RepeatNumE, "checkBox_TKCH1_RepeatNumE");
            this.checkBox_TKCH1_RepeatNumE.Name = "checkBox_TKCH1_RepeatNumE";
            this.toolTip1.SetToolTip(this.checkBox_TKCH1_RepeatNumE, resources.GetString("checkBox_TKCH1_RepeatNumE.ToolTip"));
            this.checkBox_TKCH1_RepeatNumE.UseVisualStyleBackColor = true;
            this.checkBox_TKCH1_RepeatNumE.CheckStateChanged += new System.EventHandler(this.checkBox_TKCH1_RepeatNumE_CheckStateChanged);
            // 
            // cxTextEdit_TKCH1_RepeatNumE
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH1_RepeatNumE, "cxTextEdit_TKCH1_RepeatNumE");
            this.cxTextEdit_TKCH1_RepeatNumE.Name = "cxTextEdit_TKCH1_RepeatNumE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_RepeatNumE, resources.GetString("cxTextEdit_TKCH1_RepeatNumE.ToolTip"));
            this.cxTextEdit_TKCH1_RepeatNumE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_Leave);
            this.cxTextEdit_TKCH1_RepeatNumE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_MouseHover);
            // 
            // cxComboBox_TKCH1_StartStepE
            // 
            resources.ApplyResources(this.cxComboBox_TKCH1_StartStepE, "cxComboBox_TKCH1_StartStepE");
            this.cxComboBox_TKCH1_StartStepE.BackColor = System.Drawing.SystemColors.Window;
            this.cxComboBox_TKCH1_StartStepE.DropDownHeight = 100;
            this.cxComboBox_TKCH1_StartStepE.FormattingEnabled = true;
            this.cxComboBox_TKCH1_StartStepE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_StartStepE.Items"),
            resources.GetString("cxComboBox_TKCH1_StartStepE.Items1"),
            resources.GetString("cxComboBox_TKCH1_StartStepE.Items2"),
            resources.GetString("cxComboBox_TKCH1_StartStepE.Items3"),
            resources.GetString("cxComboBox_TKCH1_StartStepE.Items4"),
            resources.GetString("cxComboBox_TKCH1_StartStepE.Items5"),
            resources.GetString("cxComboBox_TKCH1_StartStepE.Items6"),
            resources.GetString("cxComboBox_TKCH1_StartStepE.Items7")});
            this.cxComboBox_TKCH1_StartStepE.Name = "cxComboBox_TKCH1_StartStepE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_StartStepE, resources.GetString("cxComboBox_TKCH1_StartStepE.ToolTip"));
            // 
            // cxComboBox_TKCH1_StartStyleE
            // 
            resources.ApplyResources(this.cxComboBox_TKCH1_StartStyleE, "cxComboBox_TKCH1_StartStyleE");
            this.cxComboBox_TKCH1_StartStyleE.BackColor = System.Drawing.SystemColors.Window;
            this.cxComboBox_TKCH1_StartStyleE.DropDownHeight = 100;
            this.cxComboBox_TKCH1_StartStyleE.FormattingEnabled = true;
            this.cxComboBox_TKCH1_StartStyleE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_StartStyleE.Items"),
            resources.GetString("cxComboBox_TKCH1_StartStyleE.Items1"),
            resources.GetString("cxComboBox_TKCH1_StartStyleE.Items2"),
            resources.GetString("cxComboBox_TKCH1_StartStyleE.Items3"),
            resources.GetString("cxComboBox_TKCH1_StartStyleE.Items4"),
            resources.GetString("cxComboBox_TKCH1_StartStyleE.Items5"),
            resources.GetString("cxComboBox_TKCH1_StartStyleE.Items6"),
            resources.GetString("cxComboBox_TKCH1_StartStyleE.Items7")});
            this.cxComboBox_TKCH1_StartStyleE.Name = "cxComboBox_TKCH1_StartStyleE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_StartStyleE, resources.GetString("cxComboBox_TKCH1_StartStyleE.ToolTip"));
            // 
            // cxLabel_TKCH1_StartStep
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_StartStep, "cxLabel_TKCH1_StartStep");
            this.cxLabel_TKCH1_StartStep.Name = "cxLabel_TKCH1_StartStep";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_StartStep, resources.GetString("cxLabel_TKCH1_StartStep.ToolTip"));
            // 
            // cxLabel_TKCH1_StartStyle
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_StartStyle, "cxLabel_TKCH1_StartStyle");
            this.cxLabel_TKCH1_StartStyle.Name = "cxLabel_TKCH1_StartStyle";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_StartStyle, resources.GetString("cxLabel_TKCH1_StartStyle.ToolTip"));
            // 
            // Chart_TKCH1
            // 
            resources.ApplyResources(this.Chart_TKCH1, "Chart_TKCH1");
            this.Chart_TKCH1.BackColor = System.Drawing.Color.LightBlue;
            chartArea1.AxisX.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.Title = "Time (m)";
            chartArea1.AxisX2.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            chartArea1.AxisY.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisY.Title = "Setting Value";
            chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            chartArea1.BackColor = System.Drawing.SystemColors.ButtonFace;
            chartArea1.Name = "ChartArea1";
            this.Chart_TKCH1.ChartAreas.Add(chartArea1);
            this.Chart_TKCH1.Name = "Chart_TKCH1";
            this.Chart_TKCH1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Berry;
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Blue;
            series1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.LabelForeColor = System.Drawing.Color.LightSeaGreen;
            series1.Name = "Series1";
            series1.SmartLabelStyle.CalloutBackColor = System.Drawing.SystemColors.ActiveCaption;
            series1.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.LightSeaGreen;
            this.Chart_TKCH1.Series.Add(series1);
            this.toolTip1.SetToolTip(this.Chart_TKCH1, resources.GetString("Chart_TKCH1.ToolTip"));
            // 
            // cxGroupBox_TKCH1_Monitor
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH1_Monitor, "cxGroupBox_TKCH1_Monitor");
            this.cxGroupBox_TKCH1_Monitor.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH1_Monitor.Appearance.BackColor = ((System.Drawing.Color) resources.GetObject("cxGroupBox_TKCH1_Monitor.Appearance.BackColor"));
            this.cxGroupBox_TKCH1_Monitor.Appearance.BackColor2 = ((System.Drawing.Color) resources.GetObject("cxGroupBox_TKCH1_Monitor.Appearance.BackColor2"));
            this.cxGroupBox_TKCH1_Monitor.Appearance.BorderColor = ((System.Drawing.Color) resources.GetObject("cxGroupBox_TKCH1_Monitor.Appearance.BorderColor"));
            this.cxGroupBox_TKCH1_Monitor.Appearance.Font = ((System.Drawing.Font) resources.GetObject("cxGroupBox_TKCH1_Monitor.Appearance.Font"));
            this.cxGroupBox_TKCH1_Monitor.Appearance.FontSizeDelta = ((int) resources.GetObject("cxGroupBox_TKCH1_Monitor.Appearance.FontSizeDelta"));
            this.cxGroupBox_TKCH1_Monitor.Appearance.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxGroupBox_TKCH1_Monitor.Appearance.FontStyleDelta"));
            this.cxGroupBox_TKCH1_Monitor.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxGroupBox_TKCH1_Monitor.Appearance.GradientMode"));
            this.cxGroupBox_TKCH1_Monitor.Appearance.Image = ((System.Drawing.Image) resources.GetObject("cxGroupBox_TKCH1_Monitor.Appearance.Image"));
            this.cxGroupBox_TKCH1_Monitor.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH1_Monitor.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH1_Monitor.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH1_Monitor.AppearanceCaption.Font = ((System.Drawing.Font) resources.GetObject("cxGroupBox_TKCH1_Monitor.AppearanceCaption.Font"));
            this.cxGroupBox_TKCH1_Monitor.AppearanceCaption.FontSizeDelta = ((int) resources.GetObject("cxGroupBox_TKCH1_Monitor.AppearanceCaption.FontSizeDelta"));
            this.cxGroupBox_TKCH1_Monitor.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxGroupBox_TKCH1_Monitor.AppearanceCaption.FontStyleDelta"));
            this.cxGroupBox_TKCH1_Monitor.AppearanceCaption.ForeColor = ((System.Drawing.Color) resources.GetObject("cxGroupBox_TKCH1_Monitor.AppearanceCaption.ForeColor"));
            this.cxGroupBox_TKCH1_Monitor.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxGroupBox_TKCH1_Monitor.AppearanceCaption.GradientMode"));
            this.cxGroupBox_TKCH1_Monitor.AppearanceCaption.Image = ((System.Drawing.Image) resources.GetObject("cxGroupBox_TKCH1_Monitor.AppearanceCaption.Image"));
            this.cxGroupBox_TKCH1_Monitor.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH1_Monitor.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_Program_PV2);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_StepTimeE);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_Program_PV1);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_StepTime);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_ExeStepE);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_ExeStyleE);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_ExeStep);
            this.cxGroupBox_TKCH1_Monitor.Controls.Add(this.cxLabel_TKCH1_ExeStyle);
            this.cxGroupBox_TKCH1_Monitor.Name = "cxGroupBox_TKCH1_Monitor";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH1_Monitor, resources.GetString("cxGroupBox_TKCH1_Monitor.ToolTip"));
            // 
            // cxLabel_TKCH1_Program_PV2
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Program_PV2, "cxLabel_TKCH1_Program_PV2");
            this.cxLabel_TKCH1_Program_PV2.Appearance.BackColor = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_Program_PV2.Appearance.BackColor"));
            this.cxLabel_TKCH1_Program_PV2.Appearance.Font = ((System.Drawing.Font) resources.GetObject("cxLabel_TKCH1_Program_PV2.Appearance.Font"));
            this.cxLabel_TKCH1_Program_PV2.Appearance.FontSizeDelta = ((int) resources.GetObject("cxLabel_TKCH1_Program_PV2.Appearance.FontSizeDelta"));
            this.cxLabel_TKCH1_Program_PV2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxLabel_TKCH1_Program_PV2.Appearance.FontStyleDelta"));
            this.cxLabel_TKCH1_Program_PV2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxLabel_TKCH1_Program_PV2.Appearance.GradientMode"));
            this.cxLabel_TKCH1_Program_PV2.Appearance.Image = ((System.Drawing.Image) resources.GetObject("cxLabel_TKCH1_Program_PV2.Appearance.Image"));
            this.cxLabel_TKCH1_Program_PV2.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Program_PV2.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Program_PV2.AppearancePressed.BackColor = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_Program_PV2.AppearancePressed.BackColor"));
            this.cxLabel_TKCH1_Program_PV2.AppearancePressed.BackColor2 = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_Program_PV2.AppearancePressed.BackColor2"));
            this.cxLabel_TKCH1_Program_PV2.AppearancePressed.FontSizeDelta = ((int) resources.GetObject("cxLabel_TKCH1_Program_PV2.AppearancePressed.FontSizeDelta"));
            this.cxLabel_TKCH1_Program_PV2.AppearancePressed.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxLabel_TKCH1_Program_PV2.AppearancePressed.FontStyleDelta"));
            this.cxLabel_TKCH1_Program_PV2.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxLabel_TKCH1_Program_PV2.AppearancePressed.GradientMode"));
            this.cxLabel_TKCH1_Program_PV2.AppearancePressed.Image = ((System.Drawing.Image) resources.GetObject("cxLabel_TKCH1_Program_PV2.AppearancePressed.Image"));
            this.cxLabel_TKCH1_Program_PV2.AppearancePressed.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Program_PV2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cxLabel_TKCH1_Program_PV2.Name = "cxLabel_TKCH1_Program_PV2";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Program_PV2, resources.GetString("cxLabel_TKCH1_Program_PV2.ToolTip1"));
            // 
            // cxLabel_TKCH1_StepTimeE
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_StepTimeE, "cxLabel_TKCH1_StepTimeE");
            this.cxLabel_TKCH1_StepTimeE.Appearance.BackColor = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_StepTimeE.Appearance.BackColor"));
            this.cxLabel_TKCH1_StepTimeE.Appearance.Font = ((System.Drawing.Font) resources.GetObject("cxLabel_TKCH1_StepTimeE.Appearance.Font"));
            this.cxLabel_TKCH1_StepTimeE.Appearance.FontSizeDelta = ((int) resources.GetObject("cxLabel_TKCH1_StepTimeE.Appearance.FontSizeDelta"));
            this.cxLabel_TKCH1_StepTimeE.Appearance.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxLabel_TKCH1_StepTimeE.Appearance.FontStyleDelta"));
            this.cxLabel_TKCH1_StepTimeE.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxLabel_TKCH1_StepTimeE.Appearance.GradientMode"));
            this.cxLabel_TKCH1_StepTimeE.Appearance.Image = ((System.Drawing.Image) resources.GetObject("cxLabel_TKCH1_StepTimeE.Appearance.Image"));
            this.cxLabel_TKCH1_StepTimeE.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_StepTimeE.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_StepTimeE.AppearancePressed.BackColor = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_StepTimeE.AppearancePressed.BackColor"));
            this.cxLabel_TKCH1_StepTimeE.AppearancePressed.BackColor2 = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_StepTimeE.AppearancePressed.BackColor2"));
            this.cxLabel_TKCH1_StepTimeE.AppearancePressed.FontSizeDelta = ((int) resources.GetObject("cxLabel_TKCH1_StepTimeE.AppearancePressed.FontSizeDelta"));
            this.cxLabel_TKCH1_StepTimeE.AppearancePressed.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxLabel_TKCH1_StepTimeE.AppearancePressed.FontStyleDelta"));
            this.cxLabel_TKCH1_StepTimeE.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxLabel_TKCH1_StepTimeE.AppearancePressed.GradientMode"));
            this.cxLabel_TKCH1_StepTimeE.AppearancePressed.Image = ((System.Drawing.Image) resources.GetObject("cxLabel_TKCH1_StepTimeE.AppearancePressed.Image"));
            this.cxLabel_TKCH1_StepTimeE.AppearancePressed.Options.UseBackColor = true;
            this.cxLabel_TKCH1_StepTimeE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cxLabel_TKCH1_StepTimeE.Name = "cxLabel_TKCH1_StepTimeE";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_StepTimeE, resources.GetString("cxLabel_TKCH1_StepTimeE.ToolTip1"));
            // 
            // cxLabel_TKCH1_Program_PV1
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_Program_PV1, "cxLabel_TKCH1_Program_PV1");
            this.cxLabel_TKCH1_Program_PV1.Name = "cxLabel_TKCH1_Program_PV1";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Program_PV1, resources.GetString("cxLabel_TKCH1_Program_PV1.ToolTip"));
            // 
            // cxLabel_TKCH1_StepTime
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_StepTime, "cxLabel_TKCH1_StepTime");
            this.cxLabel_TKCH1_StepTime.Name = "cxLabel_TKCH1_StepTime";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_StepTime, resources.GetString("cxLabel_TKCH1_StepTime.ToolTip"));
            // 
            // cxLabel_TKCH1_ExeStepE
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_ExeStepE, "cxLabel_TKCH1_ExeStepE");
            this.cxLabel_TKCH1_ExeStepE.Appearance.BackColor = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_ExeStepE.Appearance.BackColor"));
            this.cxLabel_TKCH1_ExeStepE.Appearance.Font = ((System.Drawing.Font) resources.GetObject("cxLabel_TKCH1_ExeStepE.Appearance.Font"));
            this.cxLabel_TKCH1_ExeStepE.Appearance.FontSizeDelta = ((int) resources.GetObject("cxLabel_TKCH1_ExeStepE.Appearance.FontSizeDelta"));
            this.cxLabel_TKCH1_ExeStepE.Appearance.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxLabel_TKCH1_ExeStepE.Appearance.FontStyleDelta"));
            this.cxLabel_TKCH1_ExeStepE.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxLabel_TKCH1_ExeStepE.Appearance.GradientMode"));
            this.cxLabel_TKCH1_ExeStepE.Appearance.Image = ((System.Drawing.Image) resources.GetObject("cxLabel_TKCH1_ExeStepE.Appearance.Image"));
            this.cxLabel_TKCH1_ExeStepE.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_ExeStepE.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_ExeStepE.AppearancePressed.BackColor = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_ExeStepE.AppearancePressed.BackColor"));
            this.cxLabel_TKCH1_ExeStepE.AppearancePressed.BackColor2 = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_ExeStepE.AppearancePressed.BackColor2"));
            this.cxLabel_TKCH1_ExeStepE.AppearancePressed.FontSizeDelta = ((int) resources.GetObject("cxLabel_TKCH1_ExeStepE.AppearancePressed.FontSizeDelta"));
            this.cxLabel_TKCH1_ExeStepE.AppearancePressed.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxLabel_TKCH1_ExeStepE.AppearancePressed.FontStyleDelta"));
            this.cxLabel_TKCH1_ExeStepE.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxLabel_TKCH1_ExeStepE.AppearancePressed.GradientMode"));
            this.cxLabel_TKCH1_ExeStepE.AppearancePressed.Image = ((System.Drawing.Image) resources.GetObject("cxLabel_TKCH1_ExeStepE.AppearancePressed.Image"));
            this.cxLabel_TKCH1_ExeStepE.AppearancePressed.Options.UseBackColor = true;
            this.cxLabel_TKCH1_ExeStepE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cxLabel_TKCH1_ExeStepE.Name = "cxLabel_TKCH1_ExeStepE";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_ExeStepE, resources.GetString("cxLabel_TKCH1_ExeStepE.ToolTip1"));
            // 
            // cxLabel_TKCH1_ExeStyleE
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_ExeStyleE, "cxLabel_TKCH1_ExeStyleE");
            this.cxLabel_TKCH1_ExeStyleE.Appearance.BackColor = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_ExeStyleE.Appearance.BackColor"));
            this.cxLabel_TKCH1_ExeStyleE.Appearance.Font = ((System.Drawing.Font) resources.GetObject("cxLabel_TKCH1_ExeStyleE.Appearance.Font"));
            this.cxLabel_TKCH1_ExeStyleE.Appearance.FontSizeDelta = ((int) resources.GetObject("cxLabel_TKCH1_ExeStyleE.Appearance.FontSizeDelta"));
            this.cxLabel_TKCH1_ExeStyleE.Appearance.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxLabel_TKCH1_ExeStyleE.Appearance.FontStyleDelta"));
            this.cxLabel_TKCH1_ExeStyleE.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxLabel_TKCH1_ExeStyleE.Appearance.GradientMode"));
            this.cxLabel_TKCH1_ExeStyleE.Appearance.Image = ((System.Drawing.Image) resources.GetObject("cxLabel_TKCH1_ExeStyleE.Appearance.Image"));
            this.cxLabel_TKCH1_ExeStyleE.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_ExeStyleE.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_ExeStyleE.AppearancePressed.BackColor = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_ExeStyleE.AppearancePressed.BackColor"));
            this.cxLabel_TKCH1_ExeStyleE.AppearancePressed.BackColor2 = ((System.Drawing.Color) resources.GetObject("cxLabel_TKCH1_ExeStyleE.AppearancePressed.BackColor2"));
            this.cxLabel_TKCH1_ExeStyleE.AppearancePressed.FontSizeDelta = ((int) resources.GetObject("cxLabel_TKCH1_ExeStyleE.AppearancePressed.FontSizeDelta"));
            this.cxLabel_TKCH1_ExeStyleE.AppearancePressed.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxLabel_TKCH1_ExeStyleE.AppearancePressed.FontStyleDelta"));
            this.cxLabel_TKCH1_ExeStyleE.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxLabel_TKCH1_ExeStyleE.AppearancePressed.GradientMode"));
            this.cxLabel_TKCH1_ExeStyleE.AppearancePressed.Image = ((System.Drawing.Image) resources.GetObject("cxLabel_TKCH1_ExeStyleE.AppearancePressed.Image"));
            this.cxLabel_TKCH1_ExeStyleE.AppearancePressed.Options.UseBackColor = true;
            this.cxLabel_TKCH1_ExeStyleE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cxLabel_TKCH1_ExeStyleE.Name = "cxLabel_TKCH1_ExeStyleE";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_ExeStyleE, resources.GetString("cxLabel_TKCH1_ExeStyleE.ToolTip1"));
            // 
            // cxLabel_TKCH1_ExeStep
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_ExeStep, "cxLabel_TKCH1_ExeStep");
            this.cxLabel_TKCH1_ExeStep.Name = "cxLabel_TKCH1_ExeStep";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_ExeStep, resources.GetString("cxLabel_TKCH1_ExeStep.ToolTip"));
            // 
            // cxLabel_TKCH1_ExeStyle
            // 
            resources.ApplyResources(this.cxLabel_TKCH1_ExeStyle, "cxLabel_TKCH1_ExeStyle");
            this.cxLabel_TKCH1_ExeStyle.Name = "cxLabel_TKCH1_ExeStyle";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH1_ExeStyle, resources.GetString("cxLabel_TKCH1_ExeStyle.ToolTip"));
            // 
            // cxPageControl_TKParaSetCH2
            // 
            resources.ApplyResources(this.cxPageControl_TKParaSetCH2, "cxPageControl_TKParaSetCH2");
            this.cxPageControl_TKParaSetCH2.Controls.Add(this.cxPageControl1);
            this.cxPageControl_TKParaSetCH2.Name = "cxPageControl_TKParaSetCH2";
            this.toolTip1.SetToolTip(this.cxPageControl_TKParaSetCH2, resources.GetString("cxPageControl_TKParaSetCH2.ToolTip"));
            this.cxPageControl_TKParaSetCH2.UseVisualStyleBackColor = true;
            // 
            // cxPageControl1
            // 
            resources.ApplyResources(this.cxPageControl1, "cxPageControl1");
            this.cxPageControl1.Controls.Add(this.cxTabSheet_TKCH2_General);
            this.cxPageControl1.Controls.Add(this.cxTabSheet_TKCH2_Programming);
            this.cxPageControl1.Name = "cxPageControl1";
            this.cxPageControl1.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.cxPageControl1, resources.GetString("cxPageControl1.ToolTip"));
            this.cxPageControl1.SelectedIndexChanged += new System.EventHandler(this.cxPageControl1_SelectedIndexChanged);
            this.cxPageControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.cxPageControl1_Deselecting);
            // 
            // cxTabSheet_TKCH2_General
            // 
            resources.ApplyResources(this.cxTabSheet_TKCH2_General, "cxTabSheet_TKCH2_General");
            this.cxTabSheet_TKCH2_General.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_DefaultIntegerValue);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_DefaultIntegerValue);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_Beta);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_OutCtrl);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Beta);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_OutCtrl);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxGroupBox_TKCH2_AlarmSet);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxGroupBox_TKCH2_AnalogOutput);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxGroupBox_TKCH2_OutputSet);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxGroupBox_TKCH2_IutputSet);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxGroupBox_TKCH2_MonitOutput);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxGroupBox_TKCH2_Monit);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_ErrorLED);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_AnalogMode);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_Alpha);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_Hystersis);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_IMVE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_Output1MVE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_BiasE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_ERRDBWE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_PIDDEE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_PIDEQE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_PIDDE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Bias);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_ERRDBW);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_PIDEQ);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_Output2OptE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_Output1OptE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_AutoTuneE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_TKState);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxComboBox_TKCH2_CtrlE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxTextEdit_TKCH2_SetSVE);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Ctrl);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Hysteresis);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Alpha);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_ErrorLED);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_AnalogMode);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_IMV);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Output1MV);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Output1Opt);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_Output2Opt);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_AutoTune);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_TUState);
            this.cxTabSheet_TKCH2_General.Controls.Add(this.cxLabel_TKCH2_SetSV);
            this.cxTabSheet_TKCH2_General.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cxTabSheet_TKCH2_General.Name = "cxTabSheet_TKCH2_General";
            this.toolTip1.SetToolTip(this.cxTabSheet_TKCH2_General, resources.GetString("cxTabSheet_TKCH2_General.ToolTip"));
            // 
            // cxTextEdit_TKCH2_DefaultIntegerValue
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_DefaultIntegerValue, "cxTextEdit_TKCH2_DefaultIntegerValue");
            this.cxTextEdit_TKCH2_DefaultIntegerValue.Name = "cxTextEdit_TKCH2_DefaultIntegerValue";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_DefaultIntegerValue, resources.GetString("cxTextEdit_TKCH2_DefaultIntegerValue.ToolTip"));
            this.cxTextEdit_TKCH2_DefaultIntegerValue.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_DefaultIntegerValue_Leave);
            this.cxTextEdit_TKCH2_DefaultIntegerValue.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_DefaultIntegerValue_MouseHover);
            // 
            // cxLabel_TKCH2_DefaultIntegerValue
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_DefaultIntegerValue, "cxLabel_TKCH2_DefaultIntegerValue");
            this.cxLabel_TKCH2_DefaultIntegerValue.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_DefaultIntegerValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxLabel_TKCH2_DefaultIntegerValue.Name = "cxLabel_TKCH2_DefaultIntegerValue";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_DefaultIntegerValue, resources.GetString("cxLabel_TKCH2_DefaultIntegerValue.ToolTip"));
            // 
            // cxTextEdit_TKCH2_Beta
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_Beta, "cxTextEdit_TKCH2_Beta");
            this.cxTextEdit_TKCH2_Beta.Name = "cxTextEdit_TKCH2_Beta";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_Beta, resources.GetString("cxTextEdit_TKCH2_Beta.ToolTip"));
            this.cxTextEdit_TKCH2_Beta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_Beta.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Beta_Leave);
            this.cxTextEdit_TKCH2_Beta.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Beta_MouseHover);
            // 
            // cxComboBox_TKCH2_OutCtrl
            // 
            resources.ApplyResources(this.cxComboBox_TKCH2_OutCtrl, "cxComboBox_TKCH2_OutCtrl");
            this.cxComboBox_TKCH2_OutCtrl.DropDownHeight = 100;
            this.cxComboBox_TKCH2_OutCtrl.FormattingEnabled = true;
            this.cxComboBox_TKCH2_OutCtrl.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_OutCtrl.Items"),
            resources.GetString("cxComboBox_TKCH2_OutCtrl.Items1")});
            this.cxComboBox_TKCH2_OutCtrl.Name = "cxComboBox_TKCH2_OutCtrl";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_OutCtrl, resources.GetString("cxComboBox_TKCH2_OutCtrl.ToolTip"));
            // 
            // cxLabel_TKCH2_Beta
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Beta, "cxLabel_TKCH2_Beta");
            this.cxLabel_TKCH2_Beta.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_Beta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxLabel_TKCH2_Beta.Name = "cxLabel_TKCH2_Beta";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Beta, resources.GetString("cxLabel_TKCH2_Beta.ToolTip"));
            // 
            // cxLabel_TKCH2_OutCtrl
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_OutCtrl, "cxLabel_TKCH2_OutCtrl");
            this.cxLabel_TKCH2_OutCtrl.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_OutCtrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cxLabel_TKCH2_OutCtrl.Name = "cxLabel_TKCH2_OutCtrl";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_OutCtrl, resources.GetString("cxLabel_TKCH2_OutCtrl.ToolTip"));
            // 
            // cxGroupBox_TKCH2_AlarmSet
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH2_AlarmSet, "cxGroupBox_TKCH2_AlarmSet");
            this.cxGroupBox_TKCH2_AlarmSet.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH2_AlarmSet.Appearance.BackColor = ((System.Drawing.Color) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.Appearance.BackColor"));
            this.cxGroupBox_TKCH2_AlarmSet.Appearance.BackColor2 = ((System.Drawing.Color) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.Appearance.BackColor2"));
            this.cxGroupBox_TKCH2_AlarmSet.Appearance.BorderColor = ((System.Drawing.Color) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.Appearance.BorderColor"));
            this.cxGroupBox_TKCH2_AlarmSet.Appearance.Font = ((System.Drawing.Font) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.Appearance.Font"));
            this.cxGroupBox_TKCH2_AlarmSet.Appearance.FontSizeDelta = ((int) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.Appearance.FontSizeDelta"));
            this.cxGroupBox_TKCH2_AlarmSet.Appearance.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.Appearance.FontStyleDelta"));
            this.cxGroupBox_TKCH2_AlarmSet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.Appearance.GradientMode"));
            this.cxGroupBox_TKCH2_AlarmSet.Appearance.Image = ((System.Drawing.Image) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.Appearance.Image"));
            this.cxGroupBox_TKCH2_AlarmSet.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH2_AlarmSet.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH2_AlarmSet.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.Font = ((System.Drawing.Font) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.Font"));
            this.cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.FontSizeDelta = ((int) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.FontSizeDelta"));
            this.cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.FontStyleDelta"));
            this.cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.ForeColor = ((System.Drawing.Color) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.ForeColor"));
            this.cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.GradientMode"));
            this.cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.Image = ((System.Drawing.Image) resources.GetObject("cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.Image"));
            this.cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH2_AlarmSet.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxTextEdit_TKCH2_Output2Alarm2E);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxTextEdit_TKCH2_Output2AlarmE);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxComboBox_TKCH2_Alarm2E);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxTextEdit_TKCH2_Output1Alarm2E);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxTextEdit_TKCH2_Output1AlarmE);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxComboBox_TKCH2_Alarm1E);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxLabel_TKCH2_Output2Alarm);
            this.cxGroupBox_TKCH2_AlarmSet.Controls.Add(this.cxLabel_TKCH2_Output2Alarm2);
        }
        #endregion
    }
}
