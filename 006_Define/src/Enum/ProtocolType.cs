/*
 * Eight protocol kinds numbered 0 to 7, each with a Description. Unknown is 0 and the default.
 * Some descriptions add spaces or punctuation, so EtherNetIp is shown as EtherNet/IP.
 */
using System;
using System.ComponentModel;

namespace Define.Enum
{
    public enum ProtocolType
    {
        [Description("Unknown")]
        Unknown,
        [Description("Modbus")]
        Modbus,
        [Description("Modbus TCP")]
        ModbusTCP,
        [Description("EtherNet/IP")]
        EtherNetIp,
        [Description("EtherCAT")]
        EtherCAT,
        [Description("CANopen")]
        CANopen,
        [Description("DeviceNet")]
        DeviceNet,
        [Description("IO-Link")]
        IO_Link
    }
}
