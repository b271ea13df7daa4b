/*
 * Reads the communication manager's driver settings from its DriverInfo.dri XML file. Each public
 * lookup other than GetCommgrPath runs the same chain. GetCommgrPath finds the install directory
 * in the registry. GetDriverInfoPath then replaces that directory with the first DriverInfo.dri
 * found in a fixed search order. Finally XElement.Load parses the file, and a LINQ query matches
 * top-level elements by DriverName or DriverID. The file is read again on every call and no state
 * is kept between calls; only the registry lookup is wrapped in try/catch, so load and parse
 * errors reach the caller.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.IO;
using System.Xml.Linq;
using System;

namespace Utility
{
    public static class CommgrSetInfo
    {
        /// <summary>
        /// Member values are the codes stored in the CommInterface attribute, which GetDriverType
        /// and GetDriverInterface map straight onto members, so they follow the file's codes rather
        /// than declaration order (AS300_SIMULATOR is 11, AS200_SIMULATOR 12); Description gives
        /// display text, PCI has none, and UNKNOW is the preset for out parameters.
        /// </summary>
        public enum DriverInterface
        {
            [System.ComponentModel.Description("RS232/422/485")]
            RS232_RS422_RS485 = 1,
            [System.ComponentModel.Description("USB (Virtual COM)")]
            USB_VIRTUAL_COM = 2,
            [System.ComponentModel.Description("Ethernet")]
            ETHERNET = 3,
            PCI = 4,
            [System.ComponentModel.Description("DirectLink (USB)")]
            DIRECTLINK_USB = 5,
            [System.ComponentModel.Description("DirectLink (Ethernet)")]
            DIRECTLINK_ETHERNET = 6,
            [System.ComponentModel.Description("DVP Simulator")]
            DVP_SIMULATOR = 7,
            [System.ComponentModel.Description("AH5x0 Simulator")]
            AH5X0_SIMULATOR = 8,
            [System.ComponentModel.Description("AH5x1 Simulator")]
            AH5X1_SIMULATOR = 9,
            [System.ComponentModel.Description("AS200 Simulator")]
            AS200_SIMULATOR = 12,
            [System.ComponentModel.Description("AS300 Simulator")]
            AS300_SIMULATOR = 11,
            UNKNOW = 999
        }

        /// <summary>
        /// Appends every top-level element's DriverName in file order, creating the list when it is
        /// null but never clearing an existing one, so two calls on the same list duplicate names;
        /// each element must carry DriverName because .Value is read without a null check, and
        /// false comes only from a missing registry entry.
        /// </summary>
        public static bool GetDriverNameList(ref List<string> driverNameList)
        {
            String path = string.Empty;

            if (!GetCommgrPath(ref path))
            {
                return false;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);
            if (driverNameList == null)
            {
                driverNameList = new List<string>();
            }

            foreach (var drivers in file.Elements())
            {
                String driverName = drivers.Attribute("DriverName").Value;
                driverNameList.Add(driverName);
            }

            return true;
        }

        /// <summary>
        /// Tries four registry locations in turn: COMMGR.exe under the native App Paths key, then
        /// under Wow6432Node, then the same two for CommMan.exe. The first non-null Path value is
        /// written to path. Any exception becomes false and leaves path unchanged.
        /// </summary>
        public static bool GetCommgrPath(ref String path)
        {
            try
            {
                const String subKey = @"HKEY_LOCAL_MACHINE\Software\MicroSoft\Windows\CurrentVersion\App Paths\COMMGR.exe";
                const String keyName = "Path";

                var variableStr = (string)Registry.GetValue(subKey, keyName, null);

                //如果相關registry為null，代表user端可能是Win7 64 site，所以另外執行Win7 64 site的registry
                if (variableStr == null)
                    variableStr = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Wow6432Node\Microsoft\Windows\CurrentVersion\APP Paths\COMMGR.exe", keyName, null);

                if (variableStr == null)
                    variableStr = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\MicroSoft\Windows\CurrentVersion\App Paths\CommMan.exe", keyName, null);

                if (variableStr == null)
                    variableStr = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Wow6432Node\Microsoft\Windows\CurrentVersion\APP Paths\CommMan.exe", keyName, null);

                if (variableStr != null)
                {
                    path = variableStr;
                    return true;
                }

                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Swaps the directory in path for the DriverInfo.dri to read, in priority order: the
        /// per-user roaming COMMGR folder, the registry directory, then its VirtualStore mirror.
        /// The file name is appended with no separator added, and if no candidate exists path is
        /// left as the bare directory.
        /// </summary>
        static void GetDriverInfoPath(ref String path)
        {
            String virtualStorePath = GetCommgrVirtualStorePath(path);
            virtualStorePath += "DriverInfo.dri";

            String RoamingPath = GetCommgrRoamingPath();
            RoamingPath += "DriverInfo.dri";

            if (File.Exists(RoamingPath))
            {
                path = RoamingPath;
                return;
            }

            //如果 DriverInfo.dri存在 commgr.exe同目錄下, 則優先使用,
            //這個情況通常發生在tester以手動新增Driver方式修改DriverInfo.exe
            if (File.Exists(path + "DriverInfo.dri"))
            {
                path = path + "DriverInfo.dri";
                return;
            }

            if (File.Exists(virtualStorePath))
            {
                path = virtualStorePath;
                return;
            }
        }

        /// <summary>
        /// Maps an install directory to its per-user VirtualStore copy by dropping everything
        /// before the first backslash (the drive) and prefixing the local application-data folder
        /// plus \VirtualStore; for example C:\Program Files\COMMGR\ becomes that folder followed by
        /// \VirtualStore\Program Files\COMMGR\.
        /// </summary>
        static string GetCommgrVirtualStorePath(String commgrRegPath)
        {
            int index = commgrRegPath.IndexOf('\\');
            var filename = commgrRegPath.Substring(index);

            filename = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + (@"\VirtualStore") + filename;

            return filename;
        }

        /// <summary>
        /// Fixed COMMGR folder under the roaming application-data directory, ending in a backslash
        /// so a file name can be appended directly.
        /// </summary>
        static string GetCommgrRoamingPath()
        {
            var filename = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Delta Industrial Automation\COMMGR" + "\\";

            return filename;
        }

        /// <summary>
        /// Parses the DriverID of the first element whose DriverName equals driverName exactly
        /// (case-sensitive) into driverId. The (String) cast on XAttribute yields null for a
        /// missing attribute, so elements without DriverName are skipped rather than throwing.
        /// driverId is untouched when false is returned.
        /// </summary>
        public static bool GetDriverIdByDriverName(String driverName, ref int driverId)
        {
            String path = string.Empty;

            if (!GetCommgrPath(ref path))
            {
                return false;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);

            var drivers = from l in file.Elements()
                          where (String)l.Attribute("DriverName") == driverName
                          select l.Attribute("DriverID");

            //如果上面boolean尋找結果為true，代表有找到，接下來使用foreach一個一個找到根據GetDriverIdByDriverName()
            //傳入的driverIdName，返回值為int的driverId
            if (drivers.Any())
            {
                foreach (var item in drivers)
                {
                    driverId = int.Parse((string)item); //做int.Parse(XAttribute)一定會發生錯誤，解法:int.Parse((String)XAttribute)
                    return true;
                }

                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reverse of GetDriverIdByDriverName. driverId is turned into its decimal string and
        /// compared with each DriverID attribute as text, so a stored "05" does not match 5. The
        /// first match's DriverName goes into driverName, and it is null if that element lacks the
        /// attribute.
        /// </summary>
        public static bool GetDriverNameByDriverId(Int32 driverId, ref String driverName)
        {
            String path = string.Empty;
            if (!GetCommgrPath(ref path))
            {
                return false;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);

            var driverNameXElement = from l in file.Elements()
                                     where (String)l.Attribute("DriverID") == driverId.ToString()
                                     select l.Attribute("DriverName");

            if (driverNameXElement.Any())
            {
                foreach (var item in driverNameXElement)
                {
                    driverName = (string)item;
                    return true;
                }

                return false; // 因為 driverID 重覆時，我只需要一組值
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Collects RemoteIPAddr from every child of the NetInfo element of each driver with this
        /// ID, so duplicate IDs merge their entries; the list is cleared first, even on paths that
        /// then return false.
        /// </summary>
        public static bool GetIpList(int driverId, List<String> ipList)
        {
            ipList.Clear();

            String path = string.Empty;

            if (!GetCommgrPath(ref path))
            {
                return false;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);

            if (ipList == null)
            {
                ipList = new List<string>();
            }

            var netInfoSubLinq = from l in file.Elements()
                                 where (String)l.Attribute("DriverID") == driverId.ToString()
                                 select l.Element("NetInfo");

            if (netInfoSubLinq.Any())
            {
                // Elements() on the sequence skips null entries, so a matching driver without
                // NetInfo yields no children and the method still returns true with an empty list.
                var netInfoSubNode = netInfoSubLinq.Elements();

                foreach (var item in netInfoSubNode)
                {
                    ipList.Add(item.Attribute("RemoteIPAddr").Value);
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public static int GetPort(int driverId, string ip)
        {
            String path = string.Empty;

            if (!GetCommgrPath(ref path))
            {
                return 502;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);

            var netInfoSubLinq = from l in file.Elements()
                                 where (String)l.Attribute("DriverID") == driverId.ToString()
                                 select l.Element("NetInfo");

            if (netInfoSubLinq.Any())
            {
                var netInfoSubNode = netInfoSubLinq.Elements();

                foreach (var item in netInfoSubNode)
                {
                    if (item.Attribute("RemoteIPAddr").Value.Equals(ip))
                    {
                        return int.Parse(item.Attribute("RemotePort").Value);
                    }
                }
                return 502;
            }
            else
            {
                return 502;
            }
        }

        /// <summary>
        /// Same matching as GetPort, returning the RemoteComment of the first entry whose address
        /// equals ip, or string.Empty on any miss; a matched entry without RemoteComment throws on
        /// .Value.
        /// </summary>
        public static String GetRemoteComment(int driverId, string ip)
        {
            String path = string.Empty;

            if (!GetCommgrPath(ref path))
            {
                return string.Empty;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);

            var netInfoSubLinq = from l in file.Elements()
                                 where (String)l.Attribute("DriverID") == driverId.ToString()
                                 select l.Element("NetInfo");

            if (netInfoSubLinq.Any())
            {
                var netInfoSubNode = netInfoSubLinq.Elements();

                foreach (var item in netInfoSubNode)
                {
                    if (item.Attribute("RemoteIPAddr").Value.Equals(ip))
                    {
                        return item.Attribute("RemoteComment").Value;
                    }
                }
                return string.Empty;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Same matching again for RemoteDeviceTypeStr; every miss returns string.Empty, which
        /// callers cannot tell apart from an entry that stores an empty value.
        /// </summary>
        public static String GetRemoteDeviceTypeStr(int driverId, string ip)
        {
            String path = string.Empty;

            if (!GetCommgrPath(ref path))
            {
                return string.Empty;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);

            var netInfoSubLinq = from l in file.Elements()
                                 where (String)l.Attribute("DriverID") == driverId.ToString()
                                 select l.Element("NetInfo");

            if (netInfoSubLinq.Any())
            {
                var netInfoSubNode = netInfoSubLinq.Elements();

                foreach (var item in netInfoSubNode)
                {
                    if (item.Attribute("RemoteIPAddr").Value.Equals(ip))
                    {
                        return item.Attribute("RemoteDeviceTypeStr").Value;
                    }
                }

                return string.Empty;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Parses the first matching CommInterface as an integer and casts it to DriverInterface.
        /// The cast does not check the value against the enum, so an unlisted code such as 10
        /// returns true with an unnamed value, not UNKNOW. Non-numeric text throws FormatException.
        /// </summary>
        public static bool GetDriverType(int driverId, out CommgrSetInfo.DriverInterface driverType)
        {
            driverType = CommgrSetInfo.DriverInterface.UNKNOW;

            String path = string.Empty;

            if (!GetCommgrPath(ref path))
            {
                return false;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);

            var drivers = from l in file.Elements()
                          where (String)l.Attribute("DriverID") == driverId.ToString()
                          select l.Attribute("CommInterface");

            if (drivers.Any())
            {
                foreach (var item in drivers)
                {
                    driverType = (CommgrSetInfo.DriverInterface)int.Parse((string)item);
                    return true;
                }

                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Differs from GetDriverType only in using Enum.Parse, which accepts either a number or a
        /// member name such as ETHERNET (case-sensitive). An unknown name throws ArgumentException,
        /// while an undefined number passes through as with the cast.
        /// </summary>
        public static bool GetDriverInterface(int driverId, out CommgrSetInfo.DriverInterface driverInterface)
        {
            driverInterface = CommgrSetInfo.DriverInterface.UNKNOW;

            String path = string.Empty;

            if (!GetCommgrPath(ref path))
            {
                return false;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);

            var drivers = from l in file.Elements()
                          where (String)l.Attribute("DriverID") == driverId.ToString()
                          select l.Attribute("CommInterface");

            if (drivers.Any())
            {
                foreach (var item in drivers)
                {
                    driverInterface = (CommgrSetInfo.DriverInterface)Enum.Parse(typeof(CommgrSetInfo.DriverInterface), item.Value);

                    return true;
                }

                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads an attribute on the NetInfo element itself, not on its children. The select yields
        /// null for a matching driver without NetInfo, hence the null check. The first NetInfo
        /// carrying EthCardName wins, and false is returned if none does.
        /// </summary>
        public static bool GetEthCardName(int driverId, out string ethCardName)
        {
            ethCardName = string.Empty;

            String path = string.Empty;

            if (!GetCommgrPath(ref path))
            {
                return false;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);

            var netInfoSubLinq = from l in file.Elements()
                                 where (String)l.Attribute("DriverID") == driverId.ToString()
                                 select l.Element("NetInfo");

            if (netInfoSubLinq.Any())
            {
                foreach (var item in netInfoSubLinq)
                {
                    if (item != null)
                    {

                        if (item.Attribute("EthCardName") != null)
                        {
                            ethCardName = item.Attribute("EthCardName").Value;

                            return true;
                        }
                    }
                }

                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern as GetEthCardName for the MACAddr attribute of NetInfo; the text is
        /// returned as stored, with no format check.
        /// </summary>
        public static bool GetEthCardMacAddress(int driverId, out string ethCardMacAddress)
        {
            ethCardMacAddress = string.Empty;

            String path = string.Empty;
            if (!GetCommgrPath(ref path))
            {
                return false;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);

            var netInfoSubLinq = from l in file.Elements()
                                 where (String)l.Attribute("DriverID") == driverId.ToString()
                                 select l.Element("NetInfo");

            if (netInfoSubLinq.Any())
            {
                foreach (var item in netInfoSubLinq)
                {
                    if (item != null)
                    {

                        if (item.Attribute("MACAddr") != null)
                        {
                            ethCardMacAddress = item.Attribute("MACAddr").Value;

                            return true;
                        }
                    }
                }

                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern for the LocalIPAddr attribute of NetInfo; localIpAddress stays string.Empty
        /// whenever false is returned.
        /// </summary>
        public static bool GetLocalIpAddress(int driverId, out string localIpAddress)
        {
            localIpAddress = string.Empty;

            String path = string.Empty;

            if (!GetCommgrPath(ref path))
            {
                return false;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);

            var netInfoSubLinq = from l in file.Elements()
                                 where (String)l.Attribute("DriverID") == driverId.ToString()
                                 select l.Element("NetInfo");

            if (netInfoSubLinq.Any())
            {
                foreach (var item in netInfoSubLinq)
                {
                    if (item != null)
                    {

                        if (item.Attribute("LocalIPAddr") != null)
                        {
                            localIpAddress = item.Attribute("LocalIPAddr").Value;

                            return true;
                        }
                    }
                }

                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads PortNumber from the driver's ComInfo element instead of NetInfo. portNumber stays
        /// -1 when COMMGR is not registered, the driver is unknown, or no ComInfo has the
        /// attribute. A non-numeric PortNumber throws FormatException from int.Parse instead of
        /// returning false.
        /// </summary>
        public static bool GetPortNumber(int driverId, out int portNumber)
        {
            portNumber = -1;

            String path = string.Empty;

            if (!GetCommgrPath(ref path))
            {
                return false;
            }

            GetDriverInfoPath(ref path);

            var file = XElement.Load(path);

            var comInfoSubLinq = from l in file.Elements()
                                 where (String)l.Attribute("DriverID") == driverId.ToString()
                                 select l.Element("ComInfo");

            if (comInfoSubLinq.Any())
            {
                foreach (var item in comInfoSubLinq)
                {
                    if (item != null)
                    {

                        if (item.Attribute("PortNumber") != null)
                        {
                            portNumber = int.Parse(item.Attribute("PortNumber").Value);

                            return true;
                        }
                    }
                }

                return false;
            }
            else
            {
                return false;
            }
        }
    }

}
