/*
 * None is 0 and the default, coming before the Ascii and Rtu modes.
 */
using System;

namespace Define.Enum
{
    public enum ModBusMode
    {
        None,
        Ascii,
        Rtu
    }
}
