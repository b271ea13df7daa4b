/*
 * Restores factory default parameters for a two-channel temperature module form, reads module
 * info, and sends communication settings. The module type shown in cxLabel_TKModuleType_E picks
 * one of three range .ini files in the TK executable folder, and ReadRangeIni.TUEditDefaultValue
 * reads each default from that file into the CH1 and CH2 editors. cxLabel_TKFWversion_E picks
 * which entries feed the PID editors. Every device read or write first checks the communication
 * manager. CurTUModuleID_ParaFrm is tried first (any value other than -1), and only after that
 * CurTKModuleID_ParaFrm is checked against three fixed ids. The sensor-type combo handlers reload
 * a channel's integer or float default set whenever the selection changes.
 */
namespace GarsaTia.TK
{
    using Delta.IO;
    using DevExpress.XtraEditors;
    using System;
    using System.Globalization;
    using System.IO;
    using File = System.IO.File;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using GarsaTia.TK.Utility;

    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// Shows the About dialog modally, but only after TriggerCombobox returns true. A false
        /// result leaves the dialog closed, so a pending parameter edit is handled before anything
        /// else happens.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (!this.TriggerCombobox())                //更改参数时当失去焦点的时候触发READ
            {
                return;
            }
            AboutForm form = new AboutForm();
            form.ShowDialog();
        }
        /// <summary>
        /// Reacts only when the CH2 programming tab becomes selected; other tabs do nothing. It
        /// reloads the temperature and time data for both channels before drawing, so Chart_TKCH2
        /// always reflects the latest values from the range data rather than a stale copy.
        /// </summary>
        private void cxPageControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cxPageControl1.SelectedTab == this.cxTabSheet_TKCH2_Programming)
            {

                // All six collections are passed by ref, so the helper can fill or even reassign
                // each field. CH1 is refreshed here too, although only the CH2 chart is redrawn on
                // the next line.
                ReadRangeIni.getTKTempTimeToList(ref this.TKCH1_TempTimeD, ref this.TKCH2_TempTimeD, ref this.TKCH1_TempList
                                                 , ref this.TKCH1_TimeList, ref this.TKCH2_TempList, ref this.TKCH2_TimeList);
                this.DrawTKProgramming(this.TKCH2_TempTimeD, this.Chart_TKCH2);
            }
        }

        /// <summary>
        /// Asks for confirmation with message 194 and, on Yes, fills the editors from the range
        /// file that matches the module type. It only changes the form; unlike
        /// cxButton_TKResetFactory_Click it writes nothing to the device. If the label matches none
        /// of the three branches, nothing changes.
        /// </summary>
        private void LoadDefaultValue()
        {
            if (MessageBox.Show(GarsaTia_MainFrm.MsgList[194], this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string RangeFileName;
                // This branch uses Contains, so a label with extra text around the model string
                // still matches. The two branches below upper-case the label and require an exact
                // match.
                if (cxLabel_TKModuleType_E.Text.Contains("DVP02TUL-S"))
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    // The path is the GetTkExePath result with a backslash and the file name
                    // appended, so GetTkExePath is expected to return a folder without a trailing
                    // separator.
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUL_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetDefaultValue(RangeFileName);
                }
                else if (cxLabel_TKModuleType_E.Text.ToUpper() == "DVP02TUN-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUN_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetDefaultValue(RangeFileName);
                }
                else if (cxLabel_TKModuleType_E.Text.ToUpper() == "DVP02TUR-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUR_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetDefaultValue(RangeFileName);
                }


            }
            else { return; }
        }

        /// <summary>
        /// Factory reset: after a Yes confirmation it loads the defaults for the module type into
        /// the editors. It then checks the communication manager and writes defaults to the device
        /// through OnlineMonitor, using either the TU path or the TK path.
        /// </summary>
        private void cxButton_TKResetFactory_Click(object sender, EventArgs e)
        {
            // The UI culture is rebuilt from its own LCID and the DevExpress localizer is swapped
            // in before XtraMessageBox is shown. This lets the box's built-in button captions come
            // from EvriLor.LocalizerDX.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(System.Threading.Thread.CurrentThread.CurrentUICulture.LCID);
            DevExpress.XtraEditors.Controls.Localizer.Active = new EvriLor.LocalizerDX();
            if ( DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[194], this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                string RangeFileName;
                // Exact string comparisons map three groups of module labels to three range files.
                // The first group takes three labels and the other two take two each. A label
                // outside all groups skips the editor update but still goes on to the device write
                // below.
                if (this.cxLabel_TKModuleType_E.Text == "DVP02TKL-S" || this.cxLabel_TKModuleType_E.Text == "DVP02TUL-S" || this.cxLabel_TKModuleType_E.Text == "DVP02UHL-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUL_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetDefaultValue(RangeFileName);
                }
                else if (cxLabel_TKModuleType_E.Text == "DVP02TKN-S" || cxLabel_TKModuleType_E.Text == "DVP02TUN-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUN_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetDefaultValue(RangeFileName);
                    // Only the second and third groups pass the file to
                    // SetDefaultValueToSelsctedIndexChanged after SetDefaultValue. The first group
                    // fills the editors through SetDefaultValue alone.
                    SetDefaultValueToSelsctedIndexChanged(RangeFileName);
                    UpDownevent upDownevent = new UpDownevent();
                }
                else if (cxLabel_TKModuleType_E.Text == "DVP02TKR-S" || cxLabel_TKModuleType_E.Text == "DVP02TUR-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUR_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetDefaultValue(RangeFileName);
                    SetDefaultValueToSelsctedIndexChanged(RangeFileName);
                }
                // The editors have already been overwritten at this point. If COMMGRSetting fails,
                // the form keeps showing the defaults, but nothing has been written to the device.
                if (!COMMGRSetting()) { return; }                           //通讯管理器设置
                OnlineMonitor onlineMonitor = new OnlineMonitor();
                // A value of -1 means no TU module is selected. Any other value takes the TU path,
                // even when CurTKModuleID_ParaFrm also holds one of the TK ids.
                if (CurTUModuleID_ParaFrm != -1)
                {
                    // Collects eight structures from get_curTUstr(0) through get_curTUstr(7). They
                    // are passed by ref together with this form and the current TU module id.
                    TUstruct[] tUstrs = new TUstruct[8];
                    for (int i = 0; i < 8; i++)
                    {
                        tUstrs[i] = tkMainfrm.get_curTUstr(i);
                    }
                    onlineMonitor.Write_TU_default(ref tUstrs, this, CurTUModuleID_ParaFrm);
                }
                else if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
                {
                    // The freshly constructed struct is replaced at once by get_curTKstr's result,
                    // which is what reaches Write_TK_default.
                    TUstruct tKstr = new TUstruct();
                    tKstr = tkMainfrm.get_curTKstr();
                    onlineMonitor.Write_TK_default(ref tKstr, this);
                }
            }
            else { return; }
        }

        /// <summary>
        /// Fills every default-bearing editor of both channels from RangeFileName. Each call to
        /// TUEditDefaultValue takes two integers that select an entry, and CH1 and CH2 always
        /// receive the same value. Text boxes take the raw string, while combo boxes parse it with
        /// Convert.ToInt16. A non-numeric entry therefore throws, and every assignment after the
        /// failing one is skipped.
        /// </summary>
        public void SetDefaultValue(string RangeFileName)
        {
            this.cxTextEdit_TKCH1_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0, 4, RangeFileName);                          //SV起始值
            this.cxTextEdit_TKCH2_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0, 4, RangeFileName);                          //SV起始值
            this.cxTextEdit_TKCH1_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0, 4, RangeFileName);
            this.cxTextEdit_TKCH2_SetSVE.Text = ReadRangeIni.TUEditDefaultValue(0, 4, RangeFileName);

            this.cxTextEdit_TKCH1_TempDifE.Text = ReadRangeIni.TUEditDefaultValue(1, 13, RangeFileName);                        //温度差
            this.cxTextEdit_TKCH2_TempDifE.Text = ReadRangeIni.TUEditDefaultValue(1, 13, RangeFileName);                        //温度差
            this.cxTextEdit_TKCH1_TempScopeE.Text = ReadRangeIni.TUEditDefaultValue(1, 14, RangeFileName);                      //温度范围
            this.cxTextEdit_TKCH2_TempScopeE.Text = ReadRangeIni.TUEditDefaultValue(1, 14, RangeFileName);                      //温度范围
            this.cxTextEdit_TKCH1_FactorE.Text = ReadRangeIni.TUEditDefaultValue(1, 15, RangeFileName);                         //温度偏差量
            this.cxTextEdit_TKCH2_FactorE.Text = ReadRangeIni.TUEditDefaultValue(1, 15, RangeFileName);                         //温度偏差量
            this.cxTextEdit_TKCH1_ShowPV.Text = ReadRangeIni.TUEditDefaultValue(1, 41, RangeFileName);                          //显示温度
            this.cxTextEdit_TKCH2_ShowPV.Text = ReadRangeIni.TUEditDefaultValue(1, 41, RangeFileName);                          //显示温度
            this.cxTextEdit_TKCH1_MissMaxE.Text = ReadRangeIni.TUEditDefaultValue(1, 32, RangeFileName);                        //异常上限
            this.cxTextEdit_TKCH2_MissMaxE.Text = ReadRangeIni.TUEditDefaultValue(1, 32, RangeFileName);                        //异常上限
            this.cxTextEdit_TKCH1_MissMinE.Text = ReadRangeIni.TUEditDefaultValue(1, 33, RangeFileName);                        //异常下限
            this.cxTextEdit_TKCH2_MissMinE.Text = ReadRangeIni.TUEditDefaultValue(1, 33, RangeFileName);                        //异常下限

            this.cxTextEdit_TKCH1_Output1CycE.Text = ReadRangeIni.TUEditDefaultValue(1, 23, RangeFileName);                     //Output1 周期时间
            this.cxTextEdit_TKCH2_Output1CycE.Text = ReadRangeIni.TUEditDefaultValue(1, 23, RangeFileName);                     //Output1 周期时间
            this.cxTextEdit_TKCH1_Output2CycE.Text = ReadRangeIni.TUEditDefaultValue(1, 24, RangeFileName);                     //Output2 周期时间
            this.cxTextEdit_TKCH2_Output2CycE.Text = ReadRangeIni.TUEditDefaultValue(1, 24, RangeFileName);                     //Output2 周期时间
            this.cxTextEdit_TKCH1_Output1AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 27, RangeFileName);                   //Output1 Alarm1
            this.cxTextEdit_TKCH2_Output1AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 27, RangeFileName);                   //Output1 Alarm1
            this.cxTextEdit_TKCH1_Output1Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 28, RangeFileName);
            this.cxTextEdit_TKCH2_Output1Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 28, RangeFileName);
            this.cxTextEdit_TKCH1_Output2AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 29, RangeFileName);
            this.cxTextEdit_TKCH2_Output2AlarmE.Text = ReadRangeIni.TUEditDefaultValue(1, 29, RangeFileName);
            this.cxTextEdit_TKCH1_Output2Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 30, RangeFileName);
            this.cxTextEdit_TKCH2_Output2Alarm2E.Text = ReadRangeIni.TUEditDefaultValue(1, 30, RangeFileName);

            this.cxTextEdit_TKCH1_DeadBand.Text = ReadRangeIni.TUEditDefaultValue(1, 39, RangeFileName);                        //死区宽度
            this.cxTextEdit_TKCH2_DeadBand.Text = ReadRangeIni.TUEditDefaultValue(1, 39, RangeFileName);                        //死区宽度
            this.cxTextEdit_TKCH1_HeatAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 35, RangeFileName);                      //热加热器功率调整校正
            this.cxTextEdit_TKCH2_HeatAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 35, RangeFileName);                      //热加热器功率调整校正
            this.cxTextEdit_TKCH1_CoolAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 36, RangeFileName);                      //冷却功率调整校正
            this.cxTextEdit_TKCH2_CoolAdjust.Text = ReadRangeIni.TUEditDefaultValue(1, 36, RangeFileName);                      //冷却功率调整校正

            this.cxTextEdit_TKCH1_MoutE.Text = ReadRangeIni.TUEditDefaultValue(2, 12, RangeFileName);                           //MV Scale Factor
            this.cxTextEdit_TKCH2_MoutE.Text = ReadRangeIni.TUEditDefaultValue(2, 12, RangeFileName);                           //MV Scale Factor
            this.cxTextEdit_TKCH1_Alpha.Text = ReadRangeIni.TUEditDefaultValue(2, 13, RangeFileName);                           //MV V1
            this.cxTextEdit_TKCH2_Alpha.Text = ReadRangeIni.TUEditDefaultValue(2, 13, RangeFileName);                           //MV V1
            this.cxTextEdit_TKCH1_Hystersis.Text = ReadRangeIni.TUEditDefaultValue(2, 25, RangeFileName);                       //MV V2
            this.cxTextEdit_TKCH2_Hystersis.Text = ReadRangeIni.TUEditDefaultValue(2, 25, RangeFileName);                       //MV V2
            this.cxTextEdit_TKCH1_Beta.Text = ReadRangeIni.TUEditDefaultValue(2, 26, RangeFileName);                            //MV Beta
            this.cxTextEdit_TKCH2_Beta.Text = ReadRangeIni.TUEditDefaultValue(2, 26, RangeFileName);                            //MV Beta

            this.cxTextEdit_TKCH1_DefaultIntegerValue.Text = ReadRangeIni.TUEditDefaultValue(0, 31, RangeFileName);             //设定小数点位置
            this.cxTextEdit_TKCH2_DefaultIntegerValue.Text = ReadRangeIni.TUEditDefaultValue(0, 31, RangeFileName);             //设定小数点位置

            this.cxTextEdit_TKCH1_MVMax.Text = ReadRangeIni.TUEditDefaultValue(0, 27, RangeFileName);                           //MV Max
            this.cxTextEdit_TKCH2_MVMax.Text = ReadRangeIni.TUEditDefaultValue(0, 27, RangeFileName);                           //MV Max
            this.cxTextEdit_TKCH1_MVMin.Text = ReadRangeIni.TUEditDefaultValue(2, 37, RangeFileName);                           //MV Min
            this.cxTextEdit_TKCH2_MVMin.Text = ReadRangeIni.TUEditDefaultValue(2, 37, RangeFileName);                           //MV Min

            // The firmware label is turned into a number by deleting "v" and every dot, so "v4.10"
            // becomes 410 and selects entry 27, while "v4.0.9" becomes 409 and selects entry 14.
            // Any other character left in the label makes Convert.ToInt32 throw.
            if (Convert.ToInt32(cxLabel_TKFWversion_E.Text.Replace("v", "").Replace(".", "")) >= 410)                                //KcKp
            {
                this.cxTextEdit_TKCH1_KcKpE.Text = ReadRangeIni.TUEditDefaultValue(2, 27, RangeFileName);
                this.cxTextEdit_TKCH2_KcKpE.Text = ReadRangeIni.TUEditDefaultValue(2, 27, RangeFileName);
            }
            else
            {
                this.cxTextEdit_TKCH1_KcKpE.Text = ReadRangeIni.TUEditDefaultValue(2, 14, RangeFileName);
                this.cxTextEdit_TKCH2_KcKpE.Text = ReadRangeIni.TUEditDefaultValue(2, 14, RangeFileName);
            }

            // The same 410 threshold applies here: entry 29 at or above it, entry 15 below it.
            if (Convert.ToInt32(cxLabel_TKFWversion_E.Text.Replace("v", "").Replace(".", "")) >= 410)                                //TiKi
            {
                this.cxTextEdit_TKCH1_TiKiE.Text = ReadRangeIni.TUEditDefaultValue(2, 29, RangeFileName);
                this.cxTextEdit_TKCH2_TiKiE.Text = ReadRangeIni.TUEditDefaultValue(2, 29, RangeFileName);
            }
            else
            {
                this.cxTextEdit_TKCH1_TiKiE.Text = ReadRangeIni.TUEditDefaultValue(2, 15, RangeFileName);
                this.cxTextEdit_TKCH2_TiKiE.Text = ReadRangeIni.TUEditDefaultValue(2, 15, RangeFileName);
            }

            // At or above 410 the derivative editors take entry 31; below it they take entry 16.
            if (Convert.ToInt32(cxLabel_TKFWversion_E.Text.Replace("v", "").Replace(".", "")) >= 410)                                //TdKd
            {
                this.cxTextEdit_TKCH1_TdKdE.Text = ReadRangeIni.TUEditDefaultValue(2, 31, RangeFileName);
                this.cxTextEdit_TKCH2_TdKdE.Text = ReadRangeIni.TUEditDefaultValue(2, 31, RangeFileName);
            }
            else
            {
                this.cxTextEdit_TKCH1_TdKdE.Text = ReadRangeIni.TUEditDefaultValue(2, 16, RangeFileName);
                this.cxTextEdit_TKCH2_TdKdE.Text = ReadRangeIni.TUEditDefaultValue(2, 16, RangeFileName);
            }

            // At or above 410 the filter editors take entry 33; below it they take entry 17.
            if (Convert.ToInt32(cxLabel_TKFWversion_E.Text.Replace("v", "").Replace(".", "")) >= 410)                                //TF
            {
                this.cxTextEdit_TKCH1_TfE.Text = ReadRangeIni.TUEditDefaultValue(2, 33, RangeFileName);
                this.cxTextEdit_TKCH2_TfE.Text = ReadRangeIni.TUEditDefaultValue(2, 33, RangeFileName);
            }
            else
            {
                this.cxTextEdit_TKCH1_TfE.Text = ReadRangeIni.TUEditDefaultValue(2, 17, RangeFileName);
                this.cxTextEdit_TKCH2_TfE.Text = ReadRangeIni.TUEditDefaultValue(2, 17, RangeFileName);
            }

            this.cxTextEdit_TKCH1_ERRDBWE.Text = ReadRangeIni.TUEditDefaultValue(2, 20, RangeFileName);                        //ERRDBW
            this.cxTextEdit_TKCH2_ERRDBWE.Text = ReadRangeIni.TUEditDefaultValue(2, 20, RangeFileName);                        //ERRDBW
            this.cxTextEdit_TKCH1_BiasE.Text = ReadRangeIni.TUEditDefaultValue(2, 21, RangeFileName);                          //Bias
            this.cxTextEdit_TKCH2_BiasE.Text = ReadRangeIni.TUEditDefaultValue(2, 21, RangeFileName);                          //Bias

            this.cxTextEdit_TKCH1_RepeatNumE.Text = ReadRangeIni.TUEditDefaultValue(3, 13, RangeFileName);                     //REPEAT NUM
            this.cxTextEdit_TKCH2_RepeatNumE.Text = ReadRangeIni.TUEditDefaultValue(3, 13, RangeFileName);                     //REPEAT NUM

            // The parsed number becomes a combo index directly, so it must be between -1 and the
            // item count minus one or the assignment throws. If the channel's SelectedIndexChanged
            // handler is attached and the index really changes, that handler runs now and reloads
            // the channel's integer or float defaults on top of the values set above.
            this.cxComboBox_TKCH1_TransTypeE.SelectedIndex = Convert.ToInt16(ReadRangeIni.TUEditDefaultValue(1, 11, RangeFileName));           //感测器Type
            this.cxComboBox_TKCH2_TransTypeE.SelectedIndex = Convert.ToInt16(ReadRangeIni.TUEditDefaultValue(1, 11, RangeFileName));           //感测器Type

            // The same rule applies to the output-control combos: the entry is used as an index
            // without any range check.
            this.cxComboBox_TKCH1_OutCtrl.SelectedIndex = Convert.ToInt16(ReadRangeIni.TUEditDefaultValue(1, 21, RangeFileName));               //OUT_CTL
            this.cxComboBox_TKCH2_OutCtrl.SelectedIndex = Convert.ToInt16(ReadRangeIni.TUEditDefaultValue(1, 21, RangeFileName));               //OUT_CTL
            // Eight passes, each writing offsets 0, 8, … 56, reach indices 0 to 63 of all four
            // lists, so each list must hold at least 64 editors. For example, pass i = 3 fills
            // indices 3, 11, 19, 27, 35, 43, 51 and 59. Every temperature step gets entry (4, 11)
            // and every time step gets entry (4, 21).
            int i = 0;
            for (i = 0; i < 8; i++)                                                                                   //TKCH1 Programming
            {
                this.TKCH1_TempList[i].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH1_TimeList[i].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH1_TempList[i + 8].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH1_TimeList[i + 8].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH1_TempList[i + 16].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH1_TimeList[i + 16].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH1_TempList[i + 24].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH1_TimeList[i + 24].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH1_TempList[i + 32].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH1_TimeList[i + 32].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH1_TempList[i + 40].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH1_TimeList[i + 40].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH1_TempList[i + 48].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH1_TimeList[i + 48].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH1_TempList[i + 56].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH1_TimeList[i + 56].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);

                this.TKCH2_TempList[i].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH2_TimeList[i].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH2_TempList[i + 8].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH2_TimeList[i + 8].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH2_TempList[i + 16].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH2_TimeList[i + 16].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH2_TempList[i + 24].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH2_TimeList[i + 24].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH2_TempList[i + 32].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH2_TimeList[i + 32].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH2_TempList[i + 40].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH2_TimeList[i + 40].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH2_TempList[i + 48].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH2_TimeList[i + 48].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);
                this.TKCH2_TempList[i + 56].Text = ReadRangeIni.TUEditDefaultValue(4, 11, RangeFileName);
                this.TKCH2_TimeList[i + 56].Text = ReadRangeIni.TUEditDefaultValue(4, 21, RangeFileName);


            }


        }

        /// <summary>
        /// Reads module information with the same dispatch as the reset: the TU path when a TU id
        /// is set, otherwise the three TK ids. Any other id reads nothing after the communication
        /// check passes.
        /// </summary>
        private void cxButton_TKReadInfo_Click(object sender, EventArgs e)
        {
            if (!COMMGRSetting()) { return; }              //通讯管理器设置
            OnlineMonitor onlineMonitor = new OnlineMonitor();
            if (CurTUModuleID_ParaFrm != -1)
            {
                onlineMonitor.Read_TUReadInfo_Monitor(this, CurTUModuleID_ParaFrm);
            }
            else if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
            {
                onlineMonitor.Read_TKReadInfo_Monitor(this);
            }
        }

        /// <summary>
        /// Sends the communication settings, but only for the three TK ids. When the communication
        /// manager check fails, the returned message is replaced by message 155 and shown as an
        /// error. The settings dialog then opens modally, and the handler returns without sending
        /// even if the user completes the dialog.
        /// </summary>
        private void cxButton_TKSend_Click(object sender, EventArgs e)
        {
            string strShowMessage;
            if (!CommSetInfo.CheckCOMMGRStatus(out strShowMessage))
            {
                string strShowTitle = (GarsaTia_MainFrm.MsgList[150]);                        //警告
                strShowMessage = GarsaTia_MainFrm.MsgList[155];                           //提示:\n此功能需要应用连接控制器\n请开启通讯管理器
                MessageBox.Show(strShowMessage, strShowTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommSetForm form = new CommSetForm();
                form.ShowDialog();
                return;
            }
            // Message 195 asks for confirmation. No leaves the device untouched, and a TU module
            // gets nothing even on Yes, because only TK ids are tested below.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[195], this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                UpDownevent upDownevent = new UpDownevent();
                if (CurTKModuleID_ParaFrm == 1103 || CurTKModuleID_ParaFrm == 1359 || CurTKModuleID_ParaFrm == 1615)
                {
                    TUstruct tKstr = new TUstruct();
                    tKstr = tkMainfrm.get_curTKstr();
                    // The order matters: the current struct is fetched first, then passed to
                    // TU_FormToStruct, and only then is that same variable handed to
                    // Write_RS485COMSetting.
                    this.TU_FormToStruct(tKstr);
                    upDownevent.Write_RS485COMSetting(tKstr);
                }
            }
            else { return; }
        }

        /// <summary>
        /// Transfer index 1 forces the data combo to index 1 and locks it. Index 0 unlocks it but
        /// keeps whatever selection it already has. Any other index leaves the data combo
        /// unchanged.
        /// </summary>
        private void cxComboBox_TKTransfer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cxComboBox_TKTransfer.SelectedIndex == 1)
            {
                this.cxComboBox_TKData.SelectedIndex = 1;
                this.cxComboBox_TKData.Enabled = false;
            }
            else if (this.cxComboBox_TKTransfer.SelectedIndex == 0)
            {
                this.cxComboBox_TKData.Enabled = true;
            }
        }

        /// <summary>
        /// When CH1 is at index 27, CH2 is forced to index 0. If the CH2 handler is attached and
        /// the index really changes, that also triggers CH2's float-default reload.
        /// </summary>
        public void SensorType_QuickSeries()
        {
            if (this.cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27)
            {
                this.cxComboBox_TKCH2_TransTypeE.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Sets the drop-down height to 100 pixels on every change, then runs
        /// SensorType_QuickSeries before reloading CH1. That way any CH2 change caused by index 27
        /// happens before CH1's own defaults are loaded. CH1 then gets the integer set or the float
        /// set from the module's range file.
        /// </summary>
        private void cxComboBox_TKCH1_TransTypeE_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cxComboBox_TKCH1_TransTypeE.DropDownHeight = 100;
            SensorType_QuickSeries();
            // Index 27 or 1 to 5 selects the integer set. Index 3 is integer, while index 0, index
            // 6 and -1 (no selection) all fall to the float set.
            if ((this.cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27) || ((this.cxComboBox_TKCH1_TransTypeE.SelectedIndex >= 1) && (this.cxComboBox_TKCH1_TransTypeE.SelectedIndex <= 5)))//快速系列或整数选择
            {
                // A module label outside the three groups changes no CH1 editor in either branch.
                string RangeFileName;
                if (cxLabel_TKModuleType_E.Text == "DVP02TUL-S" || cxLabel_TKModuleType_E.Text == "DVP02TKL-S" || cxLabel_TKModuleType_E.Text == "DVP02UHL-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUL_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    SetCH1IntDefaultValue(RangeFileName);
                }
                else if (cxLabel_TKModuleType_E.Text == "DVP02TUN-S" || cxLabel_TKModuleType_E.Text == "DVP02TKN-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUN_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetCH1IntDefaultValue(RangeFileName);
                }
                else if (cxLabel_TKModuleType_E.Text == "DVP02TUR-S" || cxLabel_TKModuleType_E.Text == "DVP02TKR-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUR_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetCH1IntDefaultValue(RangeFileName);
                }
            }
            else
            {
                // Float defaults use the same file per module group as the integer branch above;
                // only the setter differs.
                string RangeFileName;
                if (cxLabel_TKModuleType_E.Text == "DVP02TUL-S" || cxLabel_TKModuleType_E.Text == "DVP02TKL-S" || cxLabel_TKModuleType_E.Text == "DVP02UHL-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUL_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetCH1FloatDefaultValue(RangeFileName);
                }
                else if (cxLabel_TKModuleType_E.Text == "DVP02TUN-S" || cxLabel_TKModuleType_E.Text == "DVP02TKN-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUN_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetCH1FloatDefaultValue(RangeFileName);
                }
                else if (cxLabel_TKModuleType_E.Text == "DVP02TUR-S" || cxLabel_TKModuleType_E.Text == "DVP02TKR-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUR_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetCH1FloatDefaultValue(RangeFileName);
                }
            }
        }

        /// <summary>
        /// CH2 treats only indices 1 to 5 as integer. Index 27 falls to the float set here, unlike
        /// in the CH1 handler, and this handler does not call SensorType_QuickSeries.
        /// </summary>
        private void cxComboBox_TKCH2_TransTypeE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.cxComboBox_TKCH2_TransTypeE.SelectedIndex >= 1) && (this.cxComboBox_TKCH2_TransTypeE.SelectedIndex <= 5))
            {
                string RangeFileName;
                if (cxLabel_TKModuleType_E.Text == "DVP02TUL-S" || cxLabel_TKModuleType_E.Text == "DVP02TKL-S" || cxLabel_TKModuleType_E.Text == "DVP02UHL-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUL_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    SetCH2IntDefaultValue(RangeFileName);
                }
                else if (cxLabel_TKModuleType_E.Text == "DVP02TUN-S" || cxLabel_TKModuleType_E.Text == "DVP02TKN-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUN_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetCH2IntDefaultValue(RangeFileName);
                }
                else if (cxLabel_TKModuleType_E.Text == "DVP02TUR-S" || cxLabel_TKModuleType_E.Text == "DVP02TKR-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUR_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetCH2IntDefaultValue(RangeFileName);
                }
            }
            else
            {

                // Every other CH2 index, including 0 and -1, loads the float defaults from the
                // module's range file.
                string RangeFileName;
                if (cxLabel_TKModuleType_E.Text == "DVP02TUL-S" || cxLabel_TKModuleType_E.Text == "DVP02TKL-S" || cxLabel_TKModuleType_E.Text == "DVP02UHL-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUL_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetCH2FloatDefaultValue(RangeFileName);
                }
                else if (cxLabel_TKModuleType_E.Text == "DVP02TUN-S" || cxLabel_TKModuleType_E.Text == "DVP02TKN-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUN_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetCH2FloatDefaultValue(RangeFileName);
                }
                else if (cxLabel_TKModuleType_E.Text == "DVP02TUR-S" || cxLabel_TKModuleType_E.Text == "DVP02TKR-S")
                {
                    ReadRangeIni readRang = new ReadRangeIni();
                    RangeFileName = GarsaTia_MainFrm.GetTkExePath() + "\\DVP02TUR_ValueRange.ini";
                    Ini ini = new Ini(RangeFileName);
                    if (File.Exists(RangeFileName))
                    {
                        ini = new Ini(RangeFileName);
                    }
                    SetCH2FloatDefaultValue(RangeFileName);
                }
            }
        }
        private void TKParaSetFrm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// After the form has closed, clears all ten collections so they no longer hold the
        /// editors, chart data and basic control lists. It then disposes the form and forces a full
        /// collection followed by a wait for pending finalizers.
        /// </summary>
        private void TKParaSetFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Once cleared, these lists are empty. Any later code that indexes them, such as the
            // 64-entry loop in SetDefaultValue, would throw instead of updating editors.
            this.TKCH1_TempList.Clear();
            this.TKCH1_TimeList.Clear();
            this.TKCH1_MaxStepList.Clear();
            this.TKCH2_TempList.Clear();
            this.TKCH2_TimeList.Clear();
            this.TKCH2_MaxStepList.Clear();
            this.TKCH1_TempTimeD.Clear();
            this.TKCH2_TempTimeD.Clear();
            this.TKCH1CH2_BasicCxEditList.Clear();
            this.TKCH1CH2_BasicCxComboList.Clear();
            this.Close();
            this.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();                  //暂停应用程序的线程，执行垃圾收集器，以回收已终结的对象使用的内存

        }
    }
}
