/*
 * IN 0, OUT 1; BUS jumps to 3, POINT_TO_POINT follows at 4, leaving 2 unnamed.
 */
using System;

namespace Define.Enum
{
    public enum PortConnectionType
    {
        IN,
        OUT,
        BUS = 3,
        POINT_TO_POINT
    }
}
