/*
 * Two data units with implicit values: Word 0 and Bit 1.
 */
using System;

namespace Define.Enum
{
    public enum DataUnit
    {
        Word,

        Bit
    }
}
