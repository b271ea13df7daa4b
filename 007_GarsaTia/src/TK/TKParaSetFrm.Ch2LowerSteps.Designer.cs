using System;
namespace GarsaTia.TK
{
    partial class TKParaSetFrm
    {
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKParaSetFrm));
            this.cxTextEdit_TKCH2_361.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            resources.ApplyResources(this.cxTextEdit_TKCH2_351, "cxTextEdit_TKCH2_351");
            this.cxTextEdit_TKCH2_351.Name = "cxTextEdit_TKCH2_351";
            this.cxTextEdit_TKCH2_351.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_351, resources.GetString("cxTextEdit_TKCH2_351.ToolTip"));
            this.cxTextEdit_TKCH2_351.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_351.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_341
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_341, "cxTextEdit_TKCH2_341");
            this.cxTextEdit_TKCH2_341.Name = "cxTextEdit_TKCH2_341";
            this.cxTextEdit_TKCH2_341.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_341, resources.GetString("cxTextEdit_TKCH2_341.ToolTip"));
            this.cxTextEdit_TKCH2_341.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_341.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_331
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_331, "cxTextEdit_TKCH2_331");
            this.cxTextEdit_TKCH2_331.Name = "cxTextEdit_TKCH2_331";
            this.cxTextEdit_TKCH2_331.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_331, resources.GetString("cxTextEdit_TKCH2_331.ToolTip"));
            this.cxTextEdit_TKCH2_331.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_331.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_321
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_321, "cxTextEdit_TKCH2_321");
            this.cxTextEdit_TKCH2_321.Name = "cxTextEdit_TKCH2_321";
            this.cxTextEdit_TKCH2_321.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_321, resources.GetString("cxTextEdit_TKCH2_321.ToolTip"));
            this.cxTextEdit_TKCH2_321.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_321.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_311
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_311, "cxTextEdit_TKCH2_311");
            this.cxTextEdit_TKCH2_311.Name = "cxTextEdit_TKCH2_311";
            this.cxTextEdit_TKCH2_311.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_311, resources.GetString("cxTextEdit_TKCH2_311.ToolTip"));
            this.cxTextEdit_TKCH2_311.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_311.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_301
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_301, "cxTextEdit_TKCH2_301");
            this.cxTextEdit_TKCH2_301.Name = "cxTextEdit_TKCH2_301";
            this.cxTextEdit_TKCH2_301.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_301, resources.GetString("cxTextEdit_TKCH2_301.ToolTip"));
            this.cxTextEdit_TKCH2_301.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_301.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_370
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_370, "cxTextEdit_TKCH2_370");
            this.cxTextEdit_TKCH2_370.Name = "cxTextEdit_TKCH2_370";
            this.cxTextEdit_TKCH2_370.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_370, resources.GetString("cxTextEdit_TKCH2_370.ToolTip"));
            this.cxTextEdit_TKCH2_370.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_370.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_360
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_360, "cxTextEdit_TKCH2_360");
            this.cxTextEdit_TKCH2_360.Name = "cxTextEdit_TKCH2_360";
            this.cxTextEdit_TKCH2_360.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_360, resources.GetString("cxTextEdit_TKCH2_360.ToolTip"));
            this.cxTextEdit_TKCH2_360.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_360.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_350
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_350, "cxTextEdit_TKCH2_350");
            this.cxTextEdit_TKCH2_350.Name = "cxTextEdit_TKCH2_350";
            this.cxTextEdit_TKCH2_350.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_350, resources.GetString("cxTextEdit_TKCH2_350.ToolTip"));
            this.cxTextEdit_TKCH2_350.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_350.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_340
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_340, "cxTextEdit_TKCH2_340");
            this.cxTextEdit_TKCH2_340.Name = "cxTextEdit_TKCH2_340";
            this.cxTextEdit_TKCH2_340.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_340, resources.GetString("cxTextEdit_TKCH2_340.ToolTip"));
            this.cxTextEdit_TKCH2_340.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_340.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_330
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_330, "cxTextEdit_TKCH2_330");
            this.cxTextEdit_TKCH2_330.Name = "cxTextEdit_TKCH2_330";
            this.cxTextEdit_TKCH2_330.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_330, resources.GetString("cxTextEdit_TKCH2_330.ToolTip"));
            this.cxTextEdit_TKCH2_330.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_330.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_320
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_320, "cxTextEdit_TKCH2_320");
            this.cxTextEdit_TKCH2_320.Name = "cxTextEdit_TKCH2_320";
            this.cxTextEdit_TKCH2_320.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_320, resources.GetString("cxTextEdit_TKCH2_320.ToolTip"));
            this.cxTextEdit_TKCH2_320.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_320.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_310
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_310, "cxTextEdit_TKCH2_310");
            this.cxTextEdit_TKCH2_310.Name = "cxTextEdit_TKCH2_310";
            this.cxTextEdit_TKCH2_310.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_310, resources.GetString("cxTextEdit_TKCH2_310.ToolTip"));
            this.cxTextEdit_TKCH2_310.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_310.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step3ET
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step3ET, "cxLabel_TKCH2_Step3ET");
            this.cxLabel_TKCH2_Step3ET.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step3ET.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step3ET.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step3ET.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step3ET.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step3ET.Appearance.Font")));
            this.cxLabel_TKCH2_Step3ET.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step3ET.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step3ET.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step3ET.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step3ET.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step3ET.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step3ET.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step3ET.Appearance.Image")));
            this.cxLabel_TKCH2_Step3ET.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step3ET.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step3ET.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step3ET.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step3ET.Name = "cxLabel_TKCH2_Step3ET";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step3ET, resources.GetString("cxLabel_TKCH2_Step3ET.ToolTip1"));
            // 
            // cxTextEdit_TKCH2_300
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_300, "cxTextEdit_TKCH2_300");
            this.cxTextEdit_TKCH2_300.Name = "cxTextEdit_TKCH2_300";
            this.cxTextEdit_TKCH2_300.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_300, resources.GetString("cxTextEdit_TKCH2_300.ToolTip"));
            this.cxTextEdit_TKCH2_300.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_300.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step3TT
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step3TT, "cxLabel_TKCH2_Step3TT");
            this.cxLabel_TKCH2_Step3TT.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step3TT.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step3TT.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step3TT.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step3TT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step3TT.Appearance.Font")));
            this.cxLabel_TKCH2_Step3TT.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step3TT.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step3TT.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step3TT.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step3TT.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step3TT.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step3TT.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step3TT.Appearance.Image")));
            this.cxLabel_TKCH2_Step3TT.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step3TT.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step3TT.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step3TT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step3TT.Name = "cxLabel_TKCH2_Step3TT";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step3TT, resources.GetString("cxLabel_TKCH2_Step3TT.ToolTip1"));
            // 
            // cxLabel_TKCH2_Step3
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step3, "cxLabel_TKCH2_Step3");
            this.cxLabel_TKCH2_Step3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step3.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step3.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step3.Appearance.BackColor2")));
            this.cxLabel_TKCH2_Step3.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step3.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step3.Appearance.Font")));
            this.cxLabel_TKCH2_Step3.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step3.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step3.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step3.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step3.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step3.Appearance.Image")));
            this.cxLabel_TKCH2_Step3.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step3.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step3.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step3.Name = "cxLabel_TKCH2_Step3";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step3, resources.GetString("cxLabel_TKCH2_Step3.ToolTip1"));
            // 
            // panel17
            // 
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.BackColor = System.Drawing.Color.LightBlue;
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_271);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_261);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_251);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_241);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_231);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_221);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_211);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_201);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_270);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_260);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_250);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_240);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_230);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_220);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_210);
            this.panel17.Controls.Add(this.cxLabel_TKCH2_Step2ET);
            this.panel17.Controls.Add(this.cxTextEdit_TKCH2_200);
            this.panel17.Controls.Add(this.cxLabel_TKCH2_Step2TT);
            this.panel17.Controls.Add(this.cxLabel_TKCH2_Step2);
            this.panel17.Name = "panel17";
            this.toolTip1.SetToolTip(this.panel17, resources.GetString("panel17.ToolTip"));
            // 
            // cxTextEdit_TKCH2_271
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_271, "cxTextEdit_TKCH2_271");
            this.cxTextEdit_TKCH2_271.Name = "cxTextEdit_TKCH2_271";
            this.cxTextEdit_TKCH2_271.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_271, resources.GetString("cxTextEdit_TKCH2_271.ToolTip"));
            this.cxTextEdit_TKCH2_271.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_271.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_261
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_261, "cxTextEdit_TKCH2_261");
            this.cxTextEdit_TKCH2_261.Name = "cxTextEdit_TKCH2_261";
            this.cxTextEdit_TKCH2_261.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_261, resources.GetString("cxTextEdit_TKCH2_261.ToolTip"));
            this.cxTextEdit_TKCH2_261.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_261.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_251
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_251, "cxTextEdit_TKCH2_251");
            this.cxTextEdit_TKCH2_251.Name = "cxTextEdit_TKCH2_251";
            this.cxTextEdit_TKCH2_251.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_251, resources.GetString("cxTextEdit_TKCH2_251.ToolTip"));
            this.cxTextEdit_TKCH2_251.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_251.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_241
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_241, "cxTextEdit_TKCH2_241");
            this.cxTextEdit_TKCH2_241.Name = "cxTextEdit_TKCH2_241";
            this.cxTextEdit_TKCH2_241.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_241, resources.GetString("cxTextEdit_TKCH2_241.ToolTip"));
            this.cxTextEdit_TKCH2_241.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_241.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_231
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_231, "cxTextEdit_TKCH2_231");
            this.cxTextEdit_TKCH2_231.Name = "cxTextEdit_TKCH2_231";
            this.cxTextEdit_TKCH2_231.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_231, resources.GetString("cxTextEdit_TKCH2_231.ToolTip"));
            this.cxTextEdit_TKCH2_231.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_231.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_221
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_221, "cxTextEdit_TKCH2_221");
            this.cxTextEdit_TKCH2_221.Name = "cxTextEdit_TKCH2_221";
            this.cxTextEdit_TKCH2_221.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_221, resources.GetString("cxTextEdit_TKCH2_221.ToolTip"));
            this.cxTextEdit_TKCH2_221.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_221.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_211
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_211, "cxTextEdit_TKCH2_211");
            this.cxTextEdit_TKCH2_211.Name = "cxTextEdit_TKCH2_211";
            this.cxTextEdit_TKCH2_211.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_211, resources.GetString("cxTextEdit_TKCH2_211.ToolTip"));
            this.cxTextEdit_TKCH2_211.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_211.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_201
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_201, "cxTextEdit_TKCH2_201");
            this.cxTextEdit_TKCH2_201.Name = "cxTextEdit_TKCH2_201";
            this.cxTextEdit_TKCH2_201.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_201, resources.GetString("cxTextEdit_TKCH2_201.ToolTip"));
            this.cxTextEdit_TKCH2_201.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_201.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_270
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_270, "cxTextEdit_TKCH2_270");
            this.cxTextEdit_TKCH2_270.Name = "cxTextEdit_TKCH2_270";
            this.cxTextEdit_TKCH2_270.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_270, resources.GetString("cxTextEdit_TKCH2_270.ToolTip"));
            this.cxTextEdit_TKCH2_270.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_270.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_260
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_260, "cxTextEdit_TKCH2_260");
            this.cxTextEdit_TKCH2_260.Name = "cxTextEdit_TKCH2_260";
            this.cxTextEdit_TKCH2_260.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_260, resources.GetString("cxTextEdit_TKCH2_260.ToolTip"));
            this.cxTextEdit_TKCH2_260.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_260.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_250
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_250, "cxTextEdit_TKCH2_250");
            this.cxTextEdit_TKCH2_250.Name = "cxTextEdit_TKCH2_250";
            this.cxTextEdit_TKCH2_250.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_250, resources.GetString("cxTextEdit_TKCH2_250.ToolTip"));
            this.cxTextEdit_TKCH2_250.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_250.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_240
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_240, "cxTextEdit_TKCH2_240");
            this.cxTextEdit_TKCH2_240.Name = "cxTextEdit_TKCH2_240";
            this.cxTextEdit_TKCH2_240.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_240, resources.GetString("cxTextEdit_TKCH2_240.ToolTip"));
            this.cxTextEdit_TKCH2_240.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_240.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_230
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_230, "cxTextEdit_TKCH2_230");
            this.cxTextEdit_TKCH2_230.Name = "cxTextEdit_TKCH2_230";
            this.cxTextEdit_TKCH2_230.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_230, resources.GetString("cxTextEdit_TKCH2_230.ToolTip"));
            this.cxTextEdit_TKCH2_230.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_230.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_220
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_220, "cxTextEdit_TKCH2_220");
            this.cxTextEdit_TKCH2_220.Name = "cxTextEdit_TKCH2_220";
            this.cxTextEdit_TKCH2_220.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_220, resources.GetString("cxTextEdit_TKCH2_220.ToolTip"));
            this.cxTextEdit_TKCH2_220.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_220.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_210
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_210, "cxTextEdit_TKCH2_210");
            this.cxTextEdit_TKCH2_210.Name = "cxTextEdit_TKCH2_210";
            this.cxTextEdit_TKCH2_210.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_210, resources.GetString("cxTextEdit_TKCH2_210.ToolTip"));
            this.cxTextEdit_TKCH2_210.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_210.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step2ET
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step2ET, "cxLabel_TKCH2_Step2ET");
            this.cxLabel_TKCH2_Step2ET.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step2ET.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step2ET.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step2ET.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step2ET.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step2ET.Appearance.Font")));
            this.cxLabel_TKCH2_Step2ET.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step2ET.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step2ET.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step2ET.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step2ET.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step2ET.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step2ET.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step2ET.Appearance.Image")));
            this.cxLabel_TKCH2_Step2ET.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step2ET.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step2ET.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step2ET.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step2ET.Name = "cxLabel_TKCH2_Step2ET";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step2ET, resources.GetString("cxLabel_TKCH2_Step2ET.ToolTip1"));
            // 
            // cxTextEdit_TKCH2_200
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_200, "cxTextEdit_TKCH2_200");
            this.cxTextEdit_TKCH2_200.Name = "cxTextEdit_TKCH2_200";
            this.cxTextEdit_TKCH2_200.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_200, resources.GetString("cxTextEdit_TKCH2_200.ToolTip"));
            this.cxTextEdit_TKCH2_200.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_200.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step2TT
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step2TT, "cxLabel_TKCH2_Step2TT");
            this.cxLabel_TKCH2_Step2TT.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step2TT.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step2TT.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step2TT.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step2TT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step2TT.Appearance.Font")));
            this.cxLabel_TKCH2_Step2TT.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step2TT.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step2TT.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step2TT.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step2TT.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step2TT.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step2TT.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step2TT.Appearance.Image")));
            this.cxLabel_TKCH2_Step2TT.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step2TT.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step2TT.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step2TT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step2TT.Name = "cxLabel_TKCH2_Step2TT";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step2TT, resources.GetString("cxLabel_TKCH2_Step2TT.ToolTip1"));
            // 
            // cxLabel_TKCH2_Step2
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step2, "cxLabel_TKCH2_Step2");
            this.cxLabel_TKCH2_Step2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step2.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step2.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step2.Appearance.BackColor2")));
            this.cxLabel_TKCH2_Step2.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step2.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step2.Appearance.Font")));
            this.cxLabel_TKCH2_Step2.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step2.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step2.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step2.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step2.Appearance.Image")));
            this.cxLabel_TKCH2_Step2.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step2.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step2.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step2.Name = "cxLabel_TKCH2_Step2";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step2, resources.GetString("cxLabel_TKCH2_Step2.ToolTip1"));
            // 
            // panel18
            // 
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.BackColor = System.Drawing.Color.LightBlue;
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_171);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_161);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_151);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_141);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_131);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_121);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_111);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_101);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_170);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_160);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_150);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_140);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_130);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_120);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_110);
            this.panel18.Controls.Add(this.cxLabel_TKCH2_Step1ET);
            this.panel18.Controls.Add(this.cxTextEdit_TKCH2_100);
            this.panel18.Controls.Add(this.cxLabel_TKCH2_Step1TT);
            this.panel18.Controls.Add(this.cxLabel_TKCH2_Step1);
            this.panel18.Name = "panel18";
            this.toolTip1.SetToolTip(this.panel18, resources.GetString("panel18.ToolTip"));
            // 
            // cxTextEdit_TKCH2_171
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_171, "cxTextEdit_TKCH2_171");
            this.cxTextEdit_TKCH2_171.Name = "cxTextEdit_TKCH2_171";
            this.cxTextEdit_TKCH2_171.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_171, resources.GetString("cxTextEdit_TKCH2_171.ToolTip"));
            this.cxTextEdit_TKCH2_171.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_171.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_161
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_161, "cxTextEdit_TKCH2_161");
            this.cxTextEdit_TKCH2_161.Name = "cxTextEdit_TKCH2_161";
            this.cxTextEdit_TKCH2_161.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_161, resources.GetString("cxTextEdit_TKCH2_161.ToolTip"));
            this.cxTextEdit_TKCH2_161.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_161.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_151
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_151, "cxTextEdit_TKCH2_151");
            this.cxTextEdit_TKCH2_151.Name = "cxTextEdit_TKCH2_151";
            this.cxTextEdit_TKCH2_151.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_151, resources.GetString("cxTextEdit_TKCH2_151.ToolTip"));
            this.cxTextEdit_TKCH2_151.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_151.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_141
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_141, "cxTextEdit_TKCH2_141");
            this.cxTextEdit_TKCH2_141.Name = "cxTextEdit_TKCH2_141";
            this.cxTextEdit_TKCH2_141.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_141, resources.GetString("cxTextEdit_TKCH2_141.ToolTip"));
            this.cxTextEdit_TKCH2_141.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_141.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_131
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_131, "cxTextEdit_TKCH2_131");
            this.cxTextEdit_TKCH2_131.Name = "cxTextEdit_TKCH2_131";
            this.cxTextEdit_TKCH2_131.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_131, resources.GetString("cxTextEdit_TKCH2_131.ToolTip"));
            this.cxTextEdit_TKCH2_131.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_131.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_121
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_121, "cxTextEdit_TKCH2_121");
            this.cxTextEdit_TKCH2_121.Name = "cxTextEdit_TKCH2_121";
            this.cxTextEdit_TKCH2_121.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_121, resources.GetString("cxTextEdit_TKCH2_121.ToolTip"));
            this.cxTextEdit_TKCH2_121.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_121.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_111
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_111, "cxTextEdit_TKCH2_111");
            this.cxTextEdit_TKCH2_111.Name = "cxTextEdit_TKCH2_111";
            this.cxTextEdit_TKCH2_111.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_111, resources.GetString("cxTextEdit_TKCH2_111.ToolTip"));
            this.cxTextEdit_TKCH2_111.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_111.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_101
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_101, "cxTextEdit_TKCH2_101");
            this.cxTextEdit_TKCH2_101.Name = "cxTextEdit_TKCH2_101";
            this.cxTextEdit_TKCH2_101.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_101, resources.GetString("cxTextEdit_TKCH2_101.ToolTip"));
            this.cxTextEdit_TKCH2_101.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_101.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_170
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_170, "cxTextEdit_TKCH2_170");
            this.cxTextEdit_TKCH2_170.Name = "cxTextEdit_TKCH2_170";
            this.cxTextEdit_TKCH2_170.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_170, resources.GetString("cxTextEdit_TKCH2_170.ToolTip"));
            this.cxTextEdit_TKCH2_170.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_170.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_160
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_160, "cxTextEdit_TKCH2_160");
            this.cxTextEdit_TKCH2_160.Name = "cxTextEdit_TKCH2_160";
            this.cxTextEdit_TKCH2_160.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_160, resources.GetString("cxTextEdit_TKCH2_160.ToolTip"));
            this.cxTextEdit_TKCH2_160.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_160.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_150
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_150, "cxTextEdit_TKCH2_150");
            this.cxTextEdit_TKCH2_150.Name = "cxTextEdit_TKCH2_150";
            this.cxTextEdit_TKCH2_150.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_150, resources.GetString("cxTextEdit_TKCH2_150.ToolTip"));
            this.cxTextEdit_TKCH2_150.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_150.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_140
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_140, "cxTextEdit_TKCH2_140");
            this.cxTextEdit_TKCH2_140.Name = "cxTextEdit_TKCH2_140";
            this.cxTextEdit_TKCH2_140.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_140, resources.GetString("cxTextEdit_TKCH2_140.ToolTip"));
            this.cxTextEdit_TKCH2_140.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_140.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_130
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_130, "cxTextEdit_TKCH2_130");
            this.cxTextEdit_TKCH2_130.Name = "cxTextEdit_TKCH2_130";
            this.cxTextEdit_TKCH2_130.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_130, resources.GetString("cxTextEdit_TKCH2_130.ToolTip"));
            this.cxTextEdit_TKCH2_130.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_130.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_120
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_120, "cxTextEdit_TKCH2_120");
            this.cxTextEdit_TKCH2_120.Name = "cxTextEdit_TKCH2_120";
            this.cxTextEdit_TKCH2_120.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_120, resources.GetString("cxTextEdit_TKCH2_120.ToolTip"));
            this.cxTextEdit_TKCH2_120.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_120.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_110
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_110, "cxTextEdit_TKCH2_110");
            this.cxTextEdit_TKCH2_110.Name = "cxTextEdit_TKCH2_110";
            this.cxTextEdit_TKCH2_110.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_110, resources.GetString("cxTextEdit_TKCH2_110.ToolTip"));
            this.cxTextEdit_TKCH2_110.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_110.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step1ET
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step1ET, "cxLabel_TKCH2_Step1ET");
            this.cxLabel_TKCH2_Step1ET.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step1ET.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step1ET.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step1ET.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step1ET.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step1ET.Appearance.Font")));
            this.cxLabel_TKCH2_Step1ET.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step1ET.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step1ET.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step1ET.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step1ET.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step1ET.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step1ET.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step1ET.Appearance.Image")));
            this.cxLabel_TKCH2_Step1ET.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step1ET.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step1ET.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step1ET.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step1ET.Name = "cxLabel_TKCH2_Step1ET";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step1ET, resources.GetString("cxLabel_TKCH2_Step1ET.ToolTip1"));
            // 
            // cxTextEdit_TKCH2_100
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_100, "cxTextEdit_TKCH2_100");
            this.cxTextEdit_TKCH2_100.Name = "cxTextEdit_TKCH2_100";
            this.cxTextEdit_TKCH2_100.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_100, resources.GetString("cxTextEdit_TKCH2_100.ToolTip"));
            this.cxTextEdit_TKCH2_100.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_100.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step1TT
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step1TT, "cxLabel_TKCH2_Step1TT");
            this.cxLabel_TKCH2_Step1TT.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step1TT.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step1TT.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step1TT.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step1TT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step1TT.Appearance.Font")));
            this.cxLabel_TKCH2_Step1TT.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step1TT.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step1TT.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step1TT.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step1TT.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step1TT.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step1TT.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step1TT.Appearance.Image")));
            this.cxLabel_TKCH2_Step1TT.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step1TT.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step1TT.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step1TT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step1TT.Name = "cxLabel_TKCH2_Step1TT";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step1TT, resources.GetString("cxLabel_TKCH2_Step1TT.ToolTip1"));
            // 
            // cxLabel_TKCH2_Step1
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step1, "cxLabel_TKCH2_Step1");
            this.cxLabel_TKCH2_Step1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step1.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step1.Appearance.BackColor2")));
            this.cxLabel_TKCH2_Step1.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step1.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step1.Appearance.Font")));
            this.cxLabel_TKCH2_Step1.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step1.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step1.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step1.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step1.Appearance.Image")));
            this.cxLabel_TKCH2_Step1.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step1.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step1.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step1.Name = "cxLabel_TKCH2_Step1";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step1, resources.GetString("cxLabel_TKCH2_Step1.ToolTip1"));
            // 
            // panel19
            // 
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.BackColor = System.Drawing.Color.LightBlue;
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_071);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_061);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_051);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_041);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_031);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_021);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_011);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_001);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_070);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_060);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_050);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_040);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_030);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_020);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_010);
            this.panel19.Controls.Add(this.cxLabel_TKCH2_Step0ET);
            this.panel19.Controls.Add(this.cxTextEdit_TKCH2_000);
            this.panel19.Controls.Add(this.cxLabel_TKCH2_Step0TT);
            this.panel19.Controls.Add(this.cxLabel_TKCH2_Step0);
            this.panel19.Name = "panel19";
            this.toolTip1.SetToolTip(this.panel19, resources.GetString("panel19.ToolTip"));
            // 
            // cxTextEdit_TKCH2_071
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_071, "cxTextEdit_TKCH2_071");
            this.cxTextEdit_TKCH2_071.Name = "cxTextEdit_TKCH2_071";
            this.cxTextEdit_TKCH2_071.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_071, resources.GetString("cxTextEdit_TKCH2_071.ToolTip"));
            this.cxTextEdit_TKCH2_071.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_071.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_061
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_061, "cxTextEdit_TKCH2_061");
            this.cxTextEdit_TKCH2_061.Name = "cxTextEdit_TKCH2_061";
            this.cxTextEdit_TKCH2_061.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_061, resources.GetString("cxTextEdit_TKCH2_061.ToolTip"));
            this.cxTextEdit_TKCH2_061.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_061.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_051
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_051, "cxTextEdit_TKCH2_051");
            this.cxTextEdit_TKCH2_051.Name = "cxTextEdit_TKCH2_051";
            this.cxTextEdit_TKCH2_051.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_051, resources.GetString("cxTextEdit_TKCH2_051.ToolTip"));
            this.cxTextEdit_TKCH2_051.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_051.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_041
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_041, "cxTextEdit_TKCH2_041");
            this.cxTextEdit_TKCH2_041.Name = "cxTextEdit_TKCH2_041";
            this.cxTextEdit_TKCH2_041.Tag = "99";
        }
    }
}
