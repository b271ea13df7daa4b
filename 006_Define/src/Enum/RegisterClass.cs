/*
 * Two classes: Register is 0 and the default, Coil 1.
 */
using System;

namespace Define.Enum
{
    public enum RegisterClass
    {
        Register,
        Coil
    }
}
