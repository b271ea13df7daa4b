/*
 * Three communication actions with implicit values: Upload 0, Download 1, Scan 2.
 */
namespace Define.Enum
{
    public enum CommunicationAction
    {
        Upload,

        Download,

        Scan,
    }
}
