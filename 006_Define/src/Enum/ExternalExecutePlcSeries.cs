/*
 * Three PLC series numbered 0 to 2 in order: DVP, AH, AS.
 */
using System;

namespace Define.Enum
{
    public enum ExternalExecutePlcSeries
    {
        DVP,
        AH,
        AS
    }
}
