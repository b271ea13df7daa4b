using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace Communication.Protocol.AS
{
    /*
    * 傳輸封包參數
    */
    public class AsPacketParameter
    {
        /// <summary>
        /// Slave從站站號
        /// </summary>
        public byte SlaveID { get; set; }

        /// <summary>
        /// Function Code
        /// </summary>
        public UInt16 FuncCode { get; set; }

        /// <summary>
        /// Exception Code
        /// </summary>
        public UInt16 ExceptCode { get; set; }

        /// <summary>
        /// 傳送的資料長
        /// </summary>
        public UInt16 ByteLength { get; set; }

        /*
        * 4道區
        */

        /// <summary>
        /// 4道區的基地台站號
        /// </summary>
        public byte BID { get; set; }

        /// <summary>
        /// 4道區的槽號
        /// </summary>
        public byte SID { get; set; }

        /// <summary>
        /// 寫入暫存器的區域
        /// </summary>
        public UInt16 AreaCode { get; set; }

        /// <summary>
        /// CPU程式類型
        /// </summary>
        public UInt16 ProgramType { get; set; }

        /// <summary>
        /// 讀取資料的起始位置
        /// </summary>
        public UInt32 BeginAddr { get; set; }

        /// <summary>
        /// 寫入資料長度(16bits word為單位)
        /// </summary>
        public UInt16 WordCount { get; set; }

        /// <summary>
        /// 寫入資料長度(bytes為單位)
        /// </summary>
        public UInt16 ByteCount { get; set; }

        /// <summary>
        /// '0' : 切換至文件夾, '1' : 新建文件夾, '2' : 刪除文件夾, '3' : 寫入文件
        /// </summary>
        public UInt16 ActionType { get; set; }
        
        /// <summary>
        /// 電源檢查運轉狀態；0:運轉、1:停止、2:錯誤
        /// </summary>
        public UInt16 OperStatus { get; set; }
       
        /// <summary>
        /// 基板號碼(暫不使用，補0)
        /// </summary>
        public UInt16 BoardNo { get; set; }

        /// <summary>
        /// 搭載槽號(暫不使用，補0)
        /// </summary>
        public UInt16 SlotNo { get; set; }

        /// <summary>
        /// 狀態(0：通常、1：停止、2：使用不可)
        /// </summary>
        public UInt16 Status { get; set; }

        /// <summary>
        /// Access code：(暫不使用，補0)
        /// </summary>
        public UInt16 AccessCode { get; set; }
        
        /// <summary>
        /// PowerModuleID
        /// bit 11(0 : Others, 1 : AD/DA)
        /// </summary>
        public UInt16 PowerModuleID { get; set; }

        /// <summary>
        /// 模塊安裝數量
        /// </summary>
        public byte ModuleAmount { get; set; }

        /// <summary>
        /// I/O 模塊表校驗和
        /// I/O 模塊表校驗和0~65535
        /// </summary>
        public UInt16 IOTableChksum { get; set; }

        /// <summary>
        /// 基板類型識別記號
        /// 前2bytes讀(Little-Endian). 第3bytes: CPU基板類型。第4bytes: 基本基板擴充 
        /// 32bits
        /// </summary>
        public UInt32 IOTableCode { get; set; }

        /// <summary>
        /// I/O 配置，清單項目2byte + 項目資料n byte
        /// 清單資料區域校驗和
        /// </summary>
        public UInt16 IOConfigChecksum { get; set; }

        /// <summary>
        /// I/O 配置，清單項目2byte + 項目資料n byte
        /// 清單資料區域項目數量
        /// </summary>
        public UInt16 IOConfigQuantity { get; set; }

        /// <summary>
        /// I/O 配置，清單項目2byte + 項目資料n byte
        /// 清單資料區域清單項數據長度
        /// </summary>
        public UInt16 ConfigDataLength { get; set; }

        /// <summary>
        /// I/O 配置，清單項目2byte + 項目資料n byte
        /// RAS設定(MELIPC-S仕様）1byte + CPU專屬區域(15)14byte
        /// </summary>
        public UInt16 ConfigDataChecksum { get; set; }

        /// <summary>
        /// I/O 模塊表, 安裝的 I/O 模塊列表
        /// Module ID1(2) + Module Version(2) + status(2)
        /// </summary>
        public UInt16 ModuleID { get; set; }

        /// <summary>
        /// I/O 模塊表, 安裝的 I/O 模塊列表
        /// Module ID1(2) + Module Version(2) + status(2)
        /// </summary>
        public UInt16 Version { get; set; }

        /// <summary>
        /// I/O 模塊表, 安裝的 I/O 模塊列表
        /// Module ID1(2) + Module Version(2) + status(2)
        /// </summary>
        public UInt16 CheckStatus { get; set; }

        /// <summary>
        /// 強制轉換表讀取請求
        /// </summary>
        public UInt16 ForceTableStartAddress { get; set; }
        
        /// <summary>
        /// 強制轉換表讀取請求
        /// </summary>
        public UInt16 ReadingForceDeviceAmount { get; set; }

        /// <summary>
        /// Count of modules installed in the MPU unit, held in one byte so at most 255.
        /// </summary>
        public byte MpuModuleAmount { get; set; }       // Module Amout in MPU Unit

        /// <summary>
        /// Number of the data area a request targets; paired with DataArea below.
        /// </summary>
        public UInt16 AreaNumber { get; set; }          // Data Area Number
        
        /// <summary>
        /// Largest size the data area may take, as reported for that area number.
        /// </summary>
        public UInt16 DataArea { get; set; }            // Maximum Data Area Size

        /// <summary>
        /// Payload carried with the request or returned by the reply; other fields here describe
        /// it.
        /// </summary>
        public byte[] Data { get; set; }
    }
}
