/*
 * Declares, inside the partial settings form, one static flag and two enums: a channel number
 * starting at 1 and a sensor type numbered from zero, with a separate value for disabled.
 */
#region Using declarations

using System;
using System.Windows.Forms;

using System.Net.Sockets;


using System.Data.Odbc;


using Microsoft.Win32;




using System.IO.Ports;





using Resource;
using DevExpress.XtraEditors;
#endregion

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static and public, so any code can change it and every form instance sees the same
        /// value; starts true.
        /// </summary>
        public static bool IsNew_SupportFloatFirmware = true;
        #region Enum
        public enum Channel
        {
            /// <summary>
            /// CH2 takes 2 by implicit increment.
            /// </summary>
            CH1 = 1,
            CH2,
        }
        enum SensorType
        {
            /// <summary>
            /// Disable sits apart at 255, clear of the zero-based run below, which ends at 27 with
            /// Ni120.
            /// </summary>
            Disable = 255,      

            V_0To5 = 0,                 

            V_0To10,

            mA_0To20,

            mA_4To20,

            mV_0To50,

            PT100,

            JPt100,

            Pt1000,

            J,

            K,

            R,

            S,

            T,

            E,

            N,

            B,

            L,

            U,

            TXK,

            C,
            PLII,
            Cu50,
            Cu100,
            Ni100,
            Ni1000,
            LGNi1000,
            Quick10,
            Ni120
        }
        #endregion
    }
}
