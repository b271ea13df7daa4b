namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart12() { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKParaSetFrm));
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_041, resources.GetString("cxTextEdit_TKCH2_041.ToolTip"));
            this.cxTextEdit_TKCH2_041.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_041.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_031, "cxTextEdit_TKCH2_031");
            this.cxTextEdit_TKCH2_031.Name = "cxTextEdit_TKCH2_031";
            this.cxTextEdit_TKCH2_031.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_031, resources.GetString("cxTextEdit_TKCH2_031.ToolTip"));
            this.cxTextEdit_TKCH2_031.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_031.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_021, "cxTextEdit_TKCH2_021");
            this.cxTextEdit_TKCH2_021.Name = "cxTextEdit_TKCH2_021";
            this.cxTextEdit_TKCH2_021.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_021, resources.GetString("cxTextEdit_TKCH2_021.ToolTip"));
            this.cxTextEdit_TKCH2_021.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_021.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_011, "cxTextEdit_TKCH2_011");
            this.cxTextEdit_TKCH2_011.Name = "cxTextEdit_TKCH2_011";
            this.cxTextEdit_TKCH2_011.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_011, resources.GetString("cxTextEdit_TKCH2_011.ToolTip"));
            this.cxTextEdit_TKCH2_011.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_011.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_001, "cxTextEdit_TKCH2_001");
            this.cxTextEdit_TKCH2_001.Name = "cxTextEdit_TKCH2_001";
            this.cxTextEdit_TKCH2_001.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_001, resources.GetString("cxTextEdit_TKCH2_001.ToolTip"));
            this.cxTextEdit_TKCH2_001.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_001.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_070, "cxTextEdit_TKCH2_070");
            this.cxTextEdit_TKCH2_070.Name = "cxTextEdit_TKCH2_070";
            this.cxTextEdit_TKCH2_070.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_070, resources.GetString("cxTextEdit_TKCH2_070.ToolTip"));
            this.cxTextEdit_TKCH2_070.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_070.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_060, "cxTextEdit_TKCH2_060");
            this.cxTextEdit_TKCH2_060.Name = "cxTextEdit_TKCH2_060";
            this.cxTextEdit_TKCH2_060.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_060, resources.GetString("cxTextEdit_TKCH2_060.ToolTip"));
            this.cxTextEdit_TKCH2_060.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_060.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_050, "cxTextEdit_TKCH2_050");
            this.cxTextEdit_TKCH2_050.Name = "cxTextEdit_TKCH2_050";
            this.cxTextEdit_TKCH2_050.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_050, resources.GetString("cxTextEdit_TKCH2_050.ToolTip"));
            this.cxTextEdit_TKCH2_050.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_050.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_040, "cxTextEdit_TKCH2_040");
            this.cxTextEdit_TKCH2_040.Name = "cxTextEdit_TKCH2_040";
            this.cxTextEdit_TKCH2_040.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_040, resources.GetString("cxTextEdit_TKCH2_040.ToolTip"));
            this.cxTextEdit_TKCH2_040.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_040.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_030, "cxTextEdit_TKCH2_030");
            this.cxTextEdit_TKCH2_030.Name = "cxTextEdit_TKCH2_030";
            this.cxTextEdit_TKCH2_030.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_030, resources.GetString("cxTextEdit_TKCH2_030.ToolTip"));
            this.cxTextEdit_TKCH2_030.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_030.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_020, "cxTextEdit_TKCH2_020");
            this.cxTextEdit_TKCH2_020.Name = "cxTextEdit_TKCH2_020";
            this.cxTextEdit_TKCH2_020.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_020, resources.GetString("cxTextEdit_TKCH2_020.ToolTip"));
            this.cxTextEdit_TKCH2_020.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_020.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_010, "cxTextEdit_TKCH2_010");
            this.cxTextEdit_TKCH2_010.Name = "cxTextEdit_TKCH2_010";
            this.cxTextEdit_TKCH2_010.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_010, resources.GetString("cxTextEdit_TKCH2_010.ToolTip"));
            this.cxTextEdit_TKCH2_010.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_010.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxLabel_TKCH2_Step0ET, "cxLabel_TKCH2_Step0ET");
            this.cxLabel_TKCH2_Step0ET.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step0ET.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step0ET.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step0ET.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step0ET.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step0ET.Appearance.Font")));
            this.cxLabel_TKCH2_Step0ET.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step0ET.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step0ET.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step0ET.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step0ET.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step0ET.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step0ET.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step0ET.Appearance.Image")));
            this.cxLabel_TKCH2_Step0ET.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step0ET.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step0ET.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step0ET.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step0ET.Name = "cxLabel_TKCH2_Step0ET";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step0ET, resources.GetString("cxLabel_TKCH2_Step0ET.ToolTip1"));
            resources.ApplyResources(this.cxTextEdit_TKCH2_000, "cxTextEdit_TKCH2_000");
            this.cxTextEdit_TKCH2_000.Name = "cxTextEdit_TKCH2_000";
            this.cxTextEdit_TKCH2_000.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_000, resources.GetString("cxTextEdit_TKCH2_000.ToolTip"));
            this.cxTextEdit_TKCH2_000.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_000.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxLabel_TKCH2_Step0TT, "cxLabel_TKCH2_Step0TT");
            this.cxLabel_TKCH2_Step0TT.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step0TT.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step0TT.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step0TT.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step0TT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step0TT.Appearance.Font")));
            this.cxLabel_TKCH2_Step0TT.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step0TT.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step0TT.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step0TT.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step0TT.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step0TT.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step0TT.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step0TT.Appearance.Image")));
            this.cxLabel_TKCH2_Step0TT.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step0TT.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step0TT.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step0TT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step0TT.Name = "cxLabel_TKCH2_Step0TT";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step0TT, resources.GetString("cxLabel_TKCH2_Step0TT.ToolTip1"));
            resources.ApplyResources(this.cxLabel_TKCH2_Step0, "cxLabel_TKCH2_Step0");
            this.cxLabel_TKCH2_Step0.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step0.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step0.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step0.Appearance.BackColor2")));
            this.cxLabel_TKCH2_Step0.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step0.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step0.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step0.Appearance.Font")));
            this.cxLabel_TKCH2_Step0.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step0.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step0.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step0.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step0.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step0.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step0.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step0.Appearance.Image")));
            this.cxLabel_TKCH2_Step0.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step0.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step0.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step0.Name = "cxLabel_TKCH2_Step0";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step0, resources.GetString("cxLabel_TKCH2_Step0.ToolTip1"));
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.BackColor = System.Drawing.Color.LightBlue;
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep7);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style7);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep6);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style6);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep5);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style5);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep4);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style4);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep3);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style3);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep2);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style2);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep1);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style1);
            this.panel20.Controls.Add(this.cxComboBox_TKCH2_MaxStep0);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_Style0);
            this.panel20.Controls.Add(this.cxLabel_TKCH2_MaxStep);
            this.panel20.Name = "panel20";
            this.toolTip1.SetToolTip(this.panel20, resources.GetString("panel20.ToolTip"));
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep7, "cxComboBox_TKCH2_MaxStep7");
            this.cxComboBox_TKCH2_MaxStep7.DropDownHeight = 100;
            this.cxComboBox_TKCH2_MaxStep7.FormattingEnabled = true;
            this.cxComboBox_TKCH2_MaxStep7.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_MaxStep7.Items"),
            resources.GetString("cxComboBox_TKCH2_MaxStep7.Items1"),
            resources.GetString("cxComboBox_TKCH2_MaxStep7.Items2"),
            resources.GetString("cxComboBox_TKCH2_MaxStep7.Items3"),
            resources.GetString("cxComboBox_TKCH2_MaxStep7.Items4"),
            resources.GetString("cxComboBox_TKCH2_MaxStep7.Items5"),
            resources.GetString("cxComboBox_TKCH2_MaxStep7.Items6"),
            resources.GetString("cxComboBox_TKCH2_MaxStep7.Items7")});
            this.cxComboBox_TKCH2_MaxStep7.Name = "cxComboBox_TKCH2_MaxStep7";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_MaxStep7, resources.GetString("cxComboBox_TKCH2_MaxStep7.ToolTip"));
            this.cxComboBox_TKCH2_MaxStep7.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep7_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style7, "cxLabel_TKCH2_Style7");
            this.cxLabel_TKCH2_Style7.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style7.Appearance.BackColor")));
            this.cxLabel_TKCH2_Style7.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style7.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Style7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Style7.Appearance.Font")));
            this.cxLabel_TKCH2_Style7.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Style7.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Style7.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Style7.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Style7.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Style7.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Style7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Style7.Appearance.Image")));
            this.cxLabel_TKCH2_Style7.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Style7.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Style7.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Style7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Style7.Name = "cxLabel_TKCH2_Style7";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Style7, resources.GetString("cxLabel_TKCH2_Style7.ToolTip1"));
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep6, "cxComboBox_TKCH2_MaxStep6");
            this.cxComboBox_TKCH2_MaxStep6.DropDownHeight = 100;
            this.cxComboBox_TKCH2_MaxStep6.FormattingEnabled = true;
            this.cxComboBox_TKCH2_MaxStep6.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_MaxStep6.Items"),
            resources.GetString("cxComboBox_TKCH2_MaxStep6.Items1"),
            resources.GetString("cxComboBox_TKCH2_MaxStep6.Items2"),
            resources.GetString("cxComboBox_TKCH2_MaxStep6.Items3"),
            resources.GetString("cxComboBox_TKCH2_MaxStep6.Items4"),
            resources.GetString("cxComboBox_TKCH2_MaxStep6.Items5"),
            resources.GetString("cxComboBox_TKCH2_MaxStep6.Items6"),
            resources.GetString("cxComboBox_TKCH2_MaxStep6.Items7")});
            this.cxComboBox_TKCH2_MaxStep6.Name = "cxComboBox_TKCH2_MaxStep6";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_MaxStep6, resources.GetString("cxComboBox_TKCH2_MaxStep6.ToolTip"));
            this.cxComboBox_TKCH2_MaxStep6.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep6_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style6, "cxLabel_TKCH2_Style6");
            this.cxLabel_TKCH2_Style6.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style6.Appearance.BackColor")));
            this.cxLabel_TKCH2_Style6.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style6.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Style6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Style6.Appearance.Font")));
            this.cxLabel_TKCH2_Style6.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Style6.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Style6.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Style6.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Style6.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Style6.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Style6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Style6.Appearance.Image")));
            this.cxLabel_TKCH2_Style6.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Style6.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Style6.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Style6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Style6.Name = "cxLabel_TKCH2_Style6";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Style6, resources.GetString("cxLabel_TKCH2_Style6.ToolTip1"));
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep5, "cxComboBox_TKCH2_MaxStep5");
            this.cxComboBox_TKCH2_MaxStep5.DropDownHeight = 100;
            this.cxComboBox_TKCH2_MaxStep5.FormattingEnabled = true;
            this.cxComboBox_TKCH2_MaxStep5.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_MaxStep5.Items"),
            resources.GetString("cxComboBox_TKCH2_MaxStep5.Items1"),
            resources.GetString("cxComboBox_TKCH2_MaxStep5.Items2"),
            resources.GetString("cxComboBox_TKCH2_MaxStep5.Items3"),
            resources.GetString("cxComboBox_TKCH2_MaxStep5.Items4"),
            resources.GetString("cxComboBox_TKCH2_MaxStep5.Items5"),
            resources.GetString("cxComboBox_TKCH2_MaxStep5.Items6"),
            resources.GetString("cxComboBox_TKCH2_MaxStep5.Items7")});
            this.cxComboBox_TKCH2_MaxStep5.Name = "cxComboBox_TKCH2_MaxStep5";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_MaxStep5, resources.GetString("cxComboBox_TKCH2_MaxStep5.ToolTip"));
            this.cxComboBox_TKCH2_MaxStep5.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep5_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style5, "cxLabel_TKCH2_Style5");
            this.cxLabel_TKCH2_Style5.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style5.Appearance.BackColor")));
            this.cxLabel_TKCH2_Style5.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style5.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Style5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Style5.Appearance.Font")));
            this.cxLabel_TKCH2_Style5.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Style5.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Style5.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Style5.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Style5.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Style5.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Style5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Style5.Appearance.Image")));
            this.cxLabel_TKCH2_Style5.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Style5.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Style5.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Style5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Style5.Name = "cxLabel_TKCH2_Style5";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Style5, resources.GetString("cxLabel_TKCH2_Style5.ToolTip1"));
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep4, "cxComboBox_TKCH2_MaxStep4");
            this.cxComboBox_TKCH2_MaxStep4.DropDownHeight = 100;
            this.cxComboBox_TKCH2_MaxStep4.FormattingEnabled = true;
            this.cxComboBox_TKCH2_MaxStep4.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_MaxStep4.Items"),
            resources.GetString("cxComboBox_TKCH2_MaxStep4.Items1"),
            resources.GetString("cxComboBox_TKCH2_MaxStep4.Items2"),
            resources.GetString("cxComboBox_TKCH2_MaxStep4.Items3"),
            resources.GetString("cxComboBox_TKCH2_MaxStep4.Items4"),
            resources.GetString("cxComboBox_TKCH2_MaxStep4.Items5"),
            resources.GetString("cxComboBox_TKCH2_MaxStep4.Items6"),
            resources.GetString("cxComboBox_TKCH2_MaxStep4.Items7")});
            this.cxComboBox_TKCH2_MaxStep4.Name = "cxComboBox_TKCH2_MaxStep4";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_MaxStep4, resources.GetString("cxComboBox_TKCH2_MaxStep4.ToolTip"));
            this.cxComboBox_TKCH2_MaxStep4.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep4_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style4, "cxLabel_TKCH2_Style4");
            this.cxLabel_TKCH2_Style4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style4.Appearance.BackColor")));
            this.cxLabel_TKCH2_Style4.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style4.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Style4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Style4.Appearance.Font")));
            this.cxLabel_TKCH2_Style4.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Style4.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Style4.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Style4.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Style4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Style4.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Style4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Style4.Appearance.Image")));
            this.cxLabel_TKCH2_Style4.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Style4.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Style4.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Style4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Style4.Name = "cxLabel_TKCH2_Style4";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Style4, resources.GetString("cxLabel_TKCH2_Style4.ToolTip1"));
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep3, "cxComboBox_TKCH2_MaxStep3");
            this.cxComboBox_TKCH2_MaxStep3.DropDownHeight = 100;
            this.cxComboBox_TKCH2_MaxStep3.FormattingEnabled = true;
            this.cxComboBox_TKCH2_MaxStep3.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_MaxStep3.Items"),
            resources.GetString("cxComboBox_TKCH2_MaxStep3.Items1"),
            resources.GetString("cxComboBox_TKCH2_MaxStep3.Items2"),
            resources.GetString("cxComboBox_TKCH2_MaxStep3.Items3"),
            resources.GetString("cxComboBox_TKCH2_MaxStep3.Items4"),
            resources.GetString("cxComboBox_TKCH2_MaxStep3.Items5"),
            resources.GetString("cxComboBox_TKCH2_MaxStep3.Items6"),
            resources.GetString("cxComboBox_TKCH2_MaxStep3.Items7")});
            this.cxComboBox_TKCH2_MaxStep3.Name = "cxComboBox_TKCH2_MaxStep3";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_MaxStep3, resources.GetString("cxComboBox_TKCH2_MaxStep3.ToolTip"));
            this.cxComboBox_TKCH2_MaxStep3.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep3_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style3, "cxLabel_TKCH2_Style3");
            this.cxLabel_TKCH2_Style3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style3.Appearance.BackColor")));
            this.cxLabel_TKCH2_Style3.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style3.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Style3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Style3.Appearance.Font")));
            this.cxLabel_TKCH2_Style3.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Style3.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Style3.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Style3.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Style3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Style3.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Style3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Style3.Appearance.Image")));
            this.cxLabel_TKCH2_Style3.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Style3.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Style3.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Style3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Style3.Name = "cxLabel_TKCH2_Style3";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Style3, resources.GetString("cxLabel_TKCH2_Style3.ToolTip1"));
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep2, "cxComboBox_TKCH2_MaxStep2");
            this.cxComboBox_TKCH2_MaxStep2.DropDownHeight = 100;
            this.cxComboBox_TKCH2_MaxStep2.FormattingEnabled = true;
            this.cxComboBox_TKCH2_MaxStep2.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_MaxStep2.Items"),
            resources.GetString("cxComboBox_TKCH2_MaxStep2.Items1"),
            resources.GetString("cxComboBox_TKCH2_MaxStep2.Items2"),
            resources.GetString("cxComboBox_TKCH2_MaxStep2.Items3"),
            resources.GetString("cxComboBox_TKCH2_MaxStep2.Items4"),
            resources.GetString("cxComboBox_TKCH2_MaxStep2.Items5"),
            resources.GetString("cxComboBox_TKCH2_MaxStep2.Items6"),
            resources.GetString("cxComboBox_TKCH2_MaxStep2.Items7")});
            this.cxComboBox_TKCH2_MaxStep2.Name = "cxComboBox_TKCH2_MaxStep2";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_MaxStep2, resources.GetString("cxComboBox_TKCH2_MaxStep2.ToolTip"));
            this.cxComboBox_TKCH2_MaxStep2.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep2_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style2, "cxLabel_TKCH2_Style2");
            this.cxLabel_TKCH2_Style2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style2.Appearance.BackColor")));
            this.cxLabel_TKCH2_Style2.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style2.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Style2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Style2.Appearance.Font")));
            this.cxLabel_TKCH2_Style2.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Style2.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Style2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Style2.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Style2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Style2.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Style2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Style2.Appearance.Image")));
            this.cxLabel_TKCH2_Style2.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Style2.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Style2.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Style2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Style2.Name = "cxLabel_TKCH2_Style2";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Style2, resources.GetString("cxLabel_TKCH2_Style2.ToolTip1"));
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep1, "cxComboBox_TKCH2_MaxStep1");
            this.cxComboBox_TKCH2_MaxStep1.DropDownHeight = 100;
            this.cxComboBox_TKCH2_MaxStep1.FormattingEnabled = true;
            this.cxComboBox_TKCH2_MaxStep1.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_MaxStep1.Items"),
            resources.GetString("cxComboBox_TKCH2_MaxStep1.Items1"),
            resources.GetString("cxComboBox_TKCH2_MaxStep1.Items2"),
            resources.GetString("cxComboBox_TKCH2_MaxStep1.Items3"),
            resources.GetString("cxComboBox_TKCH2_MaxStep1.Items4"),
            resources.GetString("cxComboBox_TKCH2_MaxStep1.Items5"),
            resources.GetString("cxComboBox_TKCH2_MaxStep1.Items6"),
            resources.GetString("cxComboBox_TKCH2_MaxStep1.Items7")});
            this.cxComboBox_TKCH2_MaxStep1.Name = "cxComboBox_TKCH2_MaxStep1";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_MaxStep1, resources.GetString("cxComboBox_TKCH2_MaxStep1.ToolTip"));
            this.cxComboBox_TKCH2_MaxStep1.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep1_SelectedValueChanged);
            resources.ApplyResources(this.cxLabel_TKCH2_Style1, "cxLabel_TKCH2_Style1");
            this.cxLabel_TKCH2_Style1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style1.Appearance.BackColor")));
            this.cxLabel_TKCH2_Style1.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style1.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Style1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Style1.Appearance.Font")));
            this.cxLabel_TKCH2_Style1.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Style1.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Style1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Style1.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Style1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Style1.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Style1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Style1.Appearance.Image")));
            this.cxLabel_TKCH2_Style1.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Style1.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Style1.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Style1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Style1.Name = "cxLabel_TKCH2_Style1";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Style1, resources.GetString("cxLabel_TKCH2_Style1.ToolTip1"));
            resources.ApplyResources(this.cxComboBox_TKCH2_MaxStep0, "cxComboBox_TKCH2_MaxStep0");
            this.cxComboBox_TKCH2_MaxStep0.DropDownHeight = 100;
            this.cxComboBox_TKCH2_MaxStep0.FormattingEnabled = true;
            this.cxComboBox_TKCH2_MaxStep0.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_MaxStep0.Items"),
            resources.GetString("cxComboBox_TKCH2_MaxStep0.Items1"),
            resources.GetString("cxComboBox_TKCH2_MaxStep0.Items2"),
            resources.GetString("cxComboBox_TKCH2_MaxStep0.Items3"),
            resources.GetString("cxComboBox_TKCH2_MaxStep0.Items4"),
            resources.GetString("cxComboBox_TKCH2_MaxStep0.Items5"),
            resources.GetString("cxComboBox_TKCH2_MaxStep0.Items6"),
            resources.GetString("cxComboBox_TKCH2_MaxStep0.Items7")});
            this.cxComboBox_TKCH2_MaxStep0.Name = "cxComboBox_TKCH2_MaxStep0";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_MaxStep0, resources.GetString("cxComboBox_TKCH2_MaxStep0.ToolTip"));
            this.cxComboBox_TKCH2_MaxStep0.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH2_MaxStep0_SelectedValueChanged_1);
            resources.ApplyResources(this.cxLabel_TKCH2_Style0, "cxLabel_TKCH2_Style0");
            this.cxLabel_TKCH2_Style0.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style0.Appearance.BackColor")));
            this.cxLabel_TKCH2_Style0.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Style0.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Style0.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Style0.Appearance.Font")));
            this.cxLabel_TKCH2_Style0.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Style0.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Style0.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Style0.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Style0.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Style0.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Style0.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Style0.Appearance.Image")));
            this.cxLabel_TKCH2_Style0.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Style0.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Style0.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Style0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Style0.Name = "cxLabel_TKCH2_Style0";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Style0, resources.GetString("cxLabel_TKCH2_Style0.ToolTip1"));
            resources.ApplyResources(this.cxLabel_TKCH2_MaxStep, "cxLabel_TKCH2_MaxStep");
            this.cxLabel_TKCH2_MaxStep.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_MaxStep.Appearance.BackColor")));
            this.cxLabel_TKCH2_MaxStep.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_MaxStep.Appearance.BorderColor")));
            this.cxLabel_TKCH2_MaxStep.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_MaxStep.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_MaxStep.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_MaxStep.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_MaxStep.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_MaxStep.Appearance.GradientMode")));
            this.cxLabel_TKCH2_MaxStep.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_MaxStep.Appearance.Image")));
            this.cxLabel_TKCH2_MaxStep.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_MaxStep.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_MaxStep.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_MaxStep.Name = "cxLabel_TKCH2_MaxStep";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_MaxStep, resources.GetString("cxLabel_TKCH2_MaxStep.ToolTip1"));
            resources.ApplyResources(this.cxGroupBox_TKCH2_Monitor, "cxGroupBox_TKCH2_Monitor");
            this.cxGroupBox_TKCH2_Monitor.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH2_Monitor.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_Monitor.Appearance.BackColor")));
            this.cxGroupBox_TKCH2_Monitor.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_Monitor.Appearance.BackColor2")));
            this.cxGroupBox_TKCH2_Monitor.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_Monitor.Appearance.BorderColor")));
            this.cxGroupBox_TKCH2_Monitor.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH2_Monitor.Appearance.Font")));
            this.cxGroupBox_TKCH2_Monitor.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH2_Monitor.Appearance.FontSizeDelta")));
            this.cxGroupBox_TKCH2_Monitor.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH2_Monitor.Appearance.FontStyleDelta")));
            this.cxGroupBox_TKCH2_Monitor.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH2_Monitor.Appearance.GradientMode")));
            this.cxGroupBox_TKCH2_Monitor.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH2_Monitor.Appearance.Image")));
            this.cxGroupBox_TKCH2_Monitor.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH2_Monitor.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH2_Monitor.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH2_Monitor.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH2_Monitor.AppearanceCaption.Font")));
            this.cxGroupBox_TKCH2_Monitor.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH2_Monitor.AppearanceCaption.FontSizeDelta")));
            this.cxGroupBox_TKCH2_Monitor.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH2_Monitor.AppearanceCaption.FontStyleDelta")));
            this.cxGroupBox_TKCH2_Monitor.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_Monitor.AppearanceCaption.ForeColor")));
            this.cxGroupBox_TKCH2_Monitor.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH2_Monitor.AppearanceCaption.GradientMode")));
            this.cxGroupBox_TKCH2_Monitor.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH2_Monitor.AppearanceCaption.Image")));
            this.cxGroupBox_TKCH2_Monitor.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH2_Monitor.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_Program_PV2);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_StepTimeE);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_Program_PV1);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_StepTime);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_ExeStepE);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_ExeStyleE);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_ExeStep);
            this.cxGroupBox_TKCH2_Monitor.Controls.Add(this.cxLabel_TKCH2_ExeStyle);
            this.cxGroupBox_TKCH2_Monitor.Name = "cxGroupBox_TKCH2_Monitor";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH2_Monitor, resources.GetString("cxGroupBox_TKCH2_Monitor.ToolTip"));
            resources.ApplyResources(this.cxLabel_TKCH2_Program_PV2, "cxLabel_TKCH2_Program_PV2");
            this.cxLabel_TKCH2_Program_PV2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Program_PV2.Appearance.BackColor")));
            this.cxLabel_TKCH2_Program_PV2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Program_PV2.Appearance.Font")));
            this.cxLabel_TKCH2_Program_PV2.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Program_PV2.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Program_PV2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Program_PV2.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Program_PV2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Program_PV2.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Program_PV2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Program_PV2.Appearance.Image")));
            this.cxLabel_TKCH2_Program_PV2.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Program_PV2.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Program_PV2.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Program_PV2.AppearancePressed.BackColor")));
            this.cxLabel_TKCH2_Program_PV2.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Program_PV2.AppearancePressed.BackColor2")));
            this.cxLabel_TKCH2_Program_PV2.AppearancePressed.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Program_PV2.AppearancePressed.FontSizeDelta")));
            this.cxLabel_TKCH2_Program_PV2.AppearancePressed.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Program_PV2.AppearancePressed.FontStyleDelta")));
            this.cxLabel_TKCH2_Program_PV2.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Program_PV2.AppearancePressed.GradientMode")));
            this.cxLabel_TKCH2_Program_PV2.AppearancePressed.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Program_PV2.AppearancePressed.Image")));
            this.cxLabel_TKCH2_Program_PV2.AppearancePressed.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Program_PV2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cxLabel_TKCH2_Program_PV2.Name = "cxLabel_TKCH2_Program_PV2";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Program_PV2, resources.GetString("cxLabel_TKCH2_Program_PV2.ToolTip1"));
            resources.ApplyResources(this.cxLabel_TKCH2_StepTimeE, "cxLabel_TKCH2_StepTimeE");
            this.cxLabel_TKCH2_StepTimeE.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_StepTimeE.Appearance.BackColor")));
            this.cxLabel_TKCH2_StepTimeE.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_StepTimeE.Appearance.Font")));
            this.cxLabel_TKCH2_StepTimeE.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_StepTimeE.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_StepTimeE.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_StepTimeE.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_StepTimeE.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_StepTimeE.Appearance.GradientMode")));
            this.cxLabel_TKCH2_StepTimeE.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_StepTimeE.Appearance.Image")));
            this.cxLabel_TKCH2_StepTimeE.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_StepTimeE.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_StepTimeE.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_StepTimeE.AppearancePressed.BackColor")));
            this.cxLabel_TKCH2_StepTimeE.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_StepTimeE.AppearancePressed.BackColor2")));
            this.cxLabel_TKCH2_StepTimeE.AppearancePressed.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_StepTimeE.AppearancePressed.FontSizeDelta")));
            this.cxLabel_TKCH2_StepTimeE.AppearancePressed.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_StepTimeE.AppearancePressed.FontStyleDelta")));
            this.cxLabel_TKCH2_StepTimeE.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_StepTimeE.AppearancePressed.GradientMode")));
            this.cxLabel_TKCH2_StepTimeE.AppearancePressed.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_StepTimeE.AppearancePressed.Image")));
            this.cxLabel_TKCH2_StepTimeE.AppearancePressed.Options.UseBackColor = true;
            this.cxLabel_TKCH2_StepTimeE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
        }

    }
}
