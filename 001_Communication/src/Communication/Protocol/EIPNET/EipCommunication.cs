/*
 * Wraps EtherNet/IP discovery and explicit CIP messaging for reading and configuring devices.
 * EtherNetScan broadcasts a ListIdentity request and collects one ScanListEIPNode per answering
 * device into nodeList. A session follows this order: RegisterSession, then ForwardOpen to obtain
 * connection IDs, then Get/Set calls, then ForwardClose and UnregisterSession. Each Get/Set call
 * packs an MR_Request for a fixed or caller-given CIP path and wraps it with the O2T connection ID
 * and a caller-supplied sequence count. It sends this with SendUnitData and returns the raw reply
 * for the caller to decode.
 */
using Communication.Protocol.EIPNET.CIP;
using Communication.Protocol.EIPNET.EIP;
using EIPBuilder.EIP;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace Communication.Protocol.EIPNET
{
	public class EipCommunication
	{
		/// <summary>
		/// Results of EtherNetScan. The scan does not clear this list, so repeated scans append to
		/// earlier entries.
		/// </summary>
		public List<ScanListEIPNode> nodeList = new List<ScanListEIPNode>();

		public readonly string LogFileFolder;

		/// <summary>
		/// Runs a scan and returns the nodeList field itself, not a copy.
		/// </summary>
		public List<ScanListEIPNode> ListIdentity(string ip)
		{
			EtherNetScan(ip);
			return nodeList;
		}

		/// <summary>
		/// When ip passes CheckIPWork, the socket binds to that local address with a system-chosen
		/// port, so the broadcast goes out through that adapter. Otherwise the default constructor
		/// is used.
		/// </summary>
		public void EtherNetScan(string ip)
		{
			var index = 0;
			var array = new byte[512];
			var bytes = EncapsPacketFactory.CreateListIdentity().Pack();
			AllNwCardUdpClient udpClient = null;
			if (Common.EthernetCardInfo.CheckIPWork(ip))
			{
				udpClient = new AllNwCardUdpClient(new IPEndPoint(IPAddress.Parse(ip), 0));
			}
			else
			{
				udpClient = new AllNwCardUdpClient();
			}
			// 44818 is the registered EtherNet/IP port. The request goes to the limited broadcast
			// address so every device on the segment can answer.
			var remoteEP = new IPEndPoint(IPAddress.Broadcast, 44818);
			udpClient.Client.ReceiveTimeout = 1;
			udpClient.Client.SendTimeout = 1;
			udpClient.Send(bytes, bytes.Length, remoteEP);
			// Each pass waits 100 ms and stops as soon as no datagram is queued, so the scan ends
			// after the first quiet interval. A receive that does not finish within 1000 ms, or
			// that throws, is skipped.
			while (true)
			{
				Thread.Sleep(100);
				if (udpClient.Client.Available <= 0)
				{
					break;
				}
				// A node is created on every pass, but it is added only after a receive completes
				// and parses.
				ScanListEIPNode est_ = new ScanListEIPNode();
				var asyncResult = udpClient.BeginReceive(null, null);
				if (!asyncResult.AsyncWaitHandle.WaitOne(1000, true))
				{
					continue;
				}
				try
				{
					// EndReceive overwrites remoteEP with the sender's endpoint, so DeviceIP below
					// is the responding device's address.
					array = udpClient.EndReceive(asyncResult, ref remoteEP);
				}
				catch
				{
					continue;
				}
				EncapsReply encapsReply = new EncapsReply();
				encapsReply.Expand(array, 0, out index);
				// Only the first identity item of the reply is read. Revision byte 0 becomes
				// MajRev and byte 1 becomes MinRev.
				ListIdentityReply_Success listIdentityReply_Success = (ListIdentityReply_Success)(object)(ListIdentityReply)encapsReply;
				est_.DeviceIP = remoteEP.Address.ToString();
				est_.ProdName = listIdentityReply_Success.IdentityItems[0].ProductName;
				est_.VendCode = listIdentityReply_Success.IdentityItems[0].VendorId;
				est_.ProdType = listIdentityReply_Success.IdentityItems[0].DeviceType;
				est_.ProdCode = listIdentityReply_Success.IdentityItems[0].ProductCode;
				est_.MajRev = listIdentityReply_Success.IdentityItems[0].Revision[0];
				est_.MinRev = listIdentityReply_Success.IdentityItems[0].Revision[1];
				nodeList.Add(est_);
			}
			udpClient.Close();
		}

		/// <summary>
		/// si is replaced through ref even if VerifyCIPDev then returns false.
		/// </summary>
		public bool RegisterSession(ref SessionInfo si, string ip)
		{
			si = SessionManager.RegisterSession(ip, 44818, new byte[8]);
			return SessionManager.VerifyCIPDev(si);
		}

		/// <summary>
		/// Uses service 1 (Get_Attributes_All) on the identity object. Like every Get/Set below,
		/// the address item carries the O2T connection ID, so ForwardOpen must have succeeded
		/// first. seqCnt is cast to ushort, so 65537 becomes 1.
		/// </summary>
		public EncapsReply GetIdentityObject(SessionInfo si, int seqCnt)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			data = new MR_Request
			{
				Service = 1,
				Request_Path_Size = (byte)CommonPaths.IdentityObject.Length,
				Request_Path = CommonPaths.IdentityObject
			}.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		/// <summary>
		/// Uses service 14 (Get_Attribute_Single). The port number is written into byte 3 of the
		/// path, so only its low byte counts; for example, 258 becomes 2.
		/// </summary>
		public EncapsReply GetIPMode(SessionInfo si, int seqCnt, int port)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			MR_Request mR_Request = new MR_Request();
			mR_Request.Service = 14;
			mR_Request.Request_Path_Size = (byte)CommonPaths.IPMode.Length;
			mR_Request.Request_Path = CommonPaths.IPMode;
			mR_Request.Request_Path[3] = (byte)port;
			data = mR_Request.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		/// <summary>
		/// Same pattern as GetIPMode, reading through the IPStatus path with the port patched into
		/// byte 3.
		/// </summary>
		public EncapsReply GetInterfaceConfig(SessionInfo si, int seqCnt, int port)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			MR_Request mR_Request = new MR_Request();
			mR_Request.Service = 14;
			mR_Request.Request_Path_Size = (byte)CommonPaths.IPStatus.Length;
			mR_Request.Request_Path = CommonPaths.IPStatus;
			mR_Request.Request_Path[3] = (byte)port;
			data = mR_Request.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		public EncapsReply GetHostName(SessionInfo si, int seqCnt, int port)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			MR_Request mR_Request = new MR_Request();
			mR_Request.Service = 14;
			mR_Request.Request_Path_Size = (byte)CommonPaths.HostName.Length;
			mR_Request.Request_Path = CommonPaths.HostName;
			mR_Request.Request_Path[3] = (byte)port;
			data = mR_Request.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		public EncapsReply GetInterfaceSpeed(SessionInfo si, int seqCnt, int port)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			MR_Request mR_Request = new MR_Request();
			mR_Request.Service = 14;
			mR_Request.Request_Path_Size = (byte)CommonPaths.InterfaceSpeed.Length;
			// Here the port is written into the path before the path is assigned. The bytes packed
			// are the same as in the methods above.
			CommonPaths.InterfaceSpeed[3] = (byte)port;
			mR_Request.Request_Path = CommonPaths.InterfaceSpeed;
			data = mR_Request.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		public EncapsReply GetInterfaceFlag(SessionInfo si, int seqCnt, int port)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			MR_Request mR_Request = new MR_Request();
			mR_Request.Service = 14;
			mR_Request.Request_Path_Size = (byte)CommonPaths.InterfaceFlag.Length;
			CommonPaths.InterfaceFlag[3] = (byte)port;
			mR_Request.Request_Path = CommonPaths.InterfaceFlag;
			data = mR_Request.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		public EncapsReply GetDLRParam(SessionInfo si, int seqCnt)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			data = new MR_Request
			{
				Service = 1,
				Request_Path_Size = (byte)CommonPaths.DLRParamInst.Length,
				Request_Path = CommonPaths.DLRParamInst
			}.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		/// <summary>
		/// Uses service 16 (Set_Attribute_Single), with DataArray as the new attribute value and
		/// the same port-patched path that GetIPMode reads.
		/// </summary>
		public EncapsReply SetIPMode(SessionInfo si, int seqCnt, int port, byte[] DataArray)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			MR_Request mR_Request = new MR_Request();
			mR_Request.Service = 16;
			mR_Request.Request_Path_Size = (byte)CommonPaths.IPMode.Length;
			mR_Request.Request_Path = CommonPaths.IPMode;
			mR_Request.Request_Path[3] = (byte)port;
			mR_Request.Request_Data = DataArray;
			data = mR_Request.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		public EncapsReply SetInterfaceConfig(SessionInfo si, int seqCnt, int port, byte[] DataArray)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			MR_Request mR_Request = new MR_Request();
			mR_Request.Service = 16;
			mR_Request.Request_Path_Size = (byte)CommonPaths.IPStatus.Length;
			mR_Request.Request_Path = CommonPaths.IPStatus;
			mR_Request.Request_Path[3] = (byte)port;
			mR_Request.Request_Data = DataArray;
			data = mR_Request.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		public EncapsReply SetHostName(SessionInfo si, int seqCnt, int port, byte[] DataArray)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			MR_Request mR_Request = new MR_Request();
			mR_Request.Service = 16;
			mR_Request.Request_Path_Size = (byte)CommonPaths.HostName.Length;
			mR_Request.Request_Path = CommonPaths.HostName;
			mR_Request.Request_Path[3] = (byte)port;
			mR_Request.Request_Data = DataArray;
			data = mR_Request.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		/// <summary>
		/// Unlike the port-based setters, the DLR attribute path is used as it is, with no port
		/// byte written.
		/// </summary>
		public EncapsReply SetDLRParam(SessionInfo si, int seqCnt, byte[] DataArray)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			data = new MR_Request
			{
				Service = 16,
				Request_Path_Size = (byte)CommonPaths.DLRParamAttr.Length,
				Request_Path = CommonPaths.DLRParamAttr,
				Request_Data = DataArray
			}.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		/// <summary>
		/// Sets the counter attribute to a two-byte zero value with service 16.
		/// </summary>
		public EncapsReply ClearDLRCount(SessionInfo si, int seqCnt)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			data = new MR_Request
			{
				Service = 16,
				Request_Path_Size = (byte)CommonPaths.DLRCountAttr.Length,
				Request_Path = CommonPaths.DLRCountAttr,
				Request_Data = new byte[2]
			}.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		/// <summary>
		/// The path is given as space-separated hex bytes, and its size field counts 16-bit words.
		/// For example, "20 01 24 01" gives 4 bytes and a size of 2; an odd byte count rounds down.
		/// </summary>
		public EncapsReply GetAttributeSingle(SessionInfo si, int seqCnt, string path)
		{
			byte[] data;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			MR_Request mR_Request = new MR_Request();
			mR_Request.Service = 14;
			mR_Request.Request_Path = StringPathToArray(path);
			mR_Request.Request_Path_Size = (byte)(mR_Request.Request_Path.Length / 2);
			data = mR_Request.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		public EncapsReply SetAttributeSingle(SessionInfo si, int seqCnt, string path, byte[] data)
		{
			byte[] data2;
			CommonPacketItem commonPacketItem = new CommonPacketItem();
			commonPacketItem = CommonPacketItem.GetConnectedAddressItem(si.ConnectionParameters.O2T_CID);
			// The path string is parsed twice, once for the bytes and once for the size, and both
			// parses give the same bytes.
			data2 = new MR_Request
			{
				Service = 16,
				Request_Path = StringPathToArray(path),
				Request_Path_Size = (byte)(StringPathToArray(path).Length / 2),
				Request_Data = data
			}.Pack();
			CommonPacketItem commonPacketItem2 = new CommonPacketItem();
			commonPacketItem2 = CommonPacketItem.GetConnectedDataItem((ushort)seqCnt, data2);
			return si.SendUnitData(commonPacketItem, commonPacketItem2, null);
		}

		/// <summary>
		/// T2O_ConnID is passed whole and also cast to ushort, so 0x00012345 gives 0x2345 for the
		/// first argument. The open then uses the router path and the default connection parameter
		/// word.
		/// </summary>
		public bool ForwardOpen(ref SessionInfo si, uint T2O_ConnID)
		{
			si.SetConnectionParameters((ushort)T2O_ConnID, 40u, T2O_ConnID, 799, 305419896u);
			return ConnectionManager.ForwardOpen(si, CommonPaths.Router);
		}

		/// <summary>
		/// Closes the connection over the same router path that ForwardOpen used.
		/// </summary>
		public bool ForwardClose(ref SessionInfo si)
		{
			return ConnectionManager.ForwardClose(si, CommonPaths.Router);
		}

		public void UnregisterSession(ref SessionInfo si)
		{
			SessionManager.UnregisterSession(si);
		}

		/// <summary>
		/// Each space-separated token is parsed as hexadecimal; for example, "0A FF" gives {0x0A,
		/// 0xFF}. A token that is not hex makes Convert.ToByte throw.
		/// </summary>
		public static byte[] StringPathToArray(string path)
		{
			string[] array = path.Split(' ');
			byte[] array2 = new byte[array.Length];
			if (path.Length > 0)
			{
				for (int i = 0; i < array.Length; i++)
				{
					array2[i] = Convert.ToByte(array[i], 16);
				}
			}
			return array2;
		}

		public static EIPErrorInfo ReadStatus(uint status)
		{
			return null;
		}
	}

	/// <summary>
	/// One discovered device, filled in from the first identity item of a ListIdentity reply.
	/// </summary>
	public class ScanListEIPNode
	{
		public string DeviceIP;

		public string ProdName;

		public ushort VendCode;

		public ushort ProdType;

		public ushort ProdCode;

		public byte MajRev;

		public byte MinRev;
	}

    public class EIPErrorInfo
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
