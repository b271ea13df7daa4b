/*
 * Declares the state fields and every control reference of a Windows Forms dialog. The dialog
 * holds two parallel channel pages, whose fields carry TKCH1 and TKCH2 in their names, plus a
 * module-information page, an RS485 setting group, OK and Cancel buttons and a toolbar. Each
 * channel page splits into a general tab and a programming tab. The general tab has input, output,
 * alarm, analog-output and monitoring groups. The programming tab has a grid of step text boxes,
 * step-count and start and return selectors, a monitor group and a chart. Only IsReadTKTUStu and
 * _Position have initializers, so every other control reference is null and every other int is
 * zero until something assigns it.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EvriLor;
using Resource;
using DevExpress.XtraEditors;
using Infralution.Localization;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// Reference typed as the application's main form class; it has no initializer, so it is
        /// null until assigned and must be set before any use.
        /// </summary>
        GarsaTia_MainFrm tkMainfrm;
        /// <summary>
        /// OnlineMonitor instance held by the form; like the main-form reference above it starts
        /// null.
        /// </summary>
        OnlineMonitor TK_Module_Online;
        /// <summary>
        /// Explicitly initialized to false, which equals the bool default, so a newly built form
        /// always starts with this flag cleared.
        /// </summary>
        bool IsReadTKTUStu = false;
        /// <summary>
        /// Module identifier as an int; with no initializer it reads 0 until assigned, so a 0 here
        /// does not by itself show whether it was ever set.
        /// </summary>
        int CurTKModuleID_ParaFrm;
        /// <summary>
        /// Firmware version kept as an int rather than a string, so it can be compared numerically;
        /// it reads 0 until assigned.
        /// </summary>
        int FirmVersionInt;
        /// <summary>
        /// Starts at -1 instead of the int default of 0, so a check against -1 tells the unset
        /// state apart from a stored 0.
        /// </summary>
        int _Position = -1;
        /// <summary>
        /// IContainer in the standard WinForms designer pattern, which groups non-visual components
        /// so they can be disposed together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Outermost tab control; the TabPage fields cxPageControl_TKParaSetCH1,
        /// cxPageControl_TKParaSetCH2 and cxTabSheet_TKModuleInfo share its prefix.
        /// </summary>
        private TabControl cxPageControl_TKModule;
        private TabPage cxPageControl_TKParaSetCH1;
        /// <summary>
        /// Inner tab control for channel 1, named with TKCH1; channel 2's counterpart is named
        /// cxPageControl1 and does not follow the TKCH2 pattern, so a search for TKCH2 alone will
        /// miss it.
        /// </summary>
        private TabControl cxTabSheet_TKCH1;
        private TabPage cxTabSheet_TKCH1_General;
        /// <summary>
        /// Output-monitor group. Its SET and RESET buttons for two outputs and its SETVALUE button
        /// and text box are declared together with a panel whose name ends in CR45.
        /// </summary>
        private GroupControl cxGroupBox_TKCH1_MonitOutput;
        private Label cxLabel_TKCH1_OutputMonit;
        private Label cxLabel_TKCH1_Output2;
        private Panel Panel_TKCH1_SET_RESET_CR45;
        private Button cxButton_TKCH1_SETVALUE;
        private TextBox cxTextEdit_TKCH1_SETVALUE;
        private Button cxButton_TKCH1_RESETOUT2;
        private Button cxButton_TKCH1_SETOUT2;
        private Button cxButton_TKCH1_RESETOUT1;
        private Button cxButton_TKCH1_SETOUT1;
        private Label cxLabel_TKCH1_Output1;
        /// <summary>
        /// Monitoring group declared only with Label fields, so nothing it shows can be edited by
        /// the user.
        /// </summary>
        private GroupControl cxGroupBox_TKCH1_Monit;
        private Label cxLabel_TKCH1_MoniStatus;
        private Label cxLabel_TKCH1_MoniPVE;
        private Label cxLabel_TKCH1_Status;
        private Label cxLabel_TKCH1_MoniPV;
        private TextBox cxTextEdit_TKCH1_Beta;
        private Label cxLabel_TKCH1_Beta;
        private Label cxLabel_TKCH1_OutCtrl;
        /// <summary>
        /// Alarm settings: four text boxes, one for each pairing of Output1 or Output2 with Alarm
        /// or Alarm2, plus the Alarm1E and Alarm2E combo boxes declared later among the ComboBoxEx
        /// fields.
        /// </summary>
        private GroupControl cxGroupBox_TKCH1_AlarmSet;
        private TextBox cxTextEdit_TKCH1_Output2Alarm2E;
        private TextBox cxTextEdit_TKCH1_Output2AlarmE;
        private TextBox cxTextEdit_TKCH1_Output1Alarm2E;
        private TextBox cxTextEdit_TKCH1_Output1AlarmE;
        private Label cxLabel_TKCH1_Output2Alarm;
        private Label cxLabel_TKCH1_Output2Alarm2;
        private Label cxLabel_TKCH1_Alarm2;
        private Label cxLabel_TKCH1_Output1Alarm2;
        private Label cxLabel_TKCH1_Output1Alarm;
        private Label cxLabel_TKCH1_Alarm1;
        /// <summary>
        /// Analog-output group with MissMin and MissMax text boxes; like the other editable values
        /// in this class, their names end in E.
        /// </summary>
        private GroupControl cxGroupBox_TKCH1_AnalogOutput;
        private TextBox cxTextEdit_TKCH1_MissMinE;
        private TextBox cxTextEdit_TKCH1_MissMaxE;
        private Label cxLabel_TKCH1_MissMin;
        private Label cxLabel_TKCH1_MissMax;
        /// <summary>
        /// Output settings group with ten text boxes: CoolAdjust, HeatAdjust, DeadBand, Tf, TdKd,
        /// TiKi, KcKp, Mout, Output2Cyc and Output1Cyc. The matching OutCtrl and MoutAutoE
        /// selectors are ComboBoxEx fields declared later.
        /// </summary>
        private GroupControl cxGroupBox_TKCH1_OutputSet;
        private TextBox cxTextEdit_TKCH1_CoolAdjust;
        private TextBox cxTextEdit_TKCH1_HeatAdjust;
        private TextBox cxTextEdit_TKCH1_DeadBand;
        private TextBox cxTextEdit_TKCH1_TfE;
        private TextBox cxTextEdit_TKCH1_TdKdE;
        private TextBox cxTextEdit_TKCH1_TiKiE;
        private TextBox cxTextEdit_TKCH1_KcKpE;
        private TextBox cxTextEdit_TKCH1_MoutE;
        private TextBox cxTextEdit_TKCH1_Output2CycE;
        private TextBox cxTextEdit_TKCH1_Output1CycE;
        private Label cxLabel_TKCH1_CoolAdjust;
        private Label cxLabel_TKCH1_HeatAdjust;
        private Label cxLabel_TKCH1_DeadBand;
        private Label cxLabel_TKCH1_Mout;
        private Label cxLabel_TKCH1_MoutAuto;
        private Label cxLabel_TKCH1_Output1Cyc;
        private Label cxLabel_TKCH1_Output2Cyc;
        private Label cxLabel_TKCH1_Tf;
        private Label cxLabel_TKCH1_TdKd;
        private Label cxLabel_TKCH1_TiKi;
        private Label cxLabel_TKCH1_KcKp;
        /// <summary>
        /// Input settings group, spelled IutputSet. Channel 1's transfer-type combo box is declared
        /// inside this run of fields, while channel 2's sits with the other combo boxes further
        /// down.
        /// </summary>
        private GroupControl cxGroupBox_TKCH1_IutputSet;
        private TextBox cxTextEdit_TKCH1_ShowPV;
        private TextBox cxTextEdit_TKCH1_TempDifE;
        private TextBox cxTextEdit_TKCH1_FactorE;
        private TextBox cxTextEdit_TKCH1_TempScopeE;
        private ComboBoxEx cxComboBox_TKCH1_TransTypeE;
        private Label cxLabel_TKCH1_Factor;
        private Label cxLabel_TKCH1_ShowPV;
        private Label cxLabel_TKCH1_TempScope;
        private Label cxLabel_TKCH1_TempDif;
        private Label cxLabel_TKCH1_TempUnit;
        private Label cxLabel_TKCH1_TransType;
        private TextBox cxTextEdit_TKCH1_Alpha;
        private TextBox cxTextEdit_TKCH1_Hystersis;
        private TextBox cxTextEdit_TKCH1_IMVE;
        private TextBox cxTextEdit_TKCH1_Output1MVE;
        private TextBox cxTextEdit_TKCH1_BiasE;
        private TextBox cxTextEdit_TKCH1_ERRDBWE;
        private Label cxLabel_TKCH1_PIDDE;
        private Label cxLabel_TKCH1_Bias;
        private Label cxLabel_TKCH1_ERRDBW;
        private Label cxLabel_TKCH1_PIDEQ;
        /// <summary>
        /// Set-value text box at the head of a run of loose text boxes and labels: Alpha,
        /// Hystersis, IMV, Output1MV, Bias, ERRDBW, PIDDE and PIDEQ. Their selectors appear later
        /// as ComboBoxEx fields with an E suffix.
        /// </summary>
        private TextBox cxTextEdit_TKCH1_SetSVE;
        private Label cxLabel_TKCH1_Ctrl;
        private Label cxLabel_TKCH1_Hysteresis;
        private Label cxLabel_TKCH1_Alpha;
        private Label cxLabel_TKCH1_ErrorLED;
        private Label cxLabel_TKCH1_AnalogMode;
        private Label cxLabel_TKCH1_IMV;
        private Label cxLabel_TKCH1_Output1MV;
        private Label cxLabel_TKCH1_Output1Opt;
        private Label cxLabel_TKCH1_Output2Opt;
        private Label cxLabel_TKCH1_AutoTune;
        private Label cxLabel_TKCH1_TUState;
        private Label cxLabel_TKCH1_SetSV;
        /// <summary>
        /// Channel 1 programming tab fields: eight step blocks, a style-label panel, a start-set
        /// group, a monitor group and Chart_TKCH1. They are not declared in step order, and the
        /// Step2 block comes after the toolbar fields under panel4.
        /// </summary>
        private TabPage cxTabSheet_TKCH1_Programming;
        private Panel panel3;
        /// <summary>
        /// Each step block declares 16 text boxes named with a three-digit suffix. The first digit
        /// equals the N of the block's StepN label, the middle digit runs 0 to 7 and the last digit
        /// is 0 or 1. For example, cxTextEdit_TKCH1_351 is in the Step3 block with middle index 5
        /// and last index 1, and 8 blocks times 8 times 2 gives 128 such fields per channel.
        /// </summary>
        private TextBox cxTextEdit_TKCH1_071;
        private TextBox cxTextEdit_TKCH1_061;
        private TextBox cxTextEdit_TKCH1_051;
        private TextBox cxTextEdit_TKCH1_041;
        private TextBox cxTextEdit_TKCH1_031;
        private TextBox cxTextEdit_TKCH1_021;
        private TextBox cxTextEdit_TKCH1_011;
        private TextBox cxTextEdit_TKCH1_001;
        private TextBox cxTextEdit_TKCH1_070;
        private TextBox cxTextEdit_TKCH1_060;
        private TextBox cxTextEdit_TKCH1_050;
        private TextBox cxTextEdit_TKCH1_040;
        private TextBox cxTextEdit_TKCH1_030;
        private TextBox cxTextEdit_TKCH1_020;
        private TextBox cxTextEdit_TKCH1_010;
        /// <summary>
        /// Step labels come in threes, StepN with StepNTT and StepNET, and all are DevExpress
        /// LabelControl rather than WinForms Label.
        /// </summary>
        private LabelControl cxLabel_TKCH1_Step0ET;
        private TextBox cxTextEdit_TKCH1_000;
        private LabelControl cxLabel_TKCH1_Step0TT;
        private LabelControl cxLabel_TKCH1_Step0;
        /// <summary>
        /// panel1 is declared with the eight StyleN labels and the MaxStep label. The MaxStep0 to
        /// MaxStep7 combo boxes that pair with them are declared among the ComboBoxEx fields.
        /// </summary>
        private Panel panel1;
        private LabelControl cxLabel_TKCH1_Style7;
        private LabelControl cxLabel_TKCH1_Style6;
        private LabelControl cxLabel_TKCH1_Style5;
        private LabelControl cxLabel_TKCH1_Style4;
        private LabelControl cxLabel_TKCH1_Style3;
        private LabelControl cxLabel_TKCH1_Style2;
        private LabelControl cxLabel_TKCH1_Style1;
        private LabelControl cxLabel_TKCH1_Style0;
        private LabelControl cxLabel_TKCH1_MaxStep;
        /// <summary>
        /// Start-set group; only its two labels are declared here. The StartStyleE, StartStepE and
        /// return selectors are declared later.
        /// </summary>
        private GroupControl cxGroupBox_TKCH1_StartSet;
        private Label cxLabel_TKCH1_StartStep;
        private Label cxLabel_TKCH1_StartStyle;
        /// <summary>
        /// Channel 1's step blocks 7 down to 3 follow in descending order. Panel numbers do not
        /// match step numbers (panel9 goes with Step7, panel3 with Step0), so find a block by its
        /// StepN label, not its panel name.
        /// </summary>
        private Panel panel9;
        private TextBox cxTextEdit_TKCH1_771;
        private TextBox cxTextEdit_TKCH1_761;
        private TextBox cxTextEdit_TKCH1_751;
        private TextBox cxTextEdit_TKCH1_741;
        private TextBox cxTextEdit_TKCH1_731;
        private TextBox cxTextEdit_TKCH1_721;
        private TextBox cxTextEdit_TKCH1_711;
        private TextBox cxTextEdit_TKCH1_701;
        private TextBox cxTextEdit_TKCH1_770;
        private TextBox cxTextEdit_TKCH1_760;
        private TextBox cxTextEdit_TKCH1_750;
        private TextBox cxTextEdit_TKCH1_740;
        private TextBox cxTextEdit_TKCH1_730;
        private TextBox cxTextEdit_TKCH1_720;
        private TextBox cxTextEdit_TKCH1_710;
        private LabelControl cxLabel_TKCH1_Step7ET;
        private TextBox cxTextEdit_TKCH1_700;
        private LabelControl cxLabel_TKCH1_Step7TT;
        private LabelControl cxLabel_TKCH1_Step7;
        private Panel panel8;
        private TextBox cxTextEdit_TKCH1_671;
        private TextBox cxTextEdit_TKCH1_661;
        private TextBox cxTextEdit_TKCH1_651;
        private TextBox cxTextEdit_TKCH1_641;
        private TextBox cxTextEdit_TKCH1_631;
        private TextBox cxTextEdit_TKCH1_621;
        private TextBox cxTextEdit_TKCH1_611;
        private TextBox cxTextEdit_TKCH1_601;
        private TextBox cxTextEdit_TKCH1_670;
        private TextBox cxTextEdit_TKCH1_660;
        private TextBox cxTextEdit_TKCH1_650;
        private TextBox cxTextEdit_TKCH1_640;
        private TextBox cxTextEdit_TKCH1_630;
        private TextBox cxTextEdit_TKCH1_620;
        private TextBox cxTextEdit_TKCH1_610;
        private LabelControl cxLabel_TKCH1_Step6ET;
        private TextBox cxTextEdit_TKCH1_600;
        private LabelControl cxLabel_TKCH1_Step6TT;
        private LabelControl cxLabel_TKCH1_Step6;
        private Panel panel7;
        private TextBox cxTextEdit_TKCH1_571;
        private TextBox cxTextEdit_TKCH1_561;
        private TextBox cxTextEdit_TKCH1_551;
        private TextBox cxTextEdit_TKCH1_541;
        private TextBox cxTextEdit_TKCH1_531;
        private TextBox cxTextEdit_TKCH1_521;
        private TextBox cxTextEdit_TKCH1_511;
        private TextBox cxTextEdit_TKCH1_501;
        private TextBox cxTextEdit_TKCH1_570;
        private TextBox cxTextEdit_TKCH1_560;
        private TextBox cxTextEdit_TKCH1_550;
        private TextBox cxTextEdit_TKCH1_540;
        private TextBox cxTextEdit_TKCH1_530;
        private TextBox cxTextEdit_TKCH1_520;
        private TextBox cxTextEdit_TKCH1_510;
        private LabelControl cxLabel_TKCH1_Step5ET;
        private TextBox cxTextEdit_TKCH1_500;
        private LabelControl cxLabel_TKCH1_Step5TT;
        private LabelControl cxLabel_TKCH1_Step5;
        private Panel panel6;
        private TextBox cxTextEdit_TKCH1_471;
        private TextBox cxTextEdit_TKCH1_461;
        private TextBox cxTextEdit_TKCH1_451;
        private TextBox cxTextEdit_TKCH1_441;
        private TextBox cxTextEdit_TKCH1_431;
        private TextBox cxTextEdit_TKCH1_421;
        private TextBox cxTextEdit_TKCH1_411;
        private TextBox cxTextEdit_TKCH1_401;
        private TextBox cxTextEdit_TKCH1_470;
        private TextBox cxTextEdit_TKCH1_460;
        private TextBox cxTextEdit_TKCH1_450;
        private TextBox cxTextEdit_TKCH1_440;
        private TextBox cxTextEdit_TKCH1_430;
        private TextBox cxTextEdit_TKCH1_420;
        private TextBox cxTextEdit_TKCH1_410;
        private LabelControl cxLabel_TKCH1_Step4ET;
        private TextBox cxTextEdit_TKCH1_400;
        private LabelControl cxLabel_TKCH1_Step4TT;
        private LabelControl cxLabel_TKCH1_Step4;
        private Panel panel5;
        private TextBox cxTextEdit_TKCH1_371;
        private TextBox cxTextEdit_TKCH1_361;
        private TextBox cxTextEdit_TKCH1_351;
        private TextBox cxTextEdit_TKCH1_341;
        private TextBox cxTextEdit_TKCH1_331;
        private TextBox cxTextEdit_TKCH1_321;
        private TextBox cxTextEdit_TKCH1_311;
        private TextBox cxTextEdit_TKCH1_301;
        private TextBox cxTextEdit_TKCH1_370;
        private TextBox cxTextEdit_TKCH1_360;
        private TextBox cxTextEdit_TKCH1_350;
        private TextBox cxTextEdit_TKCH1_340;
        private TextBox cxTextEdit_TKCH1_330;
        private TextBox cxTextEdit_TKCH1_320;
        private TextBox cxTextEdit_TKCH1_310;
        private LabelControl cxLabel_TKCH1_Step3ET;
        private TextBox cxTextEdit_TKCH1_300;
        private LabelControl cxLabel_TKCH1_Step3TT;
        private LabelControl cxLabel_TKCH1_Step3;
        private Panel panel2;
        private TextBox cxTextEdit_TKCH1_171;
        private TextBox cxTextEdit_TKCH1_161;
        private TextBox cxTextEdit_TKCH1_151;
        private TextBox cxTextEdit_TKCH1_141;
        private TextBox cxTextEdit_TKCH1_131;
        private TextBox cxTextEdit_TKCH1_121;
        private TextBox cxTextEdit_TKCH1_111;
        private TextBox cxTextEdit_TKCH1_101;
        private TextBox cxTextEdit_TKCH1_170;
        private TextBox cxTextEdit_TKCH1_160;
        private TextBox cxTextEdit_TKCH1_150;
        private TextBox cxTextEdit_TKCH1_140;
        private TextBox cxTextEdit_TKCH1_130;
        private TextBox cxTextEdit_TKCH1_120;
        private TextBox cxTextEdit_TKCH1_110;
        private LabelControl cxLabel_TKCH1_Step1ET;
        private TextBox cxTextEdit_TKCH1_100;
        private LabelControl cxLabel_TKCH1_Step1TT;
        private LabelControl cxLabel_TKCH1_Step1;
        /// <summary>
        /// Program monitor group mixing LabelControl and Label fields for executing style,
        /// executing step, step time and two PV labels; none of them are editable by the user.
        /// </summary>
        private GroupControl cxGroupBox_TKCH1_Monitor;
        private LabelControl cxLabel_TKCH1_Program_PV2;
        private LabelControl cxLabel_TKCH1_StepTimeE;
        private Label cxLabel_TKCH1_Program_PV1;
        private Label cxLabel_TKCH1_StepTime;
        private LabelControl cxLabel_TKCH1_ExeStepE;
        private LabelControl cxLabel_TKCH1_ExeStyleE;
        private Label cxLabel_TKCH1_ExeStep;
        private Label cxLabel_TKCH1_ExeStyle;
        /// <summary>
        /// Repeat-count text box for channel 1; a check box and a group box with the same RepeatNum
        /// name are declared near the end of the class.
        /// </summary>
        private TextBox cxTextEdit_TKCH1_RepeatNumE;
        /// <summary>
        /// Channel 2 page repeating channel 1's controls with TKCH2 in each name. The fields are
        /// declared in a different order, so match the two channels by name, not by position, when
        /// changing one to mirror the other.
        /// </summary>
        private TabPage cxPageControl_TKParaSetCH2;
        private TabControl cxPageControl1;
        private TabPage cxTabSheet_TKCH2_General;
        private TextBox cxTextEdit_TKCH2_Beta;
        private Label cxLabel_TKCH2_Beta;
        private Label cxLabel_TKCH2_OutCtrl;
        private GroupControl cxGroupBox_TKCH2_AlarmSet;
        private TextBox cxTextEdit_TKCH2_Output2Alarm2E;
        private TextBox cxTextEdit_TKCH2_Output2AlarmE;
        private TextBox cxTextEdit_TKCH2_Output1Alarm2E;
        private TextBox cxTextEdit_TKCH2_Output1AlarmE;
        private Label cxLabel_TKCH2_Output2Alarm;
        private Label cxLabel_TKCH2_Output2Alarm2;
        private Label cxLabel_TKCH2_Alarm2;
        private Label cxLabel_TKCH2_Output1Alarm2;
        private Label cxLabel_TKCH2_Output1Alarm;
        private Label cxLabel_TKCH2_Alarm1;
        private GroupControl cxGroupBox_TKCH2_AnalogOutput;
        private TextBox cxTextEdit_TKCH2_MissMinE;
        private TextBox cxTextEdit_TKCH2_MissMaxE;
        private Label cxLabel_TKCH2_MissMin;
        private Label cxLabel_TKCH2_MissMax;
        private GroupControl cxGroupBox_TKCH2_OutputSet;
        private TextBox cxTextEdit_TKCH2_CoolAdjust;
        private TextBox cxTextEdit_TKCH2_HeatAdjust;
        private TextBox cxTextEdit_TKCH2_DeadBand;
        private TextBox cxTextEdit_TKCH2_TfE;
        private TextBox cxTextEdit_TKCH2_TdKdE;
        private TextBox cxTextEdit_TKCH2_TiKiE;
        private TextBox cxTextEdit_TKCH2_KcKpE;
        private TextBox cxTextEdit_TKCH2_MoutE;
        private TextBox cxTextEdit_TKCH2_Output2CycE;
        private TextBox cxTextEdit_TKCH2_Output1CycE;
        private Label cxLabel_TKCH2_CoolAdjust;
        private Label cxLabel_TKCH2_HeatAdjust;
        private Label cxLabel_TKCH2_DeadBand;
        private Label cxLabel_TKCH2_Mout;
        private Label cxLabel_TKCH2_MoutAuto;
        private Label cxLabel_TKCH2_Output1Cyc;
        private Label cxLabel_TKCH2_Output2Cyc;
        private Label cxLabel_TKCH2_Tf;
        private Label cxLabel_TKCH2_TdKd;
        private Label cxLabel_TKCH2_TiKi;
        private Label cxLabel_TKCH2_KcKp;
        private GroupControl cxGroupBox_TKCH2_IutputSet;
        private TextBox cxTextEdit_TKCH2_ShowPV;
        private TextBox cxTextEdit_TKCH2_TempDifE;
        private TextBox cxTextEdit_TKCH2_FactorE;
        private TextBox cxTextEdit_TKCH2_TempScopeE;
        private Label cxLabel_TKCH2_Factor;
        private Label cxLabel_TKCH2_ShowPV;
        private Label cxLabel_TKCH2_TempScope;
        private Label cxLabel_TKCH2_TempDif;
        private Label cxLabel_TKCH2_TempUnit;
        private Label cxLabel_TKCH2_TransType;
        private GroupControl cxGroupBox_TKCH2_MonitOutput;
        private Label cxLabel_TKCH2_OutputMonit;
        private Label cxLabel_TKCH2_Output2;
        private Panel Panel_TKCH2_SET_RESET_CR45;
        private Button cxButton_TKCH2_SETVALUE;
        private TextBox cxTextEdit_TKCH2_SETVALUE;
        private Button cxButton_TKCH2_RESETOUT2;
        private Button cxButton_TKCH2_SETOUT2;
        private Button cxButton_TKCH2_RESETOUT1;
        private Button cxButton_TKCH2_SETOUT1;
        private Label cxLabel_TKCH2_Output1;
        private GroupControl cxGroupBox_TKCH2_Monit;
        private Label cxLabel_TKCH2_MoniStatus;
        private Label cxLabel_TKCH2_MoniPVE;
        private Label cxLabel_TKCH2_Status;
        private Label cxLabel_TKCH2_MoniPV;
        private TextBox cxTextEdit_TKCH2_Alpha;
        private TextBox cxTextEdit_TKCH2_Hystersis;
        private TextBox cxTextEdit_TKCH2_IMVE;
        private TextBox cxTextEdit_TKCH2_Output1MVE;
        private TextBox cxTextEdit_TKCH2_BiasE;
        private TextBox cxTextEdit_TKCH2_ERRDBWE;
        private Label cxLabel_TKCH2_PIDDE;
        private Label cxLabel_TKCH2_Bias;
        private Label cxLabel_TKCH2_ERRDBW;
        private Label cxLabel_TKCH2_PIDEQ;
        private TextBox cxTextEdit_TKCH2_SetSVE;
        private Label cxLabel_TKCH2_Ctrl;
        private Label cxLabel_TKCH2_Hysteresis;
        private Label cxLabel_TKCH2_Alpha;
        private Label cxLabel_TKCH2_ErrorLED;
        private Label cxLabel_TKCH2_AnalogMode;
        private Label cxLabel_TKCH2_IMV;
        private Label cxLabel_TKCH2_Output1MV;
        private Label cxLabel_TKCH2_Output1Opt;
        private Label cxLabel_TKCH2_Output2Opt;
        private Label cxLabel_TKCH2_AutoTune;
        private Label cxLabel_TKCH2_TUState;
        private Label cxLabel_TKCH2_SetSV;
        /// <summary>
        /// Channel 2 programming tab. Its chart is declared at the start of this run, while channel
        /// 1's chart is declared near the end of the class.
        /// </summary>
        private TabPage cxTabSheet_TKCH2_Programming;
        private Chart Chart_TKCH2;
        /// <summary>
        /// For channel 2, panel12 to panel19 go with Step7 down to Step0 in consecutive order and
        /// panel20 with the style labels, unlike channel 1's scattered panel numbers.
        /// </summary>
        private Panel panel12;
        private TextBox cxTextEdit_TKCH2_771;
        private TextBox cxTextEdit_TKCH2_761;
        private TextBox cxTextEdit_TKCH2_751;
        private TextBox cxTextEdit_TKCH2_741;
        private TextBox cxTextEdit_TKCH2_731;
        private TextBox cxTextEdit_TKCH2_721;
        private TextBox cxTextEdit_TKCH2_711;
        private TextBox cxTextEdit_TKCH2_701;
        private TextBox cxTextEdit_TKCH2_770;
        private TextBox cxTextEdit_TKCH2_760;
        private TextBox cxTextEdit_TKCH2_750;
        private TextBox cxTextEdit_TKCH2_740;
        private TextBox cxTextEdit_TKCH2_730;
        private TextBox cxTextEdit_TKCH2_720;
        private TextBox cxTextEdit_TKCH2_710;
        private LabelControl cxLabel_TKCH2_Step7ET;
        private TextBox cxTextEdit_TKCH2_700;
        private LabelControl cxLabel_TKCH2_Step7TT;
        private LabelControl cxLabel_TKCH2_Step7;
        private Panel panel13;
        private TextBox cxTextEdit_TKCH2_671;
        private TextBox cxTextEdit_TKCH2_661;
        private TextBox cxTextEdit_TKCH2_651;
        private TextBox cxTextEdit_TKCH2_641;
        private TextBox cxTextEdit_TKCH2_631;
        private TextBox cxTextEdit_TKCH2_621;
        private TextBox cxTextEdit_TKCH2_611;
        private TextBox cxTextEdit_TKCH2_601;
        private TextBox cxTextEdit_TKCH2_670;
        private TextBox cxTextEdit_TKCH2_660;
        private TextBox cxTextEdit_TKCH2_650;
        private TextBox cxTextEdit_TKCH2_640;
        private TextBox cxTextEdit_TKCH2_630;
        private TextBox cxTextEdit_TKCH2_620;
        private TextBox cxTextEdit_TKCH2_610;
        private LabelControl cxLabel_TKCH2_Step6ET;
        private TextBox cxTextEdit_TKCH2_600;
        private LabelControl cxLabel_TKCH2_Step6TT;
        private LabelControl cxLabel_TKCH2_Step6;
        private Panel panel14;
        private TextBox cxTextEdit_TKCH2_571;
        private TextBox cxTextEdit_TKCH2_561;
        private TextBox cxTextEdit_TKCH2_551;
        private TextBox cxTextEdit_TKCH2_541;
        private TextBox cxTextEdit_TKCH2_531;
        private TextBox cxTextEdit_TKCH2_521;
        private TextBox cxTextEdit_TKCH2_511;
        private TextBox cxTextEdit_TKCH2_501;
        private TextBox cxTextEdit_TKCH2_570;
        private TextBox cxTextEdit_TKCH2_560;
        private TextBox cxTextEdit_TKCH2_550;
        private TextBox cxTextEdit_TKCH2_540;
        private TextBox cxTextEdit_TKCH2_530;
        private TextBox cxTextEdit_TKCH2_520;
        private TextBox cxTextEdit_TKCH2_510;
        private LabelControl cxLabel_TKCH2_Step5ET;
        private TextBox cxTextEdit_TKCH2_500;
        private LabelControl cxLabel_TKCH2_Step5TT;
        private LabelControl cxLabel_TKCH2_Step5;
        private Panel panel15;
        private TextBox cxTextEdit_TKCH2_471;
        private TextBox cxTextEdit_TKCH2_461;
        private TextBox cxTextEdit_TKCH2_451;
        private TextBox cxTextEdit_TKCH2_441;
        private TextBox cxTextEdit_TKCH2_431;
        private TextBox cxTextEdit_TKCH2_421;
        private TextBox cxTextEdit_TKCH2_411;
        private TextBox cxTextEdit_TKCH2_401;
        private TextBox cxTextEdit_TKCH2_470;
        private TextBox cxTextEdit_TKCH2_460;
        private TextBox cxTextEdit_TKCH2_450;
        private TextBox cxTextEdit_TKCH2_440;
        private TextBox cxTextEdit_TKCH2_430;
        private TextBox cxTextEdit_TKCH2_420;
        private TextBox cxTextEdit_TKCH2_410;
        private LabelControl cxLabel_TKCH2_Step4ET;
        private TextBox cxTextEdit_TKCH2_400;
        private LabelControl cxLabel_TKCH2_Step4TT;
        private LabelControl cxLabel_TKCH2_Step4;
        private Panel panel16;
        private TextBox cxTextEdit_TKCH2_371;
        private TextBox cxTextEdit_TKCH2_361;
        private TextBox cxTextEdit_TKCH2_351;
        private TextBox cxTextEdit_TKCH2_341;
        private TextBox cxTextEdit_TKCH2_331;
        private TextBox cxTextEdit_TKCH2_321;
        private TextBox cxTextEdit_TKCH2_311;
        private TextBox cxTextEdit_TKCH2_301;
        private TextBox cxTextEdit_TKCH2_370;
        private TextBox cxTextEdit_TKCH2_360;
        private TextBox cxTextEdit_TKCH2_350;
        private TextBox cxTextEdit_TKCH2_340;
        private TextBox cxTextEdit_TKCH2_330;
        private TextBox cxTextEdit_TKCH2_320;
        private TextBox cxTextEdit_TKCH2_310;
        private LabelControl cxLabel_TKCH2_Step3ET;
        private TextBox cxTextEdit_TKCH2_300;
        private LabelControl cxLabel_TKCH2_Step3TT;
        private LabelControl cxLabel_TKCH2_Step3;
        private Panel panel17;
        private TextBox cxTextEdit_TKCH2_271;
        private TextBox cxTextEdit_TKCH2_261;
        private TextBox cxTextEdit_TKCH2_251;
        private TextBox cxTextEdit_TKCH2_241;
        private TextBox cxTextEdit_TKCH2_231;
        private TextBox cxTextEdit_TKCH2_221;
        private TextBox cxTextEdit_TKCH2_211;
        private TextBox cxTextEdit_TKCH2_201;
        private TextBox cxTextEdit_TKCH2_270;
        private TextBox cxTextEdit_TKCH2_260;
        private TextBox cxTextEdit_TKCH2_250;
        private TextBox cxTextEdit_TKCH2_240;
        private TextBox cxTextEdit_TKCH2_230;
        private TextBox cxTextEdit_TKCH2_220;
        private TextBox cxTextEdit_TKCH2_210;
        private LabelControl cxLabel_TKCH2_Step2ET;
        private TextBox cxTextEdit_TKCH2_200;
        private LabelControl cxLabel_TKCH2_Step2TT;
        private LabelControl cxLabel_TKCH2_Step2;
        private Panel panel18;
        private TextBox cxTextEdit_TKCH2_171;
        private TextBox cxTextEdit_TKCH2_161;
        private TextBox cxTextEdit_TKCH2_151;
        private TextBox cxTextEdit_TKCH2_141;
        private TextBox cxTextEdit_TKCH2_131;
        private TextBox cxTextEdit_TKCH2_121;
        private TextBox cxTextEdit_TKCH2_111;
        private TextBox cxTextEdit_TKCH2_101;
        private TextBox cxTextEdit_TKCH2_170;
        private TextBox cxTextEdit_TKCH2_160;
        private TextBox cxTextEdit_TKCH2_150;
        private TextBox cxTextEdit_TKCH2_140;
        private TextBox cxTextEdit_TKCH2_130;
        private TextBox cxTextEdit_TKCH2_120;
        private TextBox cxTextEdit_TKCH2_110;
        private LabelControl cxLabel_TKCH2_Step1ET;
        private TextBox cxTextEdit_TKCH2_100;
        private LabelControl cxLabel_TKCH2_Step1TT;
        private LabelControl cxLabel_TKCH2_Step1;
        private Panel panel19;
        private TextBox cxTextEdit_TKCH2_071;
        private TextBox cxTextEdit_TKCH2_061;
        private TextBox cxTextEdit_TKCH2_051;
        private TextBox cxTextEdit_TKCH2_041;
        private TextBox cxTextEdit_TKCH2_031;
        private TextBox cxTextEdit_TKCH2_021;
        private TextBox cxTextEdit_TKCH2_011;
        private TextBox cxTextEdit_TKCH2_001;
        private TextBox cxTextEdit_TKCH2_070;
        private TextBox cxTextEdit_TKCH2_060;
        private TextBox cxTextEdit_TKCH2_050;
        private TextBox cxTextEdit_TKCH2_040;
        private TextBox cxTextEdit_TKCH2_030;
        private TextBox cxTextEdit_TKCH2_020;
        private TextBox cxTextEdit_TKCH2_010;
        private LabelControl cxLabel_TKCH2_Step0ET;
        private TextBox cxTextEdit_TKCH2_000;
        private LabelControl cxLabel_TKCH2_Step0TT;
        private LabelControl cxLabel_TKCH2_Step0;
        private Panel panel20;
        private LabelControl cxLabel_TKCH2_Style7;
        private LabelControl cxLabel_TKCH2_Style6;
        private LabelControl cxLabel_TKCH2_Style5;
        private LabelControl cxLabel_TKCH2_Style4;
        private LabelControl cxLabel_TKCH2_Style3;
        private LabelControl cxLabel_TKCH2_Style2;
        private LabelControl cxLabel_TKCH2_Style1;
        private LabelControl cxLabel_TKCH2_Style0;
        private LabelControl cxLabel_TKCH2_MaxStep;
        private GroupControl cxGroupBox_TKCH2_Monitor;
        private LabelControl cxLabel_TKCH2_Program_PV2;
        private LabelControl cxLabel_TKCH2_StepTimeE;
        private Label cxLabel_TKCH2_Program_PV1;
        private Label cxLabel_TKCH2_StepTime;
        private LabelControl cxLabel_TKCH2_ExeStepE;
        private LabelControl cxLabel_TKCH2_ExeStyleE;
        private Label cxLabel_TKCH2_ExeStep;
        private Label cxLabel_TKCH2_ExeStyle;
        private GroupControl cxGroupBox_TKCH2_StartSet;
        private Label cxLabel_TKCH2_StartStep;
        private Label cxLabel_TKCH2_StartStyle;
        private TextBox cxTextEdit_TKCH2_RepeatNumE;
        /// <summary>
        /// Module-information page with read-info and factory-reset buttons, plus label pairs for
        /// module type, firmware version and error code, each pair having a plain label and an
        /// E-suffixed label.
        /// </summary>
        private TabPage cxTabSheet_TKModuleInfo;
        private Panel panel10;
        private Button cxButton_TKReadInfo;
        private Button cxButton_TKResetFactory;
        private Label cxLabel_TKFWversion;
        private Label cxLabel_TKErrorCode_E;
        private Label cxLabel_TKModuleType;
        private Label cxLabel_TKFWversion_E;
        private Label cxLabel_TKErrorCode;
        private Label cxLabel_TKModuleType_E;
        /// <summary>
        /// OK and Cancel are plain WinForms buttons.
        /// </summary>
        private Button cxButton_TK_Cancel;
        private Button cxButton_TK_OK;
        /// <summary>
        /// Toolbar with upload, download, parameter download, PID auto, manual control and online
        /// buttons split by separators, plus toolStripButton1, 2, 3 and 5, whose names say nothing
        /// of their role.
        /// </summary>
        private ToolStrip toolStrip_Main;
        private ToolStripButton dxBarButton_TU_Upload;
        private ToolStripButton dxBarButton_TU_Download;
        private ToolStripButton dxBarButton_TU_DownloadPara;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton dxBarButton_TU_PIDAuto;
        private ToolStripButton dxBarButton_TU_ManualCtrl;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton dxBarButton_TU_Online;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton5;
        /// <summary>
        /// Channel 1's Step2 block, declared here apart from its siblings; it follows the same
        /// 16-field suffix scheme, from _200 to _271.
        /// </summary>
        private Panel panel4;
        private TextBox cxTextEdit_TKCH1_271;
        private TextBox cxTextEdit_TKCH1_261;
        private TextBox cxTextEdit_TKCH1_251;
        private TextBox cxTextEdit_TKCH1_241;
        private TextBox cxTextEdit_TKCH1_231;
        private TextBox cxTextEdit_TKCH1_221;
        private TextBox cxTextEdit_TKCH1_211;
        private TextBox cxTextEdit_TKCH1_201;
        private TextBox cxTextEdit_TKCH1_270;
        private TextBox cxTextEdit_TKCH1_260;
        private TextBox cxTextEdit_TKCH1_250;
        private TextBox cxTextEdit_TKCH1_240;
        private TextBox cxTextEdit_TKCH1_230;
        private TextBox cxTextEdit_TKCH1_220;
        private TextBox cxTextEdit_TKCH1_210;
        private LabelControl cxLabel_TKCH1_Step2ET;
        private TextBox cxTextEdit_TKCH1_200;
        private LabelControl cxLabel_TKCH1_Step2TT;
        private LabelControl cxLabel_TKCH1_Step2;
        /// <summary>
        /// Infralution CultureManager, the localization component that reapplies a form's localized
        /// resources when the UI culture is changed.
        /// </summary>
        private CultureManager cultureManager_2;
        /// <summary>
        /// WaitFunction text boxes, one per channel; each has a check box and a group box of the
        /// same name declared near the end.
        /// </summary>
        private TextBox cxTextEdit_TKCH1_WaitFunction;
        private TextBox cxTextEdit_TKCH2_WaitFunction;
        /// <summary>
        /// Default integer value fields, a text box and a label for each channel.
        /// </summary>
        private TextBox cxTextEdit_TKCH1_DefaultIntegerValue;
        private Label cxLabel_TKCH1_DefaultIntegerValue;
        private TextBox cxTextEdit_TKCH2_DefaultIntegerValue;
        private Label cxLabel_TKCH2_DefaultIntegerValue;
        /// <summary>
        /// RS485 settings group with transfer, stop bit, parity, data and baud rate combo boxes, a
        /// send button and the station number.
        /// </summary>
        private GroupControl gCl_RS485Setting;
        private Label cxLabel_TKTransfer;
        private Label cxLabel_TKStopBit;
        private Label cxLabel_TKParity;
        private Label cxLabel_TKData;
        private Label cxLabel_TKBaudRate;
        private Button cxButton_TKSend;
        private Label label1;
        /// <summary>
        /// A NumericUpDown keeps its Value, a decimal, within its Minimum and Maximum range, which
        /// is 0 to 100 by default, so the station number read from it stays inside those bounds.
        /// </summary>
        private NumericUpDown UpDown_Station;
        /// <summary>
        /// MVMin and MVMax text boxes with their labels, one pair for each channel.
        /// </summary>
        private TextBox cxTextEdit_TKCH1_MVMin;
        private TextBox cxTextEdit_TKCH1_MVMax;
        private Label label_CH1_MVMin;
        private Label label_CH1_MVMax;
        private TextBox cxTextEdit_TKCH2_MVMin;
        private TextBox cxTextEdit_TKCH2_MVMax;
        private Label label_CH2_MVMin;
        private Label label_CH2_MVMax;
        /// <summary>
        /// One ToolTip instance can hold separate tip text for any number of controls on the form.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// Every selector in this class is a ComboBoxEx, not a WinForms ComboBox. Channel 1 lists
        /// 14 general selectors in this run and channel 2 lists 15, because channel 2's TransTypeE
        /// sits here too.
        /// </summary>
        private ComboBoxEx cxComboBox_TKCH1_OutCtrl;
        private ComboBoxEx cxComboBox_TKCH1_Alarm2E;
        private ComboBoxEx cxComboBox_TKCH1_Alarm1E;
        private ComboBoxEx cxComboBox_TKCH1_MoutAutoE;
        private ComboBoxEx cxComboBox_TKCH1_TempUnitE;
        private ComboBoxEx cxComboBox_TKCH1_ErrorLED;
        private ComboBoxEx cxComboBox_TKCH1_AnalogMode;
        private ComboBoxEx cxComboBox_TKCH1_PIDDEE;
        private ComboBoxEx cxComboBox_TKCH1_PIDEQE;
        private ComboBoxEx cxComboBox_TKCH1_Output2OptE;
        private ComboBoxEx cxComboBox_TKCH1_Output1OptE;
        private ComboBoxEx cxComboBox_TKCH1_AutoTuneE;
        private ComboBoxEx cxComboBox_TKCH1_TKState;
        private ComboBoxEx cxComboBox_TKCH1_CtrlE;
        /// <summary>
        /// One MaxStep combo box for each index 0 to 7, declared from 7 down to 0, matching the
        /// eight StyleN labels.
        /// </summary>
        private ComboBoxEx cxComboBox_TKCH1_MaxStep7;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep6;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep5;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep4;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep3;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep2;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep1;
        private ComboBoxEx cxComboBox_TKCH1_MaxStep0;
        private ComboBoxEx cxComboBox_TKCH1_StartStepE;
        private ComboBoxEx cxComboBox_TKCH1_StartStyleE;
        private ComboBoxEx cxComboBox_TKCH2_OutCtrl;
        private ComboBoxEx cxComboBox_TKCH2_Alarm2E;
        private ComboBoxEx cxComboBox_TKCH2_Alarm1E;
        private ComboBoxEx cxComboBox_TKCH2_MoutAutoE;
        private ComboBoxEx cxComboBox_TKCH2_TempUnitE;
        private ComboBoxEx cxComboBox_TKCH2_TransTypeE;
        private ComboBoxEx cxComboBox_TKCH2_ErrorLED;
        private ComboBoxEx cxComboBox_TKCH2_AnalogMode;
        private ComboBoxEx cxComboBox_TKCH2_PIDDEE;
        private ComboBoxEx cxComboBox_TKCH2_PIDEQE;
        private ComboBoxEx cxComboBox_TKCH2_Output2OptE;
        private ComboBoxEx cxComboBox_TKCH2_Output1OptE;
        private ComboBoxEx cxComboBox_TKCH2_AutoTuneE;
        private ComboBoxEx cxComboBox_TKCH2_TKState;
        private ComboBoxEx cxComboBox_TKCH2_CtrlE;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep7;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep6;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep5;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep4;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep3;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep2;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep1;
        private ComboBoxEx cxComboBox_TKCH2_MaxStep0;
        private ComboBoxEx cxComboBox_TKCH2_StartStepE;
        private ComboBoxEx cxComboBox_TKCH2_StartStyleE;
        /// <summary>
        /// RS485 selectors for the group declared earlier, in the order transfer, stop bit, parity,
        /// baud rate, data.
        /// </summary>
        private ComboBoxEx cxComboBox_TKTransfer;
        private ComboBoxEx cxComboBox_TKStopBit;
        private ComboBoxEx cxComboBox_TKParity;
        private ComboBoxEx cxComboBox_TKBaudRate;
        private ComboBoxEx cxComboBox_TKData;
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// Group box and check box pairs for each channel's wait function and repeat count, sharing
        /// names with the text boxes declared earlier.
        /// </summary>
        private GroupBox groupBox_TKCH1_WaitFunction;
        private CheckBox checkBox_TKCH1_WaitFunction;
        private GroupBox groupBox_TKCH1_RepeatNum;
        private CheckBox checkBox_TKCH1_RepeatNumE;
        private GroupBox groupBox_TKCH2_WaitFunction;
        private CheckBox checkBox_TKCH2_WaitFunction;
        private GroupBox groupBox_TKCH2_RepeatNum;
        private CheckBox checkBox_TKCH2_RepeatNumE;
        private ToolStripButton toolStripButton3;
        /// <summary>
        /// Channel 1's chart, a System.Windows.Forms.DataVisualization.Charting control like
        /// Chart_TKCH2.
        /// </summary>
        private Chart Chart_TKCH1;
        /// <summary>
        /// Return style and return step selectors with their labels, one set per channel.
        /// </summary>
        private ComboBoxEx cxComboBox_TKCH1_ReturnStepE;
        private ComboBoxEx cxComboBox_TKCH1_ReturnStyleE;
        private Label cxLabel_TKCH1_ReturnStep;
        private Label cxLabel_TKCH1_ReturnStyle;
        private ComboBoxEx cxComboBox_TKCH2_ReturnStepE;
        private ComboBoxEx cxComboBox_TKCH2_ReturnStyleE;
        private Label cxLabel_TKCH2_ReturnStep;
        private Label cxLabel_TKCH2_ReturnStyle;
        /// <summary>
        /// Monitored SV label and its E-suffixed pair for channel 1. Channel 2 declares only
        /// cxLabel_TKCH2_MoniSVE, and label3 follows it as the last field.
        /// </summary>
        private Label cxLabel_TKCH1_MoniSVE;
        private Label cxLabel_TKCH1_MoniSV;
        private Label cxLabel_TKCH2_MoniSVE;
        private Label label3;
    }
}
