/*
 * Finds the machine's Ethernet-type adapters and answers two questions from them: whether an IPv4
 * string both answers a ping and is assigned to an operational adapter, and which IPv4 address the
 * adapter with a given MAC has. Wireless, loopback and other adapter types are never considered.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace Communication.Common
{
    internal static class EthernetCardInfo
    {
        public static List<NetworkInterface> GetAllEthernetCardInfo()
        {
            List<NetworkInterface> list = new List<NetworkInterface>();

            foreach (var card in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (card.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    list.Add(card);
            }

            return list;
        }

        public static bool CheckIPWork(string ip)
        {
            if (string.IsNullOrEmpty(ip))
                return false;

            // The ping runs first, so an address that does not answer fails even if it is
            // configured locally.
            if (!Pinger.Ping(ip, 500))
                return false;

            foreach (var card in GetAllEthernetCardInfo())
            {
                if (card.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (var unicast in card.GetIPProperties().UnicastAddresses)
                    {
                        if (unicast.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            if (unicast.Address.ToString().Equals(ip))
                                return true;
                        }
                    }
                }
            }

            return false;
        }

        public static string GetIPAddrByEthCardMAC(string mac)
        {
            if (string.IsNullOrEmpty(mac))
                return null;

            // PhysicalAddress.ToString gives bare hex, so "aa:bb:cc:dd:ee:ff" becomes
            // "AABBCCDDEEFF"; dashes are not removed.
            mac = mac.Replace(":", "");
            mac = mac.ToUpper();

            foreach (var card in GetAllEthernetCardInfo())
            {
                if (card.GetPhysicalAddress().ToString().ToUpper().Equals(mac))
                {
                    foreach (var unicast in card.GetIPProperties().UnicastAddresses)
                    {
                        if (unicast.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            // First IPv4 address of the first matching card, whatever its
                            // operational status.
                            return unicast.Address.ToString();
                        }
                    }
                }
            }

            return null;
        }
    }
}
