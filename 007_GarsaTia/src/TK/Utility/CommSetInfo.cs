/*
 * Keeps the communication settings for COMMGR in static fields and reads driver data from COMMGR's
 * DriverInfo.dri XML file. Each lookup finds COMMGR's install folder in the registry, lets
 * GetDriverInfoPath choose the folder that holds DriverInfo.dri, then reloads the file and reads
 * attributes of its top-level elements. Any exception becomes a false result. InitCommSetting
 * reads TK.ini from ProjectInfo.GarsaTiaProjectPath, so that path must be set first, and
 * CheckCOMMGRStatus depends on a driver name having been loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;

using System.Xml.Linq;
using System.Linq;
using Delta.Communication.Protocol;
using Microsoft.Win32;

namespace GarsaTia.TK.Utility
{
    static class CommSetInfo
    {
        public enum DriverType
        {
            InterfaceError = 0,
            ComPort = 1,
            UsbPort = 2,
            EthernetPort = 3
        }
      
        
        /// <summary>
        /// -1 means not loaded. InitCommSetting reads TK.ini only while the field holds -1, and
        /// sets it back to -1 when the ID is not in DriverInfo.dri, so a later call tries again.
        /// </summary>
        static int DriverId = -1;
        static string DriverName = "";
        static string IpAddr = "0.0.0.0";
        /// <summary>
        /// The local TCP port that CheckCOMMGRStatus probes; SetCOMMGRPort replaces it without a
        /// range check.
        /// </summary>
        static int COMMGR_Port = 8895;
        static int StationNo;

        public static void InitCommSetting()
        {
            if (DriverId == -1)
            {
                // GetIspDriverID always returns true. Because it passes 1 as the default, the
                // check below stops only when TK.ini itself holds -1.
                GetIspDriverID (ref DriverId);
                if (DriverId == -1) return;
                if (GetDriverName (DriverId, ref DriverName))
                {
                    // The station number is read only after the ID is found; otherwise StationNo
                    // keeps its earlier value, which starts at 0.
                    GetIspStationNo(ref StationNo);
                }
                else
                {
                    DriverId = -1;
                }          
            }
        }
        public static string GetIPAddress()
        {
            return IpAddr;
        }
        public static int GetStationNo()
        {

            return StationNo;
        }
        public static void SetStationNo(int stationNo)
        {
            StationNo = stationNo;
        }
        public static int GetDriverID()
        {

            return DriverId;
        }
        public static void SetDriverID(int driverID)
        {
            DriverId =driverID;
            // If the ID is not found or the lookup fails, DriverName keeps its previous value.
            GetDriverName(DriverId, ref DriverName);
        }
        //獲取DriverName
        public static string GetDriverName()
        {
            return DriverName;
        }

        public static void SetDriverName(string driverName)
        {
            DriverName = driverName;
            // If the name is not found, DriverId keeps its previous value.
            GetDriverID(DriverName, ref DriverId);
        }
        


        /// <summary>
        /// 获取COMMGR Path路徑
        /// </summary>
        public static bool GetCOMMGRPath(ref string path)
        {
            try
            {
                string commandKey32 = @"HKEY_LOCAL_MACHINE\Software\MicroSoft\Windows\CurrentVersion\App Paths\COMMGR.exe";
                string commandKey64 = @"HKEY_LOCAL_MACHINE\Software\Wow6432Node\Microsoft\Windows\CurrentVersion\APP Paths\COMMGR.exe";
                string valueName = "Path";
                // Registry.GetValue returns null when the key does not exist, which moves the
                // search to the Wow6432Node key. A value that is not a string makes the cast
                // throw.
                string pathOfCOMMGR = (string)Microsoft.Win32.Registry.GetValue(commandKey32, valueName, null);

                if (pathOfCOMMGR == null)
                {
                    pathOfCOMMGR = (string)Microsoft.Win32.Registry.GetValue(commandKey64, valueName, null);

                }
                if (pathOfCOMMGR != null)
                {
                    path = pathOfCOMMGR;
                    return true;
                }
                else
                {
                    path = "";
                    return false;
                }
            }
            catch 
            {
                // On an exception, path stays as the caller passed it; only the not-found branch
                // clears it.
                return false;

            }
        }


        /// <summary>
        /// On entry, path holds COMMGR's install folder. The per-user roaming copy of
        /// DriverInfo.dri wins. For an administrator with no roaming copy, path is returned
        /// unchanged.
        /// </summary>
        private static void GetDriverInfoPath(ref string path)
        {
            string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            tempPath += "\\Delta Industrial Automation\\COMMGR\\";
            if (Delta.IO.File.IsExist_File(tempPath + "DriverInfo.dri"))
            {
                path = tempPath;
                return;
            }
            else if (CheckIsAdmin() == false)
            {
                // Drops the drive so the install path can be remapped under VirtualStore. For
                // example, C:\Tools\COMMGR\ becomes \Tools\COMMGR\ and is then looked up under the
                // local application data VirtualStore folder. A path with no backslash makes
                // IndexOf return -1 and Substring throw, which the callers turn into false.
                int charLoc = path.IndexOf('\\');
                path = path.Substring(charLoc);
                tempPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                tempPath += "\\VirtualStore"; 
                if (Delta.IO.File.IsExist_File(tempPath + path +"DriverInfo.dri"))
                {
                    path = tempPath + path;
                    return;
                }
                // With neither copy found, callers load the bare name DriverInfo.dri.
                path = string.Empty;

            }
            
        }

        private static bool CheckIsAdmin()
        {
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }
        


        /// <summary>
        /// Appends each top-level DriverName, creating the list when it is null but never clearing
        /// it, so repeated calls add duplicates. An element without DriverName throws and leaves
        /// the earlier names already added.
        /// </summary>
        public static bool GetDriverNameList( ref List<string> driverNameList)
        {
            try
            {
                string path = "";
                if (GetCOMMGRPath(ref path) == false)
                {
                    return false;
                }
                GetDriverInfoPath(ref path);
                XElement cgConfigXML = XElement.Load(path + "DriverInfo.dri");

                if (driverNameList == null)
                    driverNameList = new List<string>();
                foreach (XElement drivers in cgConfigXML.Elements()) // Elements() 迴圈
                {
                  

                    string driverName = drivers.Attribute("DriverName").Value;
                    driverNameList.Add(driverName);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        //獲取Driver ID
        public static bool GetDriverID(string driverName,ref int driverID)
        {
            try
            {
                string path ="";
                if (GetCOMMGRPath (ref path) == false)
                {
                    return false;
                }
                GetDriverInfoPath(ref path);
                XElement cgConfigXML = XElement.Load(path  + "DriverInfo.dri");
                var queryDriverName = from drivers in cgConfigXML.Elements()  // Elements() 迴圈
                                      where (string)drivers.Attribute ("DriverName") == driverName
                                      select drivers.Attribute("DriverID");

                // The query is deferred, so Any() and the foreach each enumerate it; the loop
                // returns on the first match.
                if (queryDriverName.Any())//有資料可執行
                {
                    foreach (var query in queryDriverName ) //query 依順序找到的順位 drivers
                    {

                        driverID = int.Parse( (string)query);
                        return true; //只要第一筆
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        //獲取IP 列表
        public static bool GetIPList(int driverID, ref List<string> ipList)
        {
            try
            {
                // The list is cleared before any check, so a false result can leave it empty or
                // partly filled.
                if (ipList != null)
                    ipList.Clear();
                string path = "";
                if (GetCOMMGRPath(ref path) == false)
                {
                    return false;
                }
                GetDriverInfoPath(ref path);
                XElement cgConfigXML = XElement.Load(path + "DriverInfo.dri");
                if (ipList == null)
                    ipList = new List<string>();
                // This compares attribute text with driverID.ToString(), so a stored 07 does not
                // match 7.
                IEnumerable<XElement> netInfo =
                (from drivers in cgConfigXML.Elements() // Elements() 迴圈
                 where (string)drivers.Attribute("DriverID") == driverID.ToString()
                 select drivers.Element("NetInfo"));
                if (netInfo.Any())
                {
                    // Flattens the children of every matched NetInfo; each child needs
                    // RemoteIPAddr, or .Value throws.
                    foreach (var netInfoElement in netInfo.Elements() )
                    {

                        ipList.Add(netInfoElement.Attribute("RemoteIPAddr").Value);

                    }
                    // True only means a driver with this ID exists; the list can still be empty.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception )
            {
                return false;
            }



        }
      
        //獲取驅動類型
        public static bool GetDriverType(int driverID, ref int driverType)
        {
            try
            {
                string path = "";
                if (GetCOMMGRPath(ref path) == false)
                {
                    return false;
                }
                GetDriverInfoPath(ref path);
                XElement cgConfigXML = XElement.Load(path + "DriverInfo.dri");
                var queryDriverID = from drivers in cgConfigXML.Elements()  // Elements() 迴圈
                                    where (string)drivers.Attribute("DriverID") == driverID.ToString()
                                    select drivers.Attribute("CommInterface");
                if (queryDriverID.Any())//有資料可執行
                {
                    foreach (var query in queryDriverID ) //query 依順序找到的順位
                    {

                        driverType = int.Parse( (string)query);
                        return true; //只要第一筆

                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Assigns driverName only when the ID is found. A match without a DriverName attribute
        /// sets it to null and still returns true.
        /// </summary>
        static bool GetDriverName(int driverID,ref string driverName)
        {
            try
            {
                string path = "";
                if (GetCOMMGRPath(ref path) == false)
                {
                    return false;
                }
                GetDriverInfoPath(ref path);
                XElement cgConfigXML = XElement.Load(path + "DriverInfo.dri");
                var queryDriverID = from drivers in cgConfigXML.Elements()  // Elements() 迴圈
                                    where (string)drivers.Attribute("DriverID") == driverID.ToString()
                                    select drivers.Attribute("DriverName");
                if (queryDriverID.Any())//有資料可執行
                {
                    foreach (var query in queryDriverID) //query 依順序找到的順位
                    {

                        driverName = (string)query;
                        return true; //只要第一筆

                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Reads key COM Port ID in section Main Machine of TK.ini.
        /// </summary>
        public static bool GetIspDriverID(ref int driverID)
        {
            Delta.IO.Ini ini = new Delta.IO.Ini(ProjectInfo.GarsaTiaProjectPath + "\\TK.ini");

            driverID = ini.ReadInteger("Main Machine", "COM Port ID", 1);
            return true;
        }
        public static bool GetIspStationNo(ref int stationNo)
        {
            Delta.IO.Ini ini = new Delta.IO.Ini(ProjectInfo.GarsaTiaProjectPath + "\\TK.ini");
            stationNo = ini.ReadInteger("Main Machine", "Stat No", 1);
            return true;
        }


        public static bool CheckCOMMGRStatus(out string errorMsg)
        {
            errorMsg = "";


            // DriverName starts empty and is filled only by InitCommSetting, SetDriverID or
            // SetDriverName.
            if (GetDriverName () == null || GetDriverName () == "")
            {
                errorMsg = Resource.Resx.MultiLanguage.GetString("Language", "NO_COMMGR");
                return false;
            }
            try
            {
                TcpClientConnctor tcp = new TcpClientConnctor();
                tcp.Open("127.0.0.1", GetCOMMGRPort());
                tcp.Close();
            }
            catch 
            {
                errorMsg = Resource.Resx.MultiLanguage.GetString("Language", "NO_COMMGR");
                return false;
            }
            return true;
        }

        public static int GetCOMMGRPort()
        {

            return COMMGR_Port;
        }
        public static void SetCOMMGRPort(int port)
        {
            COMMGR_Port = port;
        }

    }
}
