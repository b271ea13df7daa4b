/*
 * Keeps process-wide state for the main form in static fields, all starting empty or false: a
 * shared list of message strings, a flag for parameter-only download, and three auto-tune flags
 * for each of two channels. It also defines integer codes for machine models and for the two
 * module kinds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Delta.IO;
using GarsaTia.TK.Utility;

namespace GarsaTia.TK
{
    /// <summary>
    /// Summary description for GarsaTia_MainFrm.
    /// </summary>
    public partial class GarsaTia_MainFrm : System.Windows.Forms.Form
    {
        public static List<string> MsgList = new List<string>();
        public static Boolean TK_DownloadParaOnly = false;

        public static Boolean OnlineTKCH1_SetAutoTune_TunPar = false;
        public static Boolean IsAutoTuneTKCH1 = false;
		public static Boolean AutoTuneTKCH1_from_TunPar_to_Ctrl = false;
        public static Boolean OnlineTKCH2_SetAutoTune_TunPar = false;
        public static Boolean IsAutoTuneTKCH2 = false;
		public static Boolean AutoTuneTKCH2_from_TunPar_to_Ctrl = false;

        /// <summary>
        /// Each model has an explicit integer value, so any cast between an int and this enum must
        /// use these exact numbers; anything else cast in is simply an unnamed value.
        /// </summary>
        public enum MachineType : int
        {
            DVP02TUL = 335,
            DVP02TUN = 591,
            DVP02TUR = 847,
            DVP02UHL = 1871,
            DVP02TKL = 1103,
            DVP02TKN = 1359,
            DVP02TKR = 1615,
            Other = 100,
        }

        public enum ModuleType : int
        {
            TK = 0,
            TU = 1,
        }
    }
}
