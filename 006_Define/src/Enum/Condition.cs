/*
 * Eight comparison conditions, valued 0 through 7 in the order listed.
 */
namespace Define.Enum
{
    public enum Condition
    {
        Between,

        NotBetween,

        Equal,

        NotEqual,

        Greater,

        Less,

        GreaterOrEqual,

        LessOrEqual
    }
}
