/*
 * Polls a controller's registers one stage per call and pushes the decoded values into a parameter
 * form. It also writes one of two fixed mode words to the controller or to one of eight modules.
 * On the read path, OnlineMode calls ConnOnLine, then Read_GetNextCommandPackage, then
 * DispatchTU_ONLINE_Act. The first call, with CurrentStep 0, only primes the state; each later
 * call runs the single read stage named by TK_OnlineTransferType and then advances it through a
 * ring of stages (model and unit, values, status, auto-tune, signals, MV, PID terms, outputs,
 * voltage) that returns to the start. CurrentStep, TK_OnlineTransferType, TKMain_Form and
 * LastErrorMsg are fields of the partial class that carry state from one call to the next. On the
 * write path, BinaryWriter builds a payload and SendTK10 sends it to an address chosen by module
 * index.
 */
using System;
using System.IO;

using System.Threading;

using Delta.Communication.Protocol;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using GarsaTia.TK;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        #region Method

        #region Method-Online Mode TK
        /// <summary>
        /// Runs one poll stage and, if it fails, shows a modal error box with MsgList[191] and
        /// returns false. LastErrorMsg keeps whatever the failing stage stored. getData receives
        /// the last reply buffer, or null when the stage did no I/O.
        /// </summary>
        public bool OnlineMode(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token, TKParaSetFrm mainForm)
        {
            getData = null;
            // A cancelled token returns false before any message box is shown, so cancellation
            // stays silent.
            if (token.IsCancellationRequested)
                return false;
            // Any false from the stage path ends here, whether it came from a failed read or from
            // an exception caught in ConnOnLine.
            if (!ConnOnLine(out getData, token, mainForm))
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[191], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        private bool ConnOnLine(out byte[] getData, CancellationToken token, TKParaSetFrm mainForm)
        {
            getData = null;
            // The form must be stored before dispatch, because every stage writes its decoded
            // values through TKMain_Form.
            TKMain_Form = mainForm;
            // Any exception, including an OverflowException from Convert.ToInt16 inside a stage,
            // becomes false without LastErrorMsg being set.
            try
            {
                return Read_GetNextCommandPackage(out getData, token);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Two-level state. CurrentStep 0 primes the poll and 1 runs one dispatch stage. Any other
        /// value, including 10, makes the call a successful no-op with getData null.
        /// </summary>
        private bool Read_GetNextCommandPackage(out byte[] getData, CancellationToken token)
        {
            getData = null;
            // Starts true so that the priming and no-op paths report success.
            bool result = true;
            switch (CurrentStep)
            {
                // The first call only selects the opening stage and returns true with getData
                // null; the first register read happens on the next call.
                case 0:
                    CurrentStep = 1;
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_QueryCMD_OnlineMode;
                    break;
                case 1:
                    result = DispatchTU_ONLINE_Act(out getData, token);
                    break;
                case 10:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Performs exactly one stage per call, chosen by TK_OnlineTransferType, and on success
        /// sets that field to the following stage. A failed read sets LastErrorMsg and returns
        /// false while leaving the stage unchanged, so the next call retries it; the D8 stage is
        /// the exception because it advances before reading. Every reply is read with BinaryReader
        /// as little-endian 16-bit words, and each word is passed through COMMGR.ReverseBytes
        /// before use.
        /// </summary>
        private bool DispatchTU_ONLINE_Act(out byte[] getData, CancellationToken token)
        {
            COMMGRLib COMMGR = new COMMGRLib();
            getData = null;

            switch (TK_OnlineTransferType)
            {
                case (int)TKPacketFactory.TKOnlineTransferType.TK_QueryCMD_OnlineMode:
                    #region read CR 43 
                    getData = null;
                    // Parse03Header gets a start address and a word count; on success getData
                    // holds that many words, which are read in order below.
                    if (!Parse03Header(587, 1, ref getData, token)) //587 ,1 word
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r0 = new BinaryReader(new MemoryStream(getData));
                    // The swapped word is widened unsigned, so every bit of the register is kept,
                    // including the highest one.
                    Int64 i0 = COMMGR.ReverseBytes(r0.ReadUInt16());
                    r0.Close();
                    // Records whether bit 6 (mask 0x0040) of the word is set: 0x0041 gives true
                    // and 0x0081 gives false. It selects the CR45 pattern further down.
                    bool isChange = false;
                    if ((i0 & 0x0040) == 0x0040)//CR 43 bit-06 Read CH2 Temperature Unit 
                    {
                        TKMain_Form.UpdateCR43(true);
                        isChange = true;
                    }
                    else
                    {
                        TKMain_Form.UpdateCR43(false);
                        isChange = false;
                    }
                    #endregion
                    #region read CR 0
                    getData = null;
                    // Register 0 is read in the same stage so the output and CR45 layouts can
                    // follow the value compared with TK_DVP02TKL.
                    if (!Parse03Header(0000, 1, ref getData, token)) //0 ,1 word
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r1 = new BinaryReader(new MemoryStream(getData));
                    Int64 i1 = COMMGR.ReverseBytes(r1.ReadUInt16());
                    r1.Close();
                    // The two branches pass mirrored flag sets: only the last two flags are true
                    // for the matching value, and only the first four are true otherwise.
                    if (i1 == TK_DVP02TKL)
                    {
                        TKMain_Form.UpdateOutputMonit(false, false, false, false, true, true);
                    }
                    else
                    {
                        TKMain_Form.UpdateOutputMonit(true, true, true, true, false, false);
                    }
                    // Four combinations. With the bit set, the matching value sets the last four
                    // CR45 flags true and any other value sets the first four plus the last. With
                    // the bit clear, only the last two (matching) or only the last flag (other)
                    // are true. Both channels always receive the same pattern.
                    if (isChange)
                    {
                        if (i1 == TK_DVP02TKL)
                        {
                            TKMain_Form.Update_CH1CR45(false, false, false, false, true, true, true, true);
                            TKMain_Form.Update_CH2CR45(false, false, false, false, true, true, true, true);
                        }
                        else
                        {
                            TKMain_Form.Update_CH1CR45(true, true, true, true, false, false, false, true);
                            TKMain_Form.Update_CH2CR45(true, true, true, true, false, false, false, true);
                        }
                    }
                    else
                    {
                        if (i1 == TK_DVP02TKL)
                        {
                            TKMain_Form.Update_CH1CR45(false, false, false, false, false, false, true, true);
                            TKMain_Form.Update_CH2CR45(false, false, false, false, false, false, true, true);
                        }
                        else
                        {
                            TKMain_Form.Update_CH1CR45(false, false, false, false, false, false, false, true);
                            TKMain_Form.Update_CH2CR45(false, false, false, false, false, false, false, true);
                        }
                    }
                    #endregion
                    // The next call reads the process values.
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_D590viD591;
                    break;
                #region read D590 & D591 桿上數值- Value CH1(D590) and Value CH2(D591)
                // Reads two words from 590, the first for channel 1 and the second for channel 2.
                // The (Int16) cast wraps them in an unchecked context, so 0xFFFF shows as -1 and
                // this stage cannot overflow.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_D590viD591:
                    getData = null;
                    if (!Parse03Header(590, 2, ref getData, token)) //D590 D591,2word
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r2 = new BinaryReader(new MemoryStream(getData));
                    Int64 i2 = (Int16)COMMGR.ReverseBytes(r2.ReadUInt16());
                    Int64 i3 = (Int16)COMMGR.ReverseBytes(r2.ReadUInt16());
                    r2.Close();

                    // Trans types 0–4 show the raw integer. Types 5 and 27 are split and rejoined
                    // without a separator, so the text equals the raw value (253 stays "253").
                    // Type 26 and every other type get one implied decimal place plus a unit sign
                    // chosen by TKCH1_TempUnitE: 0 gives ℃ and any other value gives ℉.
                    if (TKMain_Form.TKCH1_TransType() >= 0 && TKMain_Form.TKCH1_TransType() < 5)
                    {
                        TKMain_Form.UpdateTKCH1_MoniPVE(i2.ToString());
                    }
                    else if (TKMain_Form.TKCH1_TransType() == 5 || TKMain_Form.TKCH1_TransType() == 27)
                    {
                        string ipv0 = i2.ToString();
                        // ipv1 is every character but the last and ipv2 is the last character; a
                        // one-character string leaves ipv1 empty.
                        string ipv1, ipv2; int ipv3 = ipv0.Length - 1;
                        ipv1 = ipv0.Substring(0, ipv0.Length - 1);
                        ipv2 = ipv0.Substring(ipv3, ipv0.Length - ipv3);
                        ipv0 = ipv1 + ipv2;
                        TKMain_Form.UpdateTKCH1_MoniPVE(ipv0);
                    }
                    else if (TKMain_Form.TKCH1_TransType() == 26)
                    {
                        string ipv0 = i2.ToString();
                        string ipv1, ipv2; int ipv3 = ipv0.Length - 1;
                        ipv1 = ipv0.Substring(0, ipv0.Length - 1);
                        ipv2 = ipv0.Substring(ipv3, ipv0.Length - ipv3);
                        string ipv4;
                        if (TKMain_Form.TKCH1_TempUnitE() == 0) ipv4 = "℃";
                        else ipv4 = "℉";
                        // The padding covers single-digit values: 5 becomes "0.5℃", -5 (ipv1 "-")
                        // becomes "-0.5℃" and 0 becomes "0.0℃". Longer values split normally, so
                        // 253 gives "25.3℃" and -123 gives "-12.3℃".
                        if (ipv1 == "-")
                        {
                            ipv1 = "-0";
                        }
                        else if (ipv1 == "")
                        {
                            ipv1 = "0";
                        }
                        ipv0 = ipv1 + "." + ipv2 + ipv4;
                        TKMain_Form.UpdateTKCH1_MoniPVE(ipv0);
                    }
                    else
                    {
                        // Uses the same one-decimal formatting as type 26 for every type not
                        // matched above, including negative types, 6–25 and 28 upward.
                        string ipv0 = i2.ToString();
                        string ipv1, ipv2; int ipv3 = ipv0.Length - 1;
                        ipv1 = ipv0.Substring(0, ipv0.Length - 1);
                        ipv2 = ipv0.Substring(ipv3, ipv0.Length - ipv3);
                        string ipv4;
                        if (TKMain_Form.TKCH1_TempUnitE() == 0) ipv4 = "℃";
                        else ipv4 = "℉";
                        if (ipv1 == "-")
                        {
                            ipv1 = "-0";
                        }
                        else if (ipv1 == "")
                        {
                            ipv1 = "0";
                        }
                        ipv0 = ipv1 + "." + ipv2 + ipv4;
                        TKMain_Form.UpdateTKCH1_MoniPVE(ipv0);
                    }

                    // Channel 2 follows the same rules on the second word, using TKCH2_TransType
                    // and TKCH2_TempUnitE.
                    if (TKMain_Form.TKCH2_TransType() >= 0 && TKMain_Form.TKCH2_TransType() < 5)
                    {
                        TKMain_Form.UpdateTKCH2_MoniPVE(i3.ToString());
                    }
                    else if (TKMain_Form.TKCH2_TransType() == 5 || TKMain_Form.TKCH2_TransType() == 27)
                    {
                        string ipv0 = i3.ToString();
                        string ipv1, ipv2; int ipv3 = ipv0.Length - 1;
                        ipv1 = ipv0.Substring(0, ipv0.Length - 1);
                        ipv2 = ipv0.Substring(ipv3, ipv0.Length - ipv3);
                        ipv0 = ipv1 + ipv2;
                        TKMain_Form.UpdateTKCH2_MoniPVE(ipv0);
                    }
                    else if (TKMain_Form.TKCH2_TransType() == 26)
                    {                        
                        string ipv0 = i3.ToString();
                        string ipv1, ipv2; int ipv3 = ipv0.Length - 1;
                        ipv1 = ipv0.Substring(0, ipv0.Length - 1);
                        ipv2 = ipv0.Substring(ipv3, ipv0.Length - ipv3);
                        string ipv4;
                        if (TKMain_Form.TKCH2_TempUnitE() == 0) ipv4 = "℃";
                        else ipv4 = "℉";
                        if (ipv1 == "-")
                        {
                            ipv1 = "-0";
                        }
                        else if (ipv1 == "")
                        {
                            ipv1 = "0";
                        }
                        ipv0 = ipv1 + "." + ipv2 + ipv4;
                        TKMain_Form.UpdateTKCH2_MoniPVE(ipv0);
                    }
                    else
                    {
                        string ipv0 = i3.ToString();
                        string ipv1, ipv2; int ipv3 = ipv0.Length - 1;
                        ipv1 = ipv0.Substring(0, ipv0.Length - 1);
                        ipv2 = ipv0.Substring(ipv3, ipv0.Length - ipv3);
                        string ipv4;
                        if (TKMain_Form.TKCH2_TempUnitE() == 0) ipv4 = "℃";
                        else ipv4 = "℉";
                        if (ipv1 == "-")
                        {
                            ipv1 = "-0";
                        }
                        else if (ipv1 == "")
                        {
                            ipv1 = "0";
                        }
                        ipv0 = ipv1 + "." + ipv2 + ipv4;
                        TKMain_Form.UpdateTKCH2_MoniPVE(ipv0);
                    }
                    
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_D6vi;
                    break;
                #endregion read D590 & D591 桿上數值
                #region read D6 & D7 狀態監視
                // Reads the status words at 6 and 7 and hands them unchanged to the per-channel
                // status displays.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_D6vi:
                    getData = null;
                    if (!Parse03Header(6, 2, ref getData, token)) //0x006 D6 D7,2word
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r3 = new BinaryReader(new MemoryStream(getData));
                    // Convert.ToInt16 on the unsigned swapped word throws OverflowException for
                    // values above 32767, unlike the (Int16) casts. ConnOnLine catches the
                    // exception, and because the stage has not advanced, it runs again on the next
                    // call.
                    Int64 i4 = Convert.ToInt16(COMMGR.ReverseBytes(r3.ReadUInt16()));
                    Int64 i5 = Convert.ToInt16(COMMGR.ReverseBytes(r3.ReadUInt16()));
                    r3.Close();
                    TKMain_Form.UpdateTKCH1_MoniStatus(i4);
                    TKMain_Form.UpdateTKCH2_MoniStatus(i5);
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_D8vi;
                    break;
                #endregion read D6 & D7 狀態監視
                #region read D8 & D9 手動繼電器

                case (int)TKPacketFactory.TKOnlineTransferType.TK_D8vi:
                    // The next stage is set before the read, so a failed read here moves on to the
                    // 2FB stage next time instead of retrying.
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_2FB;
                    getData = null;
                    if (!Parse03Header(8, 2, ref getData, token)) //0x008 D8 D9,2word
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r4 = new BinaryReader(new MemoryStream(getData));

                    Int64 i6 = Convert.ToInt16(COMMGR.ReverseBytes(r4.ReadUInt16()));
                    Int64 i7 = Convert.ToInt16(COMMGR.ReverseBytes(r4.ReadUInt16()));
                    r4.Close();
                    // While IsOnlineCH1_SetAutoTune_TunPar is false, the display follows the
                    // device: 0 shows disabled, and any other value shows enabled and arms the
                    // from-TunPar-to-Ctrl flag.
                    if (!TKMain_Form.IsOnlineCH1_SetAutoTune_TunPar())
                    {
                        if (i6 == 0)
                        {
                            TKMain_Form.UpdateTKCH1_AutoTuneE(0); //0:Disable
                        }
                        else
                        {
                            TKMain_Form.UpdateTKCH1_AutoTuneE(1); //1:Enable
                            TKMain_Form.SetAutoTuneCH1_from_TunPar_to_Ctrl(true);
                        }
                    }
                    // Once the word is 0 again after the flag was armed, the flag is cleared and
                    // the next call reads the channel 1 PID block instead of the 2FB stage. The
                    // block is therefore read once after each nonzero-to-zero change.
                    if (i6 == 0 && TKMain_Form.IsAutoTuneCH1_from_TunPar_to_Ctrl())
                    {
                        //disable AutoTune down
                        TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_319viCH1PID;
                        TKMain_Form.SetAutoTuneCH1_from_TunPar_to_Ctrl(false);
                    }
                    if (!TKMain_Form.IsOnlineCH2_SetAutoTune_TunPar())
                    {
                        if (i7 == 0)
                        {
                            TKMain_Form.UpdateTKCH2_AutoTuneE(0); //0:Disable
                        }
                        else
                        {
                            TKMain_Form.UpdateTKCH2_AutoTuneE(1); //1:Enable
                            TKMain_Form.SetAutoTuneCH2_from_TunPar_to_Ctrl(true);
                        }
                    }
                    // This check runs after channel 1, so if both channels qualify in the same
                    // pass, this assignment wins and the channel 2 block is read next. The channel
                    // 1 flag has already been cleared by then.
                    if (i7 == 0 && TKMain_Form.IsAutoTuneCH2_from_TunPar_to_Ctrl())
                    {
                        //disable AutoTune down
                        TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_331viCH2PID;
                        TKMain_Form.SetAutoTuneCH2_from_TunPar_to_Ctrl(false);
                    }
                    break;
                #endregion read D8 & D9 手動繼電器
                #region read D45-D66 CH1 PID
                // Reads the 22 words D45–D66. Only the first (D45), the fourteenth (D58, passed as
                // the last argument) and the final eight (D59–D66) reach UpdateCH1_FloatPID; the
                // words between are read only to move past them.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_319viCH1PID:
                    getData = null;
                    if (!Parse03Header(45, 22, ref getData, token)) //D45,22word
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r5 = new BinaryReader(new MemoryStream(getData));
                    Int64 i8 = Convert.ToInt16(COMMGR.ReverseBytes(r5.ReadUInt16()));
                    Int64 i9 = COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int64 i10 = COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int64 i11 = COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int64 i12 = COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int64 i13 = COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int64 i14 = COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int64 i15 = COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int64 i16 = COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int64 i17 = COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int64 i18 = COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int64 i19 = COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int64 i20 = COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int64 i21 = Convert.ToInt16(COMMGR.ReverseBytes(r5.ReadUInt16()));
                    Int16 i22 = (Int16)COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int16 i23 = (Int16)COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int16 i24 = (Int16)COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int16 i25 = (Int16)COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int16 i26 = (Int16)COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int16 i27 = (Int16)COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int16 i28 = (Int16)COMMGR.ReverseBytes(r5.ReadUInt16());
                    Int16 i29 = (Int16)COMMGR.ReverseBytes(r5.ReadUInt16());
                    r5.Close();
                    TKMain_Form.UpdateCH1_FloatPID(i8, i22, i23, i24, i25, i26, i27, i28, i29, i21);
                    // After the PID block, the ring resumes at the 2FB stage, the same stage a
                    // pass without a finished auto-tune goes to.
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_2FB;
                    break;
                #endregion
                #region read D269-D290 CH2 PID
                // Channel 2 block D269–D290, laid out like channel 1: D269, D282 as the last
                // argument and D283–D290 are passed on. Words two to five also go through
                // Convert.ToInt16, so a value above 32767 in any of them makes this stage throw.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_331viCH2PID:
                    getData = null;
                    if (!Parse03Header(269, 22, ref getData, token))
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r6 = new BinaryReader(new MemoryStream(getData));
                    Int64 i30 = Convert.ToInt16(COMMGR.ReverseBytes(r6.ReadUInt16()));
                    Int64 i31 = Convert.ToInt16(COMMGR.ReverseBytes(r6.ReadUInt16()));
                    Int64 i32 = Convert.ToInt16(COMMGR.ReverseBytes(r6.ReadUInt16()));
                    Int64 i33 = Convert.ToInt16(COMMGR.ReverseBytes(r6.ReadUInt16()));
                    Int64 i34 = Convert.ToInt16(COMMGR.ReverseBytes(r6.ReadUInt16()));
                    Int64 i35 = COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int64 i36 = COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int64 i37 = COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int64 i38 = COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int64 i39 = COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int64 i40 = COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int64 i41 = COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int64 i42 = COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int64 i43 = Convert.ToInt16(COMMGR.ReverseBytes(r6.ReadUInt16()));
                    Int16 i44 = (Int16)COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int16 i45 = (Int16)COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int16 i46 = (Int16)COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int16 i47 = (Int16)COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int16 i48 = (Int16)COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int16 i49 = (Int16)COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int16 i50 = (Int16)COMMGR.ReverseBytes(r6.ReadUInt16());
                    Int16 i51 = (Int16)COMMGR.ReverseBytes(r6.ReadUInt16());
                    r6.Close();
                    TKMain_Form.UpdateCH2_FloatPID(i30, i44, i45, i46, i47, i48, i49, i50, i51, i43);
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_2FB;
                    break;
                #endregion
                #region read 4e0-4e2 CH1 Signals and SP1,SP2,Preset Number
                // Reads three words at 78 for channel 1. Highlighting is cancelled before the page
                // update and reopened after it.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_2FB:
                    getData = null;
                    if (!Parse03Header(78, 3, ref getData, token))
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r7 = new BinaryReader(new MemoryStream(getData));
                    Int64 i52 = Convert.ToInt16(COMMGR.ReverseBytes(r7.ReadUInt16()));
                    Int64 i53 = Convert.ToInt16(COMMGR.ReverseBytes(r7.ReadUInt16()));
                    Int64 i54 = Convert.ToInt16(COMMGR.ReverseBytes(r7.ReadUInt16()));
                    r7.Close();
                    TKMain_Form.CancelCh1Highlight();  TKMain_Form.UpdateCH1_Page2(i52, i53, i54); TKMain_Form.OpenCh1Highlight();
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_324vi;
                    break;
                #endregion
                #region read D302-D304 CH2 Signals and SP1,SP2,Preset Number
                // The same three-word read for channel 2, starting at 302.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_324vi:
                    getData = null;
                    if (!Parse03Header(302, 3, ref getData, token))
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r8 = new BinaryReader(new MemoryStream(getData));
                    Int64 i55 = Convert.ToInt16(COMMGR.ReverseBytes(r8.ReadUInt16()));
                    Int64 i56 = Convert.ToInt16(COMMGR.ReverseBytes(r8.ReadUInt16()));
                    Int64 i57 = Convert.ToInt16(COMMGR.ReverseBytes(r8.ReadUInt16()));
                    r8.Close();
                    TKMain_Form.CancelCh2Highlight(); TKMain_Form.UpdateCH2_Page2(i55, i56, i57); TKMain_Form.OpenCh2Highlight();
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_12CCH1;
                    break;
                #endregion
                #region read D54 CH1_MV
                // Reads D54–D56. Only the first word goes through Convert.ToInt16 and can make the
                // stage throw; the other two are wrapped by cast.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_12CCH1:
                    getData = null;
                    if (!Parse03Header(54, 3, ref getData, token))
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r9 = new BinaryReader(new MemoryStream(getData));
                    Int64 i58 = Convert.ToInt16(COMMGR.ReverseBytes(r9.ReadUInt16()));
                    Int64 i59 = (Int16)(COMMGR.ReverseBytes(r9.ReadUInt16()));
                    Int64 i60 = (Int16)(COMMGR.ReverseBytes(r9.ReadUInt16()));
                    r9.Close();
                    TKMain_Form.UpdateCH1_MV(i58, i59, i60);
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_2AB;
                    break;
                #endregion
                #region read 3b-42 CH1_CP+-,CT+-,CD+-,E_PV,E_CV,PDis,IDis
                // Reads the eight words D59–D66, the same range the channel 1 PID block passes on,
                // and hands them over in register order.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_2AB:
                    getData = null;
                    if (!Parse03Header(59, 8, ref getData, token))
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r10 = new BinaryReader(new MemoryStream(getData));
                    Int64 i61 = (Int16)(COMMGR.ReverseBytes(r10.ReadUInt16()));
                    Int64 i62 = (Int16)(COMMGR.ReverseBytes(r10.ReadUInt16()));

                    Int64 i63 = (Int16)(COMMGR.ReverseBytes(r10.ReadUInt16()));
                    Int64 i64 = (Int16)(COMMGR.ReverseBytes(r10.ReadUInt16()));

                    Int64 i65 = (Int16)(COMMGR.ReverseBytes(r10.ReadUInt16()));
                    Int64 i66 = (Int16)(COMMGR.ReverseBytes(r10.ReadUInt16()));
                    Int64 i67 = (Int16)(COMMGR.ReverseBytes(r10.ReadUInt16()));
                    Int64 i68 = (Int16)(COMMGR.ReverseBytes(r10.ReadUInt16()));
                    r10.Close();
                    TKMain_Form.UpdateCH1_FloatKp_Ki_Kd_Tf(i61, i62, i63, i64, i65, i66, i67, i68);
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_329;
                    break;
                #endregion
                #region read D278 CH2_MV
                // Reads D278–D280 for channel 2, all by cast, so this stage cannot overflow.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_329:
                    getData = null;
                    if (!Parse03Header(278, 3, ref getData, token)) //D278 D279 D280,3word
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r11 = new BinaryReader(new MemoryStream(getData));
                    Int64 i69 = (Int16)(COMMGR.ReverseBytes(r11.ReadUInt16()));
                    Int64 i70 = (Int16)(COMMGR.ReverseBytes(r11.ReadUInt16()));
                    Int64 i71 = (Int16)(COMMGR.ReverseBytes(r11.ReadUInt16()));
                    r11.Close();
                    TKMain_Form.UpdateCH2_MV(i69, i70, i71);
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_362;
                    break;
                #endregion
                #region read D283-D290 CH2_CP+-,CT+-,CD+-,E_PV,E_CV,PDis,IDis
                // Reads D283–D290, the same words the channel 2 PID block passes on.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_362:
                    getData = null;
                    if (!Parse03Header(283, 8, ref getData, token))
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r12 = new BinaryReader(new MemoryStream(getData));
                    Int16 i72 = (Int16)(COMMGR.ReverseBytes(r12.ReadUInt16()));
                    Int16 i73 = (Int16)(COMMGR.ReverseBytes(r12.ReadUInt16()));
                    Int16 i74 = (Int16)(COMMGR.ReverseBytes(r12.ReadUInt16()));
                    Int16 i75 = (Int16)(COMMGR.ReverseBytes(r12.ReadUInt16()));
                    Int16 i76 = (Int16)(COMMGR.ReverseBytes(r12.ReadUInt16()));
                    Int16 i77 = (Int16)(COMMGR.ReverseBytes(r12.ReadUInt16()));
                    Int16 i78 = (Int16)(COMMGR.ReverseBytes(r12.ReadUInt16()));
                    Int16 i79 = (Int16)(COMMGR.ReverseBytes(r12.ReadUInt16()));
                    r12.Close();
                    TKMain_Form.UpdateCH2_FloatKp_Ki_Kd_Tf(i72, i73, i74, i75, i76, i77, i78, i79);
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_364;
                    break;
                #endregion read D283-D290 CH2_CP+-,CT+-,CD+-,E_PV,E_CV,PDis,IDis
                #region read D40 CH1 OUT-E & OUT-G
                // Reads the channel 1 output word at 40 and then register 0 again in the same
                // call. The stage needs both replies, and a failure in either repeats both reads
                // next time.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_364:
                    getData = null;
                    if (!Parse03Header(40, 1, ref getData, token))
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r13 = new BinaryReader(new MemoryStream(getData));
                    Int64 i80 = Convert.ToInt16(COMMGR.ReverseBytes(r13.ReadUInt16()));
                    r13.Close();
                    #region read D0 是否为TK06L?
                    getData = null;
                    if (!Parse03Header(0000, 1, ref getData, token)) //0x0000 D0 1 words
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r23 = new BinaryReader(new MemoryStream(getData));
                    UInt64 t0 = (COMMGR.ReverseBytes(r23.ReadUInt16()));
                    r23.Close();
                    #endregion
                    // For the matching value, the raw word is passed on. Otherwise bit 0 drives
                    // the first indicator and bit 1 the second, red when set and ButtonShadow when
                    // clear: 2 gives (ButtonShadow, Red) and 3 gives (Red, Red).
                    if ((Int64)t0 == TK_DVP02TKL)
                    {
                        TKMain_Form.UpdateTKCH1_OutputMonit(i80);
                    }
                    else
                    {
                        if ((i80 & 0x01) == 0x01 && (i80 & 0x02) == 0x02) //0:None,1:OUT_E,2:OUT_G,3:OUT_E+OUT_G
                        {
                            TKMain_Form.Update_TKCH1_Output(Color.Red, Color.Red);
                        }
                        else if ((i80 & 0x01) == 0x01) //0:None,1:OUT_E,2:OUT_G,3:OUT_E+OUT_G
                        {
                            TKMain_Form.Update_TKCH1_Output(Color.Red, SystemColors.ButtonShadow);
                        }
                        else if ((i80 & 0x02) == 0x02) //0:None,1:OUT_E,2:OUT_G,3:OUT_E+OUT_G
                        {
                            TKMain_Form.Update_TKCH1_Output(SystemColors.ButtonShadow, Color.Red);
                        }
                        else
                        {
                            TKMain_Form.Update_TKCH1_Output(SystemColors.ButtonShadow, SystemColors.ButtonShadow);
                        }
                    }

                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_59vi;
                    break;
                #endregion
                #region read D264 CH2 OUT-E & OUT-G
                // Channel 2 counterpart at 264, with the same second read of register 0 and the
                // same bit-to-colour mapping.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_59vi:
                    getData = null;
                    if (!Parse03Header(264, 1, ref getData, token))
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r14 = new BinaryReader(new MemoryStream(getData));
                    Int64 i81 = Convert.ToInt16(COMMGR.ReverseBytes(r14.ReadUInt16()));
                    r14.Close();
                    #region read D0 是否为TK06L?
                    getData = null;
                    if (!Parse03Header(0000, 1, ref getData, token)) //0x0000 D0 1 words
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r24 = new BinaryReader(new MemoryStream(getData));
                    UInt64 t1 = (COMMGR.ReverseBytes(r24.ReadUInt16()));
                    r24.Close();
                    #endregion
                    if ((Int64)t1 == TK_DVP02TKL)
                    {
                        TKMain_Form.UpdateTKCH2_OutputMonit(i81);
                    }
                    else
                    {
                        if ((i81 & 0x01) == 0x01 && (i81 & 0x02) == 0x02) //0:None,1:OUT_E,2:OUT_G,3:OUT_E+OUT_G
                        {
                            TKMain_Form.Update_TKCH2_Output(Color.Red, Color.Red);
                        }
                        else if ((i81 & 0x01) == 0x01) //0:None,1:OUT_E,2:OUT_G,3:OUT_E+OUT_G
                        {
                            TKMain_Form.Update_TKCH2_Output(Color.Red, SystemColors.ButtonShadow);
                        }
                        else if ((i81 & 0x02) == 0x02) //0:None,1:OUT_E,2:OUT_G,3:OUT_E+OUT_G
                        {
                            TKMain_Form.Update_TKCH2_Output(SystemColors.ButtonShadow, Color.Red);
                        }
                        else
                        {
                            TKMain_Form.Update_TKCH2_Output(SystemColors.ButtonShadow, SystemColors.ButtonShadow);
                        }
                    }
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_SVT;
                    break;
                #endregion
                #region read D4=L+H Voltage
                // Reads two words at 4 as raw byte pairs and converts each with SwitchEndianness
                // instead of ReverseBytes, giving the int values passed to UpdateSVE.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_SVT:
                    getData = null;
                    if (!Parse03Header(4, 2, ref getData, token))
                    {
                        this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                        return false;
                    }
                    BinaryReader r15 = new BinaryReader(new MemoryStream(getData));
                    byte[] a1 = r15.ReadBytes(2);
                    int i82 = COMMGR.SwitchEndianness(a1);
                    byte[] a2 = r15.ReadBytes(2);
                    int i83 = COMMGR.SwitchEndianness(a2);
                    r15.Close();
                    TKMain_Form.UpdateSVE(i82, i83);
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_2BB99;
                    break;
                #endregion
                // End of the ring. This stage does no I/O and only restarts at the first stage, so
                // one call in each full cycle returns true without reading.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_2BB99:
                    CurrentStep = 1;
                    TK_OnlineTransferType = (int)TKPacketFactory.TKOnlineTransferType.TK_QueryCMD_OnlineMode;
                    break;
                // This value has no transition out, so every call returns true without I/O until
                // the field is changed.
                case (int)TKPacketFactory.TKOnlineTransferType.TK_Telnet:
                    break;
            }//end switch (TK_OnlineTransferType)

            // Reached after any successful stage and for values that match no case.
            return true;
        }


        #endregion Method-Online Mode TK

        #region Method-Setting Mode TK-Send
        /// <summary>
        /// Module write wrapper. It returns false on a cancelled token, stores the form, and turns
        /// any exception into false without setting LastErrorMsg.
        /// </summary>
        public bool Write_TU_default_Mode(ref TUstruct getTUstruct, out byte[] getData, CancellationToken token,
            TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
                return false;

            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                return this.Write_TU_default_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The same wrapper shape, but it sends the manual control word instead of the default
        /// word.
        /// </summary>
        public bool TUOnline_Write_ManualCtrl_Mode(ref TUstruct getTUstruct, out byte[] getData, CancellationToken token,
            TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            getData = null;
            if (token.IsCancellationRequested)
                return false;

            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                return this.Write_TUManualCtrl_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Writes ReverseBytes(0x501) into a MemoryStream with BinaryWriter, which is
        /// little-endian, and sends those bytes with SendTK10 to the module's register. The address
        /// is 589 + 4096 × (CurTUModuleID + 1); for example, module 2 gives 589 + 12288 = 12877.
        /// </summary>
        private bool Write_TU_default_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib COMMGR = new COMMGRLib();
            getData = null;
            bool isACK = true;

            System.IO.MemoryStream m = new System.IO.MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(COMMGR.ReverseBytes((UInt16)0x501));
            Byte[] dataP = m.ToArray();

            #region Write TU default mode set
            // An index outside 0–7 matches no branch, so nothing is sent, isACK stays true and the
            // method reports success.
            if (CurTUModuleID == 0)
            {
                isACK = SendTK10(4685, dataP, 1); //TU-M1
            }
            else if (CurTUModuleID == 1)
            {
                isACK = SendTK10(8781, dataP, 1); //TU-M2
            }
            else if (CurTUModuleID == 2)
            {
                isACK = SendTK10(12877, dataP, 1); //TU-M3
            }
            else if (CurTUModuleID == 3)
            {
                isACK = SendTK10(16973, dataP, 1); //TU-M4
            }
            else if (CurTUModuleID == 4)
            {
                isACK = SendTK10(21069, dataP, 1); //TU-M5
            }
            else if (CurTUModuleID == 5)
            {
                isACK = SendTK10(25165, dataP, 1); //TU-M6
            }
            else if (CurTUModuleID == 6)
            {
                isACK = SendTK10(29261, dataP, 1); //TU-M7
            }
            else if (CurTUModuleID == 7)
            {
                isACK = SendTK10(33357, dataP, 1); //TU-M8
            }
            #endregion

            // A missing acknowledgement stores MsgList[149] as the error text; otherwise the
            // result is isACK itself.
            if (!isACK)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return isACK;
        }
        /// <summary>
        /// Identical to the default-mode write except for the payload word 0x51CC, with the same
        /// address table and the same success on an out-of-range index.
        /// </summary>
        private bool Write_TUManualCtrl_CommandPackage(out byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            COMMGRLib COMMGR = new COMMGRLib();
            getData = null;
            bool isACK = true;

            System.IO.MemoryStream m = new System.IO.MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(COMMGR.ReverseBytes((UInt16)0x51CC));
            Byte[] dataP = m.ToArray();

            #region Write TU manual control mode set
            if (CurTUModuleID == 0)
            {
                isACK = SendTK10(4685, dataP, 1); //TU-M1
            }
            else if (CurTUModuleID == 1)
            {
                isACK = SendTK10(8781, dataP, 1); //TU-M2
            }
            else if (CurTUModuleID == 2)
            {
                isACK = SendTK10(12877, dataP, 1); //TU-M3
            }
            else if (CurTUModuleID == 3)
            {
                isACK = SendTK10(16973, dataP, 1); //TU-M4
            }
            else if (CurTUModuleID == 4)
            {
                isACK = SendTK10(21069, dataP, 1); //TU-M5
            }
            else if (CurTUModuleID == 5)
            {
                isACK = SendTK10(25165, dataP, 1); //TU-M6
            }
            else if (CurTUModuleID == 6)
            {
                isACK = SendTK10(29261, dataP, 1); //TU-M7
            }
            else if (CurTUModuleID == 7)
            {
                isACK = SendTK10(33357, dataP, 1); //TU-M8
            }
            #endregion

            if (!isACK)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return isACK;
        }


        /// <summary>
        /// Controller-level wrapper with the same cancellation and exception handling as the module
        /// wrappers, but without a module index.
        /// </summary>
        public bool Online_Write_TK_default(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token,
            GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
                return false;

            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                return this.Write_TK_default_CommandPackage(out getData, token);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Controller-level counterpart that sends the manual control word.
        /// </summary>
        public bool Online_Write_ManualCtrl_Mode(ref TUstruct getTKstruct, out byte[] getData, CancellationToken token,
            GarsaTia.TK.TKParaSetFrm garsaTia_MainFrm)
        {
            getData = null;
            if (token.IsCancellationRequested)
                return false;

            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                return this.Write_ManualCtrl_CommandPackage(out getData, token);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the default word 0x501 to register 589, which is 4096 below the first module's
        /// register (4685).
        /// </summary>
        private bool Write_TK_default_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib COMMGR = new COMMGRLib();
            getData = null;
            System.IO.MemoryStream m = new System.IO.MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(COMMGR.ReverseBytes((UInt16)0x501));
            Byte[] dataP = m.ToArray();

            if (!SendTK10(589, dataP, 1)) //TU & TK Not ACK
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sends 0x51CC to the same register 589; a missing acknowledgement sets MsgList[149] and
        /// returns false.
        /// </summary>
        private bool Write_ManualCtrl_CommandPackage(out byte[] getData, CancellationToken token)
        {
            COMMGRLib COMMGR = new COMMGRLib();
            getData = null;
            System.IO.MemoryStream m = new System.IO.MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(COMMGR.ReverseBytes((UInt16)0x51CC));
            Byte[] dataP = m.ToArray();

            if (!SendTK10(589, dataP, 1)) //TU & TK Not ACK
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return true;
        }
        #endregion Method-Setting Mode TK
        #endregion method

    }
}
