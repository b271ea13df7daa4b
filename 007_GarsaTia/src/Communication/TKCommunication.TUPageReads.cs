using System;
using System.IO;
using System.Threading;

using Delta.Communication.Protocol;

using GarsaTia.TK;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        /*20211109 create for firmware V01.00.23 Load Page 12 ~ 5 form TU.*/
        /*20211108 create for firmware V01.00.23 Load Page 12 form TU.*/
        public bool Read_OnlyTU_Page12_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            // The page is read into this local; an array passed in by the caller is not filled or
            // used.
            bool SwitchGeter = true;
            getData = null;

            // Each unit position is 4096 registers above the previous one. For example, position 0
            // starts at 4395 and position 1 at 4395 + 4096 = 8491.
            if (TUPos == 0)
            {
                // Page 12 sits 32 registers above page 11 (4363 + 32 = 4395), matching the 32
                // registers requested here.
                SwitchGeter = Parse03Header(4395, 32, ref getData, token);
            }

            /*20220801 modify for New TU Version TKTU-C2102-2 InChange*/
            else if (TUPos == 1)
            {
                SwitchGeter = Parse03Header(8491, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                SwitchGeter = Parse03Header(12587, 32, ref getData, token);
            }

            /*20211101 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 3)
            {
                SwitchGeter = Parse03Header(16683, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                SwitchGeter = Parse03Header(20779, 32, ref getData, token);
            }

            /*20211101 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 5)
            {
                SwitchGeter = Parse03Header(24875, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                SwitchGeter = Parse03Header(28971, 32, ref getData, token);
            }
            else if (TUPos == 7)
            {
                SwitchGeter = Parse03Header(33067, 32, ref getData, token);
            }

            // TUPos must be 0 to 7. Any other value sends no request, leaves getData null, and the
            // MemoryStream constructor below then throws instead of returning false.
            if (!SwitchGeter)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; // Communication Fail! Please Check The Connections!
                return false;
            }


            // BinaryReader reads little-endian, so every word goes through ReverseBytes before
            // use. The reads must stay in register order, because each read advances the stream by
            // two bytes.
            BinaryReader ms32 = new BinaryReader(new MemoryStream(getData));
            COMMGRLib TU = new COMMGRLib();

            /*20211109 modify for CH2 / CH1 Page Allocation*/
            getTUstruct.Page2_CH2.StartTypeNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Start Type Number
            // Convert.ToInt16 throws OverflowException for a value above 32767. Fields that may be
            // negative use a (short) cast instead, which keeps the bit pattern.
            getTUstruct.Page2_CH2.StartStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Start Tep Number
            getTUstruct.Page2_CH2.RepeatType = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Repeat Type

            /*20210827 modify for modified Type Segment Number Function, not allowed to null spaces*/
            Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type0 Step Number;
            // These three words are read only to skip them. Removing the reads would shift every
            // later field by one register.
            Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type1 Step Number;
            Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type2 Step Number;

            // Type0 to Type7 take the next eight words in order, one maximum step count per
            // program type.
            getTUstruct.Page2_CH2.Type0_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type0 Step Number
            getTUstruct.Page2_CH2.Type1_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type1 Step Number
            getTUstruct.Page2_CH2.Type2_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type2 Step Number
            getTUstruct.Page2_CH2.Type3_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type3 Step Number
            getTUstruct.Page2_CH2.Type4_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type4 Step Number
            getTUstruct.Page2_CH2.Type5_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type5 Step Number
            getTUstruct.Page2_CH2.Type6_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type6 Step Number
            getTUstruct.Page2_CH2.Type7_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type7 Step Number
            
            getTUstruct.Page2_CH2.ExeTypeLoopCount = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type Repeat Count

            getTUstruct.Page2_CH2.WaitFunction = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Wait Function

            /*20210816 modify for new Type: ReturnType, ReturnStep Function*/
            if (getTUstruct.TU_DetailInfo.FirmwareVer > 1045)
            {
                // Only units reporting FirmwareVer above 1045 carry these two extra words, so
                // older units must not consume them.
                int testADCV = TU.ReverseBytes(ms32.ReadUInt16());
                // Accepted range is 0 to 7 inclusive; anything else aborts decoding with
                // ArgumentException.
                if (testADCV >= 0 && testADCV <= 7) getTUstruct.Page2_CH2.ReturnTypeNum = (short)testADCV;
                else throw new ArgumentException("\"ReturnTypeNum\" value is out of range.");

                testADCV = TU.ReverseBytes(ms32.ReadUInt16());
                if (testADCV >= 0 && testADCV <= 7) getTUstruct.Page2_CH2.ReturnStepNum = (short)testADCV;
                else throw new ArgumentException("\"ReturnStepNum\" value is out of range.");
            }
            else // (getTUstruct.TU_DetailInfo.FirmwareVer <= 1045) // Not Support !!!
            {
                // Older firmware has no return type or step, so both are set to 0 rather than left
                // from a previous read.
                getTUstruct.Page2_CH2.ReturnTypeNum = 0;
                getTUstruct.Page2_CH2.ReturnStepNum = 0;
            }
            ms32.Close();

            // Reaching this point always returns true, because the failure case has already
            // returned false.
            return SwitchGeter;
        }

        /*20211109 modify for firmware V01.00.23 Load Page 11 form TU.*/
        public bool Read_OnlyTU_Page11_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            // The page is read into this local; an array passed in by the caller is not filled or
            // used.
            bool SwitchGeter = true;
            getData = null;

            // Positions are 4096 registers apart. Page 11 starts 32 below page 12, so position 0
            // uses 4363 and position 7 uses 4363 + 7 × 4096 = 33035.
            if (TUPos == 0)
            {
                SwitchGeter = Parse03Header(4363, 32, ref getData, token);
            }

            /*20220801 modify for New TU Version TKTU-C2102-2 InChange*/
            else if (TUPos == 1)
            {
                SwitchGeter = Parse03Header(8459, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                SwitchGeter = Parse03Header(12555, 32, ref getData, token);
            }

            else if (TUPos == 3)
            {
                SwitchGeter = Parse03Header(16651, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                SwitchGeter = Parse03Header(20747, 32, ref getData, token);
            }

            /*20211026 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 5)
            {
                SwitchGeter = Parse03Header(24843, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                SwitchGeter = Parse03Header(28939, 32, ref getData, token);
            }

            /*20211026 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 7)
            {
                SwitchGeter = Parse03Header(33035, 32, ref getData, token);
            }

            // TUPos outside 0 to 7 leaves getData null and makes the reader construction below
            // throw.
            if (!SwitchGeter)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; // Communication Fail! Please Check The Connections!
                return false;
            }


            // Decoding order must match register order; each ReadUInt16 advances two bytes, and
            // this page consumes 26 words of the 32 requested.
            BinaryReader ms32 = new BinaryReader(new MemoryStream(getData));
            COMMGRLib TU = new COMMGRLib();

            /*20211109 modify for CH2 / CH1 Page Allocation*/
            getTUstruct.Page1_CH2.MOUT_AUTO = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // AT Mode
            // The (short) cast keeps negative manual output values; Convert.ToInt16 on it changes
            // nothing further.
            getTUstruct.Page1_CH2.MOUT = (short)TU.ReverseBytes(ms32.ReadUInt16()); // AT Mode
            getTUstruct.Page1_CH2.CYCLE = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PID Cycle Time
            getTUstruct.Page1_CH2.Kc_Kp = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV integer
            getTUstruct.Page1_CH2.Ti_Ki = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV int

            /*20210118 modify for script error te ==> td*/
            getTUstruct.Page1_CH2.Td_Kd = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV int

            getTUstruct.Page1_CH2.Tf = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV integer

            /*20201104 modify for script error te ==> td*/
            getTUstruct.Page1_CH2.PID_EQ = (short)TU.ReverseBytes(ms32.ReadUInt16());
            getTUstruct.Page1_CH2.PID_DE = (short)TU.ReverseBytes(ms32.ReadUInt16());
            
            getTUstruct.Page1_CH2.ERR_DBW = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PID ErrDBW
            getTUstruct.Page1_CH2.BIAS = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV int

            /*20200403 modify for ON_OFF Model initially value*/
            getTUstruct.Page1_CH2.Output1_MV = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV int

            // The low word is read before the high word, and both keep their raw signed bit
            // pattern through the cast. Any 32-bit value is combined from the two words elsewhere.
            getTUstruct.Page1_CH2.I_MV_LowWord = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV Low word
            getTUstruct.Page1_CH2.I_MV_HighWord = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV High word

            /*20201104 modify for ON_OFF Hysis function*/
            getTUstruct.Page1_CH2.PID_Hysis = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            getTUstruct.Page1_CH2.Beta = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV integer

            // The low and high word pairs for Kc, Ti, Td and Tf follow the same low-then-high
            // order as I_MV.
            getTUstruct.Page1_CH2.Kc_Kp_LowWord = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV Low word
            getTUstruct.Page1_CH2.Kc_Kp_HighWord = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV High word

            getTUstruct.Page1_CH2.Ti_Ki_LowWord = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV Low word
            getTUstruct.Page1_CH2.Ti_Ki_HighWord = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV High word

            getTUstruct.Page1_CH2.Td_Kd_LowWord = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV Low word
            getTUstruct.Page1_CH2.Td_Kd_HighWord = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV High word

            getTUstruct.Page1_CH2.Tf_LowWord = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV Low word
            getTUstruct.Page1_CH2.Tf_HighWord = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV High word

            getTUstruct.Page1_CH2.DefaultIntegerValue = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV int

            getTUstruct.Page1_CH2.MVMax = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV int

            getTUstruct.Page1_CH2.MVMin = (short)TU.ReverseBytes(ms32.ReadUInt16()); // PV int
            ms32.Close();

            return SwitchGeter;
        }

        /*20211109 modify for firmware V01.00.23 Load Page 10 form TU.*/
        /*20211108 modify for firmware V01.00.23 Load Page 10 form TU.*/
        public bool Read_OnlyTU_Page10_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            // The page is read into this local; an array passed in by the caller is not filled or
            // used.
            bool SwitchGeter = true;
            getData = null;


            // Page 10 starts 32 registers below page 11 (4331 = 4363 − 32), and each position adds
            // 4096.
            if (TUPos == 0)
            {
                SwitchGeter = Parse03Header(4331, 32, ref getData, token);
            }

            /*20220801 modify for New TU Version TKTU-C2102-2 InChange*/
            else if (TUPos == 1)
            {
                SwitchGeter = Parse03Header(8427, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                SwitchGeter = Parse03Header(12523, 32, ref getData, token);
            }

            else if (TUPos == 3)
            {
                SwitchGeter = Parse03Header(16619, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                SwitchGeter = Parse03Header(20715, 32, ref getData, token);
            }

            /*20211026 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 5)
            {
                SwitchGeter = Parse03Header(24811, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                SwitchGeter = Parse03Header(28907, 32, ref getData, token);
            }

            /*20211026 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 7)
            {
                SwitchGeter = Parse03Header(33003, 32, ref getData, token);
            }

            // TUPos outside 0 to 7 leaves getData null and makes the reader construction below
            // throw.
            if (! SwitchGeter)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; // Communication Fail! Please Check The Connections!
                return false;
            }


            // Words are consumed strictly in register order; moving or removing a read shifts
            // every later field.
            BinaryReader ms32 = new BinaryReader(new MemoryStream(getData));
            COMMGRLib TU = new COMMGRLib();

            /*20211109 modify for CH2 / CH1 Page Allocation*/
            getTUstruct.Page0_CH2.TransSensorType = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            getTUstruct.Page0_CH2.TemperatureType = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            // The (short) cast lets an offset below zero come through as a negative value.
            // Convert.ToInt16 would throw on it instead.
            getTUstruct.Page0_CH2.TemperatureDif = (short) TU.ReverseBytes(ms32.ReadUInt16());
            getTUstruct.Page0_CH2.TemperatureScope = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            getTUstruct.Page0_CH2.FilterElement = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            
            getTUstruct.Page0_CH2.ControlType = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int

            getTUstruct.Page0_CH2.Output1ControlOpt = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            getTUstruct.Page0_CH2.Output2ControlOpt = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int

            getTUstruct.Page0_CH2.Output1UpperLimit = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            getTUstruct.Page0_CH2.Output1LowerLimit = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int

            /*20200722 modify for Output1COtr/Output2Ctrl function */
            getTUstruct.Page0_CH2.OutputCtrl = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int

            getTUstruct.Page0_CH2.Output2LowerLimit = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            getTUstruct.Page0_CH2.Output1HeatColdCyc = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            getTUstruct.Page0_CH2.Output2HeatColdCyc = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int

            
            getTUstruct.Page0_CH2.Alarm1OutputMode = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            getTUstruct.Page0_CH2.Alarm2OutputMode = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int

            // Alarm limits can be negative, so they use the sign-preserving cast.
            getTUstruct.Page0_CH2.Alarm1UpperValue = (short) TU.ReverseBytes(ms32.ReadUInt16());
            getTUstruct.Page0_CH2.Alarm1LowerValue = (short) TU.ReverseBytes(ms32.ReadUInt16());
            getTUstruct.Page0_CH2.Alarm2UpperValue = (short) TU.ReverseBytes(ms32.ReadUInt16());
            getTUstruct.Page0_CH2.Alarm2LowerValue = (short) TU.ReverseBytes(ms32.ReadUInt16());

            getTUstruct.Page0_CH2.COEFSetting = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            
            // Retransmission limits use the sign-preserving cast.
            getTUstruct.Page0_CH2.RETRANSMISSION_Max = (short) TU.ReverseBytes(ms32.ReadUInt16());
            getTUstruct.Page0_CH2.RETRANSMISSION_Min = (short) TU.ReverseBytes(ms32.ReadUInt16());

            /*20201013 rename for Page0_CH1.SetpointPattern = (Setpoint Pattern). 
                                                                       Function "SetpointPattern" was changed to Reserved Register " CR34".
                                         欧洲电力峰谷二时段用输出（OUT ->  UT1、UT2） */
            getTUstruct.Page0_CH2.Reserved_CR34 = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int

            // The ON/OFF control values and the dead band use the sign-preserving cast.
            getTUstruct.Page0_CH2.ON_OFF_HeatingCtrl = (short) TU.ReverseBytes(ms32.ReadUInt16());
            getTUstruct.Page0_CH2.ON_OFF_CoolingCtrl = (short) TU.ReverseBytes(ms32.ReadUInt16());
            getTUstruct.Page0_CH2.AnalogOutMode = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            getTUstruct.Page0_CH2.ErrorLED = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            getTUstruct.Page0_CH2.ON_OFF_DeadBand = (short) TU.ReverseBytes(ms32.ReadUInt16());
            // This reserved word is still read so that ShowPV lands on the next register.
            getTUstruct.Page0_CH2.Reserved_CR40 = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int

            getTUstruct.Page0_CH2.ShowPV = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // PV int
            ms32.Close();

            return SwitchGeter;
        }

        /*20211109 modify for Load Page 6 CH1 / CH2 data form TU.*/
        /*20211106 create for Load Page 6 CH1 / CH2 data form TU.*/
        public bool Read_OnlyTU_Page6_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            // The page is read into this local; an array passed in by the caller is not filled or
            // used.
            bool SwitchGeter = true;
            getData = null;

            /*20210819 modify for Parse03Header Index ERROR*/
            if (TUPos == 0)
            {
                // Page 6 starts 32 registers below page 10 (4299 = 4331 − 32), and each position
                // adds 4096.
                SwitchGeter = Parse03Header(4299, 32, ref getData, token);
            }

            /*20220801 modify for New TU Version TKTU-C2102-2 InChange*/
            else if (TUPos == 1)
            {
                SwitchGeter = Parse03Header(8395, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                SwitchGeter = Parse03Header(12491, 32, ref getData, token);
            }

            else if (TUPos == 3)
            {
                SwitchGeter = Parse03Header(16587, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                SwitchGeter = Parse03Header(20683, 32, ref getData, token);
            }

            /*20211030 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 5)
            {
                SwitchGeter = Parse03Header(24779, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                SwitchGeter = Parse03Header(28875, 32, ref getData, token);
            }

            /*20211030 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 7)
            {
                SwitchGeter = Parse03Header(32971, 32, ref getData, token);
            }

            // TUPos outside 0 to 7 leaves getData null and makes the reader construction below
            // throw.
            if (! SwitchGeter)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; // Communication Fail! Please Check The Connections!
                return false;
            }


            // Four blocks of 8 words use exactly the 32 requested registers. The target arrays
            // must have at least 8 elements each.
            BinaryReader ms32 = new BinaryReader(new MemoryStream(getData));
            COMMGRLib TU = new COMMGRLib();

            /* Update data items in 'Page6_CH1' */
            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page6_CH1.TemperatureType6[index] = (short) TU.ReverseBytes(ms32.ReadUInt16());
            }

            // Execution entries for type 6 follow right after its 8 temperatures.
            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page6_CH1.ExeTypeType6[index] = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16()));
            }
            // Type 7 temperatures come after both type 6 blocks.
            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page6_CH1.TemperatureType7[index] = (short) TU.ReverseBytes(ms32.ReadUInt16());
            }

            // Execution entries for type 7 are the last 8 words of the page.
            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page6_CH1.ExeTypeType7[index] = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16()));
            }
            ms32.Close();

            return SwitchGeter;
        }

        /*20200117 Mark for Refine a Down-Loading Flow.*/
        /*20200325 Mark for Refine a Down-Loading Flow*/
        /*20210817 restore for 'Page5_CH1'*/
        /*20211109 modify for Load Page 5 CH1 / CH2 data form TU.*/
        /*20211105 create for Load Page 5 CH1 / CH2 data form TU.*/
        public bool Read_OnlyTU_Page5_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            // The page is read into this local; an array passed in by the caller is not filled or
            // used.
            bool SwitchGeter = true;
            getData = null;

            // Page 5 starts 32 registers below page 6 (4267 = 4299 − 32), and each position adds
            // 4096.
            if (TUPos == 0)
            {
                SwitchGeter = Parse03Header(4267, 32, ref getData, token);
            }

            /*20220801 modify for New TU Version TKTU-C2102-2 InChange*/
            else if (TUPos == 1)
            {
                SwitchGeter = Parse03Header(8363, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                SwitchGeter = Parse03Header(12459, 32, ref getData, token);
            }

            else if (TUPos == 3)
            {
                SwitchGeter = Parse03Header(16555, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                SwitchGeter = Parse03Header(20651, 32, ref getData, token);
            }

            /*20211030 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 5)
            {
                SwitchGeter = Parse03Header(24747, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                SwitchGeter = Parse03Header(28843, 32, ref getData, token);
            }

            /*20211030 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 7)
            {
                SwitchGeter = Parse03Header(32939, 32, ref getData, token);
            }

            // TUPos outside 0 to 7 leaves getData null and makes the reader construction below
            // throw.
            if (! SwitchGeter)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; // Communication Fail! Please Check The Connections!
                return false;
            }


            // As on page 6, four blocks of 8 words fill the 32 registers, here for types 4 and 5.
            BinaryReader ms32 = new BinaryReader(new MemoryStream(getData));
            COMMGRLib TU = new COMMGRLib();

            /* Update data items in 'Page5_CH1' */
            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page5_CH1.TemperatureType4[index] = (short) TU.ReverseBytes(ms32.ReadUInt16());
            }
            
            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page5_CH1.ExeTypeType4[index] = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16()));
            }

            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page5_CH1.TemperatureType5[index] = (short) TU.ReverseBytes(ms32.ReadUInt16());
            }

            // This block uses the sign-preserving cast, so a value above 32767 becomes negative
            // instead of throwing.
            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page5_CH1.ExeTypeType5[index] = (short) TU.ReverseBytes(ms32.ReadUInt16());
            }
            ms32.Close();

            return SwitchGeter;
        }


        /*20200117 Mark for Refine a Down-Loading Flow.*/
        /*20210817 restore for 'Page4_CH1'*/
        /*20211109 modify for Load Page 4 CH1 / CH2 data form TU.*/
        /*20211105 create for Load Page 4 CH1 / CH2 data form TU.*/
        public bool Read_OnlyTU_Page4_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            // The page is read into this local; an array passed in by the caller is not filled or
            // used.
            bool SwitchGeter = true;
            getData = null;

            /*20210819 modify for Parse03Header Index ERROR*/
            if (TUPos == 0)
            {
                // Page 4 starts 32 registers below page 5 (4235 = 4267 − 32), and each position
                // adds 4096.
                SwitchGeter = Parse03Header(4235, 32, ref getData, token);
            }

            /*20220801 modify for New TU Version TKTU-C2102-2 InChange*/
            else if (TUPos == 1)
            {
                SwitchGeter = Parse03Header(8331, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                SwitchGeter = Parse03Header(12427, 32, ref getData, token);
            }

            else if (TUPos == 3)
            {
                SwitchGeter = Parse03Header(16523, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                SwitchGeter = Parse03Header(20619, 32, ref getData, token);
            }

            /*20211030 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 5)
            {
                SwitchGeter = Parse03Header(24715, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                SwitchGeter = Parse03Header(28811, 32, ref getData, token);
            }

            /*20211030 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 7)
            {
                SwitchGeter = Parse03Header(32907, 32, ref getData, token);
            }

            // TUPos outside 0 to 7 leaves getData null and makes the reader construction below
            // throw.
            if (! SwitchGeter)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; // Communication Fail! Please Check The Connections!
                return false;
            }


            // Four blocks of 8 words fill the 32 registers, here for types 2 and 3.
            BinaryReader ms32 = new BinaryReader(new MemoryStream(getData));
            COMMGRLib TU = new COMMGRLib();

            /* Update data items in 'Page4_CH1' */
            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page4_CH1.TemperatureType2[index] = (short) TU.ReverseBytes(ms32.ReadUInt16());
            }

            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page4_CH1.ExeTypeType2[index] = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16()));
            }

            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page4_CH1.TemperatureType3[index] = (short) TU.ReverseBytes(ms32.ReadUInt16());
            }

            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page4_CH1.ExeTypeType3[index] = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16()));
            }
            ms32.Close();

            return SwitchGeter;
        }


        /*20210816 Mark for modified TU-Load-File Function*/
        /*20200117 Mark for Refine a Down-Loading Flow.*/
        /*20210817 restore for 'Page3_CH2'*/
        /*20211109 modify for Load Page 3 CH1 / CH2 data form TU.*/
        /*20211102 create for Load Page 3 CH1 / CH2 data form TU.*/
        public bool Read_OnlyTU_Page3_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            // The page is read into this local; an array passed in by the caller is not filled or
            // used.
            bool SwitchGeter = true;
            getData = null;

            // Page 3 starts 32 registers below page 4 (4203 = 4235 − 32), and each position adds
            // 4096.
            if (TUPos == 0)
            {
                SwitchGeter = Parse03Header(4203, 32, ref getData, token);
            }

            /*20220801 modify for New TU Version TKTU-C2102-2 InChange*/
            else if (TUPos == 1)
            {
                SwitchGeter = Parse03Header(8299, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                SwitchGeter = Parse03Header(12395, 32, ref getData, token);
            }

            else if (TUPos == 3)
            {
                SwitchGeter = Parse03Header(16491, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                SwitchGeter = Parse03Header(20587, 32, ref getData, token);
            }

            /*20211026 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 5)
            {
                SwitchGeter = Parse03Header(24683, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                SwitchGeter = Parse03Header(28779, 32, ref getData, token);
            }

            /*20211026 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 7)
            {
                SwitchGeter = Parse03Header(32875, 32, ref getData, token);
            }

            // TUPos outside 0 to 7 leaves getData null and makes the reader construction below
            // throw.
            if (! SwitchGeter)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; // Communication Fail! Please Check The Connections!
                return false;
            }


            // Four blocks of 8 words fill the 32 registers, here for types 0 and 1. The
            // temperatures use the sign-preserving cast.
            BinaryReader ms32 = new BinaryReader(new MemoryStream(getData));
            COMMGRLib TU = new COMMGRLib();

            /* Update data items in 'Page3_CH1' */
            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page3_CH1.TemperatureType0[index] = (short) TU.ReverseBytes(ms32.ReadUInt16());
            }

            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page3_CH1.ExeTypeType0[index] = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16()));
            }

            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page3_CH1.TemperatureType1[index] = (short) TU.ReverseBytes(ms32.ReadUInt16());
            }

            for (int index = 0; index < 8; index++)
            {
                // PV int
                getTUstruct.Page3_CH1.ExeTypeType1[index] = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16()));
            }
            ms32.Close();

            return SwitchGeter;
        }

        /*20200117 Mark for Refine a Down-Loading Flow.*/
        /*20210817 restore for 'Page2_CH1'*/
        /*20211109 modify for Load Page 2 CH1 / CH2 data form TU.*/
        public bool Read_OnlyTU_Page2_ToStructure(TUstruct getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, int TUPos)
        {
            // The page is read into this local; an array passed in by the caller is not filled or
            // used.
            bool SwitchGeter = true;
            getData = null;

            // Page 2 is the lowest page at 4171, 32 below page 3. It has the same layout as page
            // 12, but fills the CH1 structure.
            if (TUPos == 0)
            {
                SwitchGeter = Parse03Header(4171, 32, ref getData, token);
            }

            /*20220801 modify for New TU Version TKTU-C2102-2 InChange*/
            else if (TUPos == 1)
            {
                SwitchGeter = Parse03Header(8267, 32, ref getData, token);
            }
            else if (TUPos == 2)
            {
                SwitchGeter = Parse03Header(12363, 32, ref getData, token);
            }

            else if (TUPos == 3)
            {
                SwitchGeter = Parse03Header(16459, 32, ref getData, token);
            }
            else if (TUPos == 4)
            {
                SwitchGeter = Parse03Header(20555, 32, ref getData, token);
            }

            /*20211030 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 5)
            {
                SwitchGeter = Parse03Header(24651, 32, ref getData, token);
            }
            else if (TUPos == 6)
            {
                SwitchGeter = Parse03Header(28747, 32, ref getData, token);
            }

            /*20211030 modify for use ChannelPosIndex to locate TU Channel Address*/
            else if (TUPos == 7)
            {
                SwitchGeter = Parse03Header(32843, 32, ref getData, token);
            }

            // TUPos outside 0 to 7 leaves getData null and makes the reader construction below
            // throw.
            if (!SwitchGeter)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149]; // Communication Fail! Please Check The Connections!
                return false;
            }


            // The layout matches page 12 word for word, so any change to one decoder should be
            // mirrored in the other.
            BinaryReader ms32 = new BinaryReader(new MemoryStream(getData));
            COMMGRLib TU = new COMMGRLib();

            getTUstruct.Page2_CH1.StartTypeNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Start Type Number
            getTUstruct.Page2_CH1.StartStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Start Tep Number
            getTUstruct.Page2_CH1.RepeatType = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Repeat Type

            /*20210827 modify for modified Type Segment Number Function, not allowed to null spaces*/
            Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type0 Step Number;
            // These words are read only to skip them, which keeps the maximum step counts aligned.
            Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type1 Step Number;
            Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type2 Step Number;

            getTUstruct.Page2_CH1.Type0_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type0 Step Number
            getTUstruct.Page2_CH1.Type1_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type1 Step Number
            getTUstruct.Page2_CH1.Type2_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type2 Step Number
            getTUstruct.Page2_CH1.Type3_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type3 Step Number
            getTUstruct.Page2_CH1.Type4_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type4 Step Number
            getTUstruct.Page2_CH1.Type5_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type5 Step Number
            getTUstruct.Page2_CH1.Type6_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type6 Step Number
            getTUstruct.Page2_CH1.Type7_MaxStepNum = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type7 Step Number

            getTUstruct.Page2_CH1.ExeTypeLoopCount = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Type Repeat Count
            
                getTUstruct.Page2_CH1.WaitFunction = Convert.ToInt16(TU.ReverseBytes(ms32.ReadUInt16())); // TU Exe. Wait Function

            /*20210816 modify for new Type: ReturnType, ReturnStep Function*/
            if (getTUstruct.TU_DetailInfo.FirmwareVer > 1045)
            {
                // Only units reporting FirmwareVer above 1045 carry these two extra words.
                int testADCV = TU.ReverseBytes(ms32.ReadUInt16());
                // Accepted range is 0 to 7 inclusive; anything else aborts decoding with
                // ArgumentException.
                if (testADCV >= 0 && testADCV <= 7) getTUstruct.Page2_CH1.ReturnTypeNum = (short)testADCV;
                else throw new ArgumentException("\"ReturnTypeNum\" value is out of range.");

                testADCV = TU.ReverseBytes(ms32.ReadUInt16());
                if (testADCV >= 0 && testADCV <= 7) getTUstruct.Page2_CH1.ReturnStepNum = (short)testADCV;
                else throw new ArgumentException("\"ReturnStepNum\" value is out of range.");
            }
            else // (getTUstruct.TU_DetailInfo.FirmwareVer <= 1045) // Not Support !!!
            {
                // Older firmware has no return type or step, so both are reset to 0.
                getTUstruct.Page2_CH1.ReturnTypeNum = 0;
                getTUstruct.Page2_CH1.ReturnStepNum = 0;
            }
            ms32.Close();

            return SwitchGeter;
        }
    }
}
