/*
 * Builds a parameter form that the main form opens for a given position and machine type, and
 * converts sensor types between the text shown in combo boxes and numeric firmware codes. The
 * constructor creates the designer controls, applies the current UI culture, keeps a reference to
 * the main form, prepares the controls and then fixes the caption and size. The per-channel
 * control and point lists start empty, and the cached style, step and control-manner fields start
 * at -1. The two sensor helpers are inverse lookups over the same code table, codes 0–27 plus 255.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static GarsaTia.TK.ReadRangeIni;
using DevExpress.XtraEditors;
using System.Windows.Forms.DataVisualization.Charting;
using System.Resources;
using Infralution.Localization;


namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        #region "Private Members"
        /// <summary>
        /// Channel 1 and channel 2 each have parallel lists of temperature text boxes, time text
        /// boxes and max-step combo boxes. All of these lists start empty.
        /// </summary>
        private List<TextBox> TKCH1_TempList = new List<TextBox>();
        private List<TextBox> TKCH1_TimeList = new List<TextBox>();
        private List<ComboBox> TKCH1_MaxStepList = new List<ComboBox>();
        private List<TextBox> TKCH2_TempList = new List<TextBox>();
        private List<TextBox> TKCH2_TimeList = new List<TextBox>();
        private List<ComboBox> TKCH2_MaxStepList = new List<ComboBox>();
        /// <summary>
        /// Holds one list of PointD values per channel. Both lists start empty.
        /// </summary>
        private List<PointD> TKCH1_TempTimeD = new List<PointD>();
        private List<PointD> TKCH2_TempTimeD = new List<PointD>();

        private List<TextBox> TKCH1CH2_BasicCxEditList = new List<TextBox>();
        private List<ComboBox> TKCH1CH2_BasicCxComboList = new List<ComboBox>();

        /// <summary>
        /// Stays -1 unless the constructor finds one of the four listed machine types, in which
        /// case it becomes 0.
        /// </summary>
        private int CurTUModuleID_ParaFrm = -1;
        /// <summary>
        /// The last style and step values for each channel start at -1.
        /// </summary>
        private long lastCh1Style = -1;
        private long lastCh1Step = -1;
        private long lastCh2Style = -1;
        private long lastCh2Step = -1;
        private int controlMannerIndexCh1 = -1;
        private int controlMannerIndexCh2 = -1;
        /// <summary>
        /// Starts as true.
        /// </summary>
        private bool _checkSuccess = true;
        #endregion

        #region Forms Setup
        public TKParaSetFrm(GarsaTia_MainFrm mainFrm, int position, GarsaTia_MainFrm.MachineType machineType)
            : base()
        {
            // Runs first so that the designer-created controls exist before the culture handler
            // and Initial_TKParaSet_Control use them.
            this.InitializeComponent();
            cultureManager_2_UICultureChanged(Infralution.Localization.CultureManager.ApplicationUICulture);
            this.tkMainfrm = mainFrm;
            this.Initial_TKParaSet_Control();
            // The caption comes from entry 175 of the shared message list, and the window is then
            // fixed at 1025 by 735.
            this.Text = GarsaTia_MainFrm.MsgList[175];
            this.Width = 1025;
            this.Height = 735;
            toolStrip_Main.Visible = true;
            this._Position = position;
            toolStripButton3.Text = "Thermal Tracer";
            // Only DVP02TUL, DVP02TUN, DVP02TUR and DVP02UHL set the module ID to 0. Any other
            // machine type leaves it at -1.
            switch (machineType)
            {
                case GarsaTia_MainFrm.MachineType.DVP02TUL:
                case GarsaTia_MainFrm.MachineType.DVP02TUN:
                case GarsaTia_MainFrm.MachineType.DVP02TUR:
                case GarsaTia_MainFrm.MachineType.DVP02UHL:
                    CurTUModuleID_ParaFrm = 0;
                    break;
            }
        }
        #endregion

        #region Sensor Type
        /// <summary>
        /// Matches the exact combo text, including case, to a firmware code; for example "K"
        /// returns 9 and "Ni120" returns 27. Three spellings of the disable entry, English and two
        /// Chinese forms, all return 255. Text that matches no case returns 256, which is neither
        /// one of the codes 0–27 nor 255.
        /// </summary>
        private ushort GetSensorTypeFwValue(string comboboxText)
        {
            switch (comboboxText)
            {
                case "Disable":
                case "關閉":
                case "关闭":
                    return 255;
                case "0~5V": return 0;
                case "0~10V": return 1;
                case "0~20mA": return 2;
                case "4~20mA": return 3;
                case "0~50mV": return 4;
                case "Pt100": return 5;
                case "JPt100": return 6;
                case "Pt1000": return 7;
                case "J": return 8;
                case "K": return 9;
                case "R": return 10;
                case "S": return 11;
                case "T": return 12;
                case "E": return 13;
                case "N": return 14;
                case "B": return 15;
                case "L": return 16;
                case "U": return 17;
                case "TXK": return 18;
                case "C": return 19;
                case "PL ll": return 20;
                case "Cu50": return 21;
                case "Cu100": return 22;
                case "Ni100": return 23;
                case "Ni1000": return 24;
                case "LGNi1000": return 25;
                case "0~10V(Quick)": return 26;
                case "Ni120": return 27;
                default: return 256;
            }
        }

        /// <summary>
        /// Reverses GetSensorTypeFwValue, so 9 gives "K". Code 255 always gives the English
        /// "Disable", whatever the UI language. Any value outside 0–27 and 255, including 256 and
        /// negative values, gives an empty string. The parameter is a short while the forward
        /// lookup returns a ushort, so a caller passing that result must cast it.
        /// </summary>
        private string GetSensorType(short fwValue)
        {
            switch (fwValue)
            {
                case 255: return "Disable";
                case 0: return "0~5V";
                case 1: return "0~10V";
                case 2: return "0~20mA";
                case 3: return "4~20mA";
                case 4: return "0~50mV";
                case 5: return "Pt100";
                case 6: return "JPt100";
                case 7: return "Pt1000";
                case 8: return "J";
                case 9: return "K";
                case 10: return "R";
                case 11: return "S";
                case 12: return "T";
                case 13: return "E";
                case 14: return "N";
                case 15: return "B";
                case 16: return "L";
                case 17: return "U";
                case 18: return "TXK";
                case 19: return "C";
                case 20: return "PL ll";
                case 21: return "Cu50";
                case 22: return "Cu100";
                case 23: return "Ni100";
                case 24: return "Ni1000";
                case 25: return "LGNi1000";
                case 26: return "0~10V(Quick)";
                case 27: return "Ni120";
                default: return "";
            }
        }
        #endregion
    }
}
