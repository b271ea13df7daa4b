/*
 * Register kinds numbered 0 to 25 in three runs. Coil and register areas run from X_Coil at 1 to
 * E_Register at 16, plain PLC letters from X at 17 to D at 20, and Modbus forms from Coil_Hex at
 * 21 to Six_Digit at 25. Unknown is 0 and the default. Values are implicit, so inserting a member
 * shifts every later number.
 */
using System;
using System.ComponentModel;

namespace Define.Enum
{
    public enum RegisterType
    {
        [Description("Unknown")]
        Unknown,
        [Description("X Coil")]
        X_Coil,
        [Description("X Register")]
        X_Register,
        [Description("Y Coil")]
        Y_Coil,
        [Description("Y Register")]
        Y_Register,
        [Description("M Coil")]
        M_Coil,
        [Description("D Register")]
        D_Register,
        [Description("S Coil")]
        S_Coil,
        [Description("T Coil")]
        T_Coil,
        [Description("T Register")]
        T_Register,
        [Description("C Coil")]
        C_Coil,
        [Description("C Register")]
        C_Register,
        [Description("SM Coil")]
        SM_Coil,
        [Description("SR Register")]
        SR_Register,
        [Description("HC Coil")]
        HC_Coil,
        [Description("HC Register")]
        HC_Register,
        [Description("E Register")]
        E_Register,
        // PLC ADR
        [Description("X")]
        X,
        /// <summary>
        /// Y is 18; these single letters reuse the X, Y, M and D names from the earlier coil and
        /// register kinds.
        /// </summary>
        [Description("Y")]
        Y,
        [Description("M")]
        M,
        [Description("D")]
        D,
        // MODBUS HEX ADR
        [Description("MODBUS Coil Hex")]
        Coil_Hex,
        /// <summary>
        /// Input_Coil_Hex is 22, one after Coil_Hex.
        /// </summary>
        [Description("MODBUS Input Coil Hex")]
        Input_Coil_Hex,
        [Description("MODBUS Register Hex")]
        Register_Hex,
        [Description("MODBUS Input Register Hex")]
        Input_Register_Hex,
        /// <summary>
        /// Six_Digit is 25, the last and highest value.
        /// </summary>
        [Description("MODBUS 6 Digit")]
        Six_Digit
    }
}
