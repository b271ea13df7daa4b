/*
 * Configures channel-two controls from embedded resources, sets their colors and tooltips, nests
 * them in panels and wires event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GarsaTia;
using DevExpress.XtraEditors;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The chart area and series built here are attached to Chart_TKCH2 later in the method.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKParaSetFrm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.cxButton_TKCH2_SETOUT2.Click += new System.EventHandler(this.cxButton_TKCH2_SETOUT2_Click);
            // 
            // cxButton_TKCH2_RESETOUT1
            // 
            resources.ApplyResources(this.cxButton_TKCH2_RESETOUT1, "cxButton_TKCH2_RESETOUT1");
            this.cxButton_TKCH2_RESETOUT1.BackColor = System.Drawing.Color.Transparent;
            this.cxButton_TKCH2_RESETOUT1.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.cxButton_TKCH2_RESETOUT1.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxButton_TKCH2_RESETOUT1.Name = "cxButton_TKCH2_RESETOUT1";
            this.toolTip1.SetToolTip(this.cxButton_TKCH2_RESETOUT1, resources.GetString("cxButton_TKCH2_RESETOUT1.ToolTip"));
            this.cxButton_TKCH2_RESETOUT1.UseVisualStyleBackColor = false;
            this.cxButton_TKCH2_RESETOUT1.Click += new System.EventHandler(this.cxButton_TKCH2_RESETOUT1_Click);
            // 
            // cxButton_TKCH2_SETOUT1
            // 
            resources.ApplyResources(this.cxButton_TKCH2_SETOUT1, "cxButton_TKCH2_SETOUT1");
            this.cxButton_TKCH2_SETOUT1.BackColor = System.Drawing.Color.Transparent;
            this.cxButton_TKCH2_SETOUT1.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.cxButton_TKCH2_SETOUT1.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxButton_TKCH2_SETOUT1.Name = "cxButton_TKCH2_SETOUT1";
            this.toolTip1.SetToolTip(this.cxButton_TKCH2_SETOUT1, resources.GetString("cxButton_TKCH2_SETOUT1.ToolTip"));
            this.cxButton_TKCH2_SETOUT1.UseVisualStyleBackColor = false;
            this.cxButton_TKCH2_SETOUT1.Click += new System.EventHandler(this.cxButton_TKCH2_SETOUT1_Click);
            // 
            // cxLabel_TKCH2_OutputMonit
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_OutputMonit, "cxLabel_TKCH2_OutputMonit");
            this.cxLabel_TKCH2_OutputMonit.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH2_OutputMonit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_OutputMonit.Name = "cxLabel_TKCH2_OutputMonit";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_OutputMonit, resources.GetString("cxLabel_TKCH2_OutputMonit.ToolTip"));
            // 
            // cxLabel_TKCH2_Output2
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Output2, "cxLabel_TKCH2_Output2");
            this.cxLabel_TKCH2_Output2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH2_Output2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_Output2.Name = "cxLabel_TKCH2_Output2";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Output2, resources.GetString("cxLabel_TKCH2_Output2.ToolTip"));
            // 
            // cxLabel_TKCH2_Output1
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Output1, "cxLabel_TKCH2_Output1");
            this.cxLabel_TKCH2_Output1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH2_Output1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_Output1.Name = "cxLabel_TKCH2_Output1";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Output1, resources.GetString("cxLabel_TKCH2_Output1.ToolTip"));
            // 
            // cxGroupBox_TKCH2_Monit
            // 
            resources.ApplyResources(this.cxGroupBox_TKCH2_Monit, "cxGroupBox_TKCH2_Monit");
            this.cxGroupBox_TKCH2_Monit.AllowBorderColorBlending = true;
            this.cxGroupBox_TKCH2_Monit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_Monit.Appearance.BackColor")));
            this.cxGroupBox_TKCH2_Monit.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_Monit.Appearance.BackColor2")));
            this.cxGroupBox_TKCH2_Monit.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_Monit.Appearance.BorderColor")));
            this.cxGroupBox_TKCH2_Monit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH2_Monit.Appearance.Font")));
            this.cxGroupBox_TKCH2_Monit.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH2_Monit.Appearance.FontSizeDelta")));
            this.cxGroupBox_TKCH2_Monit.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH2_Monit.Appearance.FontStyleDelta")));
            this.cxGroupBox_TKCH2_Monit.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH2_Monit.Appearance.GradientMode")));
            this.cxGroupBox_TKCH2_Monit.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH2_Monit.Appearance.Image")));
            this.cxGroupBox_TKCH2_Monit.Appearance.Options.UseBackColor = true;
            this.cxGroupBox_TKCH2_Monit.Appearance.Options.UseBorderColor = true;
            this.cxGroupBox_TKCH2_Monit.Appearance.Options.UseFont = true;
            this.cxGroupBox_TKCH2_Monit.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH2_Monit.AppearanceCaption.Font")));
            this.cxGroupBox_TKCH2_Monit.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH2_Monit.AppearanceCaption.FontSizeDelta")));
            this.cxGroupBox_TKCH2_Monit.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH2_Monit.AppearanceCaption.FontStyleDelta")));
            this.cxGroupBox_TKCH2_Monit.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH2_Monit.AppearanceCaption.ForeColor")));
            this.cxGroupBox_TKCH2_Monit.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH2_Monit.AppearanceCaption.GradientMode")));
            this.cxGroupBox_TKCH2_Monit.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH2_Monit.AppearanceCaption.Image")));
            this.cxGroupBox_TKCH2_Monit.AppearanceCaption.Options.UseFont = true;
            this.cxGroupBox_TKCH2_Monit.AppearanceCaption.Options.UseForeColor = true;
            this.cxGroupBox_TKCH2_Monit.Controls.Add(this.cxLabel_TKCH2_MoniSVE);
            this.cxGroupBox_TKCH2_Monit.Controls.Add(this.label3);
            this.cxGroupBox_TKCH2_Monit.Controls.Add(this.cxLabel_TKCH2_MoniStatus);
            this.cxGroupBox_TKCH2_Monit.Controls.Add(this.cxLabel_TKCH2_MoniPVE);
            this.cxGroupBox_TKCH2_Monit.Controls.Add(this.cxLabel_TKCH2_Status);
            this.cxGroupBox_TKCH2_Monit.Controls.Add(this.cxLabel_TKCH2_MoniPV);
            this.cxGroupBox_TKCH2_Monit.Name = "cxGroupBox_TKCH2_Monit";
            this.toolTip1.SetToolTip(this.cxGroupBox_TKCH2_Monit, resources.GetString("cxGroupBox_TKCH2_Monit.ToolTip"));
            // 
            // cxLabel_TKCH2_MoniSVE
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_MoniSVE, "cxLabel_TKCH2_MoniSVE");
            this.cxLabel_TKCH2_MoniSVE.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH2_MoniSVE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_MoniSVE.Name = "cxLabel_TKCH2_MoniSVE";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_MoniSVE, resources.GetString("cxLabel_TKCH2_MoniSVE.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // cxLabel_TKCH2_MoniStatus
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_MoniStatus, "cxLabel_TKCH2_MoniStatus");
            this.cxLabel_TKCH2_MoniStatus.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH2_MoniStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_MoniStatus.Name = "cxLabel_TKCH2_MoniStatus";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_MoniStatus, resources.GetString("cxLabel_TKCH2_MoniStatus.ToolTip"));
            // 
            // cxLabel_TKCH2_MoniPVE
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_MoniPVE, "cxLabel_TKCH2_MoniPVE");
            this.cxLabel_TKCH2_MoniPVE.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.cxLabel_TKCH2_MoniPVE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cxLabel_TKCH2_MoniPVE.Name = "cxLabel_TKCH2_MoniPVE";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_MoniPVE, resources.GetString("cxLabel_TKCH2_MoniPVE.ToolTip"));
            // 
            // cxLabel_TKCH2_Status
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Status, "cxLabel_TKCH2_Status");
            this.cxLabel_TKCH2_Status.Name = "cxLabel_TKCH2_Status";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Status, resources.GetString("cxLabel_TKCH2_Status.ToolTip"));
            // 
            // cxLabel_TKCH2_MoniPV
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_MoniPV, "cxLabel_TKCH2_MoniPV");
            this.cxLabel_TKCH2_MoniPV.Name = "cxLabel_TKCH2_MoniPV";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_MoniPV, resources.GetString("cxLabel_TKCH2_MoniPV.ToolTip"));
            // 
            // cxComboBox_TKCH2_ErrorLED
            // 
            resources.ApplyResources(this.cxComboBox_TKCH2_ErrorLED, "cxComboBox_TKCH2_ErrorLED");
            this.cxComboBox_TKCH2_ErrorLED.DropDownHeight = 100;
            this.cxComboBox_TKCH2_ErrorLED.FormattingEnabled = true;
            this.cxComboBox_TKCH2_ErrorLED.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_ErrorLED.Items"),
            resources.GetString("cxComboBox_TKCH2_ErrorLED.Items1")});
            this.cxComboBox_TKCH2_ErrorLED.Name = "cxComboBox_TKCH2_ErrorLED";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_ErrorLED, resources.GetString("cxComboBox_TKCH2_ErrorLED.ToolTip"));
            // 
            // cxComboBox_TKCH2_AnalogMode
            // 
            resources.ApplyResources(this.cxComboBox_TKCH2_AnalogMode, "cxComboBox_TKCH2_AnalogMode");
            this.cxComboBox_TKCH2_AnalogMode.DropDownHeight = 100;
            this.cxComboBox_TKCH2_AnalogMode.FormattingEnabled = true;
            this.cxComboBox_TKCH2_AnalogMode.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_AnalogMode.Items"),
            resources.GetString("cxComboBox_TKCH2_AnalogMode.Items1"),
            resources.GetString("cxComboBox_TKCH2_AnalogMode.Items2")});
            this.cxComboBox_TKCH2_AnalogMode.Name = "cxComboBox_TKCH2_AnalogMode";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_AnalogMode, resources.GetString("cxComboBox_TKCH2_AnalogMode.ToolTip"));
            // 
            // cxTextEdit_TKCH2_Alpha
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_Alpha, "cxTextEdit_TKCH2_Alpha");
            this.cxTextEdit_TKCH2_Alpha.Name = "cxTextEdit_TKCH2_Alpha";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_Alpha, resources.GetString("cxTextEdit_TKCH2_Alpha.ToolTip"));
            this.cxTextEdit_TKCH2_Alpha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_Alpha.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Alpha_Leave);
            this.cxTextEdit_TKCH2_Alpha.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Alpha_MouseHover);
            // 
            // cxTextEdit_TKCH2_Hystersis
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_Hystersis, "cxTextEdit_TKCH2_Hystersis");
            this.cxTextEdit_TKCH2_Hystersis.Name = "cxTextEdit_TKCH2_Hystersis";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_Hystersis, resources.GetString("cxTextEdit_TKCH2_Hystersis.ToolTip"));
            this.cxTextEdit_TKCH2_Hystersis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_Hystersis.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_Hystersis_Leave);
            this.cxTextEdit_TKCH2_Hystersis.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_Hystersis_MouseHover);
            // 
            // cxTextEdit_TKCH2_IMVE
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_IMVE, "cxTextEdit_TKCH2_IMVE");
            this.cxTextEdit_TKCH2_IMVE.Name = "cxTextEdit_TKCH2_IMVE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_IMVE, resources.GetString("cxTextEdit_TKCH2_IMVE.ToolTip"));
            this.cxTextEdit_TKCH2_IMVE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_Leave);
            this.cxTextEdit_TKCH2_IMVE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_SetSVE_MouseHover);
            // 
            // cxTextEdit_TKCH2_Output1MVE
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_Output1MVE, "cxTextEdit_TKCH2_Output1MVE");
            this.cxTextEdit_TKCH2_Output1MVE.Name = "cxTextEdit_TKCH2_Output1MVE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_Output1MVE, resources.GetString("cxTextEdit_TKCH2_Output1MVE.ToolTip"));
            this.cxTextEdit_TKCH2_Output1MVE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_Leave);
            this.cxTextEdit_TKCH2_Output1MVE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_SetSVE_MouseHover);
            // 
            // cxTextEdit_TKCH2_BiasE
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_BiasE, "cxTextEdit_TKCH2_BiasE");
            this.cxTextEdit_TKCH2_BiasE.Name = "cxTextEdit_TKCH2_BiasE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_BiasE, resources.GetString("cxTextEdit_TKCH2_BiasE.ToolTip"));
            this.cxTextEdit_TKCH2_BiasE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_BiasE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_BiasE_Leave);
            this.cxTextEdit_TKCH2_BiasE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_BiasE_MouseHover);
            // 
            // cxTextEdit_TKCH2_ERRDBWE
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_ERRDBWE, "cxTextEdit_TKCH2_ERRDBWE");
            this.cxTextEdit_TKCH2_ERRDBWE.Name = "cxTextEdit_TKCH2_ERRDBWE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_ERRDBWE, resources.GetString("cxTextEdit_TKCH2_ERRDBWE.ToolTip"));
            this.cxTextEdit_TKCH2_ERRDBWE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_ERRDBWE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_ERRDBWE_Leave);
            this.cxTextEdit_TKCH2_ERRDBWE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_ERRDBWE_MouseHover);
            // 
            // cxComboBox_TKCH2_PIDDEE
            // 
            resources.ApplyResources(this.cxComboBox_TKCH2_PIDDEE, "cxComboBox_TKCH2_PIDDEE");
            this.cxComboBox_TKCH2_PIDDEE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_PIDDEE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_PIDDEE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_PIDDEE.Items"),
            resources.GetString("cxComboBox_TKCH2_PIDDEE.Items1")});
            this.cxComboBox_TKCH2_PIDDEE.Name = "cxComboBox_TKCH2_PIDDEE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_PIDDEE, resources.GetString("cxComboBox_TKCH2_PIDDEE.ToolTip"));
            // 
            // cxComboBox_TKCH2_PIDEQE
            // 
            resources.ApplyResources(this.cxComboBox_TKCH2_PIDEQE, "cxComboBox_TKCH2_PIDEQE");
            this.cxComboBox_TKCH2_PIDEQE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_PIDEQE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_PIDEQE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_PIDEQE.Items"),
            resources.GetString("cxComboBox_TKCH2_PIDEQE.Items1")});
            this.cxComboBox_TKCH2_PIDEQE.Name = "cxComboBox_TKCH2_PIDEQE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_PIDEQE, resources.GetString("cxComboBox_TKCH2_PIDEQE.ToolTip"));
            // 
            // cxLabel_TKCH2_PIDDE
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_PIDDE, "cxLabel_TKCH2_PIDDE");
            this.cxLabel_TKCH2_PIDDE.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_PIDDE.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_PIDDE.Name = "cxLabel_TKCH2_PIDDE";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_PIDDE, resources.GetString("cxLabel_TKCH2_PIDDE.ToolTip"));
            // 
            // cxLabel_TKCH2_Bias
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Bias, "cxLabel_TKCH2_Bias");
            this.cxLabel_TKCH2_Bias.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_Bias.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_Bias.Name = "cxLabel_TKCH2_Bias";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Bias, resources.GetString("cxLabel_TKCH2_Bias.ToolTip"));
            // 
            // cxLabel_TKCH2_ERRDBW
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_ERRDBW, "cxLabel_TKCH2_ERRDBW");
            this.cxLabel_TKCH2_ERRDBW.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_ERRDBW.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_ERRDBW.Name = "cxLabel_TKCH2_ERRDBW";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_ERRDBW, resources.GetString("cxLabel_TKCH2_ERRDBW.ToolTip"));
            // 
            // cxLabel_TKCH2_PIDEQ
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_PIDEQ, "cxLabel_TKCH2_PIDEQ");
            this.cxLabel_TKCH2_PIDEQ.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_PIDEQ.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_PIDEQ.Name = "cxLabel_TKCH2_PIDEQ";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_PIDEQ, resources.GetString("cxLabel_TKCH2_PIDEQ.ToolTip"));
            // 
            // cxComboBox_TKCH2_Output2OptE
            // 
            resources.ApplyResources(this.cxComboBox_TKCH2_Output2OptE, "cxComboBox_TKCH2_Output2OptE");
            this.cxComboBox_TKCH2_Output2OptE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_Output2OptE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_Output2OptE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_Output2OptE.Items"),
            resources.GetString("cxComboBox_TKCH2_Output2OptE.Items1"),
            resources.GetString("cxComboBox_TKCH2_Output2OptE.Items2"),
            resources.GetString("cxComboBox_TKCH2_Output2OptE.Items3")});
            this.cxComboBox_TKCH2_Output2OptE.Name = "cxComboBox_TKCH2_Output2OptE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_Output2OptE, resources.GetString("cxComboBox_TKCH2_Output2OptE.ToolTip"));
            this.cxComboBox_TKCH2_Output2OptE.DropDown += new System.EventHandler(this.cxComboBox_TKCH1_Output1OptE_DropDown);
            this.cxComboBox_TKCH2_Output2OptE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_Output2OptE_SelectedIndexChanged);
            // 
            // cxComboBox_TKCH2_Output1OptE
            // 
            resources.ApplyResources(this.cxComboBox_TKCH2_Output1OptE, "cxComboBox_TKCH2_Output1OptE");
            this.cxComboBox_TKCH2_Output1OptE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_Output1OptE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_Output1OptE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_Output1OptE.Items"),
            resources.GetString("cxComboBox_TKCH2_Output1OptE.Items1"),
            resources.GetString("cxComboBox_TKCH2_Output1OptE.Items2"),
            resources.GetString("cxComboBox_TKCH2_Output1OptE.Items3")});
            this.cxComboBox_TKCH2_Output1OptE.Name = "cxComboBox_TKCH2_Output1OptE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_Output1OptE, resources.GetString("cxComboBox_TKCH2_Output1OptE.ToolTip"));
            this.cxComboBox_TKCH2_Output1OptE.DropDown += new System.EventHandler(this.cxComboBox_TKCH1_Output1OptE_DropDown);
            this.cxComboBox_TKCH2_Output1OptE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_Output1OptE_SelectedIndexChanged);
            // 
            // cxComboBox_TKCH2_AutoTuneE
            // 
            resources.ApplyResources(this.cxComboBox_TKCH2_AutoTuneE, "cxComboBox_TKCH2_AutoTuneE");
            this.cxComboBox_TKCH2_AutoTuneE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_AutoTuneE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_AutoTuneE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_AutoTuneE.Items"),
            resources.GetString("cxComboBox_TKCH2_AutoTuneE.Items1")});
            this.cxComboBox_TKCH2_AutoTuneE.Name = "cxComboBox_TKCH2_AutoTuneE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_AutoTuneE, resources.GetString("cxComboBox_TKCH2_AutoTuneE.ToolTip"));
            this.cxComboBox_TKCH2_AutoTuneE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_AutoTuneE_SelectedIndexChanged);
            // 
            // cxComboBox_TKCH2_TKState
            // 
            resources.ApplyResources(this.cxComboBox_TKCH2_TKState, "cxComboBox_TKCH2_TKState");
            this.cxComboBox_TKCH2_TKState.DropDownHeight = 100;
            this.cxComboBox_TKCH2_TKState.FormattingEnabled = true;
            this.cxComboBox_TKCH2_TKState.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_TKState.Items"),
            resources.GetString("cxComboBox_TKCH2_TKState.Items1"),
            resources.GetString("cxComboBox_TKCH2_TKState.Items2")});
            this.cxComboBox_TKCH2_TKState.Name = "cxComboBox_TKCH2_TKState";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_TKState, resources.GetString("cxComboBox_TKCH2_TKState.ToolTip"));
            this.cxComboBox_TKCH2_TKState.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_TKState_SelectedIndexChanged);
            // 
            // cxComboBox_TKCH2_CtrlE
            // 
            resources.ApplyResources(this.cxComboBox_TKCH2_CtrlE, "cxComboBox_TKCH2_CtrlE");
            this.cxComboBox_TKCH2_CtrlE.DropDownHeight = 100;
            this.cxComboBox_TKCH2_CtrlE.FormattingEnabled = true;
            this.cxComboBox_TKCH2_CtrlE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH2_CtrlE.Items"),
            resources.GetString("cxComboBox_TKCH2_CtrlE.Items1"),
            resources.GetString("cxComboBox_TKCH2_CtrlE.Items2"),
            resources.GetString("cxComboBox_TKCH2_CtrlE.Items3")});
            this.cxComboBox_TKCH2_CtrlE.Name = "cxComboBox_TKCH2_CtrlE";
            this.toolTip1.SetToolTip(this.cxComboBox_TKCH2_CtrlE, resources.GetString("cxComboBox_TKCH2_CtrlE.ToolTip"));
            this.cxComboBox_TKCH2_CtrlE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH2_CtrlE_SelectedIndexChanged);
            // 
            // cxTextEdit_TKCH2_SetSVE
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_SetSVE, "cxTextEdit_TKCH2_SetSVE");
            this.cxTextEdit_TKCH2_SetSVE.Name = "cxTextEdit_TKCH2_SetSVE";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_SetSVE, resources.GetString("cxTextEdit_TKCH2_SetSVE.ToolTip"));
            this.cxTextEdit_TKCH2_SetSVE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_SetSVE_KeyDown);
            this.cxTextEdit_TKCH2_SetSVE.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_SetSVE_Leave);
            this.cxTextEdit_TKCH2_SetSVE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_SetSVE_MouseHover);
            // 
            // cxLabel_TKCH2_Ctrl
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Ctrl, "cxLabel_TKCH2_Ctrl");
            this.cxLabel_TKCH2_Ctrl.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_Ctrl.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_Ctrl.Name = "cxLabel_TKCH2_Ctrl";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Ctrl, resources.GetString("cxLabel_TKCH2_Ctrl.ToolTip"));
            // 
            // cxLabel_TKCH2_Hysteresis
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Hysteresis, "cxLabel_TKCH2_Hysteresis");
            this.cxLabel_TKCH2_Hysteresis.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_Hysteresis.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_Hysteresis.Name = "cxLabel_TKCH2_Hysteresis";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Hysteresis, resources.GetString("cxLabel_TKCH2_Hysteresis.ToolTip"));
            // 
            // cxLabel_TKCH2_Alpha
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Alpha, "cxLabel_TKCH2_Alpha");
            this.cxLabel_TKCH2_Alpha.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_Alpha.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_Alpha.Name = "cxLabel_TKCH2_Alpha";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Alpha, resources.GetString("cxLabel_TKCH2_Alpha.ToolTip"));
            // 
            // cxLabel_TKCH2_ErrorLED
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_ErrorLED, "cxLabel_TKCH2_ErrorLED");
            this.cxLabel_TKCH2_ErrorLED.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_ErrorLED.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_ErrorLED.Name = "cxLabel_TKCH2_ErrorLED";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_ErrorLED, resources.GetString("cxLabel_TKCH2_ErrorLED.ToolTip"));
            // 
            // cxLabel_TKCH2_AnalogMode
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_AnalogMode, "cxLabel_TKCH2_AnalogMode");
            this.cxLabel_TKCH2_AnalogMode.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_AnalogMode.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_AnalogMode.Name = "cxLabel_TKCH2_AnalogMode";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_AnalogMode, resources.GetString("cxLabel_TKCH2_AnalogMode.ToolTip"));
            // 
            // cxLabel_TKCH2_IMV
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_IMV, "cxLabel_TKCH2_IMV");
            this.cxLabel_TKCH2_IMV.Name = "cxLabel_TKCH2_IMV";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_IMV, resources.GetString("cxLabel_TKCH2_IMV.ToolTip"));
            // 
            // cxLabel_TKCH2_Output1MV
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Output1MV, "cxLabel_TKCH2_Output1MV");
            this.cxLabel_TKCH2_Output1MV.Name = "cxLabel_TKCH2_Output1MV";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Output1MV, resources.GetString("cxLabel_TKCH2_Output1MV.ToolTip"));
            // 
            // cxLabel_TKCH2_Output1Opt
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Output1Opt, "cxLabel_TKCH2_Output1Opt");
            this.cxLabel_TKCH2_Output1Opt.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_Output1Opt.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_Output1Opt.Name = "cxLabel_TKCH2_Output1Opt";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Output1Opt, resources.GetString("cxLabel_TKCH2_Output1Opt.ToolTip"));
            // 
            // cxLabel_TKCH2_Output2Opt
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Output2Opt, "cxLabel_TKCH2_Output2Opt");
            this.cxLabel_TKCH2_Output2Opt.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_Output2Opt.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_Output2Opt.Name = "cxLabel_TKCH2_Output2Opt";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Output2Opt, resources.GetString("cxLabel_TKCH2_Output2Opt.ToolTip"));
            // 
            // cxLabel_TKCH2_AutoTune
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_AutoTune, "cxLabel_TKCH2_AutoTune");
            this.cxLabel_TKCH2_AutoTune.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_AutoTune.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_AutoTune.Name = "cxLabel_TKCH2_AutoTune";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_AutoTune, resources.GetString("cxLabel_TKCH2_AutoTune.ToolTip"));
            // 
            // cxLabel_TKCH2_TUState
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_TUState, "cxLabel_TKCH2_TUState");
            this.cxLabel_TKCH2_TUState.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_TUState.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_TUState.Name = "cxLabel_TKCH2_TUState";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_TUState, resources.GetString("cxLabel_TKCH2_TUState.ToolTip"));
            // 
            // cxLabel_TKCH2_SetSV
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_SetSV, "cxLabel_TKCH2_SetSV");
            this.cxLabel_TKCH2_SetSV.BackColor = System.Drawing.Color.Transparent;
            this.cxLabel_TKCH2_SetSV.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.cxLabel_TKCH2_SetSV.Name = "cxLabel_TKCH2_SetSV";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_SetSV, resources.GetString("cxLabel_TKCH2_SetSV.ToolTip"));
            // 
            // cxTabSheet_TKCH2_Programming
            // 
            resources.ApplyResources(this.cxTabSheet_TKCH2_Programming, "cxTabSheet_TKCH2_Programming");
            this.cxTabSheet_TKCH2_Programming.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.groupBox_TKCH2_WaitFunction);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.Chart_TKCH2);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel12);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel13);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel14);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel15);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel16);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel17);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel18);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel19);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.panel20);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.cxGroupBox_TKCH2_Monitor);
            this.cxTabSheet_TKCH2_Programming.Controls.Add(this.cxGroupBox_TKCH2_StartSet);
            this.cxTabSheet_TKCH2_Programming.Name = "cxTabSheet_TKCH2_Programming";
            this.toolTip1.SetToolTip(this.cxTabSheet_TKCH2_Programming, resources.GetString("cxTabSheet_TKCH2_Programming.ToolTip"));
            // 
            // groupBox_TKCH2_WaitFunction
            // 
            resources.ApplyResources(this.groupBox_TKCH2_WaitFunction, "groupBox_TKCH2_WaitFunction");
            this.groupBox_TKCH2_WaitFunction.Controls.Add(this.checkBox_TKCH2_WaitFunction);
            this.groupBox_TKCH2_WaitFunction.Controls.Add(this.cxTextEdit_TKCH2_WaitFunction);
            this.groupBox_TKCH2_WaitFunction.Name = "groupBox_TKCH2_WaitFunction";
            this.groupBox_TKCH2_WaitFunction.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox_TKCH2_WaitFunction, resources.GetString("groupBox_TKCH2_WaitFunction.ToolTip"));
            // 
            // checkBox_TKCH2_WaitFunction
            // 
            resources.ApplyResources(this.checkBox_TKCH2_WaitFunction, "checkBox_TKCH2_WaitFunction");
            this.checkBox_TKCH2_WaitFunction.Name = "checkBox_TKCH2_WaitFunction";
            this.toolTip1.SetToolTip(this.checkBox_TKCH2_WaitFunction, resources.GetString("checkBox_TKCH2_WaitFunction.ToolTip"));
            this.checkBox_TKCH2_WaitFunction.UseVisualStyleBackColor = true;
            this.checkBox_TKCH2_WaitFunction.CheckStateChanged += new System.EventHandler(this.checkBox_TKCH2_WaitFunction_CheckStateChanged);
            // 
            // cxTextEdit_TKCH2_WaitFunction
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_WaitFunction, "cxTextEdit_TKCH2_WaitFunction");
            this.cxTextEdit_TKCH2_WaitFunction.Name = "cxTextEdit_TKCH2_WaitFunction";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_WaitFunction, resources.GetString("cxTextEdit_TKCH2_WaitFunction.ToolTip"));
            this.cxTextEdit_TKCH2_WaitFunction.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_SetSVE_Leave);
            this.cxTextEdit_TKCH2_WaitFunction.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH2_SetSVE_MouseHover);
            // 
            // Chart_TKCH2
            // 
            resources.ApplyResources(this.Chart_TKCH2, "Chart_TKCH2");
            this.Chart_TKCH2.BackColor = System.Drawing.Color.LightBlue;
            chartArea1.AxisX.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.Title = "Time (m)";
            chartArea1.AxisY.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisY.Title = "Setting Value";
            chartArea1.BackColor = System.Drawing.SystemColors.ButtonFace;
            chartArea1.Name = "ChartArea1";
            this.Chart_TKCH2.ChartAreas.Add(chartArea1);
            this.Chart_TKCH2.Name = "Chart_TKCH2";
            this.Chart_TKCH2.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Berry;
            series1.BorderColor = System.Drawing.Color.FromArgb(192, 255, 255);
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Navy;
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.LabelBorderColor = System.Drawing.Color.Silver;
            series1.LabelForeColor = System.Drawing.Color.LightSeaGreen;
            series1.Name = "Series1";
            series1.SmartLabelStyle.CalloutBackColor = System.Drawing.SystemColors.ActiveCaption;
            series1.SmartLabelStyle.CalloutLineColor = System.Drawing.Color.LightSeaGreen;
            this.Chart_TKCH2.Series.Add(series1);
            this.toolTip1.SetToolTip(this.Chart_TKCH2, resources.GetString("Chart_TKCH2.ToolTip"));
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.BackColor = System.Drawing.Color.LightBlue;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_771);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_761);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_751);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_741);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_731);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_721);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_711);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_701);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_770);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_760);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_750);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_740);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_730);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_720);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_710);
            this.panel12.Controls.Add(this.cxLabel_TKCH2_Step7ET);
            this.panel12.Controls.Add(this.cxTextEdit_TKCH2_700);
            this.panel12.Controls.Add(this.cxLabel_TKCH2_Step7TT);
            this.panel12.Controls.Add(this.cxLabel_TKCH2_Step7);
            this.panel12.Name = "panel12";
            this.toolTip1.SetToolTip(this.panel12, resources.GetString("panel12.ToolTip"));
            // 
            // cxTextEdit_TKCH2_771
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_771, "cxTextEdit_TKCH2_771");
            this.cxTextEdit_TKCH2_771.Name = "cxTextEdit_TKCH2_771";
            this.cxTextEdit_TKCH2_771.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_771, resources.GetString("cxTextEdit_TKCH2_771.ToolTip"));
            this.cxTextEdit_TKCH2_771.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_771.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_761
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_761, "cxTextEdit_TKCH2_761");
            this.cxTextEdit_TKCH2_761.Name = "cxTextEdit_TKCH2_761";
            this.cxTextEdit_TKCH2_761.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_761, resources.GetString("cxTextEdit_TKCH2_761.ToolTip"));
            this.cxTextEdit_TKCH2_761.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_761.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_751
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_751, "cxTextEdit_TKCH2_751");
            this.cxTextEdit_TKCH2_751.Name = "cxTextEdit_TKCH2_751";
            this.cxTextEdit_TKCH2_751.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_751, resources.GetString("cxTextEdit_TKCH2_751.ToolTip"));
            this.cxTextEdit_TKCH2_751.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_751.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_741
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_741, "cxTextEdit_TKCH2_741");
            this.cxTextEdit_TKCH2_741.Name = "cxTextEdit_TKCH2_741";
            this.cxTextEdit_TKCH2_741.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_741, resources.GetString("cxTextEdit_TKCH2_741.ToolTip"));
            this.cxTextEdit_TKCH2_741.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_741.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_731
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_731, "cxTextEdit_TKCH2_731");
            this.cxTextEdit_TKCH2_731.Name = "cxTextEdit_TKCH2_731";
            this.cxTextEdit_TKCH2_731.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_731, resources.GetString("cxTextEdit_TKCH2_731.ToolTip"));
            this.cxTextEdit_TKCH2_731.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_731.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_721
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_721, "cxTextEdit_TKCH2_721");
            this.cxTextEdit_TKCH2_721.Name = "cxTextEdit_TKCH2_721";
            this.cxTextEdit_TKCH2_721.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_721, resources.GetString("cxTextEdit_TKCH2_721.ToolTip"));
            this.cxTextEdit_TKCH2_721.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_721.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_711
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_711, "cxTextEdit_TKCH2_711");
            this.cxTextEdit_TKCH2_711.Name = "cxTextEdit_TKCH2_711";
            this.cxTextEdit_TKCH2_711.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_711, resources.GetString("cxTextEdit_TKCH2_711.ToolTip"));
            this.cxTextEdit_TKCH2_711.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_711.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_701
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_701, "cxTextEdit_TKCH2_701");
            this.cxTextEdit_TKCH2_701.Name = "cxTextEdit_TKCH2_701";
            this.cxTextEdit_TKCH2_701.Tag = "99";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_701, resources.GetString("cxTextEdit_TKCH2_701.ToolTip"));
            this.cxTextEdit_TKCH2_701.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_701.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_770
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_770, "cxTextEdit_TKCH2_770");
            this.cxTextEdit_TKCH2_770.Name = "cxTextEdit_TKCH2_770";
            this.cxTextEdit_TKCH2_770.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_770, resources.GetString("cxTextEdit_TKCH2_770.ToolTip"));
            this.cxTextEdit_TKCH2_770.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_770.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_760
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_760, "cxTextEdit_TKCH2_760");
            this.cxTextEdit_TKCH2_760.Name = "cxTextEdit_TKCH2_760";
            this.cxTextEdit_TKCH2_760.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_760, resources.GetString("cxTextEdit_TKCH2_760.ToolTip"));
            this.cxTextEdit_TKCH2_760.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_760.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_750
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_750, "cxTextEdit_TKCH2_750");
            this.cxTextEdit_TKCH2_750.Name = "cxTextEdit_TKCH2_750";
            this.cxTextEdit_TKCH2_750.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_750, resources.GetString("cxTextEdit_TKCH2_750.ToolTip"));
            this.cxTextEdit_TKCH2_750.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_750.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_740
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_740, "cxTextEdit_TKCH2_740");
            this.cxTextEdit_TKCH2_740.Name = "cxTextEdit_TKCH2_740";
            this.cxTextEdit_TKCH2_740.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_740, resources.GetString("cxTextEdit_TKCH2_740.ToolTip"));
            this.cxTextEdit_TKCH2_740.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_740.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_730
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_730, "cxTextEdit_TKCH2_730");
            this.cxTextEdit_TKCH2_730.Name = "cxTextEdit_TKCH2_730";
            this.cxTextEdit_TKCH2_730.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_730, resources.GetString("cxTextEdit_TKCH2_730.ToolTip"));
            this.cxTextEdit_TKCH2_730.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_730.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_720
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_720, "cxTextEdit_TKCH2_720");
            this.cxTextEdit_TKCH2_720.Name = "cxTextEdit_TKCH2_720";
            this.cxTextEdit_TKCH2_720.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_720, resources.GetString("cxTextEdit_TKCH2_720.ToolTip"));
            this.cxTextEdit_TKCH2_720.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_720.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxTextEdit_TKCH2_710
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_710, "cxTextEdit_TKCH2_710");
            this.cxTextEdit_TKCH2_710.Name = "cxTextEdit_TKCH2_710";
            this.cxTextEdit_TKCH2_710.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_710, resources.GetString("cxTextEdit_TKCH2_710.ToolTip"));
            this.cxTextEdit_TKCH2_710.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_710.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step7ET
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step7ET, "cxLabel_TKCH2_Step7ET");
            this.cxLabel_TKCH2_Step7ET.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step7ET.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step7ET.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step7ET.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step7ET.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step7ET.Appearance.Font")));
            this.cxLabel_TKCH2_Step7ET.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step7ET.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step7ET.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step7ET.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step7ET.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step7ET.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step7ET.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step7ET.Appearance.Image")));
            this.cxLabel_TKCH2_Step7ET.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step7ET.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step7ET.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step7ET.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step7ET.Name = "cxLabel_TKCH2_Step7ET";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step7ET, resources.GetString("cxLabel_TKCH2_Step7ET.ToolTip1"));
            // 
            // cxTextEdit_TKCH2_700
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_700, "cxTextEdit_TKCH2_700");
            this.cxTextEdit_TKCH2_700.Name = "cxTextEdit_TKCH2_700";
            this.cxTextEdit_TKCH2_700.Tag = "88";
            this.toolTip1.SetToolTip(this.cxTextEdit_TKCH2_700, resources.GetString("cxTextEdit_TKCH2_700.ToolTip"));
            this.cxTextEdit_TKCH2_700.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH2_000_KeyDown);
            this.cxTextEdit_TKCH2_700.Leave += new System.EventHandler(this.cxTextEdit_TKCH2_000_Leave);
            // 
            // cxLabel_TKCH2_Step7TT
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step7TT, "cxLabel_TKCH2_Step7TT");
            this.cxLabel_TKCH2_Step7TT.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step7TT.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step7TT.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step7TT.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step7TT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step7TT.Appearance.Font")));
            this.cxLabel_TKCH2_Step7TT.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step7TT.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step7TT.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step7TT.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step7TT.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step7TT.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step7TT.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step7TT.Appearance.Image")));
            this.cxLabel_TKCH2_Step7TT.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step7TT.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step7TT.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step7TT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step7TT.Name = "cxLabel_TKCH2_Step7TT";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step7TT, resources.GetString("cxLabel_TKCH2_Step7TT.ToolTip1"));
            // 
            // cxLabel_TKCH2_Step7
            // 
            resources.ApplyResources(this.cxLabel_TKCH2_Step7, "cxLabel_TKCH2_Step7");
            this.cxLabel_TKCH2_Step7.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step7.Appearance.BackColor")));
            this.cxLabel_TKCH2_Step7.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step7.Appearance.BackColor2")));
            this.cxLabel_TKCH2_Step7.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxLabel_TKCH2_Step7.Appearance.BorderColor")));
            this.cxLabel_TKCH2_Step7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxLabel_TKCH2_Step7.Appearance.Font")));
            this.cxLabel_TKCH2_Step7.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxLabel_TKCH2_Step7.Appearance.FontSizeDelta")));
            this.cxLabel_TKCH2_Step7.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxLabel_TKCH2_Step7.Appearance.FontStyleDelta")));
            this.cxLabel_TKCH2_Step7.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxLabel_TKCH2_Step7.Appearance.GradientMode")));
            this.cxLabel_TKCH2_Step7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxLabel_TKCH2_Step7.Appearance.Image")));
            this.cxLabel_TKCH2_Step7.Appearance.Options.UseBackColor = true;
            this.cxLabel_TKCH2_Step7.Appearance.Options.UseBorderColor = true;
            this.cxLabel_TKCH2_Step7.Appearance.Options.UseFont = true;
            this.cxLabel_TKCH2_Step7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cxLabel_TKCH2_Step7.Name = "cxLabel_TKCH2_Step7";
            this.toolTip1.SetToolTip(this.cxLabel_TKCH2_Step7, resources.GetString("cxLabel_TKCH2_Step7.ToolTip1"));
            // 
            // panel13
            // 
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.BackColor = System.Drawing.Color.LightBlue;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_671);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_661);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_651);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_641);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_631);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_621);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_611);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_601);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_670);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_660);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_650);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_640);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_630);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_620);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_610);
            this.panel13.Controls.Add(this.cxLabel_TKCH2_Step6ET);
            this.panel13.Controls.Add(this.cxTextEdit_TKCH2_600);
            this.panel13.Controls.Add(this.cxLabel_TKCH2_Step6TT);
            this.panel13.Controls.Add(this.cxLabel_TKCH2_Step6);
            this.panel13.Name = "panel13";
            this.toolTip1.SetToolTip(this.panel13, resources.GetString("panel13.ToolTip"));
            // 
            // cxTextEdit_TKCH2_671
            // 
            resources.ApplyResources(this.cxTextEdit_TKCH2_671, "cxTextEdit_TKCH2_671");
            this.cxTextEdit_TKCH2_671.Name = "cxTextEdit_TKCH2_671";
        }
    }
}
