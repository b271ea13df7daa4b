/*
 * Three severity levels, NONE 0, WARNING 1 and ERROR 2, rising with value.
 */
using System;

namespace Define.Enum
{
    public enum ModuleErrorCode
    {
        NONE,
        WARNING,
        ERROR
    }
}
