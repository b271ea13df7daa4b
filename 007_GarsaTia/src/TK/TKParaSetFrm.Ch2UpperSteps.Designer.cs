namespace GarsaTia.TK
{
    public partial class TKParaSetFrm
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKParaSetFrm));
            this.cxTextEdit_TKCH2_671.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_671, resources.GetString("cxTextEdit_TKCH2_671.ToolTip"));
            this.cxTextEdit_TKCH2_671.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_671.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_661
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_661, "cxTextEdit_TKCH2_661");
            this.cxTextEdit_TKCH2_661.Name = "cxTextEdit_TKCH2_661";
            this.cxTextEdit_TKCH2_661.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_661, resources.GetString("cxTextEdit_TKCH2_661.ToolTip"));
            this.cxTextEdit_TKCH2_661.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_661.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_651
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_651, "cxTextEdit_TKCH2_651");
            this.cxTextEdit_TKCH2_651.Name = "cxTextEdit_TKCH2_651";
            this.cxTextEdit_TKCH2_651.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_651, resources.GetString("cxTextEdit_TKCH2_651.ToolTip"));
            this.cxTextEdit_TKCH2_651.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_651.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_641
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_641, "cxTextEdit_TKCH2_641");
            this.cxTextEdit_TKCH2_641.Name = "cxTextEdit_TKCH2_641";
            this.cxTextEdit_TKCH2_641.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_641, resources.GetString("cxTextEdit_TKCH2_641.ToolTip"));
            this.cxTextEdit_TKCH2_641.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_641.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_631
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_631, "cxTextEdit_TKCH2_631");
            this.cxTextEdit_TKCH2_631.Name = "cxTextEdit_TKCH2_631";
            this.cxTextEdit_TKCH2_631.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_631, resources.GetString("cxTextEdit_TKCH2_631.ToolTip"));
            this.cxTextEdit_TKCH2_631.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_631.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_621
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_621, "cxTextEdit_TKCH2_621");
            this.cxTextEdit_TKCH2_621.Name = "cxTextEdit_TKCH2_621";
            this.cxTextEdit_TKCH2_621.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_621, resources.GetString("cxTextEdit_TKCH2_621.ToolTip"));
            this.cxTextEdit_TKCH2_621.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_621.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_611
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_611, "cxTextEdit_TKCH2_611");
            this.cxTextEdit_TKCH2_611.Name = "cxTextEdit_TKCH2_611";
            this.cxTextEdit_TKCH2_611.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_611, resources.GetString("cxTextEdit_TKCH2_611.ToolTip"));
            this.cxTextEdit_TKCH2_611.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_611.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_601
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_601, "cxTextEdit_TKCH2_601");
            this.cxTextEdit_TKCH2_601.Name = "cxTextEdit_TKCH2_601";
            this.cxTextEdit_TKCH2_601.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_601, resources.GetString("cxTextEdit_TKCH2_601.ToolTip"));
            this.cxTextEdit_TKCH2_601.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_601.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_670
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_670, "cxTextEdit_TKCH2_670");
            this.cxTextEdit_TKCH2_670.Name = "cxTextEdit_TKCH2_670";
            this.cxTextEdit_TKCH2_670.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_670, resources.GetString("cxTextEdit_TKCH2_670.ToolTip"));
            this.cxTextEdit_TKCH2_670.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_670.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_660
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_660, "cxTextEdit_TKCH2_660");
            this.cxTextEdit_TKCH2_660.Name = "cxTextEdit_TKCH2_660";
            this.cxTextEdit_TKCH2_660.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_660, resources.GetString("cxTextEdit_TKCH2_660.ToolTip"));
            this.cxTextEdit_TKCH2_660.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_660.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_650
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_650, "cxTextEdit_TKCH2_650");
            this.cxTextEdit_TKCH2_650.Name = "cxTextEdit_TKCH2_650";
            this.cxTextEdit_TKCH2_650.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_650, resources.GetString("cxTextEdit_TKCH2_650.ToolTip"));
            this.cxTextEdit_TKCH2_650.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_650.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_640
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_640, "cxTextEdit_TKCH2_640");
            this.cxTextEdit_TKCH2_640.Name = "cxTextEdit_TKCH2_640";
            this.cxTextEdit_TKCH2_640.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_640, resources.GetString("cxTextEdit_TKCH2_640.ToolTip"));
            this.cxTextEdit_TKCH2_640.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_640.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_630
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_630, "cxTextEdit_TKCH2_630");
            this.cxTextEdit_TKCH2_630.Name = "cxTextEdit_TKCH2_630";
            this.cxTextEdit_TKCH2_630.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_630, resources.GetString("cxTextEdit_TKCH2_630.ToolTip"));
            this.cxTextEdit_TKCH2_630.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_630.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_620
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_620, "cxTextEdit_TKCH2_620");
            this.cxTextEdit_TKCH2_620.Name = "cxTextEdit_TKCH2_620";
            this.cxTextEdit_TKCH2_620.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_620, resources.GetString("cxTextEdit_TKCH2_620.ToolTip"));
            this.cxTextEdit_TKCH2_620.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_620.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_610
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_610, "cxTextEdit_TKCH2_610");
            this.cxTextEdit_TKCH2_610.Name = "cxTextEdit_TKCH2_610";
            this.cxTextEdit_TKCH2_610.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_610, resources.GetString("cxTextEdit_TKCH2_610.ToolTip"));
            this.cxTextEdit_TKCH2_610.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_610.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step6ET
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step6ET, "cxLabel_TKCH2_Step6ET");
            this.cxLabel_TKCH2_Step6ET.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step6ET.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step6ET.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step6ET.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step6ET.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step6ET.Appearance.Font")));
            this.cxLabel_TKCH2_Step6ET.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step6ET.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step6ET.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step6ET.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step6ET.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step6ET.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step6ET.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step6ET.Appearance.Image")));
            this.cxLabel_TKCH2_Step6ET.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step6ET.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step6ET.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step6ET.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step6ET.Name = "cxLabel_TKCH2_Step6ET";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step6ET, resources.GetString("cxLabel_TKCH2_Step6ET.ToolTip1"));
            // 
            // cxTextEdit_TKCH2_600
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_600, "cxTextEdit_TKCH2_600");
            this.cxTextEdit_TKCH2_600.Name = "cxTextEdit_TKCH2_600";
            this.cxTextEdit_TKCH2_600.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_600, resources.GetString("cxTextEdit_TKCH2_600.ToolTip"));
            this.cxTextEdit_TKCH2_600.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_600.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step6TT
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step6TT, "cxLabel_TKCH2_Step6TT");
            this.cxLabel_TKCH2_Step6TT.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step6TT.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step6TT.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step6TT.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step6TT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step6TT.Appearance.Font")));
            this.cxLabel_TKCH2_Step6TT.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step6TT.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step6TT.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step6TT.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step6TT.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step6TT.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step6TT.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step6TT.Appearance.Image")));
            this.cxLabel_TKCH2_Step6TT.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step6TT.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step6TT.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step6TT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step6TT.Name = "cxLabel_TKCH2_Step6TT";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step6TT, resources.GetString("cxLabel_TKCH2_Step6TT.ToolTip1"));
            // 
            // cxLabel_TKCH2_Step6
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step6, "cxLabel_TKCH2_Step6");
            this.cxLabel_TKCH2_Step6.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step6.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step6.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step6.Appearance.BackColor2")));
            this.cxLabel_TKCH2_Step6.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step6.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step6.Appearance.Font")));
            this.cxLabel_TKCH2_Step6.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step6.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step6.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step6.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step6.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step6.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step6.Appearance.Image")));
            this.cxLabel_TKCH2_Step6.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step6.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step6.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step6.Name = "cxLabel_TKCH2_Step6";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step6, resources.GetString("cxLabel_TKCH2_Step6.ToolTip1"));
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.BackColor = System.Drawing.Color.LightBlue;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_571);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_561);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_551);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_541);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_531);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_521);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_511);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_501);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_570);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_560);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_550);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_540);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_530);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_520);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_510);
            this.panel14.Controls.Add(this.cxLabel_TKCH2_Step5ET);
            this.panel14.Controls.Add(this.cxTextEdit_TKCH2_500);
            this.panel14.Controls.Add(this.cxLabel_TKCH2_Step5TT);
            this.panel14.Controls.Add(this.cxLabel_TKCH2_Step5);
            this.panel14.Name = "panel14";
            this.toolTip1.SetToolTip(this.panel14, resources.GetString("panel14.ToolTip"));
            // 
            // cxTextEdit_TKCH2_571
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_571, "cxTextEdit_TKCH2_571");
            this.cxTextEdit_TKCH2_571.Name = "cxTextEdit_TKCH2_571";
            this.cxTextEdit_TKCH2_571.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_571, resources.GetString("cxTextEdit_TKCH2_571.ToolTip"));
            this.cxTextEdit_TKCH2_571.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_571.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_561
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_561, "cxTextEdit_TKCH2_561");
            this.cxTextEdit_TKCH2_561.Name = "cxTextEdit_TKCH2_561";
            this.cxTextEdit_TKCH2_561.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_561, resources.GetString("cxTextEdit_TKCH2_561.ToolTip"));
            this.cxTextEdit_TKCH2_561.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_561.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_551
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_551, "cxTextEdit_TKCH2_551");
            this.cxTextEdit_TKCH2_551.Name = "cxTextEdit_TKCH2_551";
            this.cxTextEdit_TKCH2_551.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_551, resources.GetString("cxTextEdit_TKCH2_551.ToolTip"));
            this.cxTextEdit_TKCH2_551.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_551.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_541
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_541, "cxTextEdit_TKCH2_541");
            this.cxTextEdit_TKCH2_541.Name = "cxTextEdit_TKCH2_541";
            this.cxTextEdit_TKCH2_541.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_541, resources.GetString("cxTextEdit_TKCH2_541.ToolTip"));
            this.cxTextEdit_TKCH2_541.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_541.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_531
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_531, "cxTextEdit_TKCH2_531");
            this.cxTextEdit_TKCH2_531.Name = "cxTextEdit_TKCH2_531";
            this.cxTextEdit_TKCH2_531.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_531, resources.GetString("cxTextEdit_TKCH2_531.ToolTip"));
            this.cxTextEdit_TKCH2_531.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_531.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_521
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_521, "cxTextEdit_TKCH2_521");
            this.cxTextEdit_TKCH2_521.Name = "cxTextEdit_TKCH2_521";
            this.cxTextEdit_TKCH2_521.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_521, resources.GetString("cxTextEdit_TKCH2_521.ToolTip"));
            this.cxTextEdit_TKCH2_521.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_521.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_511
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_511, "cxTextEdit_TKCH2_511");
            this.cxTextEdit_TKCH2_511.Name = "cxTextEdit_TKCH2_511";
            this.cxTextEdit_TKCH2_511.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_511, resources.GetString("cxTextEdit_TKCH2_511.ToolTip"));
            this.cxTextEdit_TKCH2_511.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_511.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_501
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_501, "cxTextEdit_TKCH2_501");
            this.cxTextEdit_TKCH2_501.Name = "cxTextEdit_TKCH2_501";
            this.cxTextEdit_TKCH2_501.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_501, resources.GetString("cxTextEdit_TKCH2_501.ToolTip"));
            this.cxTextEdit_TKCH2_501.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_501.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_570
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_570, "cxTextEdit_TKCH2_570");
            this.cxTextEdit_TKCH2_570.Name = "cxTextEdit_TKCH2_570";
            this.cxTextEdit_TKCH2_570.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_570, resources.GetString("cxTextEdit_TKCH2_570.ToolTip"));
            this.cxTextEdit_TKCH2_570.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_570.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_560
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_560, "cxTextEdit_TKCH2_560");
            this.cxTextEdit_TKCH2_560.Name = "cxTextEdit_TKCH2_560";
            this.cxTextEdit_TKCH2_560.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_560, resources.GetString("cxTextEdit_TKCH2_560.ToolTip"));
            this.cxTextEdit_TKCH2_560.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_560.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_550
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_550, "cxTextEdit_TKCH2_550");
            this.cxTextEdit_TKCH2_550.Name = "cxTextEdit_TKCH2_550";
            this.cxTextEdit_TKCH2_550.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_550, resources.GetString("cxTextEdit_TKCH2_550.ToolTip"));
            this.cxTextEdit_TKCH2_550.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_550.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_540
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_540, "cxTextEdit_TKCH2_540");
            this.cxTextEdit_TKCH2_540.Name = "cxTextEdit_TKCH2_540";
            this.cxTextEdit_TKCH2_540.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_540, resources.GetString("cxTextEdit_TKCH2_540.ToolTip"));
            this.cxTextEdit_TKCH2_540.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_540.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_530
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_530, "cxTextEdit_TKCH2_530");
            this.cxTextEdit_TKCH2_530.Name = "cxTextEdit_TKCH2_530";
            this.cxTextEdit_TKCH2_530.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_530, resources.GetString("cxTextEdit_TKCH2_530.ToolTip"));
            this.cxTextEdit_TKCH2_530.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_530.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_520
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_520, "cxTextEdit_TKCH2_520");
            this.cxTextEdit_TKCH2_520.Name = "cxTextEdit_TKCH2_520";
            this.cxTextEdit_TKCH2_520.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_520, resources.GetString("cxTextEdit_TKCH2_520.ToolTip"));
            this.cxTextEdit_TKCH2_520.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_520.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_510
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_510, "cxTextEdit_TKCH2_510");
            this.cxTextEdit_TKCH2_510.Name = "cxTextEdit_TKCH2_510";
            this.cxTextEdit_TKCH2_510.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_510, resources.GetString("cxTextEdit_TKCH2_510.ToolTip"));
            this.cxTextEdit_TKCH2_510.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_510.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step5ET
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step5ET, "cxLabel_TKCH2_Step5ET");
            this.cxLabel_TKCH2_Step5ET.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step5ET.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step5ET.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step5ET.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step5ET.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step5ET.Appearance.Font")));
            this.cxLabel_TKCH2_Step5ET.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step5ET.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step5ET.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step5ET.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step5ET.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step5ET.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step5ET.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step5ET.Appearance.Image")));
            this.cxLabel_TKCH2_Step5ET.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step5ET.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step5ET.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step5ET.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step5ET.Name = "cxLabel_TKCH2_Step5ET";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step5ET, resources.GetString("cxLabel_TKCH2_Step5ET.ToolTip1"));
            // 
            // cxTextEdit_TKCH2_500
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_500, "cxTextEdit_TKCH2_500");
            this.cxTextEdit_TKCH2_500.Name = "cxTextEdit_TKCH2_500";
            this.cxTextEdit_TKCH2_500.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_500, resources.GetString("cxTextEdit_TKCH2_500.ToolTip"));
            this.cxTextEdit_TKCH2_500.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_500.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step5TT
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step5TT, "cxLabel_TKCH2_Step5TT");
            this.cxLabel_TKCH2_Step5TT.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step5TT.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step5TT.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step5TT.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step5TT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step5TT.Appearance.Font")));
            this.cxLabel_TKCH2_Step5TT.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step5TT.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step5TT.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step5TT.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step5TT.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step5TT.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step5TT.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step5TT.Appearance.Image")));
            this.cxLabel_TKCH2_Step5TT.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step5TT.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step5TT.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step5TT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step5TT.Name = "cxLabel_TKCH2_Step5TT";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step5TT, resources.GetString("cxLabel_TKCH2_Step5TT.ToolTip1"));
            // 
            // cxLabel_TKCH2_Step5
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step5, "cxLabel_TKCH2_Step5");
            this.cxLabel_TKCH2_Step5.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step5.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step5.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step5.Appearance.BackColor2")));
            this.cxLabel_TKCH2_Step5.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step5.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step5.Appearance.Font")));
            this.cxLabel_TKCH2_Step5.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step5.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step5.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step5.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step5.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step5.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step5.Appearance.Image")));
            this.cxLabel_TKCH2_Step5.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step5.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step5.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step5.Name = "cxLabel_TKCH2_Step5";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step5, resources.GetString("cxLabel_TKCH2_Step5.ToolTip1"));
            // 
            // panel15
            // 
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.BackColor = System.Drawing.Color.LightBlue;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_471);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_461);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_451);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_441);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_431);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_421);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_411);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_401);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_470);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_460);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_450);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_440);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_430);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_420);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_410);
            this.panel15.Controls.Add(this.cxLabel_TKCH2_Step4ET);
            this.panel15.Controls.Add(this.cxTextEdit_TKCH2_400);
            this.panel15.Controls.Add(this.cxLabel_TKCH2_Step4TT);
            this.panel15.Controls.Add(this.cxLabel_TKCH2_Step4);
            this.panel15.Name = "panel15";
            this.toolTip1.SetToolTip(this.panel15, resources.GetString("panel15.ToolTip"));
            // 
            // cxTextEdit_TKCH2_471
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_471, "cxTextEdit_TKCH2_471");
            this.cxTextEdit_TKCH2_471.Name = "cxTextEdit_TKCH2_471";
            this.cxTextEdit_TKCH2_471.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_471, resources.GetString("cxTextEdit_TKCH2_471.ToolTip"));
            this.cxTextEdit_TKCH2_471.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_471.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_461
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_461, "cxTextEdit_TKCH2_461");
            this.cxTextEdit_TKCH2_461.Name = "cxTextEdit_TKCH2_461";
            this.cxTextEdit_TKCH2_461.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_461, resources.GetString("cxTextEdit_TKCH2_461.ToolTip"));
            this.cxTextEdit_TKCH2_461.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_461.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_451
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_451, "cxTextEdit_TKCH2_451");
            this.cxTextEdit_TKCH2_451.Name = "cxTextEdit_TKCH2_451";
            this.cxTextEdit_TKCH2_451.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_451, resources.GetString("cxTextEdit_TKCH2_451.ToolTip"));
            this.cxTextEdit_TKCH2_451.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_451.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_441
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_441, "cxTextEdit_TKCH2_441");
            this.cxTextEdit_TKCH2_441.Name = "cxTextEdit_TKCH2_441";
            this.cxTextEdit_TKCH2_441.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_441, resources.GetString("cxTextEdit_TKCH2_441.ToolTip"));
            this.cxTextEdit_TKCH2_441.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_441.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_431
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_431, "cxTextEdit_TKCH2_431");
            this.cxTextEdit_TKCH2_431.Name = "cxTextEdit_TKCH2_431";
            this.cxTextEdit_TKCH2_431.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_431, resources.GetString("cxTextEdit_TKCH2_431.ToolTip"));
            this.cxTextEdit_TKCH2_431.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_431.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_421
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_421, "cxTextEdit_TKCH2_421");
            this.cxTextEdit_TKCH2_421.Name = "cxTextEdit_TKCH2_421";
            this.cxTextEdit_TKCH2_421.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_421, resources.GetString("cxTextEdit_TKCH2_421.ToolTip"));
            this.cxTextEdit_TKCH2_421.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_421.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_411
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_411, "cxTextEdit_TKCH2_411");
            this.cxTextEdit_TKCH2_411.Name = "cxTextEdit_TKCH2_411";
            this.cxTextEdit_TKCH2_411.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_411, resources.GetString("cxTextEdit_TKCH2_411.ToolTip"));
            this.cxTextEdit_TKCH2_411.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_411.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_401
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_401, "cxTextEdit_TKCH2_401");
            this.cxTextEdit_TKCH2_401.Name = "cxTextEdit_TKCH2_401";
            this.cxTextEdit_TKCH2_401.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_401, resources.GetString("cxTextEdit_TKCH2_401.ToolTip"));
            this.cxTextEdit_TKCH2_401.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_401.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_470
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_470, "cxTextEdit_TKCH2_470");
            this.cxTextEdit_TKCH2_470.Name = "cxTextEdit_TKCH2_470";
            this.cxTextEdit_TKCH2_470.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_470, resources.GetString("cxTextEdit_TKCH2_470.ToolTip"));
            this.cxTextEdit_TKCH2_470.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_470.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_460
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_460, "cxTextEdit_TKCH2_460");
            this.cxTextEdit_TKCH2_460.Name = "cxTextEdit_TKCH2_460";
            this.cxTextEdit_TKCH2_460.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_460, resources.GetString("cxTextEdit_TKCH2_460.ToolTip"));
            this.cxTextEdit_TKCH2_460.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_460.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_450
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_450, "cxTextEdit_TKCH2_450");
            this.cxTextEdit_TKCH2_450.Name = "cxTextEdit_TKCH2_450";
            this.cxTextEdit_TKCH2_450.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_450, resources.GetString("cxTextEdit_TKCH2_450.ToolTip"));
            this.cxTextEdit_TKCH2_450.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_450.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_440
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_440, "cxTextEdit_TKCH2_440");
            this.cxTextEdit_TKCH2_440.Name = "cxTextEdit_TKCH2_440";
            this.cxTextEdit_TKCH2_440.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_440, resources.GetString("cxTextEdit_TKCH2_440.ToolTip"));
            this.cxTextEdit_TKCH2_440.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_440.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_430
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_430, "cxTextEdit_TKCH2_430");
            this.cxTextEdit_TKCH2_430.Name = "cxTextEdit_TKCH2_430";
            this.cxTextEdit_TKCH2_430.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_430, resources.GetString("cxTextEdit_TKCH2_430.ToolTip"));
            this.cxTextEdit_TKCH2_430.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_430.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_420
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_420, "cxTextEdit_TKCH2_420");
            this.cxTextEdit_TKCH2_420.Name = "cxTextEdit_TKCH2_420";
            this.cxTextEdit_TKCH2_420.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_420, resources.GetString("cxTextEdit_TKCH2_420.ToolTip"));
            this.cxTextEdit_TKCH2_420.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_420.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_410
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_410, "cxTextEdit_TKCH2_410");
            this.cxTextEdit_TKCH2_410.Name = "cxTextEdit_TKCH2_410";
            this.cxTextEdit_TKCH2_410.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_410, resources.GetString("cxTextEdit_TKCH2_410.ToolTip"));
            this.cxTextEdit_TKCH2_410.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_410.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step4ET
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step4ET, "cxLabel_TKCH2_Step4ET");
            this.cxLabel_TKCH2_Step4ET.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step4ET.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step4ET.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step4ET.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step4ET.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step4ET.Appearance.Font")));
            this.cxLabel_TKCH2_Step4ET.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step4ET.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step4ET.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step4ET.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step4ET.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step4ET.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step4ET.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step4ET.Appearance.Image")));
            this.cxLabel_TKCH2_Step4ET.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step4ET.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step4ET.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step4ET.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step4ET.Name = "cxLabel_TKCH2_Step4ET";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step4ET, resources.GetString("cxLabel_TKCH2_Step4ET.ToolTip1"));
            // 
            // cxTextEdit_TKCH2_400
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_400, "cxTextEdit_TKCH2_400");
            this.cxTextEdit_TKCH2_400.Name = "cxTextEdit_TKCH2_400";
            this.cxTextEdit_TKCH2_400.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_400, resources.GetString("cxTextEdit_TKCH2_400.ToolTip"));
            this.cxTextEdit_TKCH2_400.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_400.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step4TT
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step4TT, "cxLabel_TKCH2_Step4TT");
            this.cxLabel_TKCH2_Step4TT.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step4TT.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step4TT.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step4TT.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step4TT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step4TT.Appearance.Font")));
            this.cxLabel_TKCH2_Step4TT.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step4TT.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step4TT.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step4TT.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step4TT.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step4TT.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step4TT.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step4TT.Appearance.Image")));
            this.cxLabel_TKCH2_Step4TT.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step4TT.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step4TT.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step4TT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step4TT.Name = "cxLabel_TKCH2_Step4TT";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step4TT, resources.GetString("cxLabel_TKCH2_Step4TT.ToolTip1"));
            // 
            // cxLabel_TKCH2_Step4
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step4, "cxLabel_TKCH2_Step4");
            this.cxLabel_TKCH2_Step4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step4.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step4.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step4.Appearance.BackColor2")));
            this.cxLabel_TKCH2_Step4.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step4.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step4.Appearance.Font")));
            this.cxLabel_TKCH2_Step4.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step4.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step4.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step4.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step4.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step4.Appearance.Image")));
            this.cxLabel_TKCH2_Step4.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step4.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step4.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step4.Name = "cxLabel_TKCH2_Step4";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step4, resources.GetString("cxLabel_TKCH2_Step4.ToolTip1"));
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.BackColor = System.Drawing.Color.LightBlue;
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_371);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_361);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_351);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_341);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_331);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_321);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_311);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_301);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_370);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_360);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_350);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_340);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_330);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_320);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_310);
            this.panel16.Controls.Add(this.cxLabel_TKCH2_Step3ET);
            this.panel16.Controls.Add(this.cxTextEdit_TKCH2_300);
            this.panel16.Controls.Add(this.cxLabel_TKCH2_Step3TT);
            this.panel16.Controls.Add(this.cxLabel_TKCH2_Step3);
            this.panel16.Name = "panel16";
            this.toolTip1.SetToolTip(this.panel16, resources.GetString("panel16.ToolTip"));
            // 
            // cxTextEdit_TKCH2_371
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_371, "cxTextEdit_TKCH2_371");
            this.cxTextEdit_TKCH2_371.Name = "cxTextEdit_TKCH2_371";
            this.cxTextEdit_TKCH2_371.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_371, resources.GetString("cxTextEdit_TKCH2_371.ToolTip"));
            this.cxTextEdit_TKCH2_371.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_371.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_361
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_361, "cxTextEdit_TKCH2_361");
            this.cxTextEdit_TKCH2_361.Name = "cxTextEdit_TKCH2_361";
            this.cxTextEdit_TKCH2_361.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_361, resources.GetString("cxTextEdit_TKCH2_361.ToolTip"));
            this.cxTextEdit_TKCH2_361.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
        }
    }
}
