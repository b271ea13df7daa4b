using GarsaTia.TK;
using GarsaTia.TK.Utility;
using COMMGR = global::Communication.Connector.COMMGR;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        /// <summary>
        /// Largest number of words one 03 read asks for; the biggest block read is 32 words.
        /// </summary>
        private const uint MAX_READ_BYTE_COUNT = 32;
        private const int TK_DVP02TKL = (int)GarsaTia_MainFrm.MachineType.DVP02TKL;

        /// <summary>
        /// Connection to the local relay, the relay envelope (built for the driver chosen when this
        /// object is made) and the device frames inside it.
        /// </summary>
        private TcpClientConnctor Tcp = new TcpClientConnctor();
        private COMMGR ComLib = new COMMGR(CommSetInfo.GetDriverID(), 0, 0);
        private TKPacketFactory TK = new TKPacketFactory();

        private string LastErrorMsg = string.Empty;
        private TKParaSetFrm TKMain_Form;

        /// <summary>
        /// Online polling state: each starts at the stage that primes its cycle.
        /// </summary>
        private int CurrentStep = 0;
        private int CurrentTUStep = 50;
        private int TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_QueryCMD_OnlineMode;
        private int TU_OnlineTransferType = 201;
    }
}
