/*
 * Device kinds numbered 0 to 6 in declared order, each with a Description for display text; Empty
 * takes the highest value, 6, right after Others at 5.
 */
using System;
using System.ComponentModel;

namespace Define.Enum
{
    public enum DeviceType
    {
        [Description("AS Series")]
        AS_Series,
        [Description("AH Series")]
        AH_Series,
        [Description("Standard ModbusTCP Device")]
        Standard_ModbusTCP,
        [Description("DVP ES2/EX2/SA2/SX2")]
        DVP_ES2_EX2,
        [Description("DVP EH3/SV2/SE")]
        DVP_EH3_SV2_SE,
        [Description("Others")]
        Others,
        [Description("Empty")]
        Empty   // Must End
    }
}
