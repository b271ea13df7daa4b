/*
 * Two exchange row directions with implicit values: Read 0 and Write 1.
 */
namespace Define.Enum
{
   public enum DataExchangeInfoRowTypeOptions
    {
        Read,

        Write,
    }
}
