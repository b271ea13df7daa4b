/*
 * Three module kinds numbered 0 to 2; PLC is the default.
 */
using System;

namespace Define.Enum
{
    public enum ModuleType
    {
        PLC,
        Inverter,
        HMI
    }
}
