/*
 * Middle is listed first, so it is 0 and the default value.
 */
using System;

namespace Define.Enum
{
    public enum ModulePosition
    {
        Middle,
        Left,
        Right
    }
}
