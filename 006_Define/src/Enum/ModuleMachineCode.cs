/*
 * Only two models have codes; casting any other number gives an unnamed value.
 */
using System;

namespace Define.Enum
{
    public enum ModuleMachineCode
    {
        AS02LC = 0x0140,
        AS00SCM = 0x0191
    }
}
