using System.Net.NetworkInformation;

namespace Communication.Common
{
    /// <summary>
    /// One ICMP echo; an address that cannot be pinged at all counts as not answering.
    /// </summary>
    internal static class Pinger
    {
        public static bool Ping(string ip, int timeout)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    return ping.Send(ip, timeout).Status == IPStatus.Success;
                }
            }
            catch (PingException)
            {
                return false;
            }
        }
    }
}
