/*
 * Polls one temperature-control module one step per call and pushes each decoded reading into
 * TKMain_Form. The shared field TU_OnlineTransferType holds the step: a call runs the matching
 * case, reads register words through Parse03Header, decodes them and writes back the next step.
 * Repeated calls walk 201, 202, 203, 204, an optional 208 or 209, then 206, 207, 211, 213, 212,
 * 214, 215, 216, 217 and 210, which sets CurrentTUStep to 51 and rewinds to 201. Module n reads
 * from base 4096 × (n + 1) plus a field offset, and channel 2 fields sit 224 above channel 1's.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO.Ports;
using System.IO;
using GarsaTia.TK;
using System.Resources;
using System.Threading;

namespace GarsaTia.Communication
{
    internal partial class TKCommunication
    {
        /// <summary>
        /// Runs the single step named by TU_OnlineTransferType and returns true when that step
        /// finished, false when a register read failed (LastErrorMsg is then set). getData comes
        /// back holding the last reply buffer the step read, or null for step 210 or an unknown
        /// step. CurTUModuleID must be 0 to 7, because it selects the address block. The token is
        /// only passed through to Parse03Header; this method never checks it itself.
        /// </summary>
        private bool DispatchTU_ONLINE_ActTU(out byte[] getData, CancellationToken token, int CurTUModuleID) //模塊ID: 0~7, 8個通道
        {
            // A fresh COMMGRLib is created on every call. It is used only to reorder the bytes of
            // each register word (ReverseBytes, SwitchEndianness), so no conversion state carries
            // over between steps.
            COMMGRLib FormatConvert = new COMMGRLib();

            getData = null;
            // Starts as true and is overwritten by each read. If CurTUModuleID is outside 0 to 7,
            // no branch runs, the status stays true and getData stays null. The MemoryStream built
            // from that null buffer then throws ArgumentNullException instead of returning false.
            bool _ReturnStatus = true; //將傳回狀態設為 Pass

            #region [處理溫控器外部傳入的訊號]

            // Every case ends by storing the following step, so a caller that keeps calling this
            // method cycles through the whole poll sequence. A value that matches no case does
            // nothing: the call returns true and getData stays null.
            switch (TU_OnlineTransferType)
            {
                // Step 201 reads two single words. The first is the word at offset 587, whose bit
                // 6 sets the CR43 indicator. The second is the word at offset 0, compared against
                // the codes 335 and 1871. Together they decide which output-monitor and set-value
                // controls on the form are enabled.
                case 201:

                    #region [讀取CR43, CH1(RED), CH2(GREEN), 自動調諧文字輸出控制]

                    // Reset before every read so the ref buffer handed to Parse03Header never
                    // starts out holding the reply from an earlier read in the same call.
                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        // Offset 587 above the module base, one word. Module 0 gives 4096 + 587 =
                        // 4683; module 1 gives 8192 + 587 = 8779, and each later module adds
                        // another 4096.
                        _ReturnStatus = Parse03Header(4683, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8779, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12875, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16971, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(21067, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(25163, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(29259, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(33355, 1, ref getData, token);
                    }

                    // On failure the method leaves TU_OnlineTransferType at 201, so the next call
                    // repeats this step from its first read. Nothing on the form has been changed
                    // yet at this point.
                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    // BinaryReader reads in little-endian order. Each word is therefore passed
                    // through ReverseBytes before it is tested, and the bit tests below work on
                    // that converted value.
                    BinaryReader getReadDataREG1 = new BinaryReader(new MemoryStream(getData));
                    long tempVal1 = FormatConvert.ReverseBytes(getReadDataREG1.ReadUInt16());
                    getReadDataREG1.Close();

                    bool IsCR43 = false;
                    // Only bit 6 (mask 64) is tested. For example, a converted word of 65 (binary
                    // 1000001) gives 65 & 64 = 64, so CR43 is on. A word of 3 gives 0, so CR43 is
                    // off. Every other bit of the word is ignored.
                    if ((tempVal1 & (int)64) == (int)64)
                    {
                        TKMain_Form.UpdateCR43(true);
                        IsCR43 = true;
                    }
                    else
                    {
                        TKMain_Form.UpdateCR43(false);
                        IsCR43 = false;
                    }

                    #region [CH1 (Red) 和 CH2 (Green)]

                    // The second read of step 201 takes offset 0 of the module block. It replaces
                    // getData, so the caller's out buffer ends up holding this reply rather than
                    // the CR43 word.
                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        _ReturnStatus = Parse03Header(4096, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8192, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12288, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16384, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(20480, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(24576, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(28672, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(32768, 1, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    // The value is kept unsigned here (no Int16 cast) because it is only compared
                    // for equality with the codes 335 and 1871.
                    BinaryReader getReadDataREG = new BinaryReader(new MemoryStream(getData));
                    long tempVal = FormatConvert.ReverseBytes(getReadDataREG.ReadUInt16());
                    getReadDataREG.Close();

                    #region [判定螢幕燈與自動調諧文字輸出控制]

                    // When the code word equals 335 or 1871, the first four output-monitor flags
                    // are cleared and the last two set. For any other code the pattern is
                    // reversed: the first four are set and the last two cleared.
                    if (tempVal == 335
                        || tempVal == 1871)
                    {
                        TKMain_Form.UpdateOutputMonit(false, false, false, false, true, true);
                    }
                    else
                    {
                        TKMain_Form.UpdateOutputMonit(true, true, true, true, false, false);
                    }

                    #endregion [判定螢幕燈]

                    #region [Red & Green 設定值監控使能]

                    // The CR43 flag and the code match combine into four cases. With CR43 on,
                    // every set-value flag is false and the CR45 pattern depends on the code. With
                    // CR43 off, every set-value flag is true and only the seventh CR45 flag
                    // depends on the code. The eighth CR45 flag is true in all four cases.
                    if (IsCR43)
                    {
                        if (tempVal == 335
                        || tempVal == 1871)
                        {
                            TKMain_Form.UpdateSetValue(false, false, false, false);
                            // Both channels receive an identical flag set in each case, so channel
                            // 1 and channel 2 never show different CR45 states after this step.
                            TKMain_Form.Update_CH1CR45(false, false, false, false, true, true, true, true);
                            TKMain_Form.Update_CH2CR45(false, false, false, false, true, true, true, true);
                        }
                        else
                        {
                            TKMain_Form.UpdateSetValue(false, false, false, false);
                            TKMain_Form.Update_CH1CR45(true, true, true, true, false, false, false, true);
                            TKMain_Form.Update_CH2CR45(true, true, true, true, false, false, false, true);
                        }
                    }
                    else
                    {
                        // This path runs when bit 6 was clear. The set-value controls are enabled
                        // here regardless of the code word, and only the CR45 flags vary with it.
                        TKMain_Form.UpdateSetValue(true, true, true, true);

                        if (tempVal == 335
                        || tempVal == 1871)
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

                    #endregion [Red & Green 設定值監控使能]

                    // The step advances only after both reads have succeeded and every form update
                    // has been made. A failed second read therefore restarts 201 from the CR43
                    // read.
                    TU_OnlineTransferType = 202;

                    #endregion [CH1 (Red) 和 CH2 (Green)]


                    #endregion [讀取CR43, CH1(RED), CH2(GREEN), 自動調諧文字輸出控制]

                    break;

                // Step 202 reads two words at offset 590: the channel 1 value first, then channel
                // 2. Each is formatted according to the channel's TransType and shown with
                // UpdateTKCHx_MoniPVE.
                case 202:

                    #region [物理值, 與 Nomal, 與 Abnormal]

                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        // Module 0 gives 4096 + 590 = 4686 and module 7 gives 32768 + 590 = 33358.
                        // The count of 2 yields four bytes, consumed by the two ReadUInt16 calls
                        // below.
                        _ReturnStatus = Parse03Header(4686, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8782, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12878, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16974, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(21070, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(25166, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(29262, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(33358, 2, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    BinaryReader getReadDataREG2 = new BinaryReader(new MemoryStream(getData));
                    // The Int16 cast reads the 16-bit word as signed before widening it to long.
                    // For example, a converted word of 65526 becomes -10 and prints with a minus
                    // sign, instead of appearing as a large positive number.
                    long tempValRED = (Int16)FormatConvert.ReverseBytes(getReadDataREG2.ReadUInt16()); //判定是否小於零
                    long tempValGREEN = (Int16)FormatConvert.ReverseBytes(getReadDataREG2.ReadUInt16()); //判定是否小於零
                    getReadDataREG2.Close();

                    #region [Channel 1 物理值輸出]

                    // TKCH1_TransType is called again in each condition rather than cached. Types
                    // 0 to 4 show the signed integer as it is, e.g. -10 prints as "-10".
                    if (TKMain_Form.TKCH1_TransType() >= 0 && TKMain_Form.TKCH1_TransType() < 5) //不是溫度轉換型態
                    {
                        TKMain_Form.UpdateTKCH1_MoniPVE(tempValRED.ToString());
                    }
                    else if (TKMain_Form.TKCH1_TransType() == 5 || TKMain_Form.TKCH1_TransType() == 27) //高精度溫度格式輸出(型態 5 與 27)
                    {
                        // The text is split before its last character and then rejoined with
                        // nothing between, so the digits come out unchanged. For example, 1234
                        // becomes "123" + "4" = "1234", and -7 becomes "-" + "7" = "-7". No
                        // decimal point or unit is added for types 5 and 27.
                        string tempTxt = tempValRED.ToString();
                        string tempLeft;
                        string tempRight;
                        // long.ToString always yields at least one character, so tempLen is at
                        // least 0 and both Substring calls stay in range, even for the value 0.
                        int tempLen = tempTxt.Length - 1;

                        tempLeft = tempTxt.Substring(0, tempTxt.Length - 1);
                        tempRight = tempTxt.Substring(tempLen, tempTxt.Length - tempLen);
                        tempTxt = tempLeft + tempRight;

                        TKMain_Form.UpdateTKCH1_MoniPVE(tempTxt);
                    }
                    else if (TKMain_Form.TKCH1_TransType() == 26) //溫度(擴大十倍+單位字串顯示)(型態 26)
                    {
                        // The value is taken as tenths. A decimal point goes before the last digit
                        // and a unit sign is appended, chosen by TKCH1_TempUnitE: 0 selects ℃ and
                        // any other value selects ℉.
                        string tempTxt = tempValRED.ToString();
                        string tempLeft;
                        string tempRight;
                        string tempUnit;
                        int tempLen = tempTxt.Length - 1;

                        tempLeft = tempTxt.Substring(0, tempTxt.Length - 1);
                        tempRight = tempTxt.Substring(tempLen, tempTxt.Length - tempLen);

                        if (TKMain_Form.TKCH1_TempUnitE() == 0)
                        {
                            tempUnit = "℃";
                        }
                        else
                        {
                            tempUnit = "℉";
                        }

                        // These fix-ups cover values with one digit. A value of -5 leaves only "-"
                        // on the left, which becomes "-0", giving "-0.5". A value of 5 leaves an
                        // empty left part, which becomes "0", giving "0.5".
                        if (tempLeft == "-")
                        {
                            tempLeft = "-0";
                        }
                        else if (tempLeft == "")
                        {
                            tempLeft = "0";
                        }

                        // For example, 1234 with unit 0 gives "123" + "." + "4" + "℃" = "123.4℃".
                        // A value of -250 gives "-25.0℃".
                        tempTxt = tempLeft + "." + tempRight + tempUnit;

                        TKMain_Form.UpdateTKCH1_MoniPVE(tempTxt);
                    }
                    else //溫度(擴大十倍)(型態 6~19, 22~24, 28~34)
                    {
                        // Any type not matched above also lands here: negative types, 25, and
                        // anything from 6 upward other than 26 and 27. These values get the same
                        // tenths-plus-unit formatting as type 26.
                        string tempTxt = tempValRED.ToString();
                        string tempLeft;
                        string tempRight;
                        string tempUnit;
                        int tempLen = tempTxt.Length - 1;

                        // The splitting and the single-digit fix-ups below follow the same rules
                        // as the type 26 branch. For example, 7 gives "0.7" and -12 gives "-1.2",
                        // each followed by the unit sign.
                        tempLeft = tempTxt.Substring(0, tempTxt.Length - 1);
                        tempRight = tempTxt.Substring(tempLen, tempTxt.Length - tempLen);

                        if (TKMain_Form.TKCH1_TempUnitE() == 0)
                        {
                            tempUnit = "℃";
                        }
                        else
                        {
                            tempUnit = "℉";
                        }

                        if (tempLeft == "-")
                        {
                            tempLeft = "-0";
                        }
                        else if (tempLeft == "")
                        {
                            tempLeft = "0";
                        }

                        tempTxt = tempLeft + "." + tempRight + tempUnit;

                        TKMain_Form.UpdateTKCH1_MoniPVE(tempTxt);
                    }

                    #endregion [Channel 1 物理值輸出]

                    #region [Channel 2 物理值輸出]

                    // Channel 2 uses the second word (tempValGREEN) and the channel 2 TransType.
                    // Types 0 to 4 show the raw signed integer.
                    if (TKMain_Form.TKCH2_TransType() >= 0 && TKMain_Form.TKCH2_TransType() < 5) //不是溫度轉換型態
                    {
                        TKMain_Form.UpdateTKCH2_MoniPVE(tempValGREEN.ToString());
                    }
                    else if (TKMain_Form.TKCH2_TransType() == 5 || TKMain_Form.TKCH2_TransType() == 27) //高精度溫度格式輸出(型態 5 與 27)
                    {
                        // The channel 2 value is split and rejoined the same way as channel 1, so
                        // its digits are unchanged: 1234 still shows as "1234".
                        string tempTxt = tempValGREEN.ToString();
                        string tempLeft;
                        string tempRight;
                        int tempLen = tempTxt.Length - 1;

                        tempLeft = tempTxt.Substring(0, tempTxt.Length - 1);
                        tempRight = tempTxt.Substring(tempLen, tempTxt.Length - tempLen);
                        tempTxt = tempLeft + tempRight;

                        TKMain_Form.UpdateTKCH2_MoniPVE(tempTxt);
                    }
                    else if (TKMain_Form.TKCH1_TransType() == 26) //溫度(擴大十倍+單位字串顯示)(型態 26)
                    {
                        // This formatting uses TKCH2_TempUnitE to pick the unit sign. For example,
                        // 987 with a non-zero unit setting shows as "98.7℉".
                        string tempTxt = tempValGREEN.ToString();
                        string tempLeft;
                        string tempRight;
                        string tempUnit;
                        int tempLen = tempTxt.Length - 1;

                        tempLeft = tempTxt.Substring(0, tempTxt.Length - 1);
                        tempRight = tempTxt.Substring(tempLen, tempTxt.Length - tempLen);

                        if (TKMain_Form.TKCH2_TempUnitE() == 0)
                        {
                            tempUnit = "℃";
                        }
                        else
                        {
                            tempUnit = "℉";
                        }

                        if (tempLeft == "-")
                        {
                            tempLeft = "-0";
                        }
                        else if (tempLeft == "")
                        {
                            tempLeft = "0";
                        }

                        tempTxt = tempLeft + "." + tempRight + tempUnit;

                        TKMain_Form.UpdateTKCH2_MoniPVE(tempTxt);
                    }
                    else //溫度(擴大十倍)(型態 6~19, 22~24, 28~34)
                    {
                        // This is the fallback formatting for channel 2, identical in result to
                        // the branch above. For example, -3 shows as "-0.3" plus the channel 2
                        // unit sign.
                        string tempTxt = tempValGREEN.ToString();
                        string tempLeft;
                        string tempRight;
                        string tempUnit;
                        int tempLen = tempTxt.Length - 1;

                        tempLeft = tempTxt.Substring(0, tempTxt.Length - 1);
                        tempRight = tempTxt.Substring(tempLen, tempTxt.Length - tempLen);

                        if (TKMain_Form.TKCH2_TempUnitE() == 0)
                        {
                            tempUnit = "℃";
                        }
                        else
                        {
                            tempUnit = "℉";
                        }

                        if (tempLeft == "-")
                        {
                            tempLeft = "-0";
                        }
                        else if (tempLeft == "")
                        {
                            tempLeft = "0";
                        }

                        tempTxt = tempLeft + "." + tempRight + tempUnit;

                        TKMain_Form.UpdateTKCH2_MoniPVE(tempTxt);
                    }

                    #endregion [Channel 2 物理值輸出]

                    // Step 203 follows, and it is reached only after both channels have been
                    // written to the form.
                    TU_OnlineTransferType = 203;

                    #endregion [物理值, 與 Nomal, 與 Abnormal]

                    break;

                // Step 203 reads two words at offset 6, the channel 1 and channel 2 status codes.
                // It hands them to the form unchanged, without decoding them here.
                case 203:

                    #region [Channel 1/2 錯誤改變時, 廣播一次]

                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        // Module 0 gives 4096 + 6 = 4102. The two words are laid out channel 1
                        // first, then channel 2.
                        _ReturnStatus = Parse03Header(4102, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8198, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12294, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16390, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(20486, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(24582, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(28678, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(32774, 2, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    BinaryReader getReadDataREG3 = new BinaryReader(new MemoryStream(getData));
                    // Unlike step 202, these values pass through Convert.ToInt16 rather than a
                    // plain Int16 cast before being widened to long for the form calls.
                    long tempErrorValRED = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG3.ReadUInt16()));
                    long tempErrorValGREEN = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG3.ReadUInt16()));
                    getReadDataREG3.Close();

                    // The code for each channel goes to its own monitor-status update. Any
                    // interpretation of the code values happens in those form methods.
                    TKMain_Form.UpdateTKCH1_MoniStatus(tempErrorValRED); //接收錯誤代碼, 輸出到 UI
                    TKMain_Form.UpdateTKCH2_MoniStatus(tempErrorValGREEN); //接收錯誤代碼, 輸出到 UI

                    TU_OnlineTransferType = 204;

                    #endregion [Channel 1/2 錯誤改變時, 廣播一次]

                    break;

                // Step 204 reads the two auto-tune status words at offset 8 and decides whether
                // the next step re-reads a channel's PID block (208 or 209) or goes straight on to
                // 206.
                case 204:

                    #region [Channel 1/2 自動調諧狀態, 與 PID 值 (Integer & Float)]

                    // The step is set to 206 before the read. A failed read here still returns
                    // false, but the next call continues at 206 rather than repeating 204.
                    TU_OnlineTransferType = 206;
                    getData = null;

                    if (CurTUModuleID == 0)
                    {
                        // Module 0 gives 4096 + 8 = 4104. The first word is channel 1's tuning
                        // status and the second is channel 2's.
                        _ReturnStatus = Parse03Header(4104, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8200, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12296, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16392, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(20488, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(24584, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(28680, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(32776, 2, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    BinaryReader getReadDataREG4 = new BinaryReader(new MemoryStream(getData));
                    long tempOnlineChRED = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG4.ReadUInt16()));
                    long tempOnlineChGREEN = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG4.ReadUInt16()));
                    getReadDataREG4.Close();

                    #region [Use Only Red to Modify Channel 1 PID Tab Page & Channel 2 PID Tab Page]

                    //Use Only Red to Modify Channel 1 belongs PID & Channel 2 belongs PID-----start
                    if (!TKMain_Form.IsOnlineCH1_SetAutoTune_TunPar())
                    {
                        //Red--start
                        if (tempOnlineChRED == 0)
                        {
                            // This is reached only while IsOnlineCH1_SetAutoTune_TunPar is false.
                            // A zero word shows auto-tune as off. A non-zero word shows it as on
                            // and raises the TunPar-to-Ctrl flag, recording that tuning was seen
                            // running.
                            TKMain_Form.UpdateTKCH1_AutoTuneE(0);
                        }
                        else
                        {
                            TKMain_Form.UpdateTKCH1_AutoTuneE(1);
                            TKMain_Form.SetAutoTuneCH1_from_TunPar_to_Ctrl(true);
                        }
                    }

                    // When tuning has stopped (word 0) after the flag was raised, the next step
                    // becomes 208 so the tuned channel 1 PID is read back once. Clearing the flag
                    // here keeps later zero readings from triggering that read again.
                    if (tempOnlineChRED == 0 && TKMain_Form.IsAutoTuneCH1_from_TunPar_to_Ctrl())
                    {
                        TU_OnlineTransferType = 208; //讀取 Channel 1 PID
                        TKMain_Form.SetAutoTuneCH1_from_TunPar_to_Ctrl(false);
                    }
                    //Red--end
                    //Green--start
                    if (!TKMain_Form.IsOnlineCH2_SetAutoTune_TunPar())
                    {
                        if (tempOnlineChGREEN == 0)
                        {
                            // Channel 2 follows the same rule as channel 1 here, using its own
                            // online-set check and its own TunPar-to-Ctrl flag.
                            TKMain_Form.UpdateTKCH2_AutoTuneE(0);
                        }
                        else
                        {
                            TKMain_Form.UpdateTKCH2_AutoTuneE(1);
                            TKMain_Form.SetAutoTuneCH2_from_TunPar_to_Ctrl(true);
                        }
                    }

                    // This runs after the channel 1 check, so it can override 208 with 209. If
                    // both channels finish tuning in the same call, both flags are cleared but
                    // only channel 2's PID is read in that cycle.
                    if (tempOnlineChGREEN == 0 && TKMain_Form.IsAutoTuneCH2_from_TunPar_to_Ctrl())
                    {
                        TU_OnlineTransferType = 209; //讀取 Channel 2 PID
                        TKMain_Form.SetAutoTuneCH2_from_TunPar_to_Ctrl(false);
                    }
                    //Green--end
                    //Use Only Red to Modify Channel 1 belongs PID & Channel 2 belongs PID-----end

                    #endregion [Use Only Red to Modify Channel 1 PID Tab Page & Channel 2 PID Tab Page]

                    #endregion [Channel 1/2 自動調諧狀態, 與 PID 值 (Integer & Float)]

                    break;

                // Step 208 reads channel 1's PID block at offset 45. The integer or float layout
                // is chosen by TKCH1_SupportFloatPID. After the read, the sequence rejoins the
                // normal path at 206.
                case 208: //讀取 Channel 1  PID

                    #region [Channel 1 PID]

                    getData = null;

                    // Both layouts start at the same address but differ in length and field order.
                    // The integer layout is 14 words beginning with Kp; the float layout is 22
                    // words beginning with Mode.
                    if (!TKMain_Form.TKCH1_SupportFloatPID()) //Integer PID
                    {
                        if (CurTUModuleID == 0)
                        {
                            // Module 0 gives 4096 + 45 = 4141. The 14 words are five parameters,
                            // eight skipped words and Mode: 5 + 8 + 1 = 14.
                            _ReturnStatus = Parse03Header(4141, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 1)
                        {
                            _ReturnStatus = Parse03Header(8237, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 2)
                        {
                            _ReturnStatus = Parse03Header(12333, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 3)
                        {
                            _ReturnStatus = Parse03Header(16429, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 4)
                        {
                            _ReturnStatus = Parse03Header(20525, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 5)
                        {
                            _ReturnStatus = Parse03Header(24621, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 6)
                        {
                            _ReturnStatus = Parse03Header(28717, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 7)
                        {
                            _ReturnStatus = Parse03Header(32813, 14, ref getData, token);
                        }

                        if (!_ReturnStatus)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                            return false;
                        }

                        BinaryReader getReadDataREG5 = new BinaryReader(new MemoryStream(getData));
                        // Fields are consumed strictly in register order. The reader position is
                        // the only thing that maps a word to a name, so the order of these lines
                        // must not change.
                        long _Kp = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()));
                        long _Ti = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()));
                        long _Td = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()));
                        long _Ki = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()));
                        long _Kd = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()));
                        // Skipped words are still read so the stream moves on two bytes each.
                        // Dropping any of these lines would make _Mode pick up the wrong word.
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 _Tf, _Tf必須在Function32時讀取, 此處不需讀取
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 TC-Type
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 OV
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 hys
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 AMR0
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 MMR0
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 Cold-Tmp
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 Hot-Tmp
                        // Mode is the 14th and last word of the integer block. It is read at byte
                        // position 26, after the 13 words before it.
                        long _Mode = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()));
                        getReadDataREG5.Close();

                        // All six values go to the form as longs. Kd is read here, but the float
                        // layout reads no Kd.
                        TKMain_Form.UpdateCH1KcKp_TiKi(_Kp, _Ti, _Td, _Ki, _Kd, _Mode);
                    }
                    else //float PID
                    {
                        // Float layout: Mode comes first, then twelve words not used here, then
                        // Tf (D58) and eight signed parameter words, 22 in all. The read order below must match
                        // this layout.
                        if (CurTUModuleID == 0)
                        {
                            // The float block has the same start (4141 for module 0) but spans 22
                            // words, so the reply holds 44 bytes for the reads below.
                            _ReturnStatus = Parse03Header(4141, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 1)
                        {
                            _ReturnStatus = Parse03Header(8237, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 2)
                        {
                            _ReturnStatus = Parse03Header(12333, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 3)
                        {
                            _ReturnStatus = Parse03Header(16429, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 4)
                        {
                            _ReturnStatus = Parse03Header(20525, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 5)
                        {
                            _ReturnStatus = Parse03Header(24621, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 6)
                        {
                            _ReturnStatus = Parse03Header(28717, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 7)
                        {
                            _ReturnStatus = Parse03Header(32813, 22, ref getData, token);
                        }

                        if (!_ReturnStatus)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                            return false;
                        }

                        BinaryReader getReadDataREG5 = new BinaryReader(new MemoryStream(getData));
                        // In this layout Mode is the first word, while in the integer layout it is
                        // the last word read from the same address range.
                        long _Mode = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()));
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 TC-Type
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 OV
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 hys
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 AMR0
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 MMR0
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 Cold-Tmp
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 Hot-Tmp

                        // These five reads, with the seven above, make up the twelve unused words.
                        // They only move the reader on to Tf.
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 auS
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 fL0
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 fL1
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 fL2
                        FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()); //不需讀取 fL3
                        // Tf is the 14th word here. It passes through Convert.ToInt16 and is kept
                        // as a long, while the eight words after it use plain Int16 casts.
                        long _Tf = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16()));
                        Int16 _Kp = (Int16)FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16());
                        Int16 _Ti = (Int16)FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16());
                        Int16 _Td = (Int16)FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16());
                        Int16 _Ki = (Int16)FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16());
                        Int16 _ErrSelRate = (Int16)FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16());
                        Int16 _OS_Level = (Int16)FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16());
                        Int16 _Factor1 = (Int16)FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16());
                        Int16 _Factor2 = (Int16)FormatConvert.ReverseBytes(getReadDataREG5.ReadUInt16());
                        getReadDataREG5.Close();

                        // Tf is passed last, after the eight signed parameters, even though it
                        // sits before them in the register block.
                        TKMain_Form.UpdateCH1_FloatPID(_Mode, _Kp, _Ti, _Td, _Ki, _ErrSelRate, _OS_Level, _Factor1, _Factor2, _Tf);
                    }

                    // Both PID-read steps return to 206, so after an extra PID read the cycle
                    // continues exactly as it would have from 204.
                    TU_OnlineTransferType = 206; //讀取 Channel 1 page2

                    #endregion [Channel 1 PID]

                    break;

                // Step 209 reads channel 2's PID block at offset 269, which is 224 above channel
                // 1's offset of 45. The integer and float layouts match step 208.
                case 209: //讀取 Channel 2 PID

                    #region [Channel 2 PID]

                    getData = null;
                    // The layout choice reads TKCH1_SupportFloatPID, the same flag step 208 uses.
                    // The word count requested, 14 or 22, follows that flag.
                    if (!TKMain_Form.TKCH1_SupportFloatPID()) //Integer PID
                    {
                        if (CurTUModuleID == 0)
                        {
                            // Module 0 gives 4096 + 269 = 4365, and module 7 gives 32768 + 269 =
                            // 33037.
                            _ReturnStatus = Parse03Header(4365, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 1)
                        {
                            _ReturnStatus = Parse03Header(8461, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 2)
                        {
                            _ReturnStatus = Parse03Header(12557, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 3)
                        {
                            _ReturnStatus = Parse03Header(16653, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 4)
                        {
                            _ReturnStatus = Parse03Header(20749, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 5)
                        {
                            _ReturnStatus = Parse03Header(24845, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 6)
                        {
                            _ReturnStatus = Parse03Header(28941, 14, ref getData, token);
                        }
                        else if (CurTUModuleID == 7)
                        {
                            _ReturnStatus = Parse03Header(33037, 14, ref getData, token);
                        }

                        if (!_ReturnStatus)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                            return false;
                        }

                        BinaryReader getReadDataREG7 = new BinaryReader(new MemoryStream(getData));
                        // The read order is the same as the channel 1 integer block: Kp, Ti, Td,
                        // Ki and Kd, then eight skipped words and Mode.
                        long _Kp = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()));
                        long _Ti = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()));
                        long _Td = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()));
                        long _Ki = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()));
                        long _Kd = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()));
                        // As in step 208, each skipped word advances the reader two bytes. Mode is
                        // read correctly only after all eight of these reads.
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 _Tf, _Tf必須在Function32時讀取, 此處不需讀取
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 TC-Type
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 OV
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 hys
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 AMR0
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 MMR0
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 Cold-Tmp
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 Hot-Tmp
                        long _Mode = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()));
                        getReadDataREG7.Close();

                        // The channel 2 integer values go to UpdateCH2KcKp_TiKi, in the same
                        // argument order as the channel 1 update.
                        TKMain_Form.UpdateCH2KcKp_TiKi(_Kp, _Ti, _Td, _Ki, _Kd, _Mode);
                    }
                    else //float PID
                    {
                        if (CurTUModuleID == 0)
                        {
                            // The float block for channel 2 has 22 words from the same address as
                            // its integer block.
                            _ReturnStatus = Parse03Header(4365, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 1)
                        {
                            _ReturnStatus = Parse03Header(8461, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 2)
                        {
                            _ReturnStatus = Parse03Header(12557, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 3)
                        {
                            _ReturnStatus = Parse03Header(16653, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 4)
                        {
                            _ReturnStatus = Parse03Header(20749, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 5)
                        {
                            _ReturnStatus = Parse03Header(24845, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 6)
                        {
                            _ReturnStatus = Parse03Header(28941, 22, ref getData, token);
                        }
                        else if (CurTUModuleID == 7)
                        {
                            _ReturnStatus = Parse03Header(33037, 22, ref getData, token);
                        }

                        if (!_ReturnStatus)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                            return false;
                        }

                        BinaryReader getReadDataREG7 = new BinaryReader(new MemoryStream(getData));
                        long _Mode = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()));
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 TC-Type
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 OV
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 hys
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 AMR0
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 MMR0
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 Cold-Tmp
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 Hot-Tmp

                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 auS
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 fL0
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 fL1
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 fL2
                        FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()); //不需讀取 fL3
                        // Tf is the 14th word of the channel 2 float block, followed by the eight
                        // signed parameters.
                        long _Tf = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16()));
                        Int16 _Kp = (Int16)FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16());
                        Int16 _Ti = (Int16)FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16());
                        Int16 _Td = (Int16)FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16());
                        Int16 _Ki = (Int16)FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16());
                        Int16 _ErrSelRate = (Int16)FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16());
                        Int16 _OS_Level = (Int16)FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16());
                        Int16 _Factor1 = (Int16)FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16());
                        Int16 _Factor2 = (Int16)FormatConvert.ReverseBytes(getReadDataREG7.ReadUInt16());
                        getReadDataREG7.Close();

                        // The argument order matches UpdateCH1_FloatPID, with Mode first and Tf
                        // last.
                        TKMain_Form.UpdateCH2_FloatPID(_Mode, _Kp, _Ti, _Td, _Ki, _ErrSelRate, _OS_Level, _Factor1, _Factor2, _Tf);
                    }

                    TU_OnlineTransferType = 206; //讀取 Channel 1 page2

                    #endregion [Channel 2 PID]

                    break;

                // Step 206 reads three words at offset 78 for channel 1: SP, AMV and MV, in that
                // order.
                case 206: //讀取 Channel 1 page2

                    #region [Channel 1 Page2]

                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        // Module 0 gives 4096 + 78 = 4174. The three words take six bytes of the
                        // reply.
                        _ReturnStatus = Parse03Header(4174, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8270, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12366, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16462, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(20558, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(24654, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(28750, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(32846, 3, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    BinaryReader getReadDataREG6 = new BinaryReader(new MemoryStream(getData));

                    // Channel 1 highlighting is cancelled before the page is updated and reopened
                    // afterwards. The form update therefore always runs between this pair of
                    // calls.
                    TKMain_Form.CancelCh1Highlight();

                    long ch1_SP = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG6.ReadUInt16()));
                    long ch1_AMV = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG6.ReadUInt16()));
                    long ch1_MV = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG6.ReadUInt16()));
                    getReadDataREG6.Close();

                    // The three values are passed in read order. Swapping the reads above would
                    // show SP, AMV and MV in the wrong fields.
                    TKMain_Form.UpdateCH1_Page2(ch1_SP, ch1_AMV, ch1_MV);

                    TKMain_Form.OpenCh1Highlight();

                    // Step 207 follows, the channel 2 counterpart of this step.
                    TU_OnlineTransferType = 207; //讀取 Channel 2 page2

                    #endregion [Channel 1 Page2]

                    break;

                // Step 207 reads channel 2's SP, AMV and MV at offset 302, which is 78 + 224.
                case 207: //讀取 Channel 2 page2

                    #region [Channel 2 Page2]

                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        // Module 0 gives 4096 + 302 = 4398, and module 1 gives 8192 + 302 = 8494.
                        _ReturnStatus = Parse03Header(4398, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8494, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12590, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16686, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(20782, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(24878, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(28974, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(33070, 3, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    BinaryReader getReadDataREG8 = new BinaryReader(new MemoryStream(getData));
                    long ch2_SP = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG8.ReadUInt16()));
                    long ch2_AMV = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG8.ReadUInt16()));
                    long ch2_MV = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG8.ReadUInt16()));
                    getReadDataREG8.Close();

                    // Here the highlight is cancelled after the words are read, whereas step 206
                    // cancels it before reading. In both steps the page update itself sits between
                    // the cancel and reopen calls.
                    TKMain_Form.CancelCh2Highlight();

                    TKMain_Form.UpdateCH2_Page2(ch2_SP, ch2_AMV, ch2_MV);

                    TKMain_Form.OpenCh2Highlight();

                    // After both page-2 reads, the sequence moves on to the output MV words,
                    // starting with channel 1 at step 211.
                    TU_OnlineTransferType = 211; //讀取 Channel 1 CtrlMV輸出

                    #endregion [Channel 2 Page2]

                    break;

                // Step 211 reads three words at offset 54 for channel 1 and passes them to
                // UpdateCH1_MV.
                case 211:

                    #region [CH1 Page2 Output1_MV Value DWORD 2/4 [Bit0~31]]

                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        // Module 0 gives 4096 + 54 = 4150. The three words are read in order as
                        // MV1, MV2 and MV3.
                        _ReturnStatus = Parse03Header(4150, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8246, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12342, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16438, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(20534, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(24630, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(28726, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(32822, 3, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    BinaryReader getReadDataREG9 = new BinaryReader(new MemoryStream(getData));
                    // The first word goes through Convert.ToInt16 and the next two through Int16
                    // casts. With a cast, a word of 65535 arrives as -1.
                    long ch1_MV1 = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG9.ReadUInt16()));
                    long ch1_MV2 = (Int16)FormatConvert.ReverseBytes(getReadDataREG9.ReadUInt16());
                    long ch1_MV3 = (Int16)FormatConvert.ReverseBytes(getReadDataREG9.ReadUInt16());
                    getReadDataREG9.Close();

                    TKMain_Form.UpdateCH1_MV(ch1_MV1, ch1_MV2, ch1_MV3);
                    // Step 213 follows. Channel 2's MV words are read later, in step 212, after
                    // channel 1's control PID.
                    TU_OnlineTransferType = 213; //讀取 Channel 1 ctrlPID

                    #endregion [CH1 Page2 Output1_MV Value DWORD 2/4 [Bit0~31]]

                    break;

                // Step 213 reads channel 1's control PID. The integer layout is four words at
                // offset 46; the float layout is eight words at offset 59.
                case 213: //讀取Channel 1 ctrlPID

                    #region [Channel 1 samePID & useControlPID]

                    getData = null;
                    if (!TKMain_Form.TKCH1_SupportFloatPID()) //Integer PID
                    {
                        if (CurTUModuleID == 0)
                        {
                            // Module 0 gives 4096 + 46 = 4142. The four words are Kp, Ti, Td and
                            // Tf.
                            _ReturnStatus = Parse03Header(4142, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 1)
                        {
                            _ReturnStatus = Parse03Header(8238, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 2)
                        {
                            _ReturnStatus = Parse03Header(12334, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 3)
                        {
                            _ReturnStatus = Parse03Header(16430, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 4)
                        {
                            _ReturnStatus = Parse03Header(20526, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 5)
                        {
                            _ReturnStatus = Parse03Header(24622, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 6)
                        {
                            _ReturnStatus = Parse03Header(28718, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 7)
                        {
                            _ReturnStatus = Parse03Header(32814, 4, ref getData, token);
                        }

                        if (!_ReturnStatus)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                            return false;
                        }

                        BinaryReader getReadDataREG10 = new BinaryReader(new MemoryStream(getData));
                        // Each word is cast to Int16, so values above 32767 arrive as negative
                        // numbers on the form.
                        Int16 CtrlKp = (Int16)FormatConvert.ReverseBytes(getReadDataREG10.ReadUInt16());
                        Int16 CtrlTi = (Int16)FormatConvert.ReverseBytes(getReadDataREG10.ReadUInt16());
                        Int16 CtrlTd = (Int16)FormatConvert.ReverseBytes(getReadDataREG10.ReadUInt16());
                        Int16 CtrlTf = (Int16)FormatConvert.ReverseBytes(getReadDataREG10.ReadUInt16());
                        getReadDataREG10.Close();

                        TKMain_Form.UpdateCH1Kp_Ki_Kd_Tf(CtrlKp, CtrlTi, CtrlTd, CtrlTf);
                    }
                    else //float PID
                    {
                        if (CurTUModuleID == 0)
                        {
                            // Module 0 gives 4096 + 59 = 4155. The eight words run from Kp to
                            // Factor2.
                            _ReturnStatus = Parse03Header(4155, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 1)
                        {
                            _ReturnStatus = Parse03Header(8251, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 2)
                        {
                            _ReturnStatus = Parse03Header(12347, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 3)
                        {
                            _ReturnStatus = Parse03Header(16443, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 4)
                        {
                            _ReturnStatus = Parse03Header(20539, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 5)
                        {
                            _ReturnStatus = Parse03Header(24635, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 6)
                        {
                            _ReturnStatus = Parse03Header(28731, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 7)
                        {
                            _ReturnStatus = Parse03Header(32827, 8, ref getData, token);
                        }

                        if (!_ReturnStatus)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                            return false;
                        }

                        BinaryReader getReadDataREG10 = new BinaryReader(new MemoryStream(getData));
                        // The first four words match the integer layout's names. The last four
                        // (ErrSelRate, OS_Level, Factor1, Factor2) exist only in the float block.
                        Int16 CtrlKp = (Int16)FormatConvert.ReverseBytes(getReadDataREG10.ReadUInt16());
                        Int16 CtrlTi = (Int16)FormatConvert.ReverseBytes(getReadDataREG10.ReadUInt16());
                        Int16 CtrlTd = (Int16)FormatConvert.ReverseBytes(getReadDataREG10.ReadUInt16());
                        Int16 CtrlTf = (Int16)FormatConvert.ReverseBytes(getReadDataREG10.ReadUInt16());
                        Int16 CtrlErrSelRate = (Int16)FormatConvert.ReverseBytes(getReadDataREG10.ReadUInt16());
                        Int16 CtrlOS_Level = (Int16)FormatConvert.ReverseBytes(getReadDataREG10.ReadUInt16());
                        Int16 CtrlFactor1 = (Int16)FormatConvert.ReverseBytes(getReadDataREG10.ReadUInt16());
                        Int16 CtrlFactor2 = (Int16)FormatConvert.ReverseBytes(getReadDataREG10.ReadUInt16());
                        getReadDataREG10.Close();

                        TKMain_Form.UpdateCH1_FloatKp_Ki_Kd_Tf(CtrlKp, CtrlTi, CtrlTd, CtrlTf, CtrlErrSelRate, CtrlOS_Level, CtrlFactor1, CtrlFactor2);
                    }

                    // Steps 212 and 214 then do for channel 2 what 211 and 213 did for channel 1,
                    // in that order.
                    TU_OnlineTransferType = 212; //讀取 Channel 2 ctrlPID

                    #endregion [Channel 1 samePID & useControlPID]

                    break;

                // Step 212 reads three words at offset 278 (54 + 224), the channel 2 counterpart
                // of step 211's MV block.
                case 212: //讀取Channel 2 ctrlPID

                    #region [Channel 2 samePID & useControlPID]

                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        // Module 0 gives 4096 + 278 = 4374, and module 7 gives 32768 + 278 =
                        // 33046.
                        _ReturnStatus = Parse03Header(4374, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8470, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12566, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16662, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(20758, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(24854, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(28950, 3, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(33046, 3, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    BinaryReader getReadDataREG11 = new BinaryReader(new MemoryStream(getData));
                    Int16 CtrlKp_2 = (Int16)FormatConvert.ReverseBytes(getReadDataREG11.ReadUInt16());
                    Int16 CtrlTi_2 = (Int16)FormatConvert.ReverseBytes(getReadDataREG11.ReadUInt16());
                    Int16 CtrlTd_2 = (Int16)FormatConvert.ReverseBytes(getReadDataREG11.ReadUInt16());
                    getReadDataREG11.Close();

                    // The three words go to UpdateCH2_MV in read order, the same way step 211
                    // feeds UpdateCH1_MV.
                    TKMain_Form.UpdateCH2_MV(CtrlKp_2, CtrlTi_2, CtrlTd_2);

                    TU_OnlineTransferType = 214; //讀取 Channel 2 ctrlPID

                    #endregion [Channel 2 samePID & useControlPID]

                    break;

                // Step 214 reads channel 2's control PID. The integer layout is at offset 270 (46
                // + 224) and the float layout at offset 283 (59 + 224).
                case 214: //讀取 Channel 2 ctrlPID

                    #region [Channel 2 samePID & useControlPID2]

                    getData = null;
                    // The layout choice reads TKCH1_SupportFloatPID here too, so the word count (4
                    // or 8) follows that flag.
                    if (!TKMain_Form.TKCH1_SupportFloatPID()) //Integer PID
                    {
                        if (CurTUModuleID == 0)
                        {
                            // Module 0 gives 4096 + 270 = 4366. The four words are Kp, Ti, Td and
                            // Tf.
                            _ReturnStatus = Parse03Header(4366, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 1)
                        {
                            _ReturnStatus = Parse03Header(8462, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 2)
                        {
                            _ReturnStatus = Parse03Header(12558, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 3)
                        {
                            _ReturnStatus = Parse03Header(16654, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 4)
                        {
                            _ReturnStatus = Parse03Header(20750, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 5)
                        {
                            _ReturnStatus = Parse03Header(24846, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 6)
                        {
                            _ReturnStatus = Parse03Header(28942, 4, ref getData, token);
                        }
                        else if (CurTUModuleID == 7)
                        {
                            _ReturnStatus = Parse03Header(33038, 4, ref getData, token);
                        }

                        if (!_ReturnStatus)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                            return false;
                        }

                        BinaryReader getReadDataREG12 = new BinaryReader(new MemoryStream(getData));
                        Int16 CtrlKp = (Int16)FormatConvert.ReverseBytes(getReadDataREG12.ReadUInt16());
                        Int16 CtrlTi = (Int16)FormatConvert.ReverseBytes(getReadDataREG12.ReadUInt16());
                        Int16 CtrlTd = (Int16)FormatConvert.ReverseBytes(getReadDataREG12.ReadUInt16());
                        Int16 CtrlTf = (Int16)FormatConvert.ReverseBytes(getReadDataREG12.ReadUInt16());
                        getReadDataREG12.Close();

                        TKMain_Form.UpdateCH2Kp_Ki_Kd_Tf(CtrlKp, CtrlTi, CtrlTd, CtrlTf);
                    }
                    else //float PID
                    {
                        if (CurTUModuleID == 0)
                        {
                            // Module 0 gives 4096 + 283 = 4379. The eight words follow the same
                            // order as channel 1's float control block.
                            _ReturnStatus = Parse03Header(4379, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 1)
                        {
                            _ReturnStatus = Parse03Header(8475, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 2)
                        {
                            _ReturnStatus = Parse03Header(12571, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 3)
                        {
                            _ReturnStatus = Parse03Header(16667, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 4)
                        {
                            _ReturnStatus = Parse03Header(20763, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 5)
                        {
                            _ReturnStatus = Parse03Header(24859, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 6)
                        {
                            _ReturnStatus = Parse03Header(28955, 8, ref getData, token);
                        }
                        else if (CurTUModuleID == 7)
                        {
                            _ReturnStatus = Parse03Header(33051, 8, ref getData, token);
                        }

                        if (!_ReturnStatus)
                        {
                            LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                            return false;
                        }

                        BinaryReader getReadDataREG12 = new BinaryReader(new MemoryStream(getData));
                        Int16 CtrlKp = (Int16)FormatConvert.ReverseBytes(getReadDataREG12.ReadUInt16());
                        Int16 CtrlTi = (Int16)FormatConvert.ReverseBytes(getReadDataREG12.ReadUInt16());
                        Int16 CtrlTd = (Int16)FormatConvert.ReverseBytes(getReadDataREG12.ReadUInt16());
                        Int16 CtrlTf = (Int16)FormatConvert.ReverseBytes(getReadDataREG12.ReadUInt16());
                        Int16 CtrlErrSelRate = (Int16)FormatConvert.ReverseBytes(getReadDataREG12.ReadUInt16());
                        Int16 CtrlOS_Level = (Int16)FormatConvert.ReverseBytes(getReadDataREG12.ReadUInt16());
                        Int16 CtrlFactor1 = (Int16)FormatConvert.ReverseBytes(getReadDataREG12.ReadUInt16());
                        Int16 CtrlFactor2 = (Int16)FormatConvert.ReverseBytes(getReadDataREG12.ReadUInt16());
                        getReadDataREG12.Close();

                        TKMain_Form.UpdateCH2_FloatKp_Ki_Kd_Tf(CtrlKp, CtrlTi, CtrlTd, CtrlTf, CtrlErrSelRate, CtrlOS_Level, CtrlFactor1, CtrlFactor2);
                    }

                    // The next two steps handle the output indicators, channel 1 in step 215 and
                    // channel 2 in step 216.
                    TU_OnlineTransferType = 215; //讀取 Output1 狀態

                    #endregion [Channel 2 samePID & useControlPID2]

                    break;

                // Step 215 reads channel 1's output word at offset 40, then re-reads the code word
                // at offset 0 to choose how that output is shown.
                case 215:

                    #region [Output1 Status]

                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        // Module 0 gives 4096 + 40 = 4136. It is a single word.
                        _ReturnStatus = Parse03Header(4136, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8232, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12328, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16424, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(20520, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(24616, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(28712, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(32808, 1, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    BinaryReader getReadDataREG13 = new BinaryReader(new MemoryStream(getData));
                    // The output word is cast to Int16 and widened. Only its low two bits are
                    // tested in the colour path below.
                    long _OutputStatus = (Int16)FormatConvert.ReverseBytes(getReadDataREG13.ReadUInt16());
                    getReadDataREG13.Close();

                    // The code word is read again here rather than reused from step 201, so this
                    // decision uses the value read in this same step.
                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        _ReturnStatus = Parse03Header(4096, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8192, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12288, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16384, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(20480, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(24576, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(28672, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(32768, 1, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    BinaryReader getReadDataREG14 = new BinaryReader(new MemoryStream(getData));
                    long tempPannelCode = FormatConvert.ReverseBytes(getReadDataREG14.ReadUInt16());
                    getReadDataREG14.Close();

                    // When the code matches TK_DVP02TKL, 335 or 1871, the whole status word is
                    // handed to UpdateTKCH1_OutputMonit. Otherwise two colour indicators are set
                    // from the word's low bits.
                    if (tempPannelCode == TK_DVP02TKL || tempPannelCode == 335 || tempPannelCode == 1871)
                    {
                        TKMain_Form.UpdateTKCH1_OutputMonit(_OutputStatus);
                    }
                    else
                    {
                        // Bit 0 drives the first indicator and bit 1 the second: red when set,
                        // ButtonShadow when clear. For example, status 5 (binary 101) gives 5 & 3
                        // = 1, so the first is red and the second grey. Status 2 gives the
                        // reverse.
                        if ((_OutputStatus & 3) == 3)
                        {
                            TKMain_Form.Update_TKCH1_Output(System.Drawing.Color.Red, System.Drawing.Color.Red);
                        }
                        else if ((_OutputStatus & 1) == 1)
                        {
                            TKMain_Form.Update_TKCH1_Output(System.Drawing.Color.Red, System.Drawing.SystemColors.ButtonShadow);
                        }
                        else if ((_OutputStatus & 2) == 2)
                        {
                            TKMain_Form.Update_TKCH1_Output(System.Drawing.SystemColors.ButtonShadow, System.Drawing.Color.Red);
                        }
                        else
                        {
                            TKMain_Form.Update_TKCH1_Output(System.Drawing.SystemColors.ButtonShadow, System.Drawing.SystemColors.ButtonShadow);
                        }
                    }

                    // Step 216 repeats this logic for channel 2.
                    TU_OnlineTransferType = 216; //讀取 Output2 狀態

                    #endregion [Output1 Status]

                    break;

                // Step 216 reads channel 2's output word at offset 264 (40 + 224), then the code
                // word at offset 0, and decides the display as step 215 does.
                case 216:

                    #region [Output2 Status]

                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        // Module 0 gives 4096 + 264 = 4360. It is a single word.
                        _ReturnStatus = Parse03Header(4360, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8456, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12552, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16648, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(20744, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(24840, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(28936, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(33032, 1, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    BinaryReader getReadDataREG15 = new BinaryReader(new MemoryStream(getData));
                    // Unlike step 215, this word goes through Convert.ToInt16 instead of a cast.
                    // The bit tests below use only bits 0 and 1.
                    long _OutputStatus_2 = Convert.ToInt16(FormatConvert.ReverseBytes(getReadDataREG15.ReadUInt16()));
                    getReadDataREG15.Close();

                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        _ReturnStatus = Parse03Header(4096, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8192, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12288, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16384, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(20480, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(24576, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(28672, 1, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(32768, 1, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }

                    BinaryReader getReadDataREG16 = new BinaryReader(new MemoryStream(getData));
                    long tempPannelCode_2 = FormatConvert.ReverseBytes(getReadDataREG16.ReadUInt16());
                    getReadDataREG16.Close();

                    // The code values that route to the monitor update are the same three as in
                    // step 215. The choice is made again for channel 2, from this step's own read.
                    if (tempPannelCode_2 == TK_DVP02TKL || tempPannelCode_2 == 335 || tempPannelCode_2 == 1871)
                    {
                        TKMain_Form.UpdateTKCH2_OutputMonit(_OutputStatus_2);
                    }
                    else
                    {
                        // The bit-to-colour mapping is the same as channel 1's. For example,
                        // status 3 lights both indicators red and status 0 leaves both
                        // ButtonShadow.
                        if ((_OutputStatus_2 & 3) == 3)
                        {
                            TKMain_Form.Update_TKCH2_Output(System.Drawing.Color.Red, System.Drawing.Color.Red);
                        }
                        else if ((_OutputStatus_2 & 1) == 1)
                        {
                            TKMain_Form.Update_TKCH2_Output(System.Drawing.Color.Red, System.Drawing.SystemColors.ButtonShadow);
                        }
                        else if ((_OutputStatus_2 & 2) == 2)
                        {
                            TKMain_Form.Update_TKCH2_Output(System.Drawing.SystemColors.ButtonShadow, System.Drawing.Color.Red);
                        }
                        else
                        {
                            TKMain_Form.Update_TKCH2_Output(System.Drawing.SystemColors.ButtonShadow, System.Drawing.SystemColors.ButtonShadow);
                        }
                    }

                    // Step 217 is the last read of the cycle.
                    TU_OnlineTransferType = 217; //讀取模塊狀態

                    #endregion [Output2 Status]

                    break;

                // Step 217 reads two words at offset 4, which the code passes on as SV and PV.
                case 217:

                    #region [模塊狀態]

                    getData = null;
                    if (CurTUModuleID == 0)
                    {
                        // Module 0 gives 4096 + 4 = 4100. The two words take four bytes.
                        _ReturnStatus = Parse03Header(4100, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        _ReturnStatus = Parse03Header(8196, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        _ReturnStatus = Parse03Header(12292, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        _ReturnStatus = Parse03Header(16388, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        _ReturnStatus = Parse03Header(20484, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        _ReturnStatus = Parse03Header(24580, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        _ReturnStatus = Parse03Header(28676, 2, ref getData, token);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        _ReturnStatus = Parse03Header(32772, 2, ref getData, token);
                    }

                    if (!_ReturnStatus)
                    {
                        LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; //通訊過程異常, 訊號接收失敗!
                        return false;
                    }


                    BinaryReader getReadDataREG17 = new BinaryReader(new MemoryStream(getData)); //讀取 SV & PV

                    // This step takes raw byte pairs and converts them with SwitchEndianness into
                    // int, instead of the ReadUInt16 plus ReverseBytes path used everywhere else.
                    // Each ReadBytes(2) moves the reader on two bytes.
                    byte[] tempBytes = getReadDataREG17.ReadBytes(2);
                    int _CH1_SvVal = FormatConvert.SwitchEndianness(tempBytes);
                    tempBytes = getReadDataREG17.ReadBytes(2);
                    int _CH1_PvVal = FormatConvert.SwitchEndianness(tempBytes);
                    getReadDataREG17.Close();

                    // Both values are handed to UpdateSVE in read order, SV first.
                    TKMain_Form.UpdateSVE(_CH1_SvVal, _CH1_PvVal); //Readback SV and PV

                    // Step 210 performs no read. It only switches the data-reading mode before the
                    // cycle restarts.
                    TU_OnlineTransferType = 210; //切換讀取數據模式

                    #endregion [模塊狀態]

                    break;

                // This step uses no register access, so getData stays null and the call always
                // returns true.
                case 210: //切換讀取數據模式

                    #region [切換讀取數據模式]

                    // Setting the shared CurrentTUStep field to 51 is the only effect this method
                    // has outside its own step field and the form.
                    CurrentTUStep = 51; //讀取數據模式切換
                    // Rewinding to 201 makes the next call start a full poll cycle again from the
                    // CR43 read.
                    TU_OnlineTransferType = 201;

                    #endregion [切換讀取數據模式]

                    break;
            }

            #endregion [處理溫控器外部傳入的訊號]

            // This is reached after any completed step, and also when the step value matched no
            // case. False is returned only from the read-failure branches above.
            return true;
        }
    }
}
