/*
 * Two fitting kinds, Transistor 0 and Relay 1, each with a Description.
 */
using System;
using System.ComponentModel;

namespace Define.Enum
{
    public enum FittingType
    {
        [Description("Transistor")]
        Transistor,
        [Description("Relay")]
        Relay
    }
}
