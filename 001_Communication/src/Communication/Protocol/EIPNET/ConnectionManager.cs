/*
 * Opens and closes CIP connections by sending Forward Open and Forward Close requests to a
 * device's connection manager over an already registered session. ForwardOpen fills a request from
 * the session's connection parameters and sends it through MessageRouter. On success it stores the
 * connection IDs and packet intervals that the target granted back into the session, and later
 * connected messages use them. ConnectOverControlNet only extends the route before handing off to
 * ForwardOpen. ForwardClose names the connection to drop by the serial numbers and vendor ID kept
 * in the same session parameters.
 */
using System;
using Communication.Protocol.EIPNET.CIP;
using Communication.Protocol.EIPNET.EIP;

namespace Communication.Protocol.EIPNET
{
    public static class ConnectionManager
    {
        /// <summary>
        /// Returns true only when the reply is a success and its encapsulation status is 0. A null
        /// reply, a failure reply, a nonzero status or any exception gives false.
        /// </summary>
        public static bool ForwardOpen(SessionInfo si, byte[] Path, short O2T_Params = 0)
        {
            try
            {
                ForwardOpenRequest forwardOpenRequest = new ForwardOpenRequest(si.ConnectionParameters);
                forwardOpenRequest.ConnectionTimeoutMultiplier = 0;
                // Zero selects the built-in parameter word. Any other value is used unchanged for
                // both directions.
                if (O2T_Params == 0)
                {
                    forwardOpenRequest.O2T_ConnectionParameters = 18428;
                    forwardOpenRequest.T2O_ConnectionParameters = forwardOpenRequest.O2T_ConnectionParameters;
                }
                else
                {
                    forwardOpenRequest.O2T_ConnectionParameters = O2T_Params;
                    forwardOpenRequest.T2O_ConnectionParameters = O2T_Params;
                }
                forwardOpenRequest.O2T_RPI = 65535000u;
                forwardOpenRequest.T2O_RPI = forwardOpenRequest.O2T_RPI;
                forwardOpenRequest.TransportTrigger = 163;
                forwardOpenRequest.TransportTrigger = 163;
                forwardOpenRequest.Connection_Path = Path;
                // 84 (0x54) is the CIP Forward_Open service code, addressed to the connection
                // manager object.
                EncapsReply encapsReply = MessageRouter.SendMR_Request(si, 84, CommonPaths.ConnectionManager, forwardOpenRequest.Pack());
                if (encapsReply == null)
                {
                    return false;
                }
                // The status is stored before the reply type is checked, so callers can read it
                // from LastSessionError even when false is returned.
                si.LastSessionError = (int)encapsReply.Status;
                ForwardOpenReply forwardOpenReply = (ForwardOpenReply)encapsReply;
                if ((object)forwardOpenReply is ForwardOpenReply_Fail)
                {
                    return false;
                }
                ForwardOpenReply_Success forwardOpenReply_Success = (ForwardOpenReply_Success)(object)forwardOpenReply;
                // The granted IDs and intervals are copied even if the status check below then
                // returns false. They are assigned back through the property so the session keeps
                // them.
                ConnectionParameters connectionParameters = si.ConnectionParameters;
                connectionParameters.O2T_CID = forwardOpenReply_Success.O2T_ConnectionId;
                connectionParameters.T2O_CID = forwardOpenReply_Success.T2O_ConnectionId;
                connectionParameters.O2T_API = forwardOpenReply_Success.O2T_API;
                connectionParameters.T2O_API = forwardOpenReply_Success.T2O_API;
                si.ConnectionParameters = connectionParameters;
                if (encapsReply.Status == 0u)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public static bool ConnectOverControlNet(SessionInfo si, byte[] Path, short O2T_Params = 0)
        {
            // Path comes first and the router path is appended after it. For example, a 4-byte
            // Path and an n-byte router path give a route of 4+n bytes.
            byte[] array = new byte[Path.Length + CommonPaths.Router.Length];
            Buffer.BlockCopy(Path, 0, array, 0, Path.Length);
            Buffer.BlockCopy(CommonPaths.Router, 0, array, Path.Length, CommonPaths.Router.Length);
            return ForwardOpen(si, array, O2T_Params);
        }

        public static bool ForwardClose(SessionInfo si, byte[] Path)
        {
            try
            {
                ForwardCloseRequest forwardCloseRequest = new ForwardCloseRequest();
                // Forward Close must name the same connection that was opened, so these values
                // come from the session's stored parameters rather than new ones.
                forwardCloseRequest.ConnectionSerialNumber = si.ConnectionParameters.ConnectionSerialNumber;
                forwardCloseRequest.VendorId = si.ConnectionParameters.VendorID;
                forwardCloseRequest.OriginatorSerialNumber = si.ConnectionParameters.OriginatorSerialNumber;
                forwardCloseRequest.TimeoutTicks = si.ConnectionParameters.ConnectionTimeoutTicks;
                forwardCloseRequest.Path = Path;
                // 78 (0x4E) is the CIP Forward_Close service code.
                EncapsReply encapsReply = MessageRouter.SendMR_Request(si, 78, CommonPaths.ConnectionManager, forwardCloseRequest.Pack());
                if (encapsReply == null)
                {
                    return false;
                }
                if (encapsReply.Status == 0u)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
