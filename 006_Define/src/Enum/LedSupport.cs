/*
 * Four LED support levels numbered 0 to 3; None is the default.
 */
using System;

namespace Define.Enum
{
    public enum LedSupport
    {
        None,
        MS_Only,
        NS_Only,
        MS_and_NS_Both
    }
}
