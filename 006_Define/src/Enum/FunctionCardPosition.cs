/*
 * Eight grid positions, four rows by two columns, numbered row by row from 0 to 7.
 */
using System;

namespace Define.Enum
{
    public enum FunctionCardPosition
    {
        Row1_Column1,
        Row1_Column2,
        Row2_Column1,
        Row2_Column2,
        Row3_Column1,
        Row3_Column2,
        Row4_Column1,
        Row4_Column2
    }
}
