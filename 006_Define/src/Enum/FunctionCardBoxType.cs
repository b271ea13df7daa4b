/*
 * None is 0 and has no Description, unlike the two box kinds after it.
 */
using System;
using System.ComponentModel;

namespace Define.Enum
{
    public enum FunctionCardBoxType
    {
        None,
        [Description("TwoCardBox")]
        TwoCardBox,
        [Description("FEN02CardBox")]
        FEN02CardBax

    }
}
