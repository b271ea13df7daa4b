/*
 * Card kinds for a slot, each with an explicit code from 2000101 to 2000107 and a hyphenated
 * Description. None is 0 and so is the default value.
 */
using System;
using System.ComponentModel;

namespace Define.Enum
{
    public enum FunctionCardSlotType
    {
        None = 0,
        /// <summary>
        /// Cards numbered in sequence; a new card would need its own explicit code.
        /// </summary>
        [Description("AS-F232")]
        AS_F232 = 2000101,
        [Description("AS-F422")]
        AS_F422 = 2000102,
        [Description("AS-F485")]
        AS_F485 = 2000103,
        [Description("AS-F2AD")]
        AS_F2AD = 2000104,
        [Description("AS-F2DA")]
        AS_F2DA = 2000105,
        [Description("AS-FCOPM")]
        AS_FCOPM = 2000106,
        [Description("AS-FEN02")]
        AS_FEN02 = 2000107,
    }
}
