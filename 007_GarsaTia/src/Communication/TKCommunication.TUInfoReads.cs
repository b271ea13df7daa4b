/*
 * Reads one of three register blocks from a TU module at slot TUPos (0–7) and unpacks the 16-bit
 * words into the fields of a TUstruct. Each method picks a start address from TUPos and calls
 * Parse03Header with that address, a count and the cancellation token. It then reads the returned
 * bytes in order with a BinaryReader and byte-swaps each word through COMMGRLib.ReverseBytes. Each
 * slot owns a 4096-wide address range starting at 4096*(TUPos+1). Within that range the basic-info
 * block sits at offset 0 (count 11), Page0 at offset 11 (count 32) and Page1 at offset 43, so the
 * three blocks are laid out back to back. On a failed read each method stores MsgList[149] in
 * LastErrorMsg and returns false.
 */
using System;
using System.IO;
using System.IO.Ports;
using Delta.Communication;
using System.Threading;
using GarsaTia.TK;

namespace GarsaTia.Communication
{
    /// <summary>
    /// 通讯
    /// </summary>
    partial class TKCommunication
    {

        #region Read-only, no parameter setting (Only Read TU Data)
        /// <summary>
        /// Fills getTUstruct.Page1_CH1 from the block at offset 43 of the slot. Returns false only
        /// when Parse03Header fails. ProgressBarVal and SetText are not read here.
        /// </summary>
        public bool Read_OnlyTU_Page1_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            bool RtnVal = true;

            // getData is a by-value parameter, so whatever the caller passed is dropped. The
            // buffer that Parse03Header fills through ref stays local to this method and is never
            // handed back.
            getData = null;

            // Address = 4100 + 39 + 4096*TUPos, which equals 4096*(TUPos+1) + 43; for example,
            // TUPos 3 gives 4139 + 12288 = 16427. Only values 0–7 send a request. Any other TUPos
            // leaves RtnVal true and getData null.
            if (TUPos == 0)
            {
                RtnVal = this.Parse03Header(4100 + 39, 32, ref getData, token);
            }
            else if (TUPos == 1)
            {
                RtnVal = this.Parse03Header(4100 + 39 + 4096, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                RtnVal = this.Parse03Header(4100 + 39 + 4096 * 2, 32, ref getData, token);
            }
            else if (TUPos == 3)
            {
                RtnVal = this.Parse03Header(4100 + 39 + 4096 * 3, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                RtnVal = this.Parse03Header(4100 + 39 + 4096 * 4, 32, ref getData, token);
            }
            else if (TUPos == 5)
            {
                RtnVal = this.Parse03Header(4100 + 39 + 4096 * 5, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                RtnVal = this.Parse03Header(4100 + 39 + 4096 * 6, 32, ref getData, token);
            }
            else if (TUPos == 7)
            {
                RtnVal = this.Parse03Header(4100 + 39 + 4096 * 7, 32, ref getData, token);
            }

            // Checked before any decoding, so a failed read never touches getTUstruct and the
            // caller sees the fields it had before.
            if (RtnVal == false)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }


            //ReadData 先轉成 BinaryReader，且轉成 Big Endian
            BinaryReader br = new BinaryReader(new MemoryStream(getData));
            // Used here only for ReverseBytes, which the existing comment above describes as
            // turning each word into big-endian order.
            COMMGRLib CG = new COMMGRLib();

            // Fields are decoded strictly in register order, so inserting, removing or reordering
            // a line shifts every later field onto the wrong word. Fields cast with (short) keep
            // the raw 16-bit pattern as a signed value (0xFFF6 becomes -10). Fields using
            // Convert.ToInt16 are a checked conversion and throw OverflowException when the
            // swapped value is above 32767.
            getTUstruct.Page1_CH1.MOUT_AUTO = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page1_CH1.MOUT = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.CYCLE = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page1_CH1.Kc_Kp = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.Ti_Ki = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.Td_Kd = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.Tf = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.PID_EQ = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.PID_DE = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.ERR_DBW = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.BIAS = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.Output1_MV = (short)CG.ReverseBytes(br.ReadUInt16());
            // The low word is read before the high word for each split value. The halves are
            // stored separately and are not combined into 32 bits here.
            getTUstruct.Page1_CH1.I_MV_LowWord = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.I_MV_HighWord = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.PID_Hysis = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page1_CH1.Beta = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page1_CH1.Kc_Kp_LowWord = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.Kc_Kp_HighWord = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.Ti_Ki_LowWord = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.Ti_Ki_HighWord = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.Td_Kd_LowWord = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.Td_Kd_HighWord = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.Tf_LowWord = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.Tf_HighWord = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.DefaultIntegerValue = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.MVMax = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page1_CH1.MVMin = (short)CG.ReverseBytes(br.ReadUInt16());

            // Closing the BinaryReader also closes the MemoryStream it wraps.
            br.Close();

            return RtnVal;
        }


        /// <summary>
        /// Fills getTUstruct.Page0_CH1 from the block at offset 11 of the slot, which begins right
        /// after the 11-word basic-info block. Unlike the Page1 reader it returns false inside each
        /// branch, so RtnVal stays true on every path that reaches the end.
        /// </summary>
        public bool Read_OnlyTU_Page0_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            bool RtnVal = true;
            getData = null;


            //先讀取 ReadData
            if (TUPos == 0)
            {
                // Address = 4100 + 7 + 4096*TUPos, which equals 4096*(TUPos+1) + 11; for example,
                // TUPos 1 gives 4107 + 4096 = 8203. A TUPos outside 0–7 sends nothing and leaves
                // getData null.
                if (this.Parse03Header(4100 + 7, 32, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 1)
            {
                if (this.Parse03Header(4100 + 7 + 4096, 32, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 2)
            {
                if (this.Parse03Header(4100 + 7 + 4096 * 2, 32, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 3)
            {
                if (this.Parse03Header(4100 + 7 + 4096 * 3, 32, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 4)
            {
                if (this.Parse03Header(4100 + 7 + 4096 * 4, 32, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 5)
            {
                if (this.Parse03Header(4100 + 7 + 4096 * 5, 32, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 6)
            {
                if (this.Parse03Header(4100 + 7 + 4096 * 6, 32, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 7)
            {
                if (this.Parse03Header(4100 + 7 + 4096 * 7, 32, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }



            //ReadData 先轉成 BinaryReader，且轉成 Big Endian
            BinaryReader br = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CG = new COMMGRLib();

            // Thirty-one words are consumed in this fixed order. Most are checked conversions that
            // throw above 32767, while the alarm values, temperature offset, retransmission range
            // and on/off control values are cast so they can be negative.
            getTUstruct.Page0_CH1.TransSensorType = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.TemperatureType = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.TemperatureDif = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page0_CH1.TemperatureScope = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.FilterElement = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.ControlType = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.Output1ControlOpt = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.Output2ControlOpt = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.Output1UpperLimit = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.Output1LowerLimit = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.OutputCtrl = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.Output2LowerLimit = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));

            getTUstruct.Page0_CH1.Output1HeatColdCyc = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.Output2HeatColdCyc = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.Alarm1OutputMode = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.Alarm2OutputMode = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.Alarm1UpperValue = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page0_CH1.Alarm1LowerValue = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page0_CH1.Alarm2UpperValue = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page0_CH1.Alarm2LowerValue = (short)CG.ReverseBytes(br.ReadUInt16());

            getTUstruct.Page0_CH1.COEFSetting = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.RETRANSMISSION_Max = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page0_CH1.RETRANSMISSION_Min = (short)CG.ReverseBytes(br.ReadUInt16());
            // Reserved words are still read so that the fields after them stay aligned with their
            // registers.
            getTUstruct.Page0_CH1.Reserved_CR34 = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));

            getTUstruct.Page0_CH1.ON_OFF_HeatingCtrl = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page0_CH1.ON_OFF_CoolingCtrl = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.Page0_CH1.AnalogOutMode = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.ErrorLED = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));

            getTUstruct.Page0_CH1.ON_OFF_DeadBand = (short)CG.ReverseBytes(br.ReadUInt16());
            // Reserved_CR40 is read for the same alignment reason, keeping ShowPV on the last
            // decoded word.
            getTUstruct.Page0_CH1.Reserved_CR40 = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.Page0_CH1.ShowPV = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));


            br.Close();

            return RtnVal;
        }

        /// <summary>
        /// Reads the 11-word identification and status block at the start of the slot. It fills
        /// TU_DetailInfo and also copies the machine type into getTUstruct.ModuleType.
        /// </summary>
        public bool Read_OnlyTU_BasicInfo_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            //先讀取 ReadData
            if (TUPos == 0)
            {
                // Here getData is cleared only inside a branch. For a TUPos outside 0–7 no request
                // is sent, and the words below are decoded from whatever array the caller passed
                // in.
                getData = null;
                // Start addresses follow 4096*(TUPos+1): slot 0 at 4096, slot 2 at 12288, slot 7
                // at 32768. Each call asks for a count of 11.
                if (this.Parse03Header(4096, 11, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 1)
            {
                getData = null;
                if (this.Parse03Header(8192, 11, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 2)
            {
                getData = null;
                if (this.Parse03Header(12288, 11, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 3)
            {
                getData = null;
                if (this.Parse03Header(16384, 11, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 4)
            {
                getData = null;
                if (this.Parse03Header(20480, 11, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 5)
            {
                getData = null;
                if (this.Parse03Header(24576, 11, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 6)
            {
                getData = null;
                if (this.Parse03Header(28672, 11, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }
            else if (TUPos == 7)
            {
                getData = null;
                if (this.Parse03Header(32768, 11, ref getData, token) == false)
                {
                    this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                    return false;
                }
            }


            //ReadData 先轉成 BinaryReader，且轉成 Big Endian
            BinaryReader br = new BinaryReader(new MemoryStream(getData));

            COMMGRLib CG = new COMMGRLib();


            getTUstruct.TU_DetailInfo.MachineType = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            // ModuleType mirrors MachineType, so the two fields always match after a successful
            // read.
            getTUstruct.ModuleType = getTUstruct.TU_DetailInfo.MachineType;
            getTUstruct.TU_DetailInfo.FirmwareVer = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            // These two words are read and thrown away only to advance the reader, so the SV
            // values that follow start on the correct word.
            CG.ReverseBytes(br.ReadUInt16());
            CG.ReverseBytes(br.ReadUInt16());
            // SV values are cast so negative set values survive. Status and auto-tune flags use
            // checked conversion and throw above 32767.
            getTUstruct.TU_DetailInfo.CH1_SV = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.TU_DetailInfo.CH2_SV = (short)CG.ReverseBytes(br.ReadUInt16());
            getTUstruct.TU_DetailInfo.CH1_Status = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.TU_DetailInfo.CH2_Status = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.TU_DetailInfo.CH1_AutoTune = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));
            getTUstruct.TU_DetailInfo.CH2_AutoTune = Convert.ToInt16(CG.ReverseBytes(br.ReadUInt16()));

            br.Close();

            // Returns a literal true: every failure path has already returned false above.
            return true;
        }
        #endregion


    }
}
