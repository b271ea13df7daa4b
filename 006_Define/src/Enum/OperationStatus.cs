/*
 * DISABLE is 0; RUN is 1 as in ModuleStatus, but STOP is 2.
 */
using System;

namespace Define.Enum
{
    public enum OperationStatus
    {
        DISABLE,
        RUN,
        STOP
    }
}
