/*
 * Seven interface kinds numbered 0 to 6, each with a Description that matches its name. The one
 * exception is IO_Link, which is shown as IO-Link because a hyphen cannot appear in a member name.
 */
using System;
using System.ComponentModel;

namespace Define.Enum
{
    public enum InterfaceType
    {
        [Description("COM")]
        COM,
        [Description("Ethernet")]
        Ethernet,
        [Description("MII")]
        MII,
        [Description("USB")]
        USB,
        [Description("CAN")]
        CAN,
        [Description("FunctionCardSlot")]
        FunctionCardSlot,
        [Description("IO-Link")]
        IO_Link
    }
}
