/*
 * Two slots whose Description texts, FunctionCard1 and FunctionCard2, differ from UpSlot and
 * DownSlot.
 */
using System;
using System.ComponentModel;

namespace Define.Enum
{
    public enum FunctionCardBoxSlot
    {
        [Description("FunctionCard1")]
        UpSlot,
        [Description("FunctionCard2")]
        DownSlot
    }
}
