/*
 * Three force codes held as 16-bit values; RELEASE sets every bit.
 */
using System;

namespace Define.Enum
{
    public enum ForceCommand
    {
        OFF = 0x0000,
        ON = 0x0001,
        RELEASE = 0xFFFF
    }
}
