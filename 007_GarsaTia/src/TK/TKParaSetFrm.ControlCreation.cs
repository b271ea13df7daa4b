/*
 * Instantiates the form's controls, suspends layout and begins initialization on the main tab and
 * channel-one containers, then calls twelve further setup methods in order.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// All controls are created here, before any of the Part methods run.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            cxPageControl_TKModule = new System.Windows.Forms.TabControl();

            // TKParaSetCH1 TAB
            cxPageControl_TKParaSetCH1 = new System.Windows.Forms.TabPage();
            cxTabSheet_TKCH1 = new System.Windows.Forms.TabControl();
            cxTabSheet_TKCH1_General = new System.Windows.Forms.TabPage();

            cxTextEdit_TKCH1_DefaultIntegerValue = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_DefaultIntegerValue = new System.Windows.Forms.Label();

            // General TAB
            cxGroupBox_TKCH1_MonitOutput = new DevExpress.XtraEditors.GroupControl();

            cxLabel_TKCH1_Output2 = new System.Windows.Forms.Label();
            cxLabel_TKCH1_OutputMonit = new System.Windows.Forms.Label();

            Panel_TKCH1_SET_RESET_CR45 = new System.Windows.Forms.Panel();
            cxButton_TKCH1_SETVALUE = new System.Windows.Forms.Button();
            cxButton_TKCH1_RESETOUT2 = new System.Windows.Forms.Button();
            cxTextEdit_TKCH1_SETVALUE = new System.Windows.Forms.TextBox();
            cxButton_TKCH1_SETOUT2 = new System.Windows.Forms.Button();
            cxButton_TKCH1_RESETOUT1 = new System.Windows.Forms.Button();
            cxButton_TKCH1_SETOUT1 = new System.Windows.Forms.Button();

            cxLabel_TKCH1_Output1 = new System.Windows.Forms.Label();
            cxGroupBox_TKCH1_Monit = new DevExpress.XtraEditors.GroupControl();
            cxLabel_TKCH1_MoniSVE = new System.Windows.Forms.Label();
            cxLabel_TKCH1_MoniSV = new System.Windows.Forms.Label();
            cxLabel_TKCH1_MoniStatus = new System.Windows.Forms.Label();
            cxLabel_TKCH1_MoniPVE = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Status = new System.Windows.Forms.Label();
            cxLabel_TKCH1_MoniPV = new System.Windows.Forms.Label();

            cxTextEdit_TKCH1_Beta = new System.Windows.Forms.TextBox();
            cxComboBox_TKCH1_OutCtrl = new EvriLor.ComboBoxEx();
            cxLabel_TKCH1_Beta = new System.Windows.Forms.Label();
            cxLabel_TKCH1_OutCtrl = new System.Windows.Forms.Label();

            cxGroupBox_TKCH1_AlarmSet = new DevExpress.XtraEditors.GroupControl();

            cxTextEdit_TKCH1_Output2Alarm2E = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_Output2AlarmE = new System.Windows.Forms.TextBox();
            cxComboBox_TKCH1_Alarm2E = new EvriLor.ComboBoxEx();
            cxTextEdit_TKCH1_Output1Alarm2E = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_Output1AlarmE = new System.Windows.Forms.TextBox();
            cxComboBox_TKCH1_Alarm1E = new EvriLor.ComboBoxEx();

            cxLabel_TKCH1_Output2Alarm = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Output2Alarm2 = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Alarm2 = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Output1Alarm2 = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Output1Alarm = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Alarm1 = new System.Windows.Forms.Label();

            cxGroupBox_TKCH1_AnalogOutput = new DevExpress.XtraEditors.GroupControl();

            cxTextEdit_TKCH1_MissMinE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_MissMaxE = new System.Windows.Forms.TextBox();

            cxLabel_TKCH1_MissMin = new System.Windows.Forms.Label();
            cxLabel_TKCH1_MissMax = new System.Windows.Forms.Label();

            cxGroupBox_TKCH1_OutputSet = new DevExpress.XtraEditors.GroupControl();

            cxTextEdit_TKCH1_MVMin = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_MVMax = new System.Windows.Forms.TextBox();
            label_CH1_MVMin = new System.Windows.Forms.Label();
            label_CH1_MVMax = new System.Windows.Forms.Label();
            cxComboBox_TKCH1_MoutAutoE = new EvriLor.ComboBoxEx();
            cxTextEdit_TKCH1_CoolAdjust = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_HeatAdjust = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_DeadBand = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_TfE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_TdKdE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_TiKiE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_KcKpE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_MoutE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_Output2CycE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_Output1CycE = new System.Windows.Forms.TextBox();

            cxLabel_TKCH1_CoolAdjust = new System.Windows.Forms.Label();
            cxLabel_TKCH1_HeatAdjust = new System.Windows.Forms.Label();
            cxLabel_TKCH1_DeadBand = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Mout = new System.Windows.Forms.Label();
            cxLabel_TKCH1_MoutAuto = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Output1Cyc = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Output2Cyc = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Tf = new System.Windows.Forms.Label();
            cxLabel_TKCH1_TdKd = new System.Windows.Forms.Label();
            cxLabel_TKCH1_TiKi = new System.Windows.Forms.Label();
            cxLabel_TKCH1_KcKp = new System.Windows.Forms.Label();

            cxGroupBox_TKCH1_IutputSet = new DevExpress.XtraEditors.GroupControl();

            cxTextEdit_TKCH1_ShowPV = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_TempDifE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_FactorE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_TempScopeE = new System.Windows.Forms.TextBox();
            cxComboBox_TKCH1_TempUnitE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH1_TransTypeE = new EvriLor.ComboBoxEx();

            cxLabel_TKCH1_Factor = new System.Windows.Forms.Label();
            cxLabel_TKCH1_ShowPV = new System.Windows.Forms.Label();
            cxLabel_TKCH1_TempScope = new System.Windows.Forms.Label();
            cxLabel_TKCH1_TempDif = new System.Windows.Forms.Label();
            cxLabel_TKCH1_TempUnit = new System.Windows.Forms.Label();
            cxLabel_TKCH1_TransType = new System.Windows.Forms.Label();

            cxComboBox_TKCH1_ErrorLED = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH1_AnalogMode = new EvriLor.ComboBoxEx();

            cxTextEdit_TKCH1_Alpha = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_Hystersis = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_IMVE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_Output1MVE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_BiasE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_ERRDBWE = new System.Windows.Forms.TextBox();

            cxComboBox_TKCH1_PIDDEE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH1_PIDEQE = new EvriLor.ComboBoxEx();

            cxLabel_TKCH1_PIDDE = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Bias = new System.Windows.Forms.Label();
            cxLabel_TKCH1_ERRDBW = new System.Windows.Forms.Label();
            cxLabel_TKCH1_PIDEQ = new System.Windows.Forms.Label();
            cxComboBox_TKCH1_Output2OptE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH1_Output1OptE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH1_AutoTuneE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH1_TKState = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH1_CtrlE = new EvriLor.ComboBoxEx();
            cxTextEdit_TKCH1_SetSVE = new System.Windows.Forms.TextBox();

            cxLabel_TKCH1_Ctrl = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Hysteresis = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Alpha = new System.Windows.Forms.Label();
            cxLabel_TKCH1_ErrorLED = new System.Windows.Forms.Label();
            cxLabel_TKCH1_AnalogMode = new System.Windows.Forms.Label();
            cxLabel_TKCH1_IMV = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Output1MV = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Output1Opt = new System.Windows.Forms.Label();
            cxLabel_TKCH1_Output2Opt = new System.Windows.Forms.Label();
            cxLabel_TKCH1_AutoTune = new System.Windows.Forms.Label();
            cxLabel_TKCH1_TUState = new System.Windows.Forms.Label();
            cxLabel_TKCH1_SetSV = new System.Windows.Forms.Label();

            // Programming TAB
            cxTabSheet_TKCH1_Programming = new System.Windows.Forms.TabPage();

            groupBox_TKCH1_WaitFunction = new System.Windows.Forms.GroupBox();
            checkBox_TKCH1_WaitFunction = new System.Windows.Forms.CheckBox();
            cxTextEdit_TKCH1_WaitFunction = new System.Windows.Forms.TextBox();

            panel9 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH1_771 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_761 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_751 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_741 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_731 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_721 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_711 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_701 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_770 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_760 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_750 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_740 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_730 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_720 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_710 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step7ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH1_700 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step7TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_Step7 = new DevExpress.XtraEditors.LabelControl();
            panel8 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH1_671 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_661 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_651 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_641 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_631 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_621 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_611 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_601 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_670 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_660 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_650 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_640 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_630 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_620 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_610 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step6ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH1_600 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step6TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_Step6 = new DevExpress.XtraEditors.LabelControl();
            panel7 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH1_571 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_561 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_551 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_541 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_531 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_521 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_511 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_501 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_570 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_560 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_550 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_540 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_530 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_520 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_510 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step5ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH1_500 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step5TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_Step5 = new DevExpress.XtraEditors.LabelControl();
            panel6 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH1_471 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_461 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_451 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_441 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_431 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_421 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_411 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_401 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_470 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_460 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_450 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_440 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_430 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_420 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_410 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step4ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH1_400 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step4TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_Step4 = new DevExpress.XtraEditors.LabelControl();
            panel5 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH1_371 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_361 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_351 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_341 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_331 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_321 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_311 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_301 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_370 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_360 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_350 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_340 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_330 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_320 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_310 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step3ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH1_300 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step3TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_Step3 = new DevExpress.XtraEditors.LabelControl();
            panel4 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH1_271 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_261 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_251 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_241 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_231 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_221 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_211 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_201 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_270 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_260 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_250 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_240 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_230 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_220 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_210 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step2ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH1_200 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step2TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_Step2 = new DevExpress.XtraEditors.LabelControl();
            panel2 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH1_171 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_161 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_151 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_141 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_131 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_121 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_111 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_101 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_170 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_160 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_150 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_140 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_130 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_120 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_110 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step1ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH1_100 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step1TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_Step1 = new DevExpress.XtraEditors.LabelControl();
            panel3 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH1_071 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_061 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_051 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_041 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_031 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_021 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_011 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_001 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_070 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_060 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_050 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_040 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_030 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_020 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH1_010 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step0ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH1_000 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH1_Step0TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_Step0 = new DevExpress.XtraEditors.LabelControl();
            panel1 = new System.Windows.Forms.Panel();
            cxComboBox_TKCH1_MaxStep7 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH1_Style7 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH1_MaxStep6 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH1_Style6 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH1_MaxStep5 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH1_Style5 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH1_MaxStep4 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH1_Style4 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH1_MaxStep3 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH1_Style3 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH1_MaxStep2 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH1_Style2 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH1_MaxStep1 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH1_Style1 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH1_MaxStep0 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH1_Style0 = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_MaxStep = new DevExpress.XtraEditors.LabelControl();

            cxGroupBox_TKCH1_StartSet = new DevExpress.XtraEditors.GroupControl();
            cxComboBox_TKCH1_ReturnStepE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH1_ReturnStyleE = new EvriLor.ComboBoxEx();

            cxLabel_TKCH1_ReturnStep = new System.Windows.Forms.Label();
            cxLabel_TKCH1_ReturnStyle = new System.Windows.Forms.Label();

            groupBox_TKCH1_RepeatNum = new System.Windows.Forms.GroupBox();
            checkBox_TKCH1_RepeatNumE = new System.Windows.Forms.CheckBox();
            cxTextEdit_TKCH1_RepeatNumE = new System.Windows.Forms.TextBox();

            cxComboBox_TKCH1_StartStepE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH1_StartStyleE = new EvriLor.ComboBoxEx();

            cxLabel_TKCH1_StartStep = new System.Windows.Forms.Label();
            cxLabel_TKCH1_StartStyle = new System.Windows.Forms.Label();

            Chart_TKCH1 = new System.Windows.Forms.DataVisualization.Charting.Chart();

            // TAB Monitor
            cxGroupBox_TKCH1_Monitor = new DevExpress.XtraEditors.GroupControl();
            cxLabel_TKCH1_Program_PV2 = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_StepTimeE = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_Program_PV1 = new System.Windows.Forms.Label();
            cxLabel_TKCH1_StepTime = new System.Windows.Forms.Label();
            cxLabel_TKCH1_ExeStepE = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_ExeStyleE = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH1_ExeStep = new System.Windows.Forms.Label();
            cxLabel_TKCH1_ExeStyle = new System.Windows.Forms.Label();

            // TKParaSetCH2 TAB
            cxPageControl_TKParaSetCH2 = new System.Windows.Forms.TabPage();
            cxPageControl1 = new System.Windows.Forms.TabControl();
            cxTabSheet_TKCH2_General = new System.Windows.Forms.TabPage();

            cxTextEdit_TKCH2_DefaultIntegerValue = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_DefaultIntegerValue = new System.Windows.Forms.Label();


            // General TAB
            cxTextEdit_TKCH2_Beta = new System.Windows.Forms.TextBox();
            cxComboBox_TKCH2_OutCtrl = new EvriLor.ComboBoxEx();
            cxLabel_TKCH2_Beta = new System.Windows.Forms.Label();
            cxLabel_TKCH2_OutCtrl = new System.Windows.Forms.Label();

            cxGroupBox_TKCH2_AlarmSet = new DevExpress.XtraEditors.GroupControl();
            cxTextEdit_TKCH2_Output2Alarm2E = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_Output2AlarmE = new System.Windows.Forms.TextBox();
            cxComboBox_TKCH2_Alarm2E = new EvriLor.ComboBoxEx();
            cxTextEdit_TKCH2_Output1Alarm2E = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_Output1AlarmE = new System.Windows.Forms.TextBox();
            cxComboBox_TKCH2_Alarm1E = new EvriLor.ComboBoxEx();

            cxLabel_TKCH2_Output2Alarm = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Output2Alarm2 = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Alarm2 = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Output1Alarm2 = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Output1Alarm = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Alarm1 = new System.Windows.Forms.Label();

            cxGroupBox_TKCH2_AnalogOutput = new DevExpress.XtraEditors.GroupControl();

            cxTextEdit_TKCH2_MissMinE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_MissMaxE = new System.Windows.Forms.TextBox();

            cxLabel_TKCH2_MissMin = new System.Windows.Forms.Label();
            cxLabel_TKCH2_MissMax = new System.Windows.Forms.Label();

            cxGroupBox_TKCH2_OutputSet = new DevExpress.XtraEditors.GroupControl();

            cxTextEdit_TKCH2_MVMin = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_MVMax = new System.Windows.Forms.TextBox();
            label_CH2_MVMin = new System.Windows.Forms.Label();
            label_CH2_MVMax = new System.Windows.Forms.Label();
            cxComboBox_TKCH2_MoutAutoE = new EvriLor.ComboBoxEx();
            cxTextEdit_TKCH2_CoolAdjust = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_HeatAdjust = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_DeadBand = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_TfE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_TdKdE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_TiKiE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_KcKpE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_MoutE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_Output2CycE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_Output1CycE = new System.Windows.Forms.TextBox();

            cxLabel_TKCH2_CoolAdjust = new System.Windows.Forms.Label();
            cxLabel_TKCH2_HeatAdjust = new System.Windows.Forms.Label();
            cxLabel_TKCH2_DeadBand = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Mout = new System.Windows.Forms.Label();
            cxLabel_TKCH2_MoutAuto = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Output1Cyc = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Output2Cyc = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Tf = new System.Windows.Forms.Label();
            cxLabel_TKCH2_TdKd = new System.Windows.Forms.Label();
            cxLabel_TKCH2_TiKi = new System.Windows.Forms.Label();
            cxLabel_TKCH2_KcKp = new System.Windows.Forms.Label();

            cxGroupBox_TKCH2_IutputSet = new DevExpress.XtraEditors.GroupControl();

            cxTextEdit_TKCH2_ShowPV = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_TempDifE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_FactorE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_TempScopeE = new System.Windows.Forms.TextBox();
            cxComboBox_TKCH2_TempUnitE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH2_TransTypeE = new EvriLor.ComboBoxEx();

            cxLabel_TKCH2_Factor = new System.Windows.Forms.Label();
            cxLabel_TKCH2_ShowPV = new System.Windows.Forms.Label();
            cxLabel_TKCH2_TempScope = new System.Windows.Forms.Label();
            cxLabel_TKCH2_TempDif = new System.Windows.Forms.Label();
            cxLabel_TKCH2_TempUnit = new System.Windows.Forms.Label();
            cxLabel_TKCH2_TransType = new System.Windows.Forms.Label();

            // Monitor TAB
            cxGroupBox_TKCH2_MonitOutput = new DevExpress.XtraEditors.GroupControl();
            Panel_TKCH2_SET_RESET_CR45 = new System.Windows.Forms.Panel();
            cxButton_TKCH2_SETVALUE = new System.Windows.Forms.Button();
            cxTextEdit_TKCH2_SETVALUE = new System.Windows.Forms.TextBox();
            cxButton_TKCH2_RESETOUT2 = new System.Windows.Forms.Button();
            cxButton_TKCH2_SETOUT2 = new System.Windows.Forms.Button();
            cxButton_TKCH2_RESETOUT1 = new System.Windows.Forms.Button();
            cxButton_TKCH2_SETOUT1 = new System.Windows.Forms.Button();

            cxLabel_TKCH2_OutputMonit = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Output2 = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Output1 = new System.Windows.Forms.Label();

            cxGroupBox_TKCH2_Monit = new DevExpress.XtraEditors.GroupControl();
            cxLabel_TKCH2_MoniSVE = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            cxLabel_TKCH2_MoniStatus = new System.Windows.Forms.Label();
            cxLabel_TKCH2_MoniPVE = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Status = new System.Windows.Forms.Label();
            cxLabel_TKCH2_MoniPV = new System.Windows.Forms.Label();

            cxComboBox_TKCH2_ErrorLED = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH2_AnalogMode = new EvriLor.ComboBoxEx();

            cxTextEdit_TKCH2_Alpha = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_Hystersis = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_IMVE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_Output1MVE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_BiasE = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_ERRDBWE = new System.Windows.Forms.TextBox();

            cxComboBox_TKCH2_PIDDEE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH2_PIDEQE = new EvriLor.ComboBoxEx();

            cxLabel_TKCH2_PIDDE = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Bias = new System.Windows.Forms.Label();
            cxLabel_TKCH2_ERRDBW = new System.Windows.Forms.Label();
            cxLabel_TKCH2_PIDEQ = new System.Windows.Forms.Label();
            cxComboBox_TKCH2_Output2OptE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH2_Output1OptE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH2_AutoTuneE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH2_TKState = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH2_CtrlE = new EvriLor.ComboBoxEx();
            cxTextEdit_TKCH2_SetSVE = new System.Windows.Forms.TextBox();

            cxLabel_TKCH2_Ctrl = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Hysteresis = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Alpha = new System.Windows.Forms.Label();
            cxLabel_TKCH2_ErrorLED = new System.Windows.Forms.Label();
            cxLabel_TKCH2_AnalogMode = new System.Windows.Forms.Label();
            cxLabel_TKCH2_IMV = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Output1MV = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Output1Opt = new System.Windows.Forms.Label();
            cxLabel_TKCH2_Output2Opt = new System.Windows.Forms.Label();
            cxLabel_TKCH2_AutoTune = new System.Windows.Forms.Label();
            cxLabel_TKCH2_TUState = new System.Windows.Forms.Label();
            cxLabel_TKCH2_SetSV = new System.Windows.Forms.Label();

            //Programming TAB
            cxTabSheet_TKCH2_Programming = new System.Windows.Forms.TabPage();
            groupBox_TKCH2_WaitFunction = new System.Windows.Forms.GroupBox();
            checkBox_TKCH2_WaitFunction = new System.Windows.Forms.CheckBox();
            cxTextEdit_TKCH2_WaitFunction = new System.Windows.Forms.TextBox();
            Chart_TKCH2 = new System.Windows.Forms.DataVisualization.Charting.Chart();

            panel12 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH2_771 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_761 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_751 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_741 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_731 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_721 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_711 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_701 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_770 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_760 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_750 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_740 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_730 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_720 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_710 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step7ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH2_700 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step7TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_Step7 = new DevExpress.XtraEditors.LabelControl();
            panel13 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH2_671 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_661 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_651 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_641 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_631 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_621 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_611 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_601 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_670 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_660 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_650 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_640 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_630 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_620 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_610 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step6ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH2_600 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step6TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_Step6 = new DevExpress.XtraEditors.LabelControl();
            panel14 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH2_571 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_561 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_551 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_541 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_531 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_521 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_511 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_501 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_570 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_560 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_550 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_540 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_530 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_520 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_510 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step5ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH2_500 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step5TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_Step5 = new DevExpress.XtraEditors.LabelControl();
            panel15 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH2_471 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_461 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_451 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_441 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_431 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_421 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_411 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_401 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_470 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_460 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_450 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_440 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_430 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_420 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_410 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step4ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH2_400 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step4TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_Step4 = new DevExpress.XtraEditors.LabelControl();
            panel16 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH2_371 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_361 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_351 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_341 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_331 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_321 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_311 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_301 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_370 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_360 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_350 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_340 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_330 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_320 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_310 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step3ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH2_300 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step3TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_Step3 = new DevExpress.XtraEditors.LabelControl();
            panel17 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH2_271 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_261 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_251 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_241 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_231 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_221 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_211 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_201 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_270 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_260 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_250 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_240 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_230 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_220 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_210 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step2ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH2_200 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step2TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_Step2 = new DevExpress.XtraEditors.LabelControl();
            panel18 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH2_171 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_161 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_151 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_141 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_131 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_121 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_111 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_101 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_170 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_160 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_150 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_140 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_130 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_120 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_110 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step1ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH2_100 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step1TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_Step1 = new DevExpress.XtraEditors.LabelControl();
            panel19 = new System.Windows.Forms.Panel();
            cxTextEdit_TKCH2_071 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_061 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_051 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_041 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_031 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_021 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_011 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_001 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_070 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_060 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_050 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_040 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_030 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_020 = new System.Windows.Forms.TextBox();
            cxTextEdit_TKCH2_010 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step0ET = new DevExpress.XtraEditors.LabelControl();
            cxTextEdit_TKCH2_000 = new System.Windows.Forms.TextBox();
            cxLabel_TKCH2_Step0TT = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_Step0 = new DevExpress.XtraEditors.LabelControl();
            panel20 = new System.Windows.Forms.Panel();
            cxComboBox_TKCH2_MaxStep7 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH2_Style7 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH2_MaxStep6 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH2_Style6 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH2_MaxStep5 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH2_Style5 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH2_MaxStep4 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH2_Style4 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH2_MaxStep3 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH2_Style3 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH2_MaxStep2 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH2_Style2 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH2_MaxStep1 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH2_Style1 = new DevExpress.XtraEditors.LabelControl();
            cxComboBox_TKCH2_MaxStep0 = new EvriLor.ComboBoxEx();
            cxLabel_TKCH2_Style0 = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_MaxStep = new DevExpress.XtraEditors.LabelControl();

            //Monitor TAB
            cxGroupBox_TKCH2_Monitor = new DevExpress.XtraEditors.GroupControl();
            cxLabel_TKCH2_Program_PV2 = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_StepTimeE = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_Program_PV1 = new System.Windows.Forms.Label();
            cxLabel_TKCH2_StepTime = new System.Windows.Forms.Label();
            cxLabel_TKCH2_ExeStepE = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_ExeStyleE = new DevExpress.XtraEditors.LabelControl();
            cxLabel_TKCH2_ExeStep = new System.Windows.Forms.Label();
            cxLabel_TKCH2_ExeStyle = new System.Windows.Forms.Label();

            cxGroupBox_TKCH2_StartSet = new DevExpress.XtraEditors.GroupControl();
            cxComboBox_TKCH2_ReturnStepE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH2_ReturnStyleE = new EvriLor.ComboBoxEx();

            cxLabel_TKCH2_ReturnStep = new System.Windows.Forms.Label();
            cxLabel_TKCH2_ReturnStyle = new System.Windows.Forms.Label();

            groupBox_TKCH2_RepeatNum = new System.Windows.Forms.GroupBox();
            checkBox_TKCH2_RepeatNumE = new System.Windows.Forms.CheckBox();
            cxTextEdit_TKCH2_RepeatNumE = new System.Windows.Forms.TextBox();

            cxComboBox_TKCH2_StartStepE = new EvriLor.ComboBoxEx();
            cxComboBox_TKCH2_StartStyleE = new EvriLor.ComboBoxEx();

            cxLabel_TKCH2_StartStep = new System.Windows.Forms.Label();
            cxLabel_TKCH2_StartStyle = new System.Windows.Forms.Label();

            cxTabSheet_TKModuleInfo = new System.Windows.Forms.TabPage();
            gCl_RS485Setting = new DevExpress.XtraEditors.GroupControl();

            UpDown_Station = new NumericUpDown();
            label1 = new System.Windows.Forms.Label();
            cxButton_TKSend = new System.Windows.Forms.Button();
            cxComboBox_TKTransfer = new EvriLor.ComboBoxEx();
            cxComboBox_TKStopBit = new EvriLor.ComboBoxEx();
            cxComboBox_TKParity = new EvriLor.ComboBoxEx();
            cxComboBox_TKBaudRate = new EvriLor.ComboBoxEx();
            cxComboBox_TKData = new EvriLor.ComboBoxEx();
            cxLabel_TKTransfer = new System.Windows.Forms.Label();
            cxLabel_TKStopBit = new System.Windows.Forms.Label();
            cxLabel_TKParity = new System.Windows.Forms.Label();
            cxLabel_TKData = new System.Windows.Forms.Label();
            cxLabel_TKBaudRate = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            cxButton_TKReadInfo = new System.Windows.Forms.Button();
            cxButton_TKResetFactory = new System.Windows.Forms.Button();
            cxLabel_TKFWversion = new System.Windows.Forms.Label();
            cxLabel_TKErrorCode_E = new System.Windows.Forms.Label();
            cxLabel_TKModuleType = new System.Windows.Forms.Label();
            cxLabel_TKFWversion_E = new System.Windows.Forms.Label();
            cxLabel_TKErrorCode = new System.Windows.Forms.Label();
            cxLabel_TKModuleType_E = new System.Windows.Forms.Label();

            cxButton_TK_Cancel = new System.Windows.Forms.Button();
            cxButton_TK_OK = new System.Windows.Forms.Button();
            toolStrip_Main = new System.Windows.Forms.ToolStrip();
            dxBarButton_TU_Upload = new System.Windows.Forms.ToolStripButton();
            dxBarButton_TU_Download = new System.Windows.Forms.ToolStripButton();
            dxBarButton_TU_DownloadPara = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            dxBarButton_TU_PIDAuto = new System.Windows.Forms.ToolStripButton();
            dxBarButton_TU_ManualCtrl = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            dxBarButton_TU_Online = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolTip1 = new ToolTip(this.components);

            this.cultureManager_2 = new Infralution.Localization.CultureManager(this.components);
            cxPageControl_TKModule.SuspendLayout();
            cxPageControl_TKParaSetCH1.SuspendLayout();
            cxTabSheet_TKCH1.SuspendLayout();
            cxTabSheet_TKCH1_General.SuspendLayout();
            
            (cxGroupBox_TKCH1_MonitOutput as System.ComponentModel.ISupportInitialize).BeginInit();
            cxGroupBox_TKCH1_MonitOutput.SuspendLayout();
            Panel_TKCH1_SET_RESET_CR45.SuspendLayout();
            (cxGroupBox_TKCH1_Monit as System.ComponentModel.ISupportInitialize).BeginInit();
            cxGroupBox_TKCH1_Monit.SuspendLayout();
            (cxGroupBox_TKCH1_AlarmSet as System.ComponentModel.ISupportInitialize).BeginInit();
            cxGroupBox_TKCH1_AlarmSet.SuspendLayout();
            (cxGroupBox_TKCH1_AnalogOutput as System.ComponentModel.ISupportInitialize).BeginInit();
            cxGroupBox_TKCH1_AnalogOutput.SuspendLayout();
            (cxGroupBox_TKCH1_OutputSet as System.ComponentModel.ISupportInitialize).BeginInit();
            cxGroupBox_TKCH1_OutputSet.SuspendLayout();
            (cxGroupBox_TKCH1_IutputSet as System.ComponentModel.ISupportInitialize).BeginInit();
            cxGroupBox_TKCH1_IutputSet.SuspendLayout();

            cxTabSheet_TKCH1_Programming.SuspendLayout();
            groupBox_TKCH1_WaitFunction.SuspendLayout();
            panel9.SuspendLayout();
            panel8.SuspendLayout();
            panel7.SuspendLayout();
            panel6.SuspendLayout();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel1.SuspendLayout();

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
            InitializeComponentPart9();
            InitializeComponentPart10();
            InitializeComponentPart11();
            InitializeComponentPart12();
            InitializeComponentPart13();
        }
    }
}
