/*
 * STOP is 0, so an unset ModuleStatus reads as STOP; RUN is 1.
 */
using System;

namespace Define.Enum
{
    public enum ModuleStatus
    {
        STOP,
        RUN
    }
}
