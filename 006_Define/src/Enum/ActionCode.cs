/*
 * Three action codes with explicit values: import 0, delete 1, image 2.
 */
namespace Define.Enum
{
    public enum ActionCode
    {
        ACTION_IMPORT = 0,

        ACTION_DELETE = 1,

        ACTION_IMAGE = 2
    }
}
