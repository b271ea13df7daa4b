/*
 * Seven module roles numbered 0 to 6, each with Description text. IOLinkMaster is shown as IO-Link
 * Master, and every other Description matches its member name.
 */
using System;
using System.ComponentModel;

namespace Define.Enum
{
    public enum ModuleMode
    {
        [Description("CPU")]
        CPU,
        [Description("Module")]
        Module,
        [Description("HWRTU")]
        HWRTU,
        [Description("EIPRTU")]
        EIPRTU,
        [Description("FunctionCard")]
        FunctionCard,
        [Description("Power")]
        Power,
        [Description("IO-Link Master")]
        IOLinkMaster
    }
}
