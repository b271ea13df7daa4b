/*
 * Three coil states with implicit values: FORCEOFF 0, FORCEON 1, NONE 2.
 */
namespace Define.Enum
{
    public enum CoilStatus
    {
        FORCEOFF,
        FORCEON,
        NONE
    }
}
