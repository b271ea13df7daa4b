/*
 * Two IP address modes with implicit values: Static_Ip 0 and DHCP 1.
 */
namespace Define.Enum
{
    public enum DefIpMode
    {       
        Static_Ip,

        DHCP
    }
}
