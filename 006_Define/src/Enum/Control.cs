/*
 * Five Control members, valued from Refresh 0 through Show 4 in the order declared.
 */
namespace Define.Enum
{
    public enum Control
    {
        Refresh,

        Disable,

        Enable,

        Hide,

        Show
    }
}
