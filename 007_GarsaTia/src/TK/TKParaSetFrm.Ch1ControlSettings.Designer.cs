using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;

namespace GarsaTia.TK {
	public partial class TKParaSetFrm : Form {
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKParaSetFrm));
			this.cxGroupBox_TKCH1_OutputSet.AppearanceCaption.Options.UseForeColor = true;
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_MVMin);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_MVMax);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.label_CH1_MVMin);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.label_CH1_MVMax);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxComboBox_TKCH1_MoutAutoE);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_CoolAdjust);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_HeatAdjust);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_DeadBand);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_TfE);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_TdKdE);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_TiKiE);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_KcKpE);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_MoutE);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_Output2CycE);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxTextEdit_TKCH1_Output1CycE);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_CoolAdjust);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_HeatAdjust);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_DeadBand);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_Mout);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_MoutAuto);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_Output1Cyc);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_Output2Cyc);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_Tf);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_TdKd);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_TiKi);
			this.cxGroupBox_TKCH1_OutputSet.Controls.Add(this.cxLabel_TKCH1_KcKp);
			this.cxGroupBox_TKCH1_OutputSet.Name = "cxGroupBox_TKCH1_OutputSet";
			this.toolTip1.SetToolTip(this.cxGroupBox_TKCH1_OutputSet, resources.GetString("cxGroupBox_TKCH1_OutputSet.ToolTip"));
			resources.ApplyResources(this.cxTextEdit_TKCH1_MVMin, "cxTextEdit_TKCH1_MVMin");
			this.cxTextEdit_TKCH1_MVMin.Name = "cxTextEdit_TKCH1_MVMin";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_MVMin, resources.GetString("cxTextEdit_TKCH1_MVMin.ToolTip"));
			this.cxTextEdit_TKCH1_MVMin.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_MVMin_Leave);
			this.cxTextEdit_TKCH1_MVMin.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_MVMin_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_MVMax, "cxTextEdit_TKCH1_MVMax");
			this.cxTextEdit_TKCH1_MVMax.Name = "cxTextEdit_TKCH1_MVMax";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_MVMax, resources.GetString("cxTextEdit_TKCH1_MVMax.ToolTip"));
			this.cxTextEdit_TKCH1_MVMax.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_MVMax_Leave);
			this.cxTextEdit_TKCH1_MVMax.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_MVMax_MouseHover);
			resources.ApplyResources(this.label_CH1_MVMin, "label_CH1_MVMin");
			this.label_CH1_MVMin.Name = "label_CH1_MVMin";
			this.toolTip1.SetToolTip(this.label_CH1_MVMin, resources.GetString("label_CH1_MVMin.ToolTip"));
			resources.ApplyResources(this.label_CH1_MVMax, "label_CH1_MVMax");
			this.label_CH1_MVMax.Name = "label_CH1_MVMax";
			this.toolTip1.SetToolTip(this.label_CH1_MVMax, resources.GetString("label_CH1_MVMax.ToolTip"));
			resources.ApplyResources(this.cxComboBox_TKCH1_MoutAutoE, "cxComboBox_TKCH1_MoutAutoE");
			this.cxComboBox_TKCH1_MoutAutoE.DropDownHeight = 100;
			this.cxComboBox_TKCH1_MoutAutoE.FormattingEnabled = true;
			this.cxComboBox_TKCH1_MoutAutoE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_MoutAutoE.Items"),
            resources.GetString("cxComboBox_TKCH1_MoutAutoE.Items1")});
			this.cxComboBox_TKCH1_MoutAutoE.Name = "cxComboBox_TKCH1_MoutAutoE";
			this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_MoutAutoE, resources.GetString("cxComboBox_TKCH1_MoutAutoE.ToolTip"));
			this.cxComboBox_TKCH1_MoutAutoE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_MoutAutoE_SelectedIndexChanged);
			resources.ApplyResources(this.cxTextEdit_TKCH1_CoolAdjust, "cxTextEdit_TKCH1_CoolAdjust");
			this.cxTextEdit_TKCH1_CoolAdjust.Name = "cxTextEdit_TKCH1_CoolAdjust";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_CoolAdjust, resources.GetString("cxTextEdit_TKCH1_CoolAdjust.ToolTip"));
			this.cxTextEdit_TKCH1_CoolAdjust.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_CoolAdjust_Leave);
			this.cxTextEdit_TKCH1_CoolAdjust.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_CoolAdjust_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_HeatAdjust, "cxTextEdit_TKCH1_HeatAdjust");
			this.cxTextEdit_TKCH1_HeatAdjust.Name = "cxTextEdit_TKCH1_HeatAdjust";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_HeatAdjust, resources.GetString("cxTextEdit_TKCH1_HeatAdjust.ToolTip"));
			this.cxTextEdit_TKCH1_HeatAdjust.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_HeatAdjust_Leave);
			this.cxTextEdit_TKCH1_HeatAdjust.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_HeatAdjust_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_DeadBand, "cxTextEdit_TKCH1_DeadBand");
			this.cxTextEdit_TKCH1_DeadBand.Name = "cxTextEdit_TKCH1_DeadBand";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_DeadBand, resources.GetString("cxTextEdit_TKCH1_DeadBand.ToolTip"));
			this.cxTextEdit_TKCH1_DeadBand.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_DeadBand_Leave);
			this.cxTextEdit_TKCH1_DeadBand.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_DeadBand_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_TfE, "cxTextEdit_TKCH1_TfE");
			this.cxTextEdit_TKCH1_TfE.Name = "cxTextEdit_TKCH1_TfE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_TfE, resources.GetString("cxTextEdit_TKCH1_TfE.ToolTip"));
			this.cxTextEdit_TKCH1_TfE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_TfE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_TfE_Leave);
			this.cxTextEdit_TKCH1_TfE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_TfE_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_TdKdE, "cxTextEdit_TKCH1_TdKdE");
			this.cxTextEdit_TKCH1_TdKdE.Name = "cxTextEdit_TKCH1_TdKdE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_TdKdE, resources.GetString("cxTextEdit_TKCH1_TdKdE.ToolTip"));
			this.cxTextEdit_TKCH1_TdKdE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_TdKdE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_TdKdE_Leave);
			this.cxTextEdit_TKCH1_TdKdE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_TdKdE_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_TiKiE, "cxTextEdit_TKCH1_TiKiE");
			this.cxTextEdit_TKCH1_TiKiE.Name = "cxTextEdit_TKCH1_TiKiE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_TiKiE, resources.GetString("cxTextEdit_TKCH1_TiKiE.ToolTip"));
			this.cxTextEdit_TKCH1_TiKiE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_TiKiE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_TiKiE_Leave);
			this.cxTextEdit_TKCH1_TiKiE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_TiKiE_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_KcKpE, "cxTextEdit_TKCH1_KcKpE");
			this.cxTextEdit_TKCH1_KcKpE.Name = "cxTextEdit_TKCH1_KcKpE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_KcKpE, resources.GetString("cxTextEdit_TKCH1_KcKpE.ToolTip"));
			this.cxTextEdit_TKCH1_KcKpE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_KcKpE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_KcKpE_Leave);
			this.cxTextEdit_TKCH1_KcKpE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_KcKpE_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_MoutE, "cxTextEdit_TKCH1_MoutE");
			this.cxTextEdit_TKCH1_MoutE.Name = "cxTextEdit_TKCH1_MoutE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_MoutE, resources.GetString("cxTextEdit_TKCH1_MoutE.ToolTip"));
			this.cxTextEdit_TKCH1_MoutE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_MoutE_KeyDown);
			this.cxTextEdit_TKCH1_MoutE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_MoutE_Leave);
			this.cxTextEdit_TKCH1_MoutE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_MoutE_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_Output2CycE, "cxTextEdit_TKCH1_Output2CycE");
			this.cxTextEdit_TKCH1_Output2CycE.Name = "cxTextEdit_TKCH1_Output2CycE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_Output2CycE, resources.GetString("cxTextEdit_TKCH1_Output2CycE.ToolTip"));
			this.cxTextEdit_TKCH1_Output2CycE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Output2CycE_Leave);
			this.cxTextEdit_TKCH1_Output2CycE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Output2CycE_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_Output1CycE, "cxTextEdit_TKCH1_Output1CycE");
			this.cxTextEdit_TKCH1_Output1CycE.Name = "cxTextEdit_TKCH1_Output1CycE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_Output1CycE, resources.GetString("cxTextEdit_TKCH1_Output1CycE.ToolTip"));
			this.cxTextEdit_TKCH1_Output1CycE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Output1CycE_Leave);
			this.cxTextEdit_TKCH1_Output1CycE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Output1CycE_MouseHover);
			resources.ApplyResources(this.cxLabel_TKCH1_CoolAdjust, "cxLabel_TKCH1_CoolAdjust");
			this.cxLabel_TKCH1_CoolAdjust.Name = "cxLabel_TKCH1_CoolAdjust";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_CoolAdjust, resources.GetString("cxLabel_TKCH1_CoolAdjust.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_HeatAdjust, "cxLabel_TKCH1_HeatAdjust");
			this.cxLabel_TKCH1_HeatAdjust.Name = "cxLabel_TKCH1_HeatAdjust";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_HeatAdjust, resources.GetString("cxLabel_TKCH1_HeatAdjust.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_DeadBand, "cxLabel_TKCH1_DeadBand");
			this.cxLabel_TKCH1_DeadBand.Name = "cxLabel_TKCH1_DeadBand";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_DeadBand, resources.GetString("cxLabel_TKCH1_DeadBand.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_Mout, "cxLabel_TKCH1_Mout");
			this.cxLabel_TKCH1_Mout.Name = "cxLabel_TKCH1_Mout";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Mout, resources.GetString("cxLabel_TKCH1_Mout.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_MoutAuto, "cxLabel_TKCH1_MoutAuto");
			this.cxLabel_TKCH1_MoutAuto.Name = "cxLabel_TKCH1_MoutAuto";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_MoutAuto, resources.GetString("cxLabel_TKCH1_MoutAuto.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_Output1Cyc, "cxLabel_TKCH1_Output1Cyc");
			this.cxLabel_TKCH1_Output1Cyc.Name = "cxLabel_TKCH1_Output1Cyc";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Output1Cyc, resources.GetString("cxLabel_TKCH1_Output1Cyc.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_Output2Cyc, "cxLabel_TKCH1_Output2Cyc");
			this.cxLabel_TKCH1_Output2Cyc.Name = "cxLabel_TKCH1_Output2Cyc";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Output2Cyc, resources.GetString("cxLabel_TKCH1_Output2Cyc.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_Tf, "cxLabel_TKCH1_Tf");
			this.cxLabel_TKCH1_Tf.Name = "cxLabel_TKCH1_Tf";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Tf, resources.GetString("cxLabel_TKCH1_Tf.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_TdKd, "cxLabel_TKCH1_TdKd");
			this.cxLabel_TKCH1_TdKd.Name = "cxLabel_TKCH1_TdKd";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_TdKd, resources.GetString("cxLabel_TKCH1_TdKd.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_TiKi, "cxLabel_TKCH1_TiKi");
			this.cxLabel_TKCH1_TiKi.Name = "cxLabel_TKCH1_TiKi";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_TiKi, resources.GetString("cxLabel_TKCH1_TiKi.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_KcKp, "cxLabel_TKCH1_KcKp");
			this.cxLabel_TKCH1_KcKp.Name = "cxLabel_TKCH1_KcKp";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_KcKp, resources.GetString("cxLabel_TKCH1_KcKp.ToolTip"));
			resources.ApplyResources(this.cxGroupBox_TKCH1_IutputSet, "cxGroupBox_TKCH1_IutputSet");
			this.cxGroupBox_TKCH1_IutputSet.AllowBorderColorBlending = true;
			this.cxGroupBox_TKCH1_IutputSet.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.Appearance.BackColor")));
			this.cxGroupBox_TKCH1_IutputSet.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.Appearance.BackColor2")));
			this.cxGroupBox_TKCH1_IutputSet.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.Appearance.BorderColor")));
			this.cxGroupBox_TKCH1_IutputSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.Appearance.Font")));
			this.cxGroupBox_TKCH1_IutputSet.Appearance.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.Appearance.FontSizeDelta")));
			this.cxGroupBox_TKCH1_IutputSet.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.Appearance.FontStyleDelta")));
			this.cxGroupBox_TKCH1_IutputSet.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.Appearance.GradientMode")));
			this.cxGroupBox_TKCH1_IutputSet.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.Appearance.Image")));
			this.cxGroupBox_TKCH1_IutputSet.Appearance.Options.UseBackColor = true;
			this.cxGroupBox_TKCH1_IutputSet.Appearance.Options.UseBorderColor = true;
			this.cxGroupBox_TKCH1_IutputSet.Appearance.Options.UseFont = true;
			this.cxGroupBox_TKCH1_IutputSet.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.AppearanceCaption.Font")));
			this.cxGroupBox_TKCH1_IutputSet.AppearanceCaption.FontSizeDelta = ((int)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.AppearanceCaption.FontSizeDelta")));
			this.cxGroupBox_TKCH1_IutputSet.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.AppearanceCaption.FontStyleDelta")));
			this.cxGroupBox_TKCH1_IutputSet.AppearanceCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.AppearanceCaption.ForeColor")));
			this.cxGroupBox_TKCH1_IutputSet.AppearanceCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.AppearanceCaption.GradientMode")));
			this.cxGroupBox_TKCH1_IutputSet.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("cxGroupBox_TKCH1_IutputSet.AppearanceCaption.Image")));
			this.cxGroupBox_TKCH1_IutputSet.AppearanceCaption.Options.UseFont = true;
			this.cxGroupBox_TKCH1_IutputSet.AppearanceCaption.Options.UseForeColor = true;
			this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxTextEdit_TKCH1_ShowPV);
			this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxTextEdit_TKCH1_TempDifE);
			this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxTextEdit_TKCH1_FactorE);
			this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxTextEdit_TKCH1_TempScopeE);
			this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxComboBox_TKCH1_TempUnitE);
			this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxComboBox_TKCH1_TransTypeE);
			this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_Factor);
			this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_ShowPV);
			this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_TempScope);
			this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_TempDif);
			this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_TempUnit);
			this.cxGroupBox_TKCH1_IutputSet.Controls.Add(this.cxLabel_TKCH1_TransType);
			this.cxGroupBox_TKCH1_IutputSet.Name = "cxGroupBox_TKCH1_IutputSet";
			this.toolTip1.SetToolTip(this.cxGroupBox_TKCH1_IutputSet, resources.GetString("cxGroupBox_TKCH1_IutputSet.ToolTip"));
			resources.ApplyResources(this.cxTextEdit_TKCH1_ShowPV, "cxTextEdit_TKCH1_ShowPV");
			this.cxTextEdit_TKCH1_ShowPV.Name = "cxTextEdit_TKCH1_ShowPV";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_ShowPV, resources.GetString("cxTextEdit_TKCH1_ShowPV.ToolTip"));
			this.cxTextEdit_TKCH1_ShowPV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_ShowPV.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_ShowPV_Leave);
			this.cxTextEdit_TKCH1_ShowPV.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_ShowPV_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_TempDifE, "cxTextEdit_TKCH1_TempDifE");
			this.cxTextEdit_TKCH1_TempDifE.Name = "cxTextEdit_TKCH1_TempDifE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_TempDifE, resources.GetString("cxTextEdit_TKCH1_TempDifE.ToolTip"));
			this.cxTextEdit_TKCH1_TempDifE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_TempDifE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_TempDifE_Leave);
			this.cxTextEdit_TKCH1_TempDifE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_TempDifE_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_FactorE, "cxTextEdit_TKCH1_FactorE");
			this.cxTextEdit_TKCH1_FactorE.Name = "cxTextEdit_TKCH1_FactorE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_FactorE, resources.GetString("cxTextEdit_TKCH1_FactorE.ToolTip"));
			this.cxTextEdit_TKCH1_FactorE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_FactorE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_FactorE_Leave);
			this.cxTextEdit_TKCH1_FactorE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_FactorE_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_TempScopeE, "cxTextEdit_TKCH1_TempScopeE");
			this.cxTextEdit_TKCH1_TempScopeE.Name = "cxTextEdit_TKCH1_TempScopeE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_TempScopeE, resources.GetString("cxTextEdit_TKCH1_TempScopeE.ToolTip"));
			this.cxTextEdit_TKCH1_TempScopeE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_TempScopeE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_TempScopeE_Leave);
			this.cxTextEdit_TKCH1_TempScopeE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_TempScopeE_MouseHover);
			resources.ApplyResources(this.cxComboBox_TKCH1_TempUnitE, "cxComboBox_TKCH1_TempUnitE");
			this.cxComboBox_TKCH1_TempUnitE.DropDownHeight = 100;
			this.cxComboBox_TKCH1_TempUnitE.FormattingEnabled = true;
			this.cxComboBox_TKCH1_TempUnitE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_TempUnitE.Items"),
            resources.GetString("cxComboBox_TKCH1_TempUnitE.Items1")});
			this.cxComboBox_TKCH1_TempUnitE.Name = "cxComboBox_TKCH1_TempUnitE";
			this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_TempUnitE, resources.GetString("cxComboBox_TKCH1_TempUnitE.ToolTip"));
			resources.ApplyResources(this.cxComboBox_TKCH1_TransTypeE, "cxComboBox_TKCH1_TransTypeE");
			this.cxComboBox_TKCH1_TransTypeE.DropDownHeight = 100;
			this.cxComboBox_TKCH1_TransTypeE.FormattingEnabled = true;
			this.cxComboBox_TKCH1_TransTypeE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items1"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items2"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items3"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items4"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items5"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items6"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items7"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items8"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items9"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items10"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items11"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items12"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items13"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items14"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items15"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items16"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items17"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items18"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items19"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items20"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items21"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items22"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items23"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items24"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items25"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items26"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items27"),
            resources.GetString("cxComboBox_TKCH1_TransTypeE.Items28")});
			this.cxComboBox_TKCH1_TransTypeE.Name = "cxComboBox_TKCH1_TransTypeE";
			this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_TransTypeE, resources.GetString("cxComboBox_TKCH1_TransTypeE.ToolTip"));
			this.cxComboBox_TKCH1_TransTypeE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_TransTypeE_SelectedIndexChanged);
			resources.ApplyResources(this.cxLabel_TKCH1_Factor, "cxLabel_TKCH1_Factor");
			this.cxLabel_TKCH1_Factor.Name = "cxLabel_TKCH1_Factor";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Factor, resources.GetString("cxLabel_TKCH1_Factor.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_ShowPV, "cxLabel_TKCH1_ShowPV");
			this.cxLabel_TKCH1_ShowPV.Name = "cxLabel_TKCH1_ShowPV";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_ShowPV, resources.GetString("cxLabel_TKCH1_ShowPV.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_TempScope, "cxLabel_TKCH1_TempScope");
			this.cxLabel_TKCH1_TempScope.Name = "cxLabel_TKCH1_TempScope";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_TempScope, resources.GetString("cxLabel_TKCH1_TempScope.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_TempDif, "cxLabel_TKCH1_TempDif");
			this.cxLabel_TKCH1_TempDif.Name = "cxLabel_TKCH1_TempDif";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_TempDif, resources.GetString("cxLabel_TKCH1_TempDif.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_TempUnit, "cxLabel_TKCH1_TempUnit");
			this.cxLabel_TKCH1_TempUnit.Name = "cxLabel_TKCH1_TempUnit";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_TempUnit, resources.GetString("cxLabel_TKCH1_TempUnit.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_TransType, "cxLabel_TKCH1_TransType");
			this.cxLabel_TKCH1_TransType.Name = "cxLabel_TKCH1_TransType";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_TransType, resources.GetString("cxLabel_TKCH1_TransType.ToolTip"));
			resources.ApplyResources(this.cxComboBox_TKCH1_ErrorLED, "cxComboBox_TKCH1_ErrorLED");
			this.cxComboBox_TKCH1_ErrorLED.DropDownHeight = 100;
			this.cxComboBox_TKCH1_ErrorLED.FormattingEnabled = true;
			this.cxComboBox_TKCH1_ErrorLED.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_ErrorLED.Items"),
            resources.GetString("cxComboBox_TKCH1_ErrorLED.Items1")});
			this.cxComboBox_TKCH1_ErrorLED.Name = "cxComboBox_TKCH1_ErrorLED";
			this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_ErrorLED, resources.GetString("cxComboBox_TKCH1_ErrorLED.ToolTip"));
			resources.ApplyResources(this.cxComboBox_TKCH1_AnalogMode, "cxComboBox_TKCH1_AnalogMode");
			this.cxComboBox_TKCH1_AnalogMode.DropDownHeight = 100;
			this.cxComboBox_TKCH1_AnalogMode.FormattingEnabled = true;
			this.cxComboBox_TKCH1_AnalogMode.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_AnalogMode.Items"),
            resources.GetString("cxComboBox_TKCH1_AnalogMode.Items1"),
            resources.GetString("cxComboBox_TKCH1_AnalogMode.Items2")});
			this.cxComboBox_TKCH1_AnalogMode.Name = "cxComboBox_TKCH1_AnalogMode";
			this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_AnalogMode, resources.GetString("cxComboBox_TKCH1_AnalogMode.ToolTip"));
			resources.ApplyResources(this.cxTextEdit_TKCH1_Alpha, "cxTextEdit_TKCH1_Alpha");
			this.cxTextEdit_TKCH1_Alpha.Name = "cxTextEdit_TKCH1_Alpha";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_Alpha, resources.GetString("cxTextEdit_TKCH1_Alpha.ToolTip"));
			this.cxTextEdit_TKCH1_Alpha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_Alpha.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Alpha_Leave);
			this.cxTextEdit_TKCH1_Alpha.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Alpha_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_Hystersis, "cxTextEdit_TKCH1_Hystersis");
			this.cxTextEdit_TKCH1_Hystersis.Name = "cxTextEdit_TKCH1_Hystersis";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_Hystersis, resources.GetString("cxTextEdit_TKCH1_Hystersis.ToolTip"));
			this.cxTextEdit_TKCH1_Hystersis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_Hystersis.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_Hystersis_Leave);
			this.cxTextEdit_TKCH1_Hystersis.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_Hystersis_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_IMVE, "cxTextEdit_TKCH1_IMVE");
			this.cxTextEdit_TKCH1_IMVE.Name = "cxTextEdit_TKCH1_IMVE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_IMVE, resources.GetString("cxTextEdit_TKCH1_IMVE.ToolTip"));
			this.cxTextEdit_TKCH1_IMVE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_Leave);
			this.cxTextEdit_TKCH1_IMVE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_Output1MVE, "cxTextEdit_TKCH1_Output1MVE");
			this.cxTextEdit_TKCH1_Output1MVE.Name = "cxTextEdit_TKCH1_Output1MVE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_Output1MVE, resources.GetString("cxTextEdit_TKCH1_Output1MVE.ToolTip"));
			this.cxTextEdit_TKCH1_Output1MVE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_Leave);
			this.cxTextEdit_TKCH1_Output1MVE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_BiasE, "cxTextEdit_TKCH1_BiasE");
			this.cxTextEdit_TKCH1_BiasE.Name = "cxTextEdit_TKCH1_BiasE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_BiasE, resources.GetString("cxTextEdit_TKCH1_BiasE.ToolTip"));
			this.cxTextEdit_TKCH1_BiasE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_BiasE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_BiasE_Leave);
			this.cxTextEdit_TKCH1_BiasE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_BiasE_MouseHover);
			resources.ApplyResources(this.cxTextEdit_TKCH1_ERRDBWE, "cxTextEdit_TKCH1_ERRDBWE");
			this.cxTextEdit_TKCH1_ERRDBWE.Name = "cxTextEdit_TKCH1_ERRDBWE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_ERRDBWE, resources.GetString("cxTextEdit_TKCH1_ERRDBWE.ToolTip"));
			this.cxTextEdit_TKCH1_ERRDBWE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_ERRDBWE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_ERRDBWE_Leave);
			this.cxTextEdit_TKCH1_ERRDBWE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_ERRDBWE_MouseHover);
			resources.ApplyResources(this.cxComboBox_TKCH1_PIDDEE, "cxComboBox_TKCH1_PIDDEE");
			this.cxComboBox_TKCH1_PIDDEE.DropDownHeight = 100;
			this.cxComboBox_TKCH1_PIDDEE.FormattingEnabled = true;
			this.cxComboBox_TKCH1_PIDDEE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_PIDDEE.Items"),
            resources.GetString("cxComboBox_TKCH1_PIDDEE.Items1")});
			this.cxComboBox_TKCH1_PIDDEE.Name = "cxComboBox_TKCH1_PIDDEE";
			this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_PIDDEE, resources.GetString("cxComboBox_TKCH1_PIDDEE.ToolTip"));
			resources.ApplyResources(this.cxComboBox_TKCH1_PIDEQE, "cxComboBox_TKCH1_PIDEQE");
			this.cxComboBox_TKCH1_PIDEQE.DropDownHeight = 100;
			this.cxComboBox_TKCH1_PIDEQE.FormattingEnabled = true;
			this.cxComboBox_TKCH1_PIDEQE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_PIDEQE.Items"),
            resources.GetString("cxComboBox_TKCH1_PIDEQE.Items1")});
			this.cxComboBox_TKCH1_PIDEQE.Name = "cxComboBox_TKCH1_PIDEQE";
			this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_PIDEQE, resources.GetString("cxComboBox_TKCH1_PIDEQE.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_PIDDE, "cxLabel_TKCH1_PIDDE");
			this.cxLabel_TKCH1_PIDDE.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_PIDDE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_PIDDE.Name = "cxLabel_TKCH1_PIDDE";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_PIDDE, resources.GetString("cxLabel_TKCH1_PIDDE.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_Bias, "cxLabel_TKCH1_Bias");
			this.cxLabel_TKCH1_Bias.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_Bias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_Bias.Name = "cxLabel_TKCH1_Bias";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Bias, resources.GetString("cxLabel_TKCH1_Bias.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_ERRDBW, "cxLabel_TKCH1_ERRDBW");
			this.cxLabel_TKCH1_ERRDBW.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_ERRDBW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_ERRDBW.Name = "cxLabel_TKCH1_ERRDBW";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_ERRDBW, resources.GetString("cxLabel_TKCH1_ERRDBW.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_PIDEQ, "cxLabel_TKCH1_PIDEQ");
			this.cxLabel_TKCH1_PIDEQ.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_PIDEQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_PIDEQ.Name = "cxLabel_TKCH1_PIDEQ";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_PIDEQ, resources.GetString("cxLabel_TKCH1_PIDEQ.ToolTip"));
			resources.ApplyResources(this.cxComboBox_TKCH1_Output2OptE, "cxComboBox_TKCH1_Output2OptE");
			this.cxComboBox_TKCH1_Output2OptE.DropDownHeight = 100;
			this.cxComboBox_TKCH1_Output2OptE.FormattingEnabled = true;
			this.cxComboBox_TKCH1_Output2OptE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_Output2OptE.Items"),
            resources.GetString("cxComboBox_TKCH1_Output2OptE.Items1"),
            resources.GetString("cxComboBox_TKCH1_Output2OptE.Items2"),
            resources.GetString("cxComboBox_TKCH1_Output2OptE.Items3")});
			this.cxComboBox_TKCH1_Output2OptE.Name = "cxComboBox_TKCH1_Output2OptE";
			this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_Output2OptE, resources.GetString("cxComboBox_TKCH1_Output2OptE.ToolTip"));
			this.cxComboBox_TKCH1_Output2OptE.DropDown += new System.EventHandler(this.cxComboBox_TKCH1_Output1OptE_DropDown);
			this.cxComboBox_TKCH1_Output2OptE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_Output2OptE_SelectedIndexChanged);
			resources.ApplyResources(this.cxComboBox_TKCH1_Output1OptE, "cxComboBox_TKCH1_Output1OptE");
			this.cxComboBox_TKCH1_Output1OptE.DropDownHeight = 100;
			this.cxComboBox_TKCH1_Output1OptE.FormattingEnabled = true;
			this.cxComboBox_TKCH1_Output1OptE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_Output1OptE.Items"),
            resources.GetString("cxComboBox_TKCH1_Output1OptE.Items1"),
            resources.GetString("cxComboBox_TKCH1_Output1OptE.Items2"),
            resources.GetString("cxComboBox_TKCH1_Output1OptE.Items3")});
			this.cxComboBox_TKCH1_Output1OptE.Name = "cxComboBox_TKCH1_Output1OptE";
			this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_Output1OptE, resources.GetString("cxComboBox_TKCH1_Output1OptE.ToolTip"));
			this.cxComboBox_TKCH1_Output1OptE.DropDown += new System.EventHandler(this.cxComboBox_TKCH1_Output1OptE_DropDown);
			this.cxComboBox_TKCH1_Output1OptE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_Output1OptE_SelectedIndexChanged);
			resources.ApplyResources(this.cxComboBox_TKCH1_AutoTuneE, "cxComboBox_TKCH1_AutoTuneE");
			this.cxComboBox_TKCH1_AutoTuneE.DropDownHeight = 100;
			this.cxComboBox_TKCH1_AutoTuneE.FormattingEnabled = true;
			this.cxComboBox_TKCH1_AutoTuneE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_AutoTuneE.Items"),
            resources.GetString("cxComboBox_TKCH1_AutoTuneE.Items1")});
			this.cxComboBox_TKCH1_AutoTuneE.Name = "cxComboBox_TKCH1_AutoTuneE";
			this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_AutoTuneE, resources.GetString("cxComboBox_TKCH1_AutoTuneE.ToolTip"));
			this.cxComboBox_TKCH1_AutoTuneE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_AutoTuneE_SelectedIndexChanged);
			resources.ApplyResources(this.cxComboBox_TKCH1_TKState, "cxComboBox_TKCH1_TKState");
			this.cxComboBox_TKCH1_TKState.DropDownHeight = 100;
			this.cxComboBox_TKCH1_TKState.FormattingEnabled = true;
			this.cxComboBox_TKCH1_TKState.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_TKState.Items"),
            resources.GetString("cxComboBox_TKCH1_TKState.Items1"),
            resources.GetString("cxComboBox_TKCH1_TKState.Items2")});
			this.cxComboBox_TKCH1_TKState.Name = "cxComboBox_TKCH1_TKState";
			this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_TKState, resources.GetString("cxComboBox_TKCH1_TKState.ToolTip"));
			this.cxComboBox_TKCH1_TKState.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_TKState_SelectedIndexChanged);
			resources.ApplyResources(this.cxComboBox_TKCH1_CtrlE, "cxComboBox_TKCH1_CtrlE");
			this.cxComboBox_TKCH1_CtrlE.DropDownHeight = 100;
			this.cxComboBox_TKCH1_CtrlE.FormattingEnabled = true;
			this.cxComboBox_TKCH1_CtrlE.Items.AddRange(new object[] {
            resources.GetString("cxComboBox_TKCH1_CtrlE.Items"),
            resources.GetString("cxComboBox_TKCH1_CtrlE.Items1"),
            resources.GetString("cxComboBox_TKCH1_CtrlE.Items2"),
            resources.GetString("cxComboBox_TKCH1_CtrlE.Items3")});
			this.cxComboBox_TKCH1_CtrlE.Name = "cxComboBox_TKCH1_CtrlE";
			this.toolTip1.SetToolTip(this.cxComboBox_TKCH1_CtrlE, resources.GetString("cxComboBox_TKCH1_CtrlE.ToolTip"));
			this.cxComboBox_TKCH1_CtrlE.SelectedIndexChanged += new System.EventHandler(this.cxComboBox_TKCH1_CtrlE_SelectedIndexChanged);
			resources.ApplyResources(this.cxTextEdit_TKCH1_SetSVE, "cxTextEdit_TKCH1_SetSVE");
			this.cxTextEdit_TKCH1_SetSVE.Name = "cxTextEdit_TKCH1_SetSVE";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_SetSVE, resources.GetString("cxTextEdit_TKCH1_SetSVE.ToolTip"));
			this.cxTextEdit_TKCH1_SetSVE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_SetSVE_KeyDown);
			this.cxTextEdit_TKCH1_SetSVE.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_Leave);
			this.cxTextEdit_TKCH1_SetSVE.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_MouseHover);
			resources.ApplyResources(this.cxLabel_TKCH1_Ctrl, "cxLabel_TKCH1_Ctrl");
			this.cxLabel_TKCH1_Ctrl.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_Ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_Ctrl.Name = "cxLabel_TKCH1_Ctrl";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Ctrl, resources.GetString("cxLabel_TKCH1_Ctrl.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_Hysteresis, "cxLabel_TKCH1_Hysteresis");
			this.cxLabel_TKCH1_Hysteresis.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_Hysteresis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_Hysteresis.Name = "cxLabel_TKCH1_Hysteresis";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Hysteresis, resources.GetString("cxLabel_TKCH1_Hysteresis.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_Alpha, "cxLabel_TKCH1_Alpha");
			this.cxLabel_TKCH1_Alpha.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_Alpha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_Alpha.Name = "cxLabel_TKCH1_Alpha";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Alpha, resources.GetString("cxLabel_TKCH1_Alpha.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_ErrorLED, "cxLabel_TKCH1_ErrorLED");
			this.cxLabel_TKCH1_ErrorLED.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_ErrorLED.Name = "cxLabel_TKCH1_ErrorLED";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_ErrorLED, resources.GetString("cxLabel_TKCH1_ErrorLED.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_AnalogMode, "cxLabel_TKCH1_AnalogMode");
			this.cxLabel_TKCH1_AnalogMode.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_AnalogMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_AnalogMode.Name = "cxLabel_TKCH1_AnalogMode";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_AnalogMode, resources.GetString("cxLabel_TKCH1_AnalogMode.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_IMV, "cxLabel_TKCH1_IMV");
			this.cxLabel_TKCH1_IMV.Name = "cxLabel_TKCH1_IMV";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_IMV, resources.GetString("cxLabel_TKCH1_IMV.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_Output1MV, "cxLabel_TKCH1_Output1MV");
			this.cxLabel_TKCH1_Output1MV.Name = "cxLabel_TKCH1_Output1MV";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Output1MV, resources.GetString("cxLabel_TKCH1_Output1MV.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_Output1Opt, "cxLabel_TKCH1_Output1Opt");
			this.cxLabel_TKCH1_Output1Opt.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_Output1Opt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_Output1Opt.Name = "cxLabel_TKCH1_Output1Opt";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Output1Opt, resources.GetString("cxLabel_TKCH1_Output1Opt.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_Output2Opt, "cxLabel_TKCH1_Output2Opt");
			this.cxLabel_TKCH1_Output2Opt.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_Output2Opt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_Output2Opt.Name = "cxLabel_TKCH1_Output2Opt";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_Output2Opt, resources.GetString("cxLabel_TKCH1_Output2Opt.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_AutoTune, "cxLabel_TKCH1_AutoTune");
			this.cxLabel_TKCH1_AutoTune.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_AutoTune.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_AutoTune.Name = "cxLabel_TKCH1_AutoTune";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_AutoTune, resources.GetString("cxLabel_TKCH1_AutoTune.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_TUState, "cxLabel_TKCH1_TUState");
			this.cxLabel_TKCH1_TUState.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_TUState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_TUState.Name = "cxLabel_TKCH1_TUState";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_TUState, resources.GetString("cxLabel_TKCH1_TUState.ToolTip"));
			resources.ApplyResources(this.cxLabel_TKCH1_SetSV, "cxLabel_TKCH1_SetSV");
			this.cxLabel_TKCH1_SetSV.BackColor = System.Drawing.Color.Transparent;
			this.cxLabel_TKCH1_SetSV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.cxLabel_TKCH1_SetSV.Name = "cxLabel_TKCH1_SetSV";
			this.toolTip1.SetToolTip(this.cxLabel_TKCH1_SetSV, resources.GetString("cxLabel_TKCH1_SetSV.ToolTip"));
			resources.ApplyResources(this.cxTabSheet_TKCH1_Programming, "cxTabSheet_TKCH1_Programming");
			this.cxTabSheet_TKCH1_Programming.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.groupBox_TKCH1_WaitFunction);
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel9);
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel8);
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel7);
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel6);
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel5);
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel4);
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel2);
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel3);
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.panel1);
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.cxGroupBox_TKCH1_StartSet);
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.Chart_TKCH1);
			this.cxTabSheet_TKCH1_Programming.Controls.Add(this.cxGroupBox_TKCH1_Monitor);
			this.cxTabSheet_TKCH1_Programming.Name = "cxTabSheet_TKCH1_Programming";
			this.toolTip1.SetToolTip(this.cxTabSheet_TKCH1_Programming, resources.GetString("cxTabSheet_TKCH1_Programming.ToolTip"));
			resources.ApplyResources(this.groupBox_TKCH1_WaitFunction, "groupBox_TKCH1_WaitFunction");
			this.groupBox_TKCH1_WaitFunction.Controls.Add(this.checkBox_TKCH1_WaitFunction);
			this.groupBox_TKCH1_WaitFunction.Controls.Add(this.cxTextEdit_TKCH1_WaitFunction);
			this.groupBox_TKCH1_WaitFunction.Name = "groupBox_TKCH1_WaitFunction";
			this.groupBox_TKCH1_WaitFunction.TabStop = false;
			this.toolTip1.SetToolTip(this.groupBox_TKCH1_WaitFunction, resources.GetString("groupBox_TKCH1_WaitFunction.ToolTip"));
			resources.ApplyResources(this.checkBox_TKCH1_WaitFunction, "checkBox_TKCH1_WaitFunction");
			this.checkBox_TKCH1_WaitFunction.Name = "checkBox_TKCH1_WaitFunction";
			this.toolTip1.SetToolTip(this.checkBox_TKCH1_WaitFunction, resources.GetString("checkBox_TKCH1_WaitFunction.ToolTip"));
			this.checkBox_TKCH1_WaitFunction.UseVisualStyleBackColor = true;
			this.checkBox_TKCH1_WaitFunction.CheckedChanged += new System.EventHandler(this.checkBox_TKCH1_WaitFunction_CheckedChanged);
			resources.ApplyResources(this.cxTextEdit_TKCH1_WaitFunction, "cxTextEdit_TKCH1_WaitFunction");
			this.cxTextEdit_TKCH1_WaitFunction.Name = "cxTextEdit_TKCH1_WaitFunction";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_WaitFunction, resources.GetString("cxTextEdit_TKCH1_WaitFunction.ToolTip"));
			this.cxTextEdit_TKCH1_WaitFunction.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_Leave);
			this.cxTextEdit_TKCH1_WaitFunction.MouseHover += new System.EventHandler(this.cxTextEdit_TKCH1_SetSVE_MouseHover);
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.BackColor = System.Drawing.Color.LightBlue;
			this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_771);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_761);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_751);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_741);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_731);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_721);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_711);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_701);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_770);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_760);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_750);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_740);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_730);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_720);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_710);
			this.panel9.Controls.Add(this.cxLabel_TKCH1_Step7ET);
			this.panel9.Controls.Add(this.cxTextEdit_TKCH1_700);
			this.panel9.Controls.Add(this.cxLabel_TKCH1_Step7TT);
			this.panel9.Controls.Add(this.cxLabel_TKCH1_Step7);
			this.panel9.Name = "panel9";
			this.toolTip1.SetToolTip(this.panel9, resources.GetString("panel9.ToolTip"));
			resources.ApplyResources(this.cxTextEdit_TKCH1_771, "cxTextEdit_TKCH1_771");
			this.cxTextEdit_TKCH1_771.Name = "cxTextEdit_TKCH1_771";
			this.cxTextEdit_TKCH1_771.Tag = "99";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_771, resources.GetString("cxTextEdit_TKCH1_771.ToolTip"));
			this.cxTextEdit_TKCH1_771.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
			this.cxTextEdit_TKCH1_771.Leave += new System.EventHandler(this.cxTextEdit_TKCH1_000_Leave);
			resources.ApplyResources(this.cxTextEdit_TKCH1_761, "cxTextEdit_TKCH1_761");
			this.cxTextEdit_TKCH1_761.Name = "cxTextEdit_TKCH1_761";
			this.cxTextEdit_TKCH1_761.Tag = "99";
			this.toolTip1.SetToolTip(this.cxTextEdit_TKCH1_761, resources.GetString("cxTextEdit_TKCH1_761.ToolTip"));
			this.cxTextEdit_TKCH1_761.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxTextEdit_TKCH1_000_KeyDown);
		}
	}
}
