namespace Communication.Protocol.EIPNET.CIP
{
    /// <summary>
    /// The method used for naming these errors are from Rockwell.
    /// All of these errors were examined by official document.
    /// </summary>
    public enum RoutingErrors : ushort
    {
        #region Connection Failure(0x0100 ~ 0x012B)
        /// <summary>
        /// Extended status codes that come with CIP general status 0x01 (connection failure). The
        /// high byte gives the group: 0x01xx for connection failures, 0x02xx for timeouts and
        /// unconnected-send errors, and 0x03xx for port and link errors. A reply word read as
        /// ushort casts directly to this enum.
        /// </summary>
        ALREADY_USED = 0x0100,
        BAD_TRANSPORT = 0x0103,
        OWNER_CONFLICT = 0x0106,
        BAD_CONNECTION = 0x0107,
        BAD_CONN_TYPE = 0x0108,
        BAD_CONN_SIZE = 0x0109,
        CONN_UNCONFIGURED = 0x0110,
        BAD_RPI = 0x0111,
        RPI_VAL_NOT_ACCEPT = 0x0112,
        NO_CM_RESOURCES = 0x0113,
        BAD_VENDOR_PRODUCT = 0x0114,
        BAD_DEVICE_TYPE = 0x0115,
        BAD_REVISION = 0x0116,
        BAD_CONN_POINT = 0x0117,
        BAD_CONFIGURATION = 0x0118,
        CONN_REQ_FAILS = 0x0119,
        NO_APP_RESOURCES = 0x011A,
        RPI_LESS_PRODINHIB = 0x011B,

        // Connection Failures(With Additional Status)
        XPORT_CLASS_NOT_SUPRTED = 0x011C,
        /// <summary>
        /// Codes 0x011C to 0x012B come with additional status words. The enum covers only the
        /// extended status word itself.
        /// </summary>
        PROD_TRIG_NOT_SUPPORTED = 0x011D,
        DIRECTION_NOT_SUPPORTED = 0x011E,
        O2T_FIXVAR_NOT_SUPPORTED = 0x011F,
        T2O_FIXVAR_NOT_SUPPORTED = 0x0120,
        O2T_PRI_NOT_SUPPORTED = 0x0121,
        T2O_PRI_NOT_SUPPORTED = 0x0122,
        O2T_CNXNTYP_NOT_SUPPORTED = 0x0123,
        T2O_CNXNTYP_NOT_SUPPORTED = 0x0124,
        REDUND_OWN_NOT_SUPPORTED = 0x0125,
        INV_CNXN_SIZE = 0x0126,
        INV_O2T_SIZE = 0x0127,
        INV_T2O_SIZE = 0x0128,
        INV_CNXN_PATH = 0x0129,
        INV_O2T_PATH = 0x012A,
        INV_T2O_PATH = 0x012B,
        #endregion

        /// <summary>
        /// ROCKWELL Specific
        /// </summary>
        FORWORD_OPEN_NOT_SUPPORTED = 0x0132,

        #region General Status Codes
        /// <summary>
        /// 0x00 Succeed, 0x02 Resource Unavailable, 0x04 IOI Not Known, 0x08 Not Supported
        /// </summary>
        CONN_TIMED_OUT = 0x0203,
        /// <summary>
        /// 0x00 Succeed, 0x02 Resource Unavailable, 0x04 IOI Not Known, 0x08 Not Supported
        /// </summary>
        UCSEND_TIMED_OUT = 0x0204,
        /// <summary>
        /// 0x00 Succeed, 0x02 Resource Unavailable, 0x04 IOI Not Known, 0x08 Not Supported
        /// </summary>
        UCSEND_PARAM_ERR = 0x0205,
        /// <summary>
        /// 0x00 Succeed, 0x02 Resource Unavailable, 0x04 IOI Not Known, 0x08 Not Supported
        /// </summary>
        MSGTOOLARGE4UCMM = 0x0206,
        /// <summary>
        /// 0x00 Succeed, 0x02 Resource Unavailable, 0x04 IOI Not Known, 0x08 Not Supported
        /// </summary>
        UCMMACKNOREPLY = 0x0207,
        #endregion

        #region Port Segment Error
        /// <summary>
        /// 0x00 Succeed
        /// 
        /// No sufficient memory
        /// </summary>
        NO_BUFFER = 0x0301,

        /// <summary>
        /// 0x01 Extended Status
        /// 
        /// This indicates that the DeviceNetPort object could not find enough bandwidth to carry out this 
        /// connection.
        /// </summary>
        NO_BANDWIDTH = 0x0302,

        /// <summary>
        /// 0x01 Extended Status
        /// 
        /// No screener is available to handler this message.
        /// This indicates that the product needed to embed this message in another request to get it 
        /// delivered(usually embedded in a ForwardOpen), but did not find an appropriate screener. 
        /// </summary>
        NO_SCREENER = 0x0303,
        /// <summary>
        /// 0x01 Extended Status
        /// 
        /// Only in Rockwell Software
        /// </summary>
        NOT_CONF_FOR_RT = 0x0304,
        /// <summary>
        /// 0x01 Extended Status
        /// </summary>
        SIGNATURE_MISMATCH = 0x0305,
        /// <summary>
        /// The values are not contiguous. Enum.IsDefined returns false for gaps such as 0x0101 or
        /// 0x0307.
        /// </summary>
        CCM_NOT_AVAIL = 0x0306,
        #endregion
        #region Link Segment Error
        /// <summary>
        /// 0x00 ~ SUCCEED
        /// 
        /// This segment(EPATH[2]) indicates port 2.
        /// "Port" was not allowed in this command.
        /// </summary>
        BAD_PORT = 0x0311,

        /// <summary>
        /// 0x0313 and 0x0314 are not listed. Casting such a value gives an unnamed member whose
        /// ToString is just the number.
        /// </summary>
        BAD_LINK_ADDRESS = 0x0312,
        BAD_SEGMENT = 0x0315,
        BAD_CLOSE = 0x0316,
        BAD_NET_SEGMENT = 0x0317,
        BAD_LINK_AD_TO_SELF = 0x0318,
        NO_SEC_RESOURCE = 0x0319,
        RACKCNXN_ALREADY_ESTAB = 0x031A,
        MODULECNXN_ALREADY_ESTAB = 0x031B,
        MISC_CATCHALL = 0x031C,
        REDUND_CONN_MISMATCH = 0x031D,
        #endregion
    }
}
