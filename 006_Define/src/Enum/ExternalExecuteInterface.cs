/*
 * Two interface choices: RS232 is 0 and the default, Ethernet 1.
 */
using System;

namespace Define.Enum
{
    public enum ExternalExecuteInterface
    {
        RS232,
        Ethernet
    }
}
