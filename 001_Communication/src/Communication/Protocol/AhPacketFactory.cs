/*
 * Builds request frames and parses reply frames for a controller protocol in which every frame
 * begins with a one-byte slave ID, a two-byte function code and a two-byte length that counts only
 * the bytes after it. A caller first calls one of the Set…FuncParams methods, which writes the
 * function code and its arguments into the shared RequestBlock, then calls Pack to turn that block
 * and an optional payload into a byte array. When the reply arrives, Unpack fills ResponseBlock.
 * For several function codes Unpack picks the reply layout from RequestBlock's ProgramType,
 * AreaCode or ActionType and from the IsAs flag, so it must run on the same instance after the
 * matching setter and Pack, and before the next setter. Failures return null or false and leave a
 * message for GetLastError.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Utility.Extension;

namespace Communication.Protocol
{
    /// <summary>
    /// Holds exactly one request block and one response block, so an instance serves one exchange
    /// at a time. If a second setter runs before the first reply is unpacked, it overwrites the
    /// request fields that Unpack reads to choose the reply layout.
    /// </summary>
    public class AhPacketFactory
    {
        /// <summary>
        /// Payload size in bytes above which Pack records the "Data length exceed process buffer"
        /// message in the layouts that carry caller data. It is also the default SplitLen of
        /// SendData.
        /// </summary>
        private const int AHSCMMaxRWBlock = 980;
        /// <summary>
        /// Number of fixed body bytes that sit between the length field and the payload in the
        /// layouts that carry an address and a count, for example AccessCode(2) + ProgramType or
        /// AreaCode(2) + BeginAddr(4) + ByteCount or WordCount(2) = 10. Pack adds the payload size
        /// to it to get ByteLength. It also uses the value unchanged for bodies that happen to be
        /// ten bytes.
        /// </summary>
        private const int ByteLen2WordCntLen = 10;

        /// <summary>
        /// Text of the latest failure. Unpack clears it on entry. Pack and the setters only ever
        /// write it, so after a successful Pack it can still hold an older message until
        /// ClearLastError or the next Unpack runs.
        /// </summary>
        private string _lastErrorMsg = string.Empty;

        /// <summary>
        /// Request state shared by every setter, by Pack and by Unpack. Setters assign only the
        /// fields they take and never reset the rest, so other fields keep values from earlier
        /// calls. Pack also writes ByteLength back into it, and in some layouts ByteCount,
        /// WordCount or ConfDataWordCount as well.
        /// </summary>
        public AHPacketParameter RequestBlock = new AHPacketParameter();
        /// <summary>
        /// Filled by Unpack from each reply. A branch updates only the fields it reads, so every
        /// other field, Data included, keeps whatever an earlier reply left in it.
        /// </summary>
        public AHPacketParameter ResponseBlock = new AHPacketParameter();

        /// <summary>
        /// Operation states passed to Set4224FuncParams. The implicit values DISABLE 0, RUN 1, STOP
        /// 2 and RESTART 3 are cast to ushort and sent as OperStatus.
        /// </summary>
        public enum Status
        {
            DISABLE,
            RUN,
            STOP,
            RESTART,
        }

        /// <summary>
        /// Read only in the 0x0001 area branches of Pack and in the AreaCode01 branch of Unpack,
        /// where it picks between two byte layouts. Each setter that selects AreaCode01 sets it.
        /// Several other setters leave it unchanged, so its value outlives the request that set it.
        /// </summary>
        private bool IsAs; // 先用此變數來區別 AS協議內容與AH500的不同

        #region Set Protocol Params

        /// <summary>
        /// Program(0x11H)
        /// M0+M1 only
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="ProgramType"></param>
        /// <param name="BeginAddr"></param>
        /// <param name="ByteCount"></param>
        public void Set4211FuncParams(int SlaveID, int ProgramType, int BeginAddr, int ByteCount)
        {
            // Like every setter, this narrows the int arguments with plain casts and no range
            // check. In the default unchecked context, a SlaveID of 300 is stored as 44 and a
            // BeginAddr of -1 as 0xFFFFFFFF.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_PROGRAM;
            RequestBlock.ProgramType = (ushort)ProgramType;
            RequestBlock.BeginAddr = (uint)BeginAddr;
            // ByteCount is the requested size. Pack sends it as the last field of a fixed 8-byte
            // body, so this request carries no payload of its own, and Unpack then reads ByteCount
            // bytes of data from the reply.
            RequestBlock.ByteCount = (ushort)ByteCount;
        }
        /// <summary>
        /// Program0x12H ~ 3xFFFF
        /// Initial process
        /// initial.in0、initial.in1、fw.in0、fw.in1 and data plate
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="AccessCode"></param>
        /// <param name="ProgramType"></param>
        /// <param name="BeginAddr"></param>
        public void Set4212FuncParams(int SlaveID, int AccessCode, int ProgramType, int BeginAddr = 0)
        {
            // Pack picks the body layout from ProgramType alone. 0x0002 and 0x0704 send only
            // AccessCode and ProgramType. 0x0003 adds two zero bytes. 0x0005, 0x0007, 0x0701 and
            // 0x0703 add the first four bytes of the caller's array. Any other value sends
            // BeginAddr, a byte count and the full payload, and BeginAddr, which defaults to 0, is
            // used only in that last layout.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_ACTIVE;
            RequestBlock.AccessCode = (ushort)AccessCode;
            RequestBlock.ProgramType = (ushort)ProgramType;
            RequestBlock.BeginAddr = (uint)BeginAddr;
        }
        /// <summary>
        /// Program Write 
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="AreaCode"></param>
        /// <param name="BeginAddr"></param>
        /// <param name="WordCount"></param>
        public void Set4221FuncParams(int SlaveID, int AreaCode, int BeginAddr, int WordCount)
        {
            // The request is always a fixed 8-byte body of AreaCode, BeginAddr and WordCount.
            // Unpack expects the reply to hold WordCount words of data starting at offset 9.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_WRITE;
            RequestBlock.AreaCode = (ushort)AreaCode;
            RequestBlock.BeginAddr = (uint)BeginAddr;
            RequestBlock.WordCount = (ushort)WordCount;
        }
        /// <summary>
        /// Program Read
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="AccessCode"></param>
        /// <param name="AreaCode"></param>
        /// <param name="BeginAddr"></param>
        public void Set4222FuncParams(int SlaveID, int AccessCode, int AreaCode, int BeginAddr)
        {
            // WordCount is not taken here. For any area code other than 0x0003, Pack derives it
            // from the payload length and rounds an odd byte count up to a whole word.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_READ;
            RequestBlock.AccessCode = (ushort)AccessCode;
            RequestBlock.AreaCode = (ushort)AreaCode;
            RequestBlock.BeginAddr = (uint)BeginAddr;
        }
        /// <summary>
        /// Program Read 0003
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="AccessCode"></param>
        public void Set4222FuncParams0003(int SlaveID, int AccessCode)
        {
            // BeginAddr and WordCount are left untouched because the area 0x0003 layout in Pack
            // sends only AccessCode and AreaCode, four body bytes in all.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_READ;
            RequestBlock.AccessCode = (ushort)AccessCode;
            RequestBlock.AreaCode = 3;
        }
        /// <summary>
        /// Operation status manipulation
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="OperStatus"></param>
        /// <param name="BID"></param>
        /// <param name="SID"></param>
        public void Set4224FuncParams(int SlaveID, Status OperStatus, int BID, int SID)
        {
            // Pack sends the 16-bit OperStatus and then BID and SID, each preceded by a zero byte,
            // for a 6-byte body. When the reply's Status is 0xFFFF, Unpack lists the failed board
            // and slot pairs in the error text and returns false.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_STATUS;
            RequestBlock.OperStatus = (ushort)OperStatus;
            RequestBlock.BID = (byte)BID;
            RequestBlock.SID = (byte)SID;
        }

        public void Set4228FuncParams0000(int SlaveID)
        {
            // CLEAR sends only the action type, a 2-byte body, and Unpack then reads an AccessCode
            // from the reply. RESERVE does the reverse: it sends the access code and reads only
            // the length back.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_RESERVE;
            RequestBlock.ActionType = (ushort)ClearAndResveFuncCode.CLEAR;
        }
        /// <summary>
        /// Reserve
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="AccessCode"></param>
        public void Set4228FuncParams0001(int SlaveID, int AccessCode)
        {
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_RESERVE;
            RequestBlock.ActionType = (ushort)ClearAndResveFuncCode.RESERVE;
            // The access code follows the action type on the wire, so the RESERVE body is 4 bytes.
            RequestBlock.AccessCode = (ushort)AccessCode;
        }

        /// <summary>
        /// Diagnostic Information
        /// </summary>
        /// <param name="SlaveID"></param>
        public void Set4229FuncParams(int SlaveID)
        {
            // The diagnostic request has an empty body: Pack writes ByteLength 0, and the frame is
            // only the 5-byte header.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_DIAGNOSTIC;
        }

        public void Set422AFuncParams(int SlaveID)
        {
            // No payload is stored here. The caller must give Pack an array of at least two bytes,
            // which is sent after a 16-bit count of its words.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_CLRDIAG;
        }
        public void Set4255FuncParams0000(int SlaveID)
        {
            // BID, SID and ActionType are zeroed on purpose. Unpack's network-manager branch reads
            // the rack link status, rack count and rack data only when the request's ActionType is
            // 0.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_NETWORKMANAGER;
            RequestBlock.BID = 0;
            RequestBlock.SID = 0;
            RequestBlock.ActionType = 0;
        }
        #endregion Set Protocol Params
        /// <summary>
        /// Operation Command Block
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="ActionType"></param>
        public void Set4252FuncParams(int SlaveID, int ActionType)
        {
            // Unpack chooses the reply layout from ActionType alone. 0x0101 and 0x0201 return an
            // auto-detect status, followed by rack data when that status is 1. 0x0102, 0x0202,
            // 0x1000 and 0x2000 return only a length. Any other value leaves ResponseBlock
            // unchanged apart from slave ID and function code.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_FUNCBLOCKOPER;
            RequestBlock.ActionType = (ushort)ActionType;
        }
        /// <summary>
        /// Data Collection Setup
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="BID"></param>
        /// <param name="SID"></param>
        /// <param name="DataArea"></param>
        /// <param name="BeginAddr"></param>
        /// <param name="WordCount"></param>
        public void Set4253FuncParams(int SlaveID, int BID, int SID, int DataArea, int BeginAddr, int WordCount)
        {
            // The WordCount set here is replaced by Pack, which recomputes it from the payload
            // length. The caller's value never reaches the wire.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_DATACOLLECT_SETTING;
            RequestBlock.BID = (byte)BID;
            RequestBlock.SID = (byte)SID;
            RequestBlock.AreaCode = (ushort)DataArea;
            RequestBlock.BeginAddr = (uint)BeginAddr;
            RequestBlock.WordCount = (ushort)WordCount;
        }
        public void Set4254FuncParams(int SlaveID, int BID, int SID, int DataArea, int BeginAddr, int WordCount)
        {
            // Unlike the setting request, Pack sends this WordCount as given, with no payload, in
            // a fixed ten-byte body. Unpack then expects WordCount words of collected data in the
            // reply.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_DATACOLLECT_GET;
            RequestBlock.BID = (byte)BID;
            RequestBlock.SID = (byte)SID;
            RequestBlock.AreaCode = (ushort)DataArea;
            RequestBlock.BeginAddr = (uint)BeginAddr;
            RequestBlock.WordCount = (ushort)WordCount;
        }

        #region Function Type 0x57

        #region Read

        /// <summary>
        /// Read IO Tabel
        /// </summary>
        /// <param name="SlaveID"></param>
        public void Set4258FuncParams0000(int SlaveID)
        {
            // The AreaCode00 read sends only the area code. Unpack expects the IO table checksum,
            // the rack count and a 32-bit IO table code back. IsAs is left as it is because
            // neither layout uses it.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_CONFIGURATION;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode00;
        }

        public void Set4258FuncParams0010_As(int SlaveID, int BID)
        {
            // Sends the area code and one BID byte, a 3-byte body. Unpack's configuration branch
            // has no AreaCode10 case, so the reply is accepted without reading any field past the
            // function code.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_CONFIGURATION;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode10;
            RequestBlock.BID = (byte)BID;
        }

        /// <summary>
        /// Non-AS form of the AreaCode01 read. Pack sends the 16-bit rack number. Unpack expects
        /// rack number, rack ID and power ID, followed by ByteLength - 8 bytes of module data from
        /// offset 13.
        /// </summary>
        public void Set4258FuncParams0001(int SlaveID, int RackNo)
        {
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_CONFIGURATION;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode01;
            RequestBlock.RackNo = (ushort)RackNo;
            IsAs = false;
        }

        /// <summary>
        /// Network Upload Configuration (Fail Safe)
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="bid"></param>
        /// <param name="sid"></param>
        /// <param name="moduleAmount"></param>
        public void Set4258FuncParams0001_As(int SlaveID, int bid, int sid, int moduleAmount)
        {
            // AS form of the same read. BID, SID and ModuleAmount go out as single bytes, and the
            // reply's module data starts at offset 10 instead of 13.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_CONFIGURATION;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode01;
            RequestBlock.BID = (byte)bid;
            RequestBlock.SID = (byte)sid;
            RequestBlock.ModuleAmount = (byte)moduleAmount;
            IsAs = true;
        }

        public void Set4258FuncParams0002(int SlaveID)
        {
            // The AreaCode02 reply carries the IO configuration checksum and count, which Unpack
            // stores in IOConfChksum and IOConfCount.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_CONFIGURATION;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode02;
        }

        /// <summary>
        /// Network Upload kernel Configuration
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="bid"></param>
        public void Set4258FuncParams0012_As(int SlaveID, int bid)
        {
            // Unpack reads the AreaCode12 reply as a BID byte followed by the IO configuration
            // checksum and count.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_CONFIGURATION;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode12;
            RequestBlock.BID = (byte)bid;
        }
        /// <summary>
        /// Network Upload kernel Configuration
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="BID"></param>
        /// <param name="SID"></param>
        public void Set4258FuncParams0003(int SlaveID, int BID, int SID)
        {
            // The AreaCode03 reply carries ConfDataWordCount words plus a trailing 2-byte
            // checksum. Unpack keeps both in Data and also stores the checksum in ConfDataChksum.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_CONFIGURATION;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode03;
            RequestBlock.BID = (byte)BID;
            RequestBlock.SID = (byte)SID;
        }
        /// <summary>
        /// Network Upload Configuration (Fail Safe Data)
        /// </summary>
        /// <param name="SlaveID"></param>
        public void Set4258FuncParams0004(int SlaveID)
        {
            // The reply holds the checksum and count that Unpack stores in IOMStoDChksum and
            // IOMStoDCount.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_CONFIGURATION;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode04;
        }
        /// <summary>
        /// Network Upload Refresh Pool Data
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="MStoDNo"></param>
        public void Set4258FuncParams0005(int SlaveID, int MStoDNo)
        {
            // MStoDNo is the only argument sent. The reply returns BID, SID and IOMStoDCount words
            // of data.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_CONFIGURATION;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode05;
            RequestBlock.MStoDNo = (ushort)MStoDNo;
        }
        /// <summary>
        /// EIP Static Address Record Table
        /// </summary>
        /// <param name="SlaveID"></param>
        public void Set4258FuncParams0006_AS(int SlaveID)
        {
            // The ByteLength set here does not reach the wire, because Pack assigns ByteLength
            // itself in every branch that produces a frame.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_CONFIGURATION;
            RequestBlock.ByteLength = 2;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode06;
        }


        #endregion Read

        #region Write
        /// <summary>
        /// Write System Configuration
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="IOTableChksum"></param>
        /// <param name="RackCount"></param>
        /// <param name="IOTableCode"></param>
        public void Set4257FuncParams0000(int SlaveID, int IOTableChksum, int RackCount, int IOTableCode)
        {
            // Writes the system configuration header: IO table checksum, rack count and 32-bit IO
            // table code. With the area code, that is a ten-byte body. Unpack reads only the
            // length back for this write.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode00;
            RequestBlock.IOTableChksum = (ushort)IOTableChksum;
            RequestBlock.RackCount = (ushort)RackCount;
            RequestBlock.IOTableCode = (uint)IOTableCode;
            IsAs = false;
        }
        /// <summary>
        /// Network Upload Configuration
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="rtuIndex"></param>
        /// <param name="moduleCount"></param>
        public void Set4257FuncParams0010_As(int SlaveID, int rtuIndex, int moduleCount)
        {
            // BID carries the RTU index and ModuleAmount the module count, each sent as a single
            // byte after the area code.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode10;
            RequestBlock.BID = (byte)rtuIndex;
            RequestBlock.ModuleAmount = (byte)moduleCount;
            IsAs = true;
        }
        /// <summary>
        /// Set IO Configuration
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="RackNo"></param>
        /// <param name="RackID"></param>
        /// <param name="PowerID"></param>
        public void Set4257FuncParams0001(int SlaveID, int RackNo, int RackID, int PowerID)
        {
            // The rack's module data comes from Pack's DataArray and is appended after RackNo,
            // RackID and PowerID. ByteLength becomes 8 plus the data length, so 24 data bytes give
            // 32. Pack returns null if DataArray is null.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode01;
            RequestBlock.RackNo = (ushort)RackNo;
            RequestBlock.RackID = (ushort)RackID;
            RequestBlock.PowerID = (ushort)PowerID;
            IsAs = false;
        }
        /// <summary>
        /// Network Upload Configuration
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="bId"></param>
        /// <param name="sId"></param>
        /// <param name="powerId"></param>
        /// <param name="moduleAmount"></param>
        public void Set4257FuncParams0001_As(int SlaveID, int bId, int sId, int powerId, int moduleAmount)
        {
            // The AS layout replaces the 16-bit RackNo and RackID with single BID and SID bytes
            // and adds a ModuleAmount byte after PowerID. ByteLength is therefore 7 plus the data
            // length.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode01;
            RequestBlock.BID = (byte)bId;
            RequestBlock.SID = (byte)sId;
            RequestBlock.PowerID = (ushort)powerId;
            RequestBlock.ModuleAmount = (byte)moduleAmount;
            IsAs = true;
        }

        public void Set4257FuncParams0002(int SlaveID, int IOConfChksum, int IOConfCount)
        {
            // Pack sends a fixed 6-byte body: area code, IOConfChksum and IOConfCount.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode02;
            RequestBlock.IOConfChksum = (ushort)IOConfChksum;
            RequestBlock.IOConfCount = (ushort)IOConfCount;
            IsAs = false;
        }
        /// <summary>
        /// Network Set IO Configuration
        /// </summary>
        /// <param name="SlaveID"></param>
        /// <param name="BID"></param>
        /// <param name="IOConfChksum"></param>
        /// <param name="IOConfCount"></param>
        public void Set4257FuncParams0012_As(int SlaveID, int BID, int IOConfChksum, int IOConfCount)
        {
            // Pack inserts the BID byte between the area code and the checksum, for a 7-byte body.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode12;
            RequestBlock.BID = (byte)BID;
            RequestBlock.IOConfChksum = (ushort)IOConfChksum;
            RequestBlock.IOConfCount = (ushort)IOConfCount;
            IsAs = true;
        }
        public void Set4257FuncParams0003(int SlaveID, int BID, int SID, int ConfDataChksum)
        {
            // Pack writes this checksum after the payload, not before it, and computes
            // ConfDataWordCount as half the payload length. DataLen 10 gives ConfDataWordCount 5
            // and ByteLength 18.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode03;
            RequestBlock.BID = (byte)BID;
            RequestBlock.SID = (byte)SID;
            RequestBlock.ConfDataChksum = (ushort)ConfDataChksum;
            IsAs = false;
        }
        public void Set4257FuncParams0004(int SlaveID, int IOMStoDChksum, int IOMStoDCount)
        {
            // Pack sends a fixed 6-byte body: area code, IOMStoDChksum and IOMStoDCount.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode04;
            RequestBlock.IOMStoDChksum = (ushort)IOMStoDChksum;
            RequestBlock.IOMStoDCount = (ushort)IOMStoDCount;
            IsAs = false;
        }
        public void Set4257FuncParams0005(int SlaveID, int BID, int SID)
        {
            // Pack sends BID, SID and whatever IOMStoDCount the block already holds, 6 bytes after
            // the header. It returns null if DataArray is null.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode05;
            RequestBlock.BID = (byte)BID;
            RequestBlock.SID = (byte)SID;
            IsAs = false;
        }
        public void Set4257FuncParams0006_As(int SlaveID, int iOTableCode)
        {
            // IOTableCode goes out as four bytes after the area code. Pack assigns the same
            // ByteLength of 6 again itself.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = (ushort)AreaCodeMasterFule.AreaCode06;
            RequestBlock.ByteLength = 6;
            RequestBlock.IOTableCode = (uint)iOTableCode;
            IsAs = true;
        }
        public void Set4257FuncParams0016_As(int SlaveID, int bId, int iOTableCode)
        {
            // The area code is given as a literal here. Pack writes BID and then the 32-bit
            // IOTableCode, a 7-byte body. Unpack's PG_SET_IO_TABLE branch has no 0x0016 case, so
            // only the slave ID and function code of the reply are read.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = 0x0016;
            RequestBlock.BID = (byte)bId;
            RequestBlock.IOTableCode = (uint)iOTableCode;
            IsAs = true;
        }
        public void Set4257FuncParams0100(int SlaveID)
        {
            // The body is only the area code. Among the PG_SET_IO_TABLE replies, only 0x0100 also
            // carries a 16-bit CheckStatus, which Unpack stores.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = 0x0100;
            IsAs = false;
        }
        public void Set4257FuncParams0200_As(int SlaveID)
        {
            // Same 2-byte body as 0x0100. Unpack reads nothing past the function code of a 0x0200
            // reply and returns true.
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = (ushort)AHProtocolFrame.PG_SET_IO_TABLE;
            RequestBlock.AreaCode = 0x0200;
            IsAs = false;
        }
        #endregion
        #endregion Function Type 0x57

        public void Set4286FuncParams(int SlaveID, int ActionType, int BeginNode = 0, int NodeCount = 0)
        {
            RequestBlock.SlaveID = (byte)SlaveID;
            RequestBlock.FuncCode = 0x4286;
            RequestBlock.ActionType = (ushort)ActionType;
        }

        #region Protocol Pack & UnPack process

        /// <summary>
        /// Get Last error
        /// </summary>
        /// <returns></returns>
        public string GetLastError()
        {
            return _lastErrorMsg;
        }
        public void ClearLastError()
        {
            _lastErrorMsg = "";
        }
        /// <summary>
        /// Protocol Body Pack
        /// </summary>
        /// <param name="DataArray"></param>
        /// <param name="DataLen"></param>
        /// <returns>byte[] DataArray : Protocol Body</returns>
        public byte[] Pack(byte[] DataArray = null, int DataLen = 0)
        {
            // Stays null when a branch writes nothing, for example an unlisted ActionType or
            // AreaCode under a known function code. Pack then returns null without setting any
            // error message.
            byte[] PreparedDataArray = null;

            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    // Every frame produced starts with SlaveID (1 byte), FuncCode (2 bytes) and
                    // ByteLength (2 bytes), and ByteLength counts only the bytes after it.
                    // Multi-byte fields pass through ReverseBytes before BinaryWriter writes them.
                    // Single-byte fields such as SlaveID, BID and SID are written as they are.
                    switch (RequestBlock.FuncCode)
                    {
                        #region Function  Code 0x11

                        case (ushort)AHProtocolFrame.PG_PROGRAM:
                            bw.Write(RequestBlock.SlaveID);
                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                            // 8 = ProgramType(2) + BeginAddr(4) + ByteCount(2), so the whole frame
                            // is 13 bytes.
                            RequestBlock.ByteLength = 8;
                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                            bw.Write(RequestBlock.ProgramType.ReverseBytes());
                            bw.Write(RequestBlock.BeginAddr.ReverseBytes());
                            bw.Write(RequestBlock.ByteCount.ReverseBytes());

                            PreparedDataArray = ms.ToArray();
                            break; 
                        #endregion
                        #region Function Code 0x12 ~ 0x3FFF
                        case (ushort)AHProtocolFrame.PG_ACTIVE:
                            // ProgramType chooses among four body layouts. AccessCode always comes
                            // first, and ProgramType always follows it.
                            switch (RequestBlock.ProgramType)
                            {
                                case 0x0002:
                                case 0x0704:
                                    // 4 = AccessCode(2) + ProgramType(2), so the frame is 9 bytes.
                                    RequestBlock.ByteLength = 4;
                                    bw.Write(RequestBlock.SlaveID);
                                    bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                    bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                    bw.Write(RequestBlock.AccessCode.ReverseBytes());
                                    bw.Write(RequestBlock.ProgramType.ReverseBytes());

                                    PreparedDataArray = ms.ToArray();
                                    break;

                                case 0x0003:
                                    RequestBlock.ByteLength = 6;
                                    bw.Write(RequestBlock.SlaveID);
                                    bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                    bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                    bw.Write(RequestBlock.AccessCode.ReverseBytes());
                                    bw.Write(RequestBlock.ProgramType.ReverseBytes());
                                    // Two zero bytes pad the body to 6.
                                    ushort NULL_0 = 0x0000;
                                    bw.Write(NULL_0.ReverseBytes());

                                    PreparedDataArray = ms.ToArray();
                                    break;

                                case 0x0005:
                                case 0x0007:
                                case 0x0701:
                                case 0x0703:
                                    // These types take exactly the first four bytes of DataArray.
                                    // DataLen is not consulted here, and any further bytes are
                                    // ignored.
                                    if (DataArray == null || DataArray.Length < 4)
                                    {
                                        _lastErrorMsg = "no enough data when packing";
                                        return null;
                                    }
                                    RequestBlock.ByteLength = 8;
                                    bw.Write(RequestBlock.SlaveID);
                                    bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                    bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                    bw.Write(RequestBlock.AccessCode.ReverseBytes());
                                    bw.Write(RequestBlock.ProgramType.ReverseBytes());
                                    bw.Write(DataArray, 0, 4);

                                    PreparedDataArray = ms.ToArray();
                                    break;

                                default:
                                    if (DataArray == null)
                                    {
                                        _lastErrorMsg = "Data cannot be empty";
                                        return null;
                                    }
                                    if (DataLen > AHSCMMaxRWBlock)
                                    {
                                        _lastErrorMsg = "Data length exceed process buffer: " + AHSCMMaxRWBlock;
                                    }
                                    // ByteCount mirrors DataLen, and ByteLength adds the ten fixed
                                    // bytes: DataLen 100 gives ByteLength 110 and a 115-byte
                                    // frame. If DataLen exceeds DataArray's length,
                                    // BinaryWriter.Write throws an ArgumentException.
                                    RequestBlock.ByteCount = (ushort)(DataLen);
                                    RequestBlock.ByteLength = (ushort)(ByteLen2WordCntLen + RequestBlock.ByteCount);
                                    bw.Write(RequestBlock.SlaveID);
                                    bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                    bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                    bw.Write(RequestBlock.AccessCode.ReverseBytes());
                                    bw.Write(RequestBlock.ProgramType.ReverseBytes());
                                    bw.Write(RequestBlock.BeginAddr.ReverseBytes());
                                    bw.Write(RequestBlock.ByteCount.ReverseBytes());
                                    bw.Write(DataArray, 0, DataLen);

                                    PreparedDataArray = ms.ToArray();
                                    break;
                            }
                            break;
                        #endregion
                        #region Program Write
                        case (ushort)AHProtocolFrame.PG_WRITE:
                            {
                                bw.Write(RequestBlock.SlaveID);
                                bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                // 8 = AreaCode(2) + BeginAddr(4) + WordCount(2). No payload is
                                // written for this request.
                                RequestBlock.ByteLength = 8;
                                bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                bw.Write(RequestBlock.BeginAddr.ReverseBytes());
                                bw.Write(RequestBlock.WordCount.ReverseBytes());

                                PreparedDataArray = ms.ToArray();
                                break;
                            }
                        #endregion
                        #region Program Read
                        case (ushort)AHProtocolFrame.PG_READ:
                            #region Area == 0003
                            // Area 0x0003 is a fixed 4-byte query. Every other area sends a
                            // payload, preceded by BeginAddr and a word count.
                            switch (RequestBlock.AreaCode)
                            {
                                case 0x0003:
                                    {
                                        RequestBlock.ByteLength = 4;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AccessCode.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());

                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                default:
                                    if (DataArray == null)
                                    {
                                        _lastErrorMsg = "Data cannot be empty";
                                        return null;
                                    }
                                    if (DataLen > AHSCMMaxRWBlock)
                                    {
                                        _lastErrorMsg = "Data length exceed process buffer: " + AHSCMMaxRWBlock;
                                    }
                                    // Rounds an odd byte count up to a whole word: DataLen 5 gives
                                    // WordCount 3 and ByteLength 10 + 6 = 16, and DataLen 6 also
                                    // gives WordCount 3.
                                    RequestBlock.WordCount = (ushort)((DataLen + DataLen % 2) / 2);
                                    RequestBlock.ByteLength = (ushort)(ByteLen2WordCntLen + (RequestBlock.WordCount * 2));
                                    bw.Write(RequestBlock.SlaveID);
                                    bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                    bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                    bw.Write(RequestBlock.AccessCode.ReverseBytes());
                                    bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                    bw.Write(RequestBlock.BeginAddr.ReverseBytes());
                                    bw.Write(RequestBlock.WordCount.ReverseBytes());
                                    bw.Write(DataArray, 0, DataLen);

                                    PreparedDataArray = ms.ToArray();
                                    break;
                            }
                            #endregion
                            break;
                        #endregion
                        #region Set Status
                        case (ushort)AHProtocolFrame.PG_SET_STATUS:
                            {
                                // 6 = OperStatus(2), then two 2-byte fields, each a zero byte
                                // followed by BID or SID.
                                RequestBlock.ByteLength = 6;
                                bw.Write(RequestBlock.SlaveID);
                                bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                bw.Write(RequestBlock.OperStatus.ReverseBytes());
                                bw.Write((byte)0x00);
                                bw.Write(RequestBlock.BID);
                                bw.Write((byte)0x00);
                                bw.Write(RequestBlock.SID);

                                PreparedDataArray = ms.ToArray();
                                break;
                            }
                        #endregion
                        #region Clear & Reserve
                        case (ushort)AHProtocolFrame.PG_RESERVE:
                            // ActionType values other than CLEAR and RESERVE write nothing, so
                            // Pack returns null with no error text.
                            switch (RequestBlock.ActionType)
                            {
                                case (ushort)ClearAndResveFuncCode.CLEAR:
                                    RequestBlock.ByteLength = 2;
                                    bw.Write(RequestBlock.SlaveID);
                                    bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                    bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                    bw.Write(RequestBlock.ActionType.ReverseBytes());
                                    PreparedDataArray = ms.ToArray();
                                    break;
                                case (ushort)ClearAndResveFuncCode.RESERVE:
                                    RequestBlock.ByteLength = 4;
                                    bw.Write(RequestBlock.SlaveID);
                                    bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                    bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                    bw.Write(RequestBlock.ActionType.ReverseBytes());
                                    bw.Write(RequestBlock.AccessCode.ReverseBytes());
                                    PreparedDataArray = ms.ToArray();
                                    break;
                                default:
                                    break;
                            }
                            break;
                        #endregion
                        #region Diagnostic
                        case (ushort)AHProtocolFrame.PG_DIAGNOSTIC:
                            // Header-only request: ByteLength 0 and a 5-byte frame.
                            RequestBlock.ByteLength = 0;
                            bw.Write(RequestBlock.SlaveID);
                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                            PreparedDataArray = ms.ToArray();
                            break;
                        case (ushort)AHProtocolFrame.PG_CLRDIAG:
                            // At least two payload bytes, one word, are required. The word count
                            // DataLen / 2 goes ahead of the bytes, so ByteLength is DataLen + 2.
                            // DataLen 6 gives count 3, ByteLength 8 and a 13-byte frame.
                            if (DataArray == null || DataLen < 2)
                            {
                                _lastErrorMsg = "Data cannot be empty";
                                return null;
                            }
                            RequestBlock.ByteLength = (ushort)(DataLen + 2);
                            bw.Write(RequestBlock.SlaveID);
                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                            bw.Write(((ushort)(DataLen / 2)).ReverseBytes());
                            bw.Write(DataArray, 0, DataLen);
                            PreparedDataArray = ms.ToArray();
                            break;
                        #endregion
                        #region Function Block Operation
                        case (ushort)AHProtocolFrame.PG_FUNCBLOCKOPER:
                            // The body is the 2-byte ActionType alone.
                            RequestBlock.ByteLength = 2;
                            bw.Write(RequestBlock.SlaveID);
                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                            bw.Write(RequestBlock.ActionType.ReverseBytes());
                            PreparedDataArray = ms.ToArray();
                            break;
                        #endregion
                        #region Data Collection
                        case (ushort)AHProtocolFrame.PG_DATACOLLECT_SETTING:
                            if (DataArray == null)
                            {
                                _lastErrorMsg = "Data cannot be empty";
                                return null;
                            }
                            if (DataLen > AHSCMMaxRWBlock)
                            {
                                _lastErrorMsg = "Data length exceed process buffer: " + AHSCMMaxRWBlock;
                            }
                            // Uses the same word rounding as the program read and replaces the
                            // caller's WordCount. ByteLength is 10 + 2 × WordCount, with the BID
                            // and SID bytes standing where AccessCode sits in the read layout.
                            RequestBlock.WordCount = (ushort)((DataLen + DataLen % 2) / 2);
                            RequestBlock.ByteLength = (ushort)(ByteLen2WordCntLen + (RequestBlock.WordCount * 2));
                            bw.Write(RequestBlock.SlaveID);
                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                            bw.Write(RequestBlock.BID);
                            bw.Write(RequestBlock.SID);
                            bw.Write(RequestBlock.AreaCode.ReverseBytes());
                            bw.Write(RequestBlock.BeginAddr.ReverseBytes());
                            bw.Write(RequestBlock.WordCount.ReverseBytes());
                            bw.Write(DataArray, 0, DataLen);
                            PreparedDataArray = ms.ToArray();
                            break;
                        case (ushort)AHProtocolFrame.PG_DATACOLLECT_GET:
                            // Fixed ten-byte body built from the caller's BID, SID, AreaCode,
                            // BeginAddr and WordCount. No payload follows it.
                            RequestBlock.ByteLength = ByteLen2WordCntLen;
                            bw.Write(RequestBlock.SlaveID);
                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                            bw.Write(RequestBlock.BID);
                            bw.Write(RequestBlock.SID);
                            bw.Write(RequestBlock.AreaCode.ReverseBytes());
                            bw.Write(RequestBlock.BeginAddr.ReverseBytes());
                            bw.Write(RequestBlock.WordCount.ReverseBytes());
                            PreparedDataArray = ms.ToArray();
                            break;
                        #endregion
                        #region NetworkManager
                        case (ushort)AHProtocolFrame.PG_NETWORKMANAGER:
                            // 4 = BID(1) + SID(1) + ActionType(2).
                            RequestBlock.ByteLength = 4;
                            bw.Write(RequestBlock.SlaveID);
                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                            bw.Write(RequestBlock.BID);
                            bw.Write(RequestBlock.SID);
                            bw.Write(RequestBlock.ActionType.ReverseBytes());
                            PreparedDataArray = ms.ToArray();
                            break;
                        #endregion
                        #region  Function Code 0x57

                        case (ushort)AHProtocolFrame.PG_SET_IO_TABLE:
                            // The sub-layout depends on AreaCode. Area codes without a case write
                            // nothing, and Pack returns null with no error text.
                            switch (RequestBlock.AreaCode)
                            {
                                #region 0x0000
                                case 0x0000:
                                    {
                                        // The constant is used here only as the number 10:
                                        // AreaCode(2) + IOTableChksum(2) + RackCount(2) +
                                        // IOTableCode(4).
                                        RequestBlock.ByteLength = ByteLen2WordCntLen;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        bw.Write(RequestBlock.IOTableChksum.ReverseBytes());
                                        bw.Write(RequestBlock.RackCount.ReverseBytes());
                                        bw.Write(RequestBlock.IOTableCode.ReverseBytes());

                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                #endregion
                                #region 0x0010
                                case 0x0010:
                                    {
                                        // 4 = AreaCode(2) + BID(1) + ModuleAmount(1).
                                        RequestBlock.ByteLength = 4;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        bw.Write(RequestBlock.BID);
                                        bw.Write(RequestBlock.ModuleAmount);
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                #endregion
                                #region 0x0001
                                case 0x0001:
                                    {
                                        if (DataArray == null)
                                        {
                                            _lastErrorMsg = "Data cannot be empty";
                                            return null;
                                        }
                                        if (DataLen > AHSCMMaxRWBlock)
                                        {
                                            _lastErrorMsg = "Data length exceed process buffer: " + AHSCMMaxRWBlock;
                                        }
                                        // IsAs comes from the most recent setter that assigned it.
                                        // Set4257FuncParams0001 and Set4257FuncParams0001_As both
                                        // set it, so calling one of them just before Pack makes
                                        // the layout match that setter.
                                        if (!IsAs)
                                        {
                                            // 8 = AreaCode + RackNo + RackID + PowerID at 2 bytes
                                            // each, followed by the payload. 24 data bytes give
                                            // ByteLength 32 and a 37-byte frame.
                                            RequestBlock.ByteLength = (ushort)(8 + DataLen);
                                            bw.Write(RequestBlock.SlaveID);
                                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                            bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                            bw.Write(RequestBlock.RackNo.ReverseBytes());
                                            bw.Write(RequestBlock.RackID.ReverseBytes());
                                            bw.Write(RequestBlock.PowerID.ReverseBytes());
                                            bw.Write(DataArray, 0, DataLen);
                                        }
                                        else
                                        {
                                            // 7 = AreaCode(2) + BID(1) + SID(1) + PowerID(2) +
                                            // ModuleAmount(1), followed by the payload.
                                            RequestBlock.ByteLength = (ushort)(7 + DataLen);
                                            bw.Write(RequestBlock.SlaveID);
                                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                            bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                            bw.Write(RequestBlock.BID);
                                            bw.Write(RequestBlock.SID);
                                            bw.Write(RequestBlock.PowerID.ReverseBytes());
                                            bw.Write(RequestBlock.ModuleAmount);
                                            bw.Write(DataArray, 0, DataLen);
                                        }
                                        PreparedDataArray = ms.ToArray();

                                        break;
                                    }
                                #endregion
                                case 0x0002:
                                    {
                                        // 6 = AreaCode(2) + IOConfChksum(2) + IOConfCount(2).
                                        RequestBlock.ByteLength = 6;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        bw.Write(RequestBlock.IOConfChksum.ReverseBytes());
                                        bw.Write(RequestBlock.IOConfCount.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                case 0x0012:
                                    {
                                        // 7 = AreaCode(2) + BID(1) + IOConfChksum(2) +
                                        // IOConfCount(2).
                                        RequestBlock.ByteLength = 7;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        bw.Write(RequestBlock.BID);
                                        bw.Write(RequestBlock.IOConfChksum.ReverseBytes());
                                        bw.Write(RequestBlock.IOConfCount.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                case 0x0003:
                                    {
                                        if (DataArray == null)
                                        {
                                            _lastErrorMsg = "Data cannot be empty";
                                            return null;
                                        }
                                        if (DataLen > AHSCMMaxRWBlock)
                                        {
                                            _lastErrorMsg = "Data length exceed process buffer: " + AHSCMMaxRWBlock;
                                        }
                                        // The 8 counts AreaCode(2), BID, SID, ConfDataWordCount(2)
                                        // and the 2-byte checksum written after the payload.
                                        // DataLen 10 gives ConfDataWordCount 5, ByteLength 18 and
                                        // a 23-byte frame.
                                        RequestBlock.ByteLength = (ushort)(8 + DataLen);
                                        RequestBlock.ConfDataWordCount = (ushort)(DataLen / 2);
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        bw.Write(RequestBlock.BID);
                                        bw.Write(RequestBlock.SID);
                                        bw.Write(RequestBlock.ConfDataWordCount.ReverseBytes());
                                        bw.Write(DataArray, 0, DataLen);
                                        bw.Write(RequestBlock.ConfDataChksum.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                case 0x0004:
                                    {
                                        RequestBlock.ByteLength = 6;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        bw.Write(RequestBlock.IOMStoDChksum.ReverseBytes());
                                        bw.Write(RequestBlock.IOMStoDCount.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                case 0x0005:
                                    {
                                        if (DataArray == null)
                                        {
                                            _lastErrorMsg = "Data cannot be empty";
                                            return null;
                                        }
                                        if (DataLen > AHSCMMaxRWBlock)
                                        {
                                            _lastErrorMsg = "Data length exceed process buffer: " + AHSCMMaxRWBlock;
                                        }
                                        // 6 = AreaCode(2) + BID(1) + SID(1) + IOMStoDCount(2). The
                                        // frame ends after IOMStoDCount.
                                        RequestBlock.ByteLength = 6;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        bw.Write(RequestBlock.BID);
                                        bw.Write(RequestBlock.SID);
                                        bw.Write(RequestBlock.IOMStoDCount.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                case 0x0006:
                                    {
                                        // 6 = AreaCode(2) + IOTableCode(4). This replaces the
                                        // ByteLength that Set4257FuncParams0006_As preset with the
                                        // same value.
                                        RequestBlock.ByteLength = 6;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        bw.Write(RequestBlock.IOTableCode.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                #region 0x0016
                                case 0x0016:
                                    {
                                        // 7 = AreaCode(2) + BID(1) + IOTableCode(4).
                                        RequestBlock.ByteLength = 7;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        bw.Write(RequestBlock.BID);
                                        bw.Write(RequestBlock.IOTableCode.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                #endregion 
                                #region 0x0100 & 0x0200
                                case 0x0100:
                                case 0x0200:
                                    {
                                        // Both area codes send the area code alone, a 2-byte body.
                                        RequestBlock.ByteLength = 2;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                #endregion
                                default:
                                    break;
                            }
                            break;
                        #endregion
                        #region  Function Code 0x58
                        case (ushort)AHProtocolFrame.PG_CONFIGURATION:
                            // Configuration reads never carry a payload, so DataArray and DataLen
                            // are ignored in this branch. Area codes without a case yield null
                            // with no error text.
                            switch (RequestBlock.AreaCode)
                            {
                                case 0x0000:
                                    {
                                        RequestBlock.ByteLength = 2;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                #region 0x0010
                                case 0x0010:
                                    {
                                        {
                                            // 3 = AreaCode(2) + BID(1).
                                            RequestBlock.ByteLength = 3;
                                            bw.Write(RequestBlock.SlaveID);
                                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                            bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                            bw.Write(RequestBlock.BID);
                                            PreparedDataArray = ms.ToArray();
                                        }
                                        break;
                                    }
                                #endregion
                                case 0x0001:
                                    {
                                        // IsAs must come from Set4258FuncParams0001 or its _As
                                        // form, the two setters of this read that assign it. The
                                        // non-AS body is AreaCode + RackNo, 4 bytes. The AS body
                                        // is AreaCode + BID + SID + ModuleAmount, 5 bytes.
                                        if (!IsAs)
                                        {
                                            RequestBlock.ByteLength = 4;
                                            bw.Write(RequestBlock.SlaveID);
                                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                            bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                            bw.Write(RequestBlock.RackNo.ReverseBytes());
                                        }
                                        else
                                        {
                                            RequestBlock.ByteLength = 5;
                                            bw.Write(RequestBlock.SlaveID);
                                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                            bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                            bw.Write(RequestBlock.BID);
                                            bw.Write(RequestBlock.SID);
                                            bw.Write(RequestBlock.ModuleAmount);
                                        }
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                case 0x0002:
                                    {
                                        RequestBlock.ByteLength = 2;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                case 0x0012:
                                    {
                                        // 3 = AreaCode(2) + BID(1).
                                        RequestBlock.ByteLength = 3;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        bw.Write(RequestBlock.BID);
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                case 0x0003:
                                    {
                                        {
                                            // 4 = AreaCode(2) + BID(1) + SID(1).
                                            RequestBlock.ByteLength = 4;
                                            bw.Write(RequestBlock.SlaveID);
                                            bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                            bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                            bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                            bw.Write(RequestBlock.BID);
                                            bw.Write(RequestBlock.SID);
                                        }
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                case 0x0004:
                                    {
                                        RequestBlock.ByteLength = 2;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                case 0x0005:
                                    {
                                        // 4 = AreaCode(2) + MStoDNo(2).
                                        RequestBlock.ByteLength = 4;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        bw.Write(RequestBlock.MStoDNo.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                case 0x0006:
                                    {
                                        RequestBlock.ByteLength = 2;
                                        bw.Write(RequestBlock.SlaveID);
                                        bw.Write(RequestBlock.FuncCode.ReverseBytes());
                                        bw.Write(RequestBlock.ByteLength.ReverseBytes());
                                        bw.Write(RequestBlock.AreaCode.ReverseBytes());
                                        PreparedDataArray = ms.ToArray();
                                        break;
                                    }
                                default:
                                    break;
                            }
                            break;
                        #endregion Function Code 0x58
                        default:
                            // Any FuncCode without a case here returns null with this message.
                            _lastErrorMsg = "unknown function";
                            return null;
                    }
                }
            }
            // The using blocks dispose the writer and the stream only after ToArray has copied the
            // bytes out, so the returned array does not depend on either of them.
            return PreparedDataArray;
        }

        /// <summary>
        /// Protocol Body UnPack
        /// </summary>
        /// <param name="DataArray">Protocol Body</param>
        /// <returns></returns>
        public bool Unpack(byte[] DataArray)
        {
            // Clearing first means GetLastError reports only this call's failure.
            _lastErrorMsg = "";
            // The minimum is 5 bytes: SlaveID(1) + FuncCode(2) + ByteLength(2). This is the
            // header that precedes every payload copied below.
            if (DataArray.Length < 5)
            {
                _lastErrorMsg = "No enough data for unpacking";
                return false;
            }
            // A null DataArray fails with a NullReferenceException at the length check above.
            // Reading past the end with ReadUInt16 or ReadByte throws EndOfStreamException.
            // ReadBytes instead returns however many bytes remain, so a truncated reply can give a
            // Data shorter than its length field.
            BinaryReader br = new BinaryReader(new MemoryStream(DataArray));
            // Slave ID
            ResponseBlock.SlaveID = br.ReadByte();
            // FuncCode comes from the reply, but many branches below pick the reply layout from
            // RequestBlock. Unpack must therefore follow the setter and Pack of the same request
            // on this instance.
            ResponseBlock.FuncCode = br.ReadUInt16().ReverseBytes();

            switch (ResponseBlock.FuncCode)
            {
                #region Function  Code 0x11
                case (ushort)AHProtocolFrame.PG_PROGRAM:
                    {
                        // Reply body: ByteLength, ProgramType, then ByteCount and that many data
                        // bytes. No BeginAddr is read back.
                        ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                        ResponseBlock.ProgramType = br.ReadUInt16().ReverseBytes();
                        ResponseBlock.ByteCount = br.ReadUInt16().ReverseBytes();
                        if (ResponseBlock.ByteCount > 0)
                        {
                            int len = ResponseBlock.ByteCount;
                            ResponseBlock.Data = br.ReadBytes(len);
                        }
                        break;
                    }
                #endregion
                #region Function Code 0x12 ~ 0x3FFF
                case (ushort)AHProtocolFrame.PG_ACTIVE:
                    // The expected reply depends on the request's ProgramType. 0x0002 returns a
                    // 32-bit RestoreQuantity (length 4), 0x0702 a 16-bit Status (length 2), and
                    // every other type an empty body. Any other length fails with "Unexpected
                    // response length".
                    switch (RequestBlock.ProgramType)
                    {
                        case 0x0002:
                            ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                            if (ResponseBlock.ByteLength != 4)
                            {
                                _lastErrorMsg = "Unexpected response length";
                                return false;
                            }
                            ResponseBlock.RestoreQuantity = br.ReadUInt32().ReverseBytes();
                            break;
                        case 0x0702:
                            ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                            if (ResponseBlock.ByteLength != 2)
                            {
                                _lastErrorMsg = "Unexpected response length";
                                return false;
                            }
                            ResponseBlock.Status = br.ReadUInt16().ReverseBytes();
                            break;
                        default:
                            ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                            if (ResponseBlock.ByteLength != 0)
                            {
                                _lastErrorMsg = "Unexpected response length";
                                return false;
                            }
                            break;
                    }
                    break;
                #endregion
                #region Program Write
                case (ushort)AHProtocolFrame.PG_WRITE:
                    {
                        // Reply: ByteLength, AreaCode and WordCount, then WordCount words of data
                        // starting at offset 9 (5-byte header + AreaCode + WordCount).
                        ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                        ResponseBlock.AreaCode = br.ReadUInt16().ReverseBytes();
                        ResponseBlock.WordCount = br.ReadUInt16().ReverseBytes();
                        // Response (AX)
                        if (ResponseBlock.WordCount > 0)
                        {
                            // Bounds check before the copy: WordCount 3 needs 6 bytes, so the
                            // array must be at least 15 bytes long.
                            int len = ResponseBlock.WordCount * 2;
                            if (len > DataArray.Length - 9)
                            {
                                _lastErrorMsg = "Unexpected response length";
                                return false;
                            }
                            byte[] Data = new byte[len];
                            Buffer.BlockCopy(DataArray, 9, Data, 0, len);
                            ResponseBlock.Data = Data;
                        }
                        break;
                    }

                #endregion
                #region Program Read
                case (ushort)AHProtocolFrame.PG_READ:
                    {
                        // Only the length is read. Any other bytes of the reply are left unparsed.
                        ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                        break;
                    }
                #endregion
                #region Set Status
                case (ushort)AHProtocolFrame.PG_SET_STATUS:
                    {
                        // Status 0xFFFF marks a list of failures. Any other status is accepted as
                        // success and nothing more is read.
                        ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                        ResponseBlock.Status = br.ReadUInt16().ReverseBytes();
                        if (ResponseBlock.Status == 0xFFFF)
                        {
                            // The body after Status must be whole (board, slot) pairs of two
                            // 16-bit values. ByteLength 10 leaves 8 bytes, or two pairs, giving
                            // "cannot set operation status on (board 1, slot 2) | (board 1, slot
                            // 5)".
                            int len = ResponseBlock.ByteLength - 2;
                            if (len < 4 || len % 4 > 0)
                            {
                                _lastErrorMsg = "status 0xFFFF with bad format";
                                return false;
                            }
                            StringBuilder failedModules = new StringBuilder();
                            for (int count = len / 4; count > 0; count--)
                            {
                                ushort board = br.ReadUInt16().ReverseBytes();
                                ushort slot = br.ReadUInt16().ReverseBytes();
                                failedModules.AppendFormat("(board {0}, slot {1}) | ", board, slot);
                            }
                            // Drops the trailing " | " separator. Because len is at least 4, at
                            // least one pair was appended, so the removal never runs past the
                            // start.
                            failedModules.Remove(failedModules.Length - 3, 3);
                            _lastErrorMsg = string.Format("cannot set operation status on {0}", failedModules.ToString());
                            return false;
                        }
                        break;
                    }
                #endregion
                #region Clear & Reserve
                case (ushort)AHProtocolFrame.PG_RESERVE:
                    // The reply layout comes from the request's ActionType. A CLEAR reply carries
                    // an AccessCode after the length, and a RESERVE reply carries only the length.
                    // Other action types read nothing more.
                    switch (RequestBlock.ActionType)
                    {
                        case (ushort)ClearAndResveFuncCode.CLEAR:
                            ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                            ResponseBlock.AccessCode = br.ReadUInt16().ReverseBytes();
                            break;
                        case (ushort)ClearAndResveFuncCode.RESERVE:
                            ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                            break;
                        default:
                            break;
                    }
                    break;
                #endregion
                #region Diagnostic
                case (ushort)AHProtocolFrame.PG_DIAGNOSTIC:
                    // The diagnostic data is the ByteLength bytes that follow the header, stored
                    // whole in Data.
                    ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                    if (ResponseBlock.ByteLength > 0)
                    {
                        int len = ResponseBlock.ByteLength;
                        ResponseBlock.Data = br.ReadBytes(len);
                    }
                    break;
                case (ushort)AHProtocolFrame.PG_CLRDIAG:
                    // The clear-diagnostic reply is read the same way: ByteLength bytes taken into
                    // Data.
                    ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                    if (ResponseBlock.ByteLength > 0)
                    {
                        ResponseBlock.Data = br.ReadBytes(ResponseBlock.ByteLength);
                    }
                    break;
                #endregion
                #region  Function Code 0x57
                case (ushort)AHProtocolFrame.PG_SET_IO_TABLE:
                    // Writes to the IO table are acknowledged by the length alone, except area
                    // 0x0100, which adds a 16-bit CheckStatus. Areas without a case, such as
                    // 0x0012, 0x0016 and 0x0200, read nothing more and still return true.
                    switch (RequestBlock.AreaCode)
                    {
                        case 0x0000:
                        case 0x0001:
                        case 0x0002:
                        case 0x0003:
                        case 0x0004:
                        case 0x0005:
                        case 0x0006:
                        case 0x0010:
                            ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                            break;
                        case 0x0100:
                            ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                            ResponseBlock.CheckStatus = br.ReadUInt16().ReverseBytes();
                            break;
                        default:
                            break;
                    }
                    break;
                #endregion
                #region  Function Code 0x58
                case (ushort)AHProtocolFrame.PG_CONFIGURATION:

                    // Matches against the request's AreaCode. An area without a case reads nothing
                    // past the function code, and Unpack still returns true.
                    switch (RequestBlock.AreaCode)
                    {
                        case (ushort)AreaCodeMasterFule.AreaCode00:
                            {
                                // Reads the length, area code, IO table checksum, rack count and
                                // 32-bit IO table code.
                                ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.AreaCode = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.IOTableChksum = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.RackCount = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.IOTableCode = br.ReadUInt32().ReverseBytes();
                                break;
                            }
                        case (ushort)AreaCodeMasterFule.AreaCode01:
                            {
                                // IsAs is the flag left by the last setter, so the reply is parsed
                                // with the same layout the request used.
                                if (!IsAs)
                                {
                                    ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                                    ResponseBlock.AreaCode = br.ReadUInt16().ReverseBytes();
                                    ResponseBlock.RackNo = br.ReadUInt16().ReverseBytes();
                                    ResponseBlock.RackID = br.ReadUInt16().ReverseBytes();
                                    ResponseBlock.PowerID = br.ReadUInt16().ReverseBytes();
                                    // Response (AX)
                                    if (ResponseBlock.ByteLength > 0)
                                    {
                                        // ByteLength covers AreaCode, RackNo, RackID and PowerID
                                        // (8 bytes), plus module data starting at offset 13.
                                        // ByteLength 20 gives 12 data bytes and needs an array of
                                        // at least 25.
                                        int len = ResponseBlock.ByteLength - 8;
                                        if (len < 0 || len > DataArray.Length - 13)
                                        {
                                            _lastErrorMsg = "Unexpected response length";
                                            return false;
                                        }
                                        byte[] Data = new byte[len];
                                        Buffer.BlockCopy(DataArray, 13, Data, 0, len);
                                        ResponseBlock.Data = Data;
                                    }
                                }
                                else
                                {
                                    ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                                    ResponseBlock.AreaCode = br.ReadUInt16().ReverseBytes();
                                    ResponseBlock.BID = br.ReadByte();
                                    ResponseBlock.SID = br.ReadByte();
                                    ResponseBlock.ModuleAmount = br.ReadByte();
                                    if (ResponseBlock.ByteLength > 0)
                                    {
                                        // In the AS body, AreaCode(2) + BID + SID + ModuleAmount
                                        // make 5 bytes before the data, which starts at offset 10.
                                        // ByteLength 17 gives 12 data bytes and needs an array of
                                        // at least 22.
                                        int len = ResponseBlock.ByteLength - 5;
                                        if (len < 0 || len > DataArray.Length - 10)
                                        {
                                            _lastErrorMsg = "Unexpected response length";
                                            return false;
                                        }
                                        byte[] Data = new byte[len];
                                        Buffer.BlockCopy(DataArray, 10, Data, 0, len);
                                        ResponseBlock.Data = Data;
                                    }
                                }
                                break;
                            }
                        case (ushort)AreaCodeMasterFule.AreaCode02:
                            {
                                // Reads back the IO configuration checksum and count that the
                                // PG_SET_IO_TABLE 0x0002 body sends.
                                ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.AreaCode = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.IOConfChksum = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.IOConfCount = br.ReadUInt16().ReverseBytes();
                                break;
                            }
                        case (ushort)AreaCodeMasterFule.AreaCode12:
                            {
                                // Same as AreaCode02, with a BID byte between the area code and
                                // the checksum.
                                ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.AreaCode = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.BID = br.ReadByte();
                                ResponseBlock.IOConfChksum = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.IOConfCount = br.ReadUInt16().ReverseBytes();
                                break;
                            }
                        case (ushort)AreaCodeMasterFule.AreaCode03:
                            {
                                ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.AreaCode = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.BID = br.ReadByte();
                                ResponseBlock.SID = br.ReadByte();
                                ResponseBlock.ConfDataWordCount = br.ReadUInt16().ReverseBytes();
                                if (ResponseBlock.ConfDataWordCount > 0)
                                {
                                    // The copy includes the trailing 2-byte checksum, so Data
                                    // holds the words followed by the checksum. ConfDataWordCount
                                    // 4 gives len 10, copied from offset 11, and the checksum
                                    // comes from Data[8] and Data[9].
                                    int len = ResponseBlock.ConfDataWordCount * 2 + 2;
                                    if (len > DataArray.Length - 11)
                                    {
                                        _lastErrorMsg = "Unexpected response length";
                                        return false;
                                    }
                                    byte[] Data = new byte[len];

                                    Buffer.BlockCopy(DataArray, 11, Data, 0, len);
                                    ResponseBlock.Data = Data;
                                    // BitConverter reads in the machine's byte order, and
                                    // ReverseBytes is then applied, the same treatment given to
                                    // the ReadUInt16 values above.
                                    ResponseBlock.ConfDataChksum = System.BitConverter.ToUInt16(Data, len - 2).ReverseBytes();
                                }
                                break;
                            }
                        case (ushort)AreaCodeMasterFule.AreaCode04:
                            {
                                ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.AreaCode = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.IOMStoDChksum = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.IOMStoDCount = br.ReadUInt16().ReverseBytes();
                                break;
                            }
                        case (ushort)AreaCodeMasterFule.AreaCode05:
                            {
                                ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.AreaCode = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.BID = br.ReadByte();
                                ResponseBlock.SID = br.ReadByte();
                                ResponseBlock.IOMStoDCount = br.ReadUInt16().ReverseBytes();
                                if (ResponseBlock.IOMStoDCount > 0)
                                {
                                    // The data is IOMStoDCount words read through ReadBytes, so a
                                    // short reply gives a shorter Data instead of a failure.
                                    int len = ResponseBlock.IOMStoDCount * 2;
                                    byte[] Data = br.ReadBytes(len);
                                    ResponseBlock.Data = Data;
                                }
                                break;
                            }
                        case (ushort)AreaCodeMasterFule.AreaCode06:
                            {
                                ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.FuncCode = br.ReadUInt16().ReverseBytes();
                                ResponseBlock.IOTableCode = br.ReadUInt32().ReverseBytes();
                                break;
                            }
                    }
                    break;
                #endregion
                #region NetworkManager
                case (ushort)AHProtocolFrame.PG_NETWORKMANAGER:
                    // Only the request's ActionType 0, the value Set4255FuncParams0000 sets, has a
                    // reply body to parse. ActionType 1, 2 and any other value read nothing more.
                    switch (RequestBlock.ActionType)
                    {
                        case 0x0000:
                            ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                            ResponseBlock.RackLinkStatus = br.ReadUInt16().ReverseBytes();
                            ResponseBlock.RackCount = br.ReadUInt16().ReverseBytes();
                            if (ResponseBlock.ByteLength > 4)
                            {
                                // ByteLength covers RackLinkStatus and RackCount (4 bytes), plus
                                // rack data starting at offset 9. ByteLength 12 gives 8 data bytes
                                // and needs an array of at least 17.
                                int len = ResponseBlock.ByteLength - 4;
                                if (len > DataArray.Length - 9)
                                {
                                    _lastErrorMsg = "Unexpected response length";
                                    return false;
                                }
                                byte[] Data = new byte[len];
                                Buffer.BlockCopy(DataArray, 9, Data, 0, len);
                                ResponseBlock.Data = Data;
                            }
                            break;
                        case 0x0001:
                        case 0x0002:
                            break;
                        default:
                            break;
                    }
                    break;
                #endregion
                #region AS Network
                case (ushort)AHProtocolFrame.PG_FUNCBLOCKOPER:
                    switch (RequestBlock.ActionType)
                    {
                        case 0x0102:
                        case 0x0202:
                        case 0x1000:
                        case 0x2000:
                            ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                            break;
                        case 0x0101:
                        case 0x0201:
                            ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                            ResponseBlock.AutoDetectStatus = br.ReadUInt16().ReverseBytes();
                            // RackCount and rack data are present only when AutoDetectStatus is 1.
                            // Otherwise parsing stops after the status, and Unpack still returns
                            // true. ByteLength counts the status and the count, so ByteLength 10
                            // leaves 6 data bytes.
                            if (ResponseBlock.AutoDetectStatus == 1)
                            {
                                ResponseBlock.RackCount = br.ReadUInt16().ReverseBytes();
                                if (ResponseBlock.ByteLength > 4)
                                {
                                    int len = ResponseBlock.ByteLength - 4;
                                    ResponseBlock.Data = br.ReadBytes(len);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                #endregion
                #region  PG_DATACOLLECT_SETTING  0x53 DataFlag
                case (ushort)AHProtocolFrame.PG_DATACOLLECT_SETTING:
                    // The data-collection setting reply echoes BID and SID after the length.
                    ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                    ResponseBlock.BID = br.ReadByte();
                    ResponseBlock.SID = br.ReadByte();
                    break;
                #endregion
                #region  PG_DATACOLLECT_GET  0x54 DataList
                case (ushort)AHProtocolFrame.PG_DATACOLLECT_GET:
                    ResponseBlock.ByteLength = br.ReadUInt16().ReverseBytes();
                    ResponseBlock.BID = br.ReadByte();
                    ResponseBlock.SID = br.ReadByte();
                    // WordCount words of collected data follow BID and SID and are read into Data
                    // with ReadBytes.
                    ResponseBlock.WordCount = br.ReadUInt16().ReverseBytes();
                    if (ResponseBlock.WordCount > 0)
                    {
                        int len = ResponseBlock.WordCount * 2;
                        ResponseBlock.Data = br.ReadBytes(len);
                    }
                    break;
                #endregion PG_DATACOLLECT_GET  0x54
                default:
                    {
                        // Any function code without a case is treated as an exception reply. The
                        // 16-bit code sits at offset 3, where ByteLength would be in a normal
                        // reply, and the 5-byte check at the top guarantees both bytes exist.
                        // AsExceptionCode supplies the message text, and the call returns false.
                        ResponseBlock.ExceptCode = System.BitConverter.ToUInt16(DataArray, 3).ReverseBytes();
                        AS.AsExceptionCode exceptionCode = new AS.AsExceptionCode();
                        _lastErrorMsg = exceptionCode.GetExceptionCodeMsg(ResponseBlock.ExceptCode);
                        return false;
                    }
            }
            return true;
        } 
        #endregion
        public int SendData(byte[] Data, int SplitLen = AHSCMMaxRWBlock)
        {
            return 0;
        }

        public byte[] RecvData(int DataLen)
        {
            byte[] Data = new byte[DataLen];
            return Data;
        }
    }
}
