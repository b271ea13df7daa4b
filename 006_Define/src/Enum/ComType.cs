/*
 * Three serial link types valued 0 to 2. Each Description attribute repeats its member name.
 */
using System.ComponentModel;
namespace Define.Enum
{
    public enum ComType
    {
        [DescriptionAttribute("RS232")]
        RS232,

        [DescriptionAttribute("RS422")]
        RS422,

        [DescriptionAttribute("RS485")]
        RS485,
    }
}
