/*
 * Lists the selectable serial baud rates. Each member's value equals its rate in bits per second,
 * so casting a member to int gives the rate directly, for example Baudrate9600 gives 9600.
 */
namespace Define.Enum
{
    public enum BaudrateType
    {
        Baudrate1200 = 1200,

        Baudrate1800 = 1800,

        Baudrate2400 = 2400,

        Baudrate4800 = 4800,

        Baudrate7200 = 7200,

        Baudrate9600 = 9600,

        Baudrate14400 = 14400,

        Baudrate19200 = 19200,

        Baudrate38400 = 38400,

        Baudrate57600 = 57600,

        Baudrate76800 = 76800,

        Baudrate115200 = 115200,

        Baudrate128000 = 128000,

        Baudrate230400 = 230400,

        Baudrate460800 = 460800,
    }
}
