namespace GarsaTia.TK
{
    partial class TKParaSetFrm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKParaSetFrm));
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_121, resources.GetString("cxTextEdit_TKCH1_121.ToolTip"));
            this.cxTextEdit_TKCH1_121.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_121.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_111, "cxTextEdit_TKCH1_111");
            this.cxTextEdit_TKCH1_111.Name = "cxTextEdit_TKCH1_111";
            this.cxTextEdit_TKCH1_111.Tag = "99";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_111, resources.GetString("cxTextEdit_TKCH1_111.ToolTip"));
            this.cxTextEdit_TKCH1_111.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_111.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_101, "cxTextEdit_TKCH1_101");
            this.cxTextEdit_TKCH1_101.Name = "cxTextEdit_TKCH1_101";
            this.cxTextEdit_TKCH1_101.Tag = "99";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_101, resources.GetString("cxTextEdit_TKCH1_101.ToolTip"));
            this.cxTextEdit_TKCH1_101.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_101.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_170, "cxTextEdit_TKCH1_170");
            this.cxTextEdit_TKCH1_170.Name = "cxTextEdit_TKCH1_170";
            this.cxTextEdit_TKCH1_170.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_170, resources.GetString("cxTextEdit_TKCH1_170.ToolTip"));
            this.cxTextEdit_TKCH1_170.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_170.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_160, "cxTextEdit_TKCH1_160");
            this.cxTextEdit_TKCH1_160.Name = "cxTextEdit_TKCH1_160";
						this.cxTextEdit_TKCH1_160.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_160, resources.GetString("cxTextEdit_TKCH1_160.ToolTip"));
            this.cxTextEdit_TKCH1_160.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_160.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_150, "cxTextEdit_TKCH1_150");
						this.cxTextEdit_TKCH1_150.Name = "cxTextEdit_TKCH1_150";
            this.cxTextEdit_TKCH1_150.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_150, resources.GetString("cxTextEdit_TKCH1_150.ToolTip"));
            this.cxTextEdit_TKCH1_150.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_150.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_140, "cxTextEdit_TKCH1_140");
						this.cxTextEdit_TKCH1_140.Name = "cxTextEdit_TKCH1_140";
            this.cxTextEdit_TKCH1_140.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_140, resources.GetString("cxTextEdit_TKCH1_140.ToolTip"));
            this.cxTextEdit_TKCH1_140.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_140.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_130, "cxTextEdit_TKCH1_130");
						this.cxTextEdit_TKCH1_130.Name = "cxTextEdit_TKCH1_130";
            this.cxTextEdit_TKCH1_130.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_130, resources.GetString("cxTextEdit_TKCH1_130.ToolTip"));
            this.cxTextEdit_TKCH1_130.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_130.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_120, "cxTextEdit_TKCH1_120");
						this.cxTextEdit_TKCH1_120.Name = "cxTextEdit_TKCH1_120";
            this.cxTextEdit_TKCH1_120.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_120, resources.GetString("cxTextEdit_TKCH1_120.ToolTip"));
            this.cxTextEdit_TKCH1_120.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_120.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_110, "cxTextEdit_TKCH1_110");
            this.cxTextEdit_TKCH1_110.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cxTextEdit_TKCH1_110.Name = "cxTextEdit_TKCH1_110";
            this.cxTextEdit_TKCH1_110.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_110, resources.GetString("cxTextEdit_TKCH1_110.ToolTip"));
            this.cxTextEdit_TKCH1_110.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_110.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxLabel_TKCH1_Step1ET, "cxLabel_TKCH1_Step1ET");
            this.cxLabel_TKCH1_Step1ET.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step1ET.Appearance.BackColor")));
            this.cxLabel_TKCH1_Step1ET.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step1ET.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Step1ET.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Step1ET.Appearance.Font")));
            this.cxLabel_TKCH1_Step1ET.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Step1ET.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Step1ET.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Step1ET.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH1_Step1ET.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Step1ET.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Step1ET.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Step1ET.Appearance.Image")));
            this.cxLabel_TKCH1_Step1ET.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Step1ET.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Step1ET.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Step1ET.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cxLabel_TKCH1_Step1ET.Name = "cxLabel_TKCH1_Step1ET";
						this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Step1ET, resources.GetString("cxLabel_TKCH1_Step1ET.ToolTip1"));
						resources.ApplyResources(this.cxTextEdit_TKCH1_100, "cxTextEdit_TKCH1_100");
						this.cxTextEdit_TKCH1_100.Name = "cxTextEdit_TKCH1_100";
            this.cxTextEdit_TKCH1_100.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_100, resources.GetString("cxTextEdit_TKCH1_100.ToolTip"));
            this.cxTextEdit_TKCH1_100.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_100.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxLabel_TKCH1_Step1TT, "cxLabel_TKCH1_Step1TT");
						this.cxLabel_TKCH1_Step1TT.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step1TT.Appearance.BackColor")));
            this.cxLabel_TKCH1_Step1TT.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step1TT.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Step1TT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Step1TT.Appearance.Font")));
            this.cxLabel_TKCH1_Step1TT.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Step1TT.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Step1TT.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Step1TT.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH1_Step1TT.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Step1TT.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Step1TT.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Step1TT.Appearance.Image")));
            this.cxLabel_TKCH1_Step1TT.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Step1TT.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Step1TT.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Step1TT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cxLabel_TKCH1_Step1TT.Name = "cxLabel_TKCH1_Step1TT";
						this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Step1TT, resources.GetString("cxLabel_TKCH1_Step1TT.ToolTip1"));
						resources.ApplyResources(this.cxLabel_TKCH1_Step1, "cxLabel_TKCH1_Step1");
						this.cxLabel_TKCH1_Step1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step1.Appearance.BackColor")));
            this.cxLabel_TKCH1_Step1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step1.Appearance.BackColor2")));
            this.cxLabel_TKCH1_Step1.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step1.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Step1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Step1.Appearance.Font")));
            this.cxLabel_TKCH1_Step1.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Step1.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Step1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Step1.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH1_Step1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Step1.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Step1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Step1.Appearance.Image")));
            this.cxLabel_TKCH1_Step1.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Step1.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Step1.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Step1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cxLabel_TKCH1_Step1.Name = "cxLabel_TKCH1_Step1";
						this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Step1, resources.GetString("cxLabel_TKCH1_Step1.ToolTip1"));
						resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.LightBlue;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_071);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_061);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_051);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_041);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_031);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_021);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_011);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_001);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_070);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_060);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_050);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_040);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_030);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_020);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_010);
            this.panel3.Controls.Add(this.cxLabel_TKCH1_Step0ET);
            this.panel3.Controls.Add(this.cxTextEdit_TKCH1_000);
            this.panel3.Controls.Add(this.cxLabel_TKCH1_Step0TT);
            this.panel3.Controls.Add(this.cxLabel_TKCH1_Step0);
            this.panel3.Name = "panel3";
						this.toolTip1.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
						resources.ApplyResources(this.cxTextEdit_TKCH1_071, "cxTextEdit_TKCH1_071");
            this.cxTextEdit_TKCH1_071.Name = "cxTextEdit_TKCH1_071";
            this.cxTextEdit_TKCH1_071.Tag = "99";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_071, resources.GetString("cxTextEdit_TKCH1_071.ToolTip"));
            this.cxTextEdit_TKCH1_071.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_071.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_061, "cxTextEdit_TKCH1_061");
            this.cxTextEdit_TKCH1_061.Name = "cxTextEdit_TKCH1_061";
            this.cxTextEdit_TKCH1_061.Tag = "99";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_061, resources.GetString("cxTextEdit_TKCH1_061.ToolTip"));
            this.cxTextEdit_TKCH1_061.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_061.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_051, "cxTextEdit_TKCH1_051");
            this.cxTextEdit_TKCH1_051.Name = "cxTextEdit_TKCH1_051";
            this.cxTextEdit_TKCH1_051.Tag = "99";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_051, resources.GetString("cxTextEdit_TKCH1_051.ToolTip"));
            this.cxTextEdit_TKCH1_051.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_051.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_041, "cxTextEdit_TKCH1_041");
						this.cxTextEdit_TKCH1_041.Name = "cxTextEdit_TKCH1_041";
            this.cxTextEdit_TKCH1_041.Tag = "99";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_041, resources.GetString("cxTextEdit_TKCH1_041.ToolTip"));
            this.cxTextEdit_TKCH1_041.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_041.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_031, "cxTextEdit_TKCH1_031");
						this.cxTextEdit_TKCH1_031.Name = "cxTextEdit_TKCH1_031";
            this.cxTextEdit_TKCH1_031.Tag = "99";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_031, resources.GetString("cxTextEdit_TKCH1_031.ToolTip"));
            this.cxTextEdit_TKCH1_031.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_031.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_021, "cxTextEdit_TKCH1_021");
						this.cxTextEdit_TKCH1_021.Name = "cxTextEdit_TKCH1_021";
            this.cxTextEdit_TKCH1_021.Tag = "99";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_021, resources.GetString("cxTextEdit_TKCH1_021.ToolTip"));
            this.cxTextEdit_TKCH1_021.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_021.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_011, "cxTextEdit_TKCH1_011");
						this.cxTextEdit_TKCH1_011.Name = "cxTextEdit_TKCH1_011";
            this.cxTextEdit_TKCH1_011.Tag = "99";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_011, resources.GetString("cxTextEdit_TKCH1_011.ToolTip"));
            this.cxTextEdit_TKCH1_011.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_011.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_001, "cxTextEdit_TKCH1_001");
						this.cxTextEdit_TKCH1_001.Name = "cxTextEdit_TKCH1_001";
            this.cxTextEdit_TKCH1_001.Tag = "99";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_001, resources.GetString("cxTextEdit_TKCH1_001.ToolTip"));
            this.cxTextEdit_TKCH1_001.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_001.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_070, "cxTextEdit_TKCH1_070");
						this.cxTextEdit_TKCH1_070.Name = "cxTextEdit_TKCH1_070";
            this.cxTextEdit_TKCH1_070.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_070, resources.GetString("cxTextEdit_TKCH1_070.ToolTip"));
            this.cxTextEdit_TKCH1_070.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_070.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_060, "cxTextEdit_TKCH1_060");
            this.cxTextEdit_TKCH1_060.Name = "cxTextEdit_TKCH1_060";
						this.cxTextEdit_TKCH1_060.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_060, resources.GetString("cxTextEdit_TKCH1_060.ToolTip"));
            this.cxTextEdit_TKCH1_060.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_060.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_050, "cxTextEdit_TKCH1_050");
						this.cxTextEdit_TKCH1_050.Name = "cxTextEdit_TKCH1_050";
            this.cxTextEdit_TKCH1_050.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_050, resources.GetString("cxTextEdit_TKCH1_050.ToolTip"));
            this.cxTextEdit_TKCH1_050.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_050.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_040, "cxTextEdit_TKCH1_040");
						this.cxTextEdit_TKCH1_040.Name = "cxTextEdit_TKCH1_040";
            this.cxTextEdit_TKCH1_040.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_040, resources.GetString("cxTextEdit_TKCH1_040.ToolTip"));
            this.cxTextEdit_TKCH1_040.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_040.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_030, "cxTextEdit_TKCH1_030");
						this.cxTextEdit_TKCH1_030.Name = "cxTextEdit_TKCH1_030";
            this.cxTextEdit_TKCH1_030.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_030, resources.GetString("cxTextEdit_TKCH1_030.ToolTip"));
            this.cxTextEdit_TKCH1_030.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_030.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_020, "cxTextEdit_TKCH1_020");
						this.cxTextEdit_TKCH1_020.Name = "cxTextEdit_TKCH1_020";
            this.cxTextEdit_TKCH1_020.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_020, resources.GetString("cxTextEdit_TKCH1_020.ToolTip"));
            this.cxTextEdit_TKCH1_020.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_020.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxTextEdit_TKCH1_010, "cxTextEdit_TKCH1_010");
						this.cxTextEdit_TKCH1_010.Name = "cxTextEdit_TKCH1_010";
            this.cxTextEdit_TKCH1_010.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_010, resources.GetString("cxTextEdit_TKCH1_010.ToolTip"));
            this.cxTextEdit_TKCH1_010.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_010.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxLabel_TKCH1_Step0ET, "cxLabel_TKCH1_Step0ET");
						this.cxLabel_TKCH1_Step0ET.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step0ET.Appearance.BackColor")));
            this.cxLabel_TKCH1_Step0ET.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step0ET.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Step0ET.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Step0ET.Appearance.Font")));
            this.cxLabel_TKCH1_Step0ET.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Step0ET.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Step0ET.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Step0ET.Appearance.FontStyleDelta")));
						this.cxLabel_TKCH1_Step0ET.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Step0ET.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Step0ET.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Step0ET.Appearance.Image")));
            this.cxLabel_TKCH1_Step0ET.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Step0ET.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Step0ET.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Step0ET.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
						this.cxLabel_TKCH1_Step0ET.Name = "cxLabel_TKCH1_Step0ET";
						this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Step0ET, resources.GetString("cxLabel_TKCH1_Step0ET.ToolTip1"));
						resources.ApplyResources(this.cxTextEdit_TKCH1_000, "cxTextEdit_TKCH1_000");
						this.cxTextEdit_TKCH1_000.BackColor = System.Drawing.SystemColors.Window;
            this.cxTextEdit_TKCH1_000.Name = "cxTextEdit_TKCH1_000";
            this.cxTextEdit_TKCH1_000.Tag = "88";
						this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_000, resources.GetString("cxTextEdit_TKCH1_000.ToolTip"));
            this.cxTextEdit_TKCH1_000.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
            this.cxTextEdit_TKCH1_000.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
						resources.ApplyResources(this.cxLabel_TKCH1_Step0TT, "cxLabel_TKCH1_Step0TT");
						this.cxLabel_TKCH1_Step0TT.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step0TT.Appearance.BackColor")));
            this.cxLabel_TKCH1_Step0TT.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step0TT.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Step0TT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Step0TT.Appearance.Font")));
            this.cxLabel_TKCH1_Step0TT.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Step0TT.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Step0TT.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Step0TT.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH1_Step0TT.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Step0TT.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Step0TT.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Step0TT.Appearance.Image")));
            this.cxLabel_TKCH1_Step0TT.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Step0TT.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Step0TT.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Step0TT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
						this.cxLabel_TKCH1_Step0TT.Name = "cxLabel_TKCH1_Step0TT";
						this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Step0TT, resources.GetString("cxLabel_TKCH1_Step0TT.ToolTip1"));
						resources.ApplyResources(this.cxLabel_TKCH1_Step0, "cxLabel_TKCH1_Step0");
						this.cxLabel_TKCH1_Step0.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step0.Appearance.BackColor")));
            this.cxLabel_TKCH1_Step0.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step0.Appearance.BackColor2")));
            this.cxLabel_TKCH1_Step0.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Step0.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Step0.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Step0.Appearance.Font")));
            this.cxLabel_TKCH1_Step0.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Step0.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Step0.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Step0.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH1_Step0.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Step0.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Step0.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Step0.Appearance.Image")));
            this.cxLabel_TKCH1_Step0.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Step0.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Step0.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Step0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cxLabel_TKCH1_Step0.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.cxLabel_TKCH1_Step0.Name = "cxLabel_TKCH1_Step0";
						this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Step0, resources.GetString("cxLabel_TKCH1_Step0.ToolTip1"));
						resources.ApplyResources(this.panel1, "panel1");
						this.panel1.BackColor = System.Drawing.Color.LightBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep7);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style7);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep6);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style6);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep5);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style5);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep4);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style4);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep3);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style3);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep2);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style2);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep1);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style1);
            this.panel1.Controls.Add(this.cxComboBox_TKCH1_MaxStep0);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_Style0);
            this.panel1.Controls.Add(this.cxLabel_TKCH1_MaxStep);
						this.panel1.Name = "panel1";
						this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
						resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep7, "cxComboBox_TKCH1_MaxStep7");
            this.cxComboBox_TKCH1_MaxStep7.DropDownHeight = 100;
            this.cxComboBox_TKCH1_MaxStep7.FormattingEnabled = true;
            this.cxComboBox_TKCH1_MaxStep7.Items.AddRange(new object[] {
                        resources.GetString("cxComboBox_TKCH1_MaxStep7.Items"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep7.Items1"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep7.Items2"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep7.Items3"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep7.Items4"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep7.Items5"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep7.Items6"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep7.Items7")});
            this.cxComboBox_TKCH1_MaxStep7.Name = "cxComboBox_TKCH1_MaxStep7";
						this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_MaxStep7, resources.GetString("cxComboBox_TKCH1_MaxStep7.ToolTip"));
						this.cxComboBox_TKCH1_MaxStep7.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep7_SelectedValueChanged);
						resources.ApplyResources(this.cxLabel_TKCH1_Style7, "cxLabel_TKCH1_Style7");
						this.cxLabel_TKCH1_Style7.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style7.Appearance.BackColor")));
            this.cxLabel_TKCH1_Style7.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style7.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Style7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Style7.Appearance.Font")));
            this.cxLabel_TKCH1_Style7.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Style7.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Style7.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Style7.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH1_Style7.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Style7.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Style7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Style7.Appearance.Image")));
            this.cxLabel_TKCH1_Style7.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Style7.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Style7.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Style7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
						this.cxLabel_TKCH1_Style7.Name = "cxLabel_TKCH1_Style7";
						this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Style7, resources.GetString("cxLabel_TKCH1_Style7.ToolTip1"));
						resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep6, "cxComboBox_TKCH1_MaxStep6");
            this.cxComboBox_TKCH1_MaxStep6.DropDownHeight = 100;
            this.cxComboBox_TKCH1_MaxStep6.FormattingEnabled = true;
            this.cxComboBox_TKCH1_MaxStep6.Items.AddRange(new object[] {
                        resources.GetString("cxComboBox_TKCH1_MaxStep6.Items"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep6.Items1"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep6.Items2"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep6.Items3"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep6.Items4"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep6.Items5"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep6.Items6"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep6.Items7")});
            this.cxComboBox_TKCH1_MaxStep6.Name = "cxComboBox_TKCH1_MaxStep6";
						this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_MaxStep6, resources.GetString("cxComboBox_TKCH1_MaxStep6.ToolTip"));
						this.cxComboBox_TKCH1_MaxStep6.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep6_SelectedValueChanged);
						resources.ApplyResources(this.cxLabel_TKCH1_Style6, "cxLabel_TKCH1_Style6");
						this.cxLabel_TKCH1_Style6.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style6.Appearance.BackColor")));
            this.cxLabel_TKCH1_Style6.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style6.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Style6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Style6.Appearance.Font")));
            this.cxLabel_TKCH1_Style6.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Style6.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Style6.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Style6.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH1_Style6.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Style6.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Style6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Style6.Appearance.Image")));
            this.cxLabel_TKCH1_Style6.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Style6.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Style6.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Style6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
						this.cxLabel_TKCH1_Style6.Name = "cxLabel_TKCH1_Style6";
						this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Style6, resources.GetString("cxLabel_TKCH1_Style6.ToolTip1"));
						resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep5, "cxComboBox_TKCH1_MaxStep5");
            this.cxComboBox_TKCH1_MaxStep5.DropDownHeight = 100;
            this.cxComboBox_TKCH1_MaxStep5.FormattingEnabled = true;
            this.cxComboBox_TKCH1_MaxStep5.Items.AddRange(new object[] {
                        resources.GetString("cxComboBox_TKCH1_MaxStep5.Items"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep5.Items1"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep5.Items2"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep5.Items3"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep5.Items4"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep5.Items5"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep5.Items6"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep5.Items7")});
            this.cxComboBox_TKCH1_MaxStep5.Name = "cxComboBox_TKCH1_MaxStep5";
						this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_MaxStep5, resources.GetString("cxComboBox_TKCH1_MaxStep5.ToolTip"));
						this.cxComboBox_TKCH1_MaxStep5.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep5_SelectedValueChanged);
						resources.ApplyResources(this.cxLabel_TKCH1_Style5, "cxLabel_TKCH1_Style5");
						this.cxLabel_TKCH1_Style5.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style5.Appearance.BackColor")));
            this.cxLabel_TKCH1_Style5.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style5.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Style5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Style5.Appearance.Font")));
            this.cxLabel_TKCH1_Style5.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Style5.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Style5.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Style5.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH1_Style5.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Style5.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Style5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Style5.Appearance.Image")));
            this.cxLabel_TKCH1_Style5.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Style5.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Style5.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Style5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
						this.cxLabel_TKCH1_Style5.Name = "cxLabel_TKCH1_Style5";
						this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Style5, resources.GetString("cxLabel_TKCH1_Style5.ToolTip1"));
						resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep4, "cxComboBox_TKCH1_MaxStep4");
            this.cxComboBox_TKCH1_MaxStep4.DropDownHeight = 100;
            this.cxComboBox_TKCH1_MaxStep4.FormattingEnabled = true;
            this.cxComboBox_TKCH1_MaxStep4.Items.AddRange(new object[] {
                        resources.GetString("cxComboBox_TKCH1_MaxStep4.Items"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep4.Items1"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep4.Items2"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep4.Items3"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep4.Items4"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep4.Items5"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep4.Items6"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep4.Items7")});
            this.cxComboBox_TKCH1_MaxStep4.Name = "cxComboBox_TKCH1_MaxStep4";
						this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_MaxStep4, resources.GetString("cxComboBox_TKCH1_MaxStep4.ToolTip"));
						this.cxComboBox_TKCH1_MaxStep4.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep4_SelectedValueChanged);
						resources.ApplyResources(this.cxLabel_TKCH1_Style4, "cxLabel_TKCH1_Style4");
						this.cxLabel_TKCH1_Style4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style4.Appearance.BackColor")));
            this.cxLabel_TKCH1_Style4.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style4.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Style4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Style4.Appearance.Font")));
            this.cxLabel_TKCH1_Style4.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Style4.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Style4.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Style4.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH1_Style4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Style4.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Style4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Style4.Appearance.Image")));
            this.cxLabel_TKCH1_Style4.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Style4.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Style4.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Style4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
						this.cxLabel_TKCH1_Style4.Name = "cxLabel_TKCH1_Style4";
						this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Style4, resources.GetString("cxLabel_TKCH1_Style4.ToolTip1"));
						resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep3, "cxComboBox_TKCH1_MaxStep3");
            this.cxComboBox_TKCH1_MaxStep3.DropDownHeight = 100;
            this.cxComboBox_TKCH1_MaxStep3.FormattingEnabled = true;
            this.cxComboBox_TKCH1_MaxStep3.Items.AddRange(new object[] {
                        resources.GetString("cxComboBox_TKCH1_MaxStep3.Items"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep3.Items1"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep3.Items2"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep3.Items3"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep3.Items4"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep3.Items5"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep3.Items6"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep3.Items7")});
            this.cxComboBox_TKCH1_MaxStep3.Name = "cxComboBox_TKCH1_MaxStep3";
						this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_MaxStep3, resources.GetString("cxComboBox_TKCH1_MaxStep3.ToolTip"));
						this.cxComboBox_TKCH1_MaxStep3.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep3_SelectedValueChanged);
						resources.ApplyResources(this.cxLabel_TKCH1_Style3, "cxLabel_TKCH1_Style3");
						this.cxLabel_TKCH1_Style3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style3.Appearance.BackColor")));
            this.cxLabel_TKCH1_Style3.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style3.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Style3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Style3.Appearance.Font")));
            this.cxLabel_TKCH1_Style3.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Style3.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Style3.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Style3.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH1_Style3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Style3.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Style3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Style3.Appearance.Image")));
            this.cxLabel_TKCH1_Style3.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Style3.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Style3.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Style3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
						this.cxLabel_TKCH1_Style3.Name = "cxLabel_TKCH1_Style3";
						this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Style3, resources.GetString("cxLabel_TKCH1_Style3.ToolTip1"));
						resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep2, "cxComboBox_TKCH1_MaxStep2");
            this.cxComboBox_TKCH1_MaxStep2.DropDownHeight = 100;
            this.cxComboBox_TKCH1_MaxStep2.FormattingEnabled = true;
            this.cxComboBox_TKCH1_MaxStep2.Items.AddRange(new object[] {
                        resources.GetString("cxComboBox_TKCH1_MaxStep2.Items"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep2.Items1"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep2.Items2"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep2.Items3"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep2.Items4"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep2.Items5"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep2.Items6"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep2.Items7")});
            this.cxComboBox_TKCH1_MaxStep2.Name = "cxComboBox_TKCH1_MaxStep2";
						this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_MaxStep2, resources.GetString("cxComboBox_TKCH1_MaxStep2.ToolTip"));
						this.cxComboBox_TKCH1_MaxStep2.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep2_SelectedValueChanged);
						resources.ApplyResources(this.cxLabel_TKCH1_Style2, "cxLabel_TKCH1_Style2");
						this.cxLabel_TKCH1_Style2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style2.Appearance.BackColor")));
            this.cxLabel_TKCH1_Style2.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style2.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Style2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Style2.Appearance.Font")));
            this.cxLabel_TKCH1_Style2.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Style2.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Style2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Style2.Appearance.FontStyleDelta")));
						this.cxLabel_TKCH1_Style2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Style2.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Style2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Style2.Appearance.Image")));
            this.cxLabel_TKCH1_Style2.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH1_Style2.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH1_Style2.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH1_Style2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
						this.cxLabel_TKCH1_Style2.Name = "cxLabel_TKCH1_Style2";
						this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Style2, resources.GetString("cxLabel_TKCH1_Style2.ToolTip1"));
						resources.ApplyResources(this.cxComboBox_TKCH1_MaxStep1, "cxComboBox_TKCH1_MaxStep1");
            this.cxComboBox_TKCH1_MaxStep1.DropDownHeight = 100;
            this.cxComboBox_TKCH1_MaxStep1.FormattingEnabled = true;
            this.cxComboBox_TKCH1_MaxStep1.Items.AddRange(new object[] {
                        resources.GetString("cxComboBox_TKCH1_MaxStep1.Items"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep1.Items1"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep1.Items2"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep1.Items3"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep1.Items4"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep1.Items5"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep1.Items6"),
                        resources.GetString("cxComboBox_TKCH1_MaxStep1.Items7")});
            this.cxComboBox_TKCH1_MaxStep1.Name = "cxComboBox_TKCH1_MaxStep1";
						this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_MaxStep1, resources.GetString("cxComboBox_TKCH1_MaxStep1.ToolTip"));
						this.cxComboBox_TKCH1_MaxStep1.SelectedValueChanged += new System.EventHandler(this.cxComboBox_TKCH1_MaxStep1_SelectedValueChanged);
						resources.ApplyResources(this.cxLabel_TKCH1_Style1, "cxLabel_TKCH1_Style1");
						this.cxLabel_TKCH1_Style1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style1.Appearance.BackColor")));
            this.cxLabel_TKCH1_Style1.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH1_Style1.Appearance.BorderColor")));
            this.cxLabel_TKCH1_Style1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH1_Style1.Appearance.Font")));
            this.cxLabel_TKCH1_Style1.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH1_Style1.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH1_Style1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH1_Style1.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH1_Style1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH1_Style1.Appearance.GradientMode")));
            this.cxLabel_TKCH1_Style1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH1_Style1.Appearance.Image")));
        }
    }
}
