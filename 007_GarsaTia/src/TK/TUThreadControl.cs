/*
 * Holds ten boolean flags that all start false; nine are private, and only SR_Module_Info is
 * public.
 */
namespace GarsaTia.TK {
    public class TUThreadControl {


        /// <summary>
        /// Public field, so any code holding this instance can read or change it directly.
        /// </summary>
        public bool SR_Module_Info = false;
        /****TU模块参数下载线程****/
        private bool TU_Module_ParaDownload = false;
        /*****TU模块状态设置线程*****/
        private bool TU_Module_SetStatus = false;
        /*****TU模块在线状态**********/
        private bool TU_Module_Online = false;
        /******TU模块信息读取线程*****/
        private bool TU_Module_ReadInfo = false;
        /*****TU下载电压线程*********/
        private bool TU_Module_DownloadSel = false;
        /*****TU上载电压线程*********/
        private bool TU_Module_UploadSel = false;
        /*****TU模块CR45*************/
        private bool TU_Module_TUSetCR45 = false;
        /*****TU模块RSO*************/
        private bool TU_Module_TU_SET_RESET_OUT = false;
        private bool TU_Module_SetCRValue = false;


    }
}
