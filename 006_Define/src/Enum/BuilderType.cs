/*
 * Three builder kinds, each with a Description attribute holding its display text, such as
 * "EtherNet I/P" for EIP_Builder.
 */
using System;
using System.ComponentModel;

namespace Define.Enum
{
    public enum BuilderType
    {
        [DescriptionAttribute("Hardware Configration")]
        HWCONFIG,

        [DescriptionAttribute("EtherNet I/P")]
        EIP_Builder,

        [DescriptionAttribute("IO-Link")]
        IOLink_Builder,
    }
}
