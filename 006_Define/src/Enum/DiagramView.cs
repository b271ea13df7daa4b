/*
 * Two diagram views: NetworkView is 0 and the default, DeviceView 1.
 */
using System;

namespace Define.Enum
{
    public enum DiagramView
    {
        NetworkView,
        DeviceView
    }
}
