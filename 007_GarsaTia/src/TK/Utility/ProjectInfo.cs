/*
 * Holds process-wide project state in a static class: launch flags, project paths for three
 * project kinds, fixed limits, file extensions and paths under the application folder. Most
 * members are plain settable values. GetHwPlcLabelName and the rack/slot accessors work only after
 * IsOpenFromHw is true; otherwise they show a message box. GetISPSoftPath searches the registry
 * the way CommSetInfo.GetCOMMGRPath does but reports failure with a message box.
 */
using DevExpress.XtraEditors;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Linq;
using Delta.Communication.Protocol;

namespace GarsaTia.TK.Utility
{
    public enum NodeProtocol 
    { 
        BASE,
        EIP,
        ECAT,
        GarsaTia 
    }


    static class ProjectInfo
    {
        #region GarsaTia+專案資訊-----------------------------------------
        //委託製作客製化人機
        public static bool IsOpenFromHw { get; set; } 
        //TK+操作過
        public static bool IsOperated { get; set; }

        /// <summary>
        /// These limits and codes are public static fields, not constants, so any code can reassign
        /// them at run time.
        /// </summary>
        public static int AH_SLOTS_MAX = 12;
        public static int AH_RACKS_MAX = 8;

        public static int EDS_DELTA_VENDCODE = 799;

        //專案路徑
        public static string ProjectPath { get; set; }
        //專案名稱
        public static string ProjectName { get; set; }
        //MDI風格名稱
        public static string SkinName { get; set; }

        public static GarsaTia_MainFrm MainForm { get; set; }
        public static NodeProtocol BuilderCode { get; set; }
        // for network monitor
        public static int MonitorNetworkId = -1;
        public static bool IsMonitor = false;
        public static string DEFAULT_START_IP = "192.168.1.1";

        // ecat File ext
        public static string ECAT_NETWORK = "ecat.nwk";
        public static string ECAT_TAG = "ecat.tag";
        public static string ECAT_UI_FILE_EXT = ".ecatproj";
        public static string ECAT_ENI_EXT = ".eni";

        public static string GetHwPlcLabelName()
        {
            if (IsOpenFromHw == false)
            {
                XtraMessageBox.Show ("The project doesn't open from hwconfig");
                return "";
            }
            // The ini file is named after the ISP project and sits in its folder; for example,
            // IspProjectPath C:\P and IspProjectName Line1 give C:\P\Line1.ini. Both properties
            // must be set before this call.
            Delta.IO.Ini ini = new Delta.IO.Ini(IspProjectPath + "\\" + IspProjectName + ".ini");
            return ini.ReadString("PRJ_DATA", "DEVICE_LABEL", "", 500);
        }
        #endregion-------------------------------------------------------

        #region 語系設定-----------------------------------------------
        public static int LangCode { get; set; }
        #endregion------------------------------------------------------

        #region ISP專案--------------------------------------------------

        public static string IspProjectPath { get; set; }
        public static string IspProjectName { get; set; }

        #endregion-------------------------------------------------------

        #region TKSoft專案-----------------------------------------------

        /// <summary>
        /// Folder of TK.ini, which CommSetInfo reads for the driver ID and station number.
        /// </summary>
        public static string GarsaTiaProjectPath { get; set; }


        #endregion-------------------------------------------------------

        #region EIP----------------------------------------------------

        /// <summary>
        /// 獲取程序啟動路徑
        /// </summary>
        /// <returns></returns>
        public static string GetEipExePath()
        {

            // Application.StartupPath has no trailing separator, so the paths below add one; for
            // example, C:\App gives C:\App\DescrFile\EIP_EDS\ from GetEdsPath.
            return System.Windows.Forms.Application.StartupPath;
        }

        /// <summary>
        /// EDS永續資料夾路徑
        /// </summary>
        /// <returns></returns>
        public static string GetEdsPath()
        {
            // Ends with a separator so callers can append a file name, whereas GetEdsXmlListPath
            // returns a file.
            return GetEipExePath() + "\\DescrFile\\EIP_EDS\\";
        }

        /// <summary>
        /// GarsaTia_EDS列表XML檔案路徑
        /// </summary>
        /// <returns></returns>
        public static string GetEdsXmlListPath()
        {
            return GetEipExePath() + "\\DescrFile\\EIP_EDS\\Index_Table\\ProdCatalog.edsit";
        }

        /// <summary>
        /// 獲取TKSoft_EDS NetIcon圖檔路徑
        /// </summary>
        /// <returns></returns>
        public static string GetProdNetIconPath()
        {
            return GetEipExePath() + "\\DescrFile\\EIP_EDS\\Image\\ProdNetIcon\\";
        }
        /// <summary>
        /// 获取TKSoft_EDS Icon圖檔路徑
        /// </summary>
        /// <returns></returns>
        public static string GetProdIconPath()
        {
            return GetEipExePath() + "\\DescrFile\\EIP_EDS\\Image\\ProdIcon\\";
        }

        #endregion-----------------------------------------------------

        #region 透過登錄檔查找ISPSoft路徑--------------------------------
        public static bool GetISPSoftPath(ref string path)
        {

            try
            {
                string commandKey32 = @"HKEY_LOCAL_MACHINE\Software\MicroSoft\Windows\CurrentVersion\App Paths\ISPSoft.exe";
                string commandKey64 = @"HKEY_LOCAL_MACHINE\Software\Wow6432Node\Microsoft\Windows\CurrentVersion\APP Paths\ISPSoft.exe";
                string valueName = "Path";
                // The plain App Paths key is tried first, and the Wow6432Node key only when the
                // first returns null.
                string pathOfISPSoft = (string)Microsoft.Win32.Registry.GetValue(commandKey32, valueName, null);

                if (pathOfISPSoft == null)
                {
                    pathOfISPSoft = (string)Microsoft.Win32.Registry.GetValue(commandKey64, valueName, null);

                }
                if (pathOfISPSoft != null)
                {
                    path = pathOfISPSoft;
                    return true;
                }
                else
                {
                    path = "";

                    XtraMessageBox.Show("Bug Call GetISPSoftPath() Error");
                    return false;
                }
            }
            catch 
            {

                // On an exception, path is left unchanged, whereas the not-found branch sets it to
                // an empty string.
                XtraMessageBox.Show("Bug Call GetISPSoftPath() Error");
                return false;

            }
        }

        #endregion-------------------------------------------------------

        #region 取出硬設站的Rack Slot No
        /// <summary>
        /// Both stay 0 until SetStationRackSlot stores values.
        /// </summary>
        static int StationRackNo = 0;
        static int StationSlotNo = 0;
        /// <summary>
        /// When IsOpenFromHw is false, returns -1 for both after a message box. The values are not
        /// checked against AH_RACKS_MAX or AH_SLOTS_MAX.
        /// </summary>
        public static void GetStationRackSlot(out int rackNo, out int slotNo)
        {
            if (IsOpenFromHw == false)
            {
                XtraMessageBox.Show ("Bug It isn't launch from hw");
                rackNo = -1;
                slotNo = -1;
                return;
            }
            rackNo = StationRackNo ;
            slotNo = StationSlotNo ;
        }

        /// <summary>
        /// Stores nothing unless IsOpenFromHw is already true, so that flag must be set first.
        /// </summary>
        public static void SetStationRackSlot (int rackNo, int slotNo)
        {
            if (IsOpenFromHw == false)
            {
                XtraMessageBox.Show("Bug It isn't launch from hw");
                return;
            }
            StationRackNo = rackNo;
            StationSlotNo = slotNo;
        }

        #endregion-------------------------------------------------------

    }
}
