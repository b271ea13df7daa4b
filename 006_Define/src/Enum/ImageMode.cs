/*
 * Eleven image modes numbered 0 to 10: offline, five online forms, cut, then run and stop with
 * their error forms.
 */
using System;

namespace Define.Enum
{
    public enum ImageMode
    {
        OFFLINE,
        ONLINE,
        ONLINE_ERROR,
        ONLINE_WARNING,
        ONLINE_NOMATCH,
        ONLINE_NOCONFIG,
        ISCUT,
        RUN,
        STOP,
        RUN_ERROR,
        STOP_ERROR
    }
}
