/*
 * Fills one rack's entry in a TUstruct array from a byte buffer, with one method per block of
 * settings: channel 1 pages 0 to 6, plus channel 2's page 0 in ReadTU_Page10_ToStructure. Every
 * method follows the same steps. It picks a start value from RackPos (1 to 8) and passes it to
 * Parse03Header with Area 32, getData by reference and the token. It then wraps whatever buffer
 * getData refers to in a BinaryReader and reads 16-bit words, in a fixed order and through
 * COMMGRLib.ReverseBytes, into the fields of getTUstruct[RackPos]. The start values grow by 4096
 * per rack and by 32 between blocks, so rack 1 uses 4107 for page 0, 4139 for page 1 and so on up
 * to 4331. Page 2's result also depends on the TU_DetailInfo.FirmwareVer already stored in the
 * same entry.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Delta.Communication;
using Delta.Communication.Protocol;
using GarsaTia.TK;
using System.Windows.Forms;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        #region Read DataGrid from Structure  (CMD 03) 
        /// <summary>
        /// Reads channel 2's page-0 block into Page0_CH2, using the same 31-word layout that
        /// ReadTU_Page0_ToStructure uses for channel 1. Its start values sit one 32 step past page
        /// 6 (4299 + 32 = 4331 for rack 1) and grow by 4096 per rack.
        /// </summary>
        public void ReadTU_Page10_ToStructure(TUstruct[] getTUstruct, byte[] getData, int ProgressBarVal, System.Threading.CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            // Area is 32 in every method here, the same as the gap between the start values of
            // neighbouring pages.
            ulong Area = 32;
            // The start value is 4331 + 4096 × (RackPos − 1); for rack 3 that is 4331 + 8192 =
            // 12523. For a RackPos outside 1–8 no Parse03Header call is made, the reader starts on
            // getData as it was passed in, and getTUstruct[RackPos] is still indexed.
            if (RackPos == 1)
            {
                Parse03Header(4331, Area, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8427, Area, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12523, Area, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16619, Area, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20715, Area, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24811, Area, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28907, Area, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(33003, Area, ref getData, token);
            }
            // getData is passed by ref, so the reader wraps whatever buffer Parse03Header left in
            // it. If fewer than 62 bytes remain, ReadUInt16 throws EndOfStreamException, and the
            // fields assigned before that point keep their new values.
            BinaryReader reader = new BinaryReader(new MemoryStream(getData));
            // A new COMMGRLib is made on each call and is used here only for ReverseBytes on each
            // word.
            COMMGRLib CommGr = new GarsaTia.TK.COMMGRLib();
            //CH2
            getTUstruct[RackPos].Page0_CH2.TransSensorType = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.TemperatureType = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            // TemperatureDif uses the unchecked cast instead of Convert. If ReverseBytes yields
            // 65436, the field becomes 65436 − 65536 = −100 instead of throwing.
            getTUstruct[RackPos].Page0_CH2.TemperatureDif = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.TemperatureScope = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.FilterElement = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ControlType = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1ControlOpt = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output2ControlOpt = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1UpperLimit = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1LowerLimit = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.OutputCtrl = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output2LowerLimit = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output1HeatColdCyc = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Output2HeatColdCyc = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Alarm1OutputMode = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.Alarm2OutputMode = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            // All four alarm values go through the cast, so values above 32767 arrive as negatives
            // and do not stop the read.
            getTUstruct[RackPos].Page0_CH2.Alarm1UpperValue = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Alarm1LowerValue = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Alarm2UpperValue = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.Alarm2LowerValue = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.COEFSetting = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.RETRANSMISSION_Max = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.RETRANSMISSION_Min = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            // Reserved_CR34 is still read and stored, which keeps the reader on the right word for
            // ON_OFF_HeatingCtrl.
            getTUstruct[RackPos].Page0_CH2.Reserved_CR34 = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ON_OFF_HeatingCtrl = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.ON_OFF_CoolingCtrl = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH2.AnalogOutMode = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ErrorLED = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ON_OFF_DeadBand = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            // In this channel-2 read, Reserved_CR40 goes through Convert.ToInt16. A value above
            // 32767 therefore ends the method with OverflowException before ShowPV is assigned.
            getTUstruct[RackPos].Page0_CH2.Reserved_CR40 = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH2.ShowPV = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            // Closing the BinaryReader also closes the MemoryStream it wraps.
            reader.Close();
        }
        /// <summary>
        /// Reads page 6 into four arrays of eight words each: 32 words, or 64 bytes. Rack 1 starts
        /// at 4299, and each further rack adds 4096.
        /// </summary>
        public void ReadTU_Page6_ToStructure(TUstruct[] getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ulong Area = 32;
            // Worked example for rack 8: 4299 + 7 × 4096 = 4299 + 28672 = 32971.
            if (RackPos == 1)
            {
                Parse03Header(4299, Area, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8395, Area, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12491, Area, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16587, Area, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20683, Area, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24779, Area, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28875, Area, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32971, Area, ref getData, token);
            }
            // The four arrays must already exist with at least eight elements, because the loops
            // write into them and do not create them. A null array throws NullReferenceException.
            BinaryReader reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommGr = new GarsaTia.TK.COMMGRLib();
            // The loops run back to back over one stream. Words 0–7 fill TemperatureType6, 8–15
            // fill ExeTypeType6, 16–23 fill TemperatureType7 and 24–31 fill ExeTypeType7. The
            // temperature arrays use the cast; the ExeType arrays use Convert.ToInt16.
            for (int i = 0; i < 8; i++)
            {
                //Program6
                getTUstruct[RackPos].Page6_CH1.TemperatureType6[i] = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            }
            for (int i = 0; i < 8; i++)
            {
                //Program6
                getTUstruct[RackPos].Page6_CH1.ExeTypeType6[i] = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                //Program6
                getTUstruct[RackPos].Page6_CH1.TemperatureType7[i] = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            }
            for (int i = 0; i < 8; i++)
            {
                //Program6
                getTUstruct[RackPos].Page6_CH1.ExeTypeType7[i] = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            }
            // By this point the reader has consumed exactly 64 bytes.
            reader.Close();
        }
        /// <summary>
        /// Reads page 5, with the same four-by-eight layout as page 6, into the program 4 and 5
        /// arrays. Rack 1 starts at 4267.
        /// </summary>
        public void ReadTU_Page5_ToStructure(TUstruct[] getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ulong Area = 32;
            // Worked example for rack 2: 4267 + 4096 = 8363.
            if (RackPos == 1)
            {
                Parse03Header(4267, Area, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8363, Area, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12459, Area, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16555, Area, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20651, Area, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24747, Area, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28843, Area, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32939, Area, ref getData, token);
            }
            BinaryReader reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommGr = new GarsaTia.TK.COMMGRLib();
            // Element i of TemperatureType4 comes from bytes 2i and 2i+1 of the remaining buffer.
            // TemperatureType5[i] comes from byte 32 + 2i, for example byte 42 for i = 5.
            for (int i = 0; i < 8; i++)
            {
                //Program5
                getTUstruct[RackPos].Page5_CH1.TemperatureType4[i] = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            }
            for (int i = 0; i < 8; i++)
            {
                //Program5
                getTUstruct[RackPos].Page5_CH1.ExeTypeType4[i] = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                //Program5
                getTUstruct[RackPos].Page5_CH1.TemperatureType5[i] = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            }
            // ExeTypeType5 takes the unchecked cast, while ExeTypeType4 takes Convert.ToInt16. A
            // value past 32767 therefore comes in as a negative number here instead of throwing.
            for (int i = 0; i < 8; i++)
            {
                //Program5
                getTUstruct[RackPos].Page5_CH1.ExeTypeType5[i] = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            }
            reader.Close();
        }
        /// <summary>
        /// Reads page 4, with the same four-by-eight layout, into the program 2 and 3 arrays. Rack
        /// 1 starts at 4235.
        /// </summary>
        public void ReadTU_Page4_ToStructure(TUstruct[] getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ulong Area = 32;
            // Worked example for rack 4: 4235 + 3 × 4096 = 4235 + 12288 = 16523.
            if (RackPos == 1)
            {
                Parse03Header(4235, Area, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8331, Area, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12427, Area, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16523, Area, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20619, Area, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24715, Area, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28811, Area, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32907, Area, ref getData, token);
            }
            BinaryReader reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommGr = new GarsaTia.TK.COMMGRLib();
            // The arrays are filled in stream order: TemperatureType2 from words 0–7, ExeTypeType2
            // from words 8–15, TemperatureType3 from words 16–23 and ExeTypeType3 from words
            // 24–31.
            for (int i = 0; i < 8; i++)
            {
                //Program4
                getTUstruct[RackPos].Page4_CH1.TemperatureType2[i] = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            }
            for (int i = 0; i < 8; i++)
            {
                //Program4
                getTUstruct[RackPos].Page4_CH1.ExeTypeType2[i] = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                //Program4
                getTUstruct[RackPos].Page4_CH1.TemperatureType3[i] = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            }
            for (int i = 0; i < 8; i++)
            {
                //Program4
                getTUstruct[RackPos].Page4_CH1.ExeTypeType3[i] = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            }
            // If any Convert.ToInt16 call above throws, the elements already written stay in the
            // arrays.
            reader.Close();
        }
        /// <summary>
        /// Reads page 3, with the same four-by-eight layout, into the program 0 and 1 arrays. Rack
        /// 1 starts at 4203, the lowest start among the array pages.
        /// </summary>
        public void ReadTU_Page3_ToStructure(TUstruct[] getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ulong Area = 32;
            // Worked example for rack 5: 4203 + 4 × 4096 = 4203 + 16384 = 20587.
            if (RackPos == 1)
            {
                Parse03Header(4203, Area, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8299, Area, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12395, Area, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16491, Area, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20587, Area, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24683, Area, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28779, Area, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32875, Area, ref getData, token);
            }
            // After Parse03Header, getData must hold at least 64 bytes; otherwise a later
            // ReadUInt16 throws EndOfStreamException partway through the arrays.
            BinaryReader reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommGr = new GarsaTia.TK.COMMGRLib();
            // TemperatureType0 and TemperatureType1 use the wrapping cast, so they accept negative
            // temperatures. The two ExeType arrays on this page throw above 32767.
            for (int i = 0; i < 8; i++)
            {
                //Program3           
                getTUstruct[RackPos].Page3_CH1.TemperatureType0[i] = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            }
            for (int i = 0; i < 8; i++)
            {
                //Program3
                getTUstruct[RackPos].Page3_CH1.ExeTypeType0[i] = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            }
            for (int i = 0; i < 8; i++)
            {
                //Program3
                getTUstruct[RackPos].Page3_CH1.TemperatureType1[i] = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            }
            for (int i = 0; i < 8; i++)
            {
                //Program3
                getTUstruct[RackPos].Page3_CH1.ExeTypeType1[i] = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            }
            reader.Close();
        }
        /// <summary>
        /// Reads page 2's run settings: 16 words, plus two more when the entry's FirmwareVer is
        /// 1046 or higher. Rack 1 starts at 4171.
        /// </summary>
        public void ReadTU_Page2_ToStructure(TUstruct[] getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ulong Area = 32;
            // Worked example for rack 6: 4171 + 5 × 4096 = 4171 + 20480 = 24651.
            if (RackPos == 1)
            {
                Parse03Header(4171, Area, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8267, Area, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12363, Area, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16459, Area, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20555, Area, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24651, Area, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28747, Area, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32843, Area, ref getData, token);
            }
            BinaryReader reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommGr = new GarsaTia.TK.COMMGRLib();
            // StartTypeNum, StartStepNum and RepeatType come from words 0–2, and each throws
            // OverflowException above 32767.
            getTUstruct[RackPos].Page2_CH1.StartTypeNum = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.StartStepNum = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.RepeatType = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            // These three words are read and their results dropped. This moves the reader six
            // bytes so that Type0_MaxStepNum lands on word 6. Convert.ToInt16 still runs on them,
            // so a value above 32767 here also throws.
            Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            // The eight step counts for Type0 to Type7 come from words 6–13, followed by
            // ExeTypeLoopCount at word 14 and WaitFunction at word 15.
            getTUstruct[RackPos].Page2_CH1.Type0_MaxStepNum = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type1_MaxStepNum = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type2_MaxStepNum = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type3_MaxStepNum = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type4_MaxStepNum = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type5_MaxStepNum = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type6_MaxStepNum = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.Type7_MaxStepNum = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.ExeTypeLoopCount = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page2_CH1.WaitFunction = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            // FirmwareVer is taken from the same entry, not from this buffer, so the outcome
            // depends on detail info stored earlier. At 1045 or below, words 16 and 17 are never
            // read.
            if (getTUstruct[RackPos].TU_DetailInfo.FirmwareVer >= 1046)
            {
                // The word is held in an Int32 so the range check runs before narrowing. A value
                // of 3 is stored, while 8 throws ArgumentException. When that happens,
                // StartTypeNum through WaitFunction have already been written.
                Int32 temp_ReturnTypeNum = CommGr.ReverseBytes(reader.ReadUInt16());
                if (temp_ReturnTypeNum >= 0 && temp_ReturnTypeNum <= 7)
                {
                    getTUstruct[RackPos].Page2_CH1.ReturnTypeNum = Convert.ToInt16(temp_ReturnTypeNum);
                }
                else
                {
                    throw new ArgumentException("\"ReturnTypeNum\" value is out of range.");
                }
                // ReturnStepNum has the same 0–7 bound. Its word is reached only if ReturnTypeNum
                // passed, so an out-of-range ReturnTypeNum leaves ReturnStepNum unchanged.
                Int32 temp_ReturnStepNum = CommGr.ReverseBytes(reader.ReadUInt16());
                if (temp_ReturnStepNum >= 0 && temp_ReturnStepNum <= 7)
                {
                    getTUstruct[RackPos].Page2_CH1.ReturnStepNum = Convert.ToInt16(temp_ReturnStepNum);
                }
                else
                {
                    throw new ArgumentException("\"ReturnStepNum\" value is out of range.");
                }
            }
            else
            {
                // For older firmware, both fields are set to 0, which replaces any value the entry
                // held before.
                getTUstruct[RackPos].Page2_CH1.ReturnTypeNum = 0;
                getTUstruct[RackPos].Page2_CH1.ReturnStepNum = 0;
            }
            reader.Close();
        }
        /// <summary>
        /// Reads page 1: 27 words into Page1_CH1. Most fields use the cast; MOUT_AUTO, CYCLE,
        /// PID_Hysis and Beta use Convert.ToInt16. Rack 1 starts at 4139.
        /// </summary>
        public void ReadTU_Page1_ToStructure(TUstruct[] getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ulong Area = 32;
            // Worked example for rack 7: 4139 + 6 × 4096 = 4139 + 24576 = 28715.
            if (RackPos == 1)
            {
                Parse03Header(4139, Area, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8235, Area, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12331, Area, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16427, Area, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20523, Area, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24619, Area, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28715, Area, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32811, Area, ref getData, token);
            }
            BinaryReader reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommGr = new GarsaTia.TK.COMMGRLib();
            getTUstruct[RackPos].Page1_CH1.MOUT_AUTO = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.MOUT = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.CYCLE = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            // Kc_Kp, Ti_Ki, Td_Kd and Tf each come from a single word here (words 3–6). Separate
            // low/high pairs with the same names are read again from word 16 on.
            getTUstruct[RackPos].Page1_CH1.Kc_Kp = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Ti_Ki = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Td_Kd = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Tf = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.PID_EQ = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.PID_DE = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.ERR_DBW = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.BIAS = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Output1_MV = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            // I_MV arrives as two words, low word first, and each is stored as its own Int16.
            // Nothing in this method joins them.
            getTUstruct[RackPos].Page1_CH1.I_MV_LowWord = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.I_MV_HighWord = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.PID_Hysis = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page1_CH1.Beta = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            // Words 16–23 hold four low/high pairs in the order Kc_Kp, Ti_Ki, Td_Kd, Tf, with the
            // low word before the high word in each pair.
            getTUstruct[RackPos].Page1_CH1.Kc_Kp_LowWord = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Kc_Kp_HighWord = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Ti_Ki_LowWord = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Ti_Ki_HighWord = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Td_Kd_LowWord = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Td_Kd_HighWord = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Tf_LowWord = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.Tf_HighWord = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            // DefaultIntegerValue, MVMax and MVMin are words 24–26, the last words this method
            // consumes.
            getTUstruct[RackPos].Page1_CH1.DefaultIntegerValue = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.MVMax = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page1_CH1.MVMin = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            reader.Close();
        }
        /// <summary>
        /// Reads channel 1's page-0 block into Page0_CH1: 31 words, in the same order as the
        /// channel-2 reads in ReadTU_Page10_ToStructure. Rack 1 starts at 4107, the lowest start
        /// value in this file.
        /// </summary>
        public void ReadTU_Page0_ToStructure(TUstruct[] getTUstruct, byte[] getData, int ProgressBarVal, CancellationToken token, Action<string> SetText, Int16 Connect_CR, int RackPos)
        {
            ulong Area = 32;
            // Worked example for rack 8: 4107 + 7 × 4096 = 4107 + 28672 = 32779.
            if (RackPos == 1)
            {
                Parse03Header(4107, Area, ref getData, token);
            }
            else if (RackPos == 2)
            {
                Parse03Header(8203, Area, ref getData, token);
            }
            else if (RackPos == 3)
            {
                Parse03Header(12299, Area, ref getData, token);
            }
            else if (RackPos == 4)
            {
                Parse03Header(16395, Area, ref getData, token);
            }
            else if (RackPos == 5)
            {
                Parse03Header(20491, Area, ref getData, token);
            }
            else if (RackPos == 6)
            {
                Parse03Header(24587, Area, ref getData, token);
            }
            else if (RackPos == 7)
            {
                Parse03Header(28683, Area, ref getData, token);
            }
            else if (RackPos == 8)
            {
                Parse03Header(32779, Area, ref getData, token);
            }
            // The reader starts at the first byte of the buffer Parse03Header left in getData, and
            // 62 bytes are needed to reach ShowPV.
            BinaryReader reader = new BinaryReader(new MemoryStream(getData));
            COMMGRLib CommGr = new GarsaTia.TK.COMMGRLib();
            // Each line consumes the next word in turn. A Convert.ToInt16 field above 32767 throws
            // OverflowException, and every field after it keeps its old value.
            getTUstruct[RackPos].Page0_CH1.TransSensorType = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.TemperatureType = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.TemperatureDif = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.TemperatureScope = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.FilterElement = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ControlType = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1ControlOpt = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output2ControlOpt = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1UpperLimit = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1LowerLimit = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.OutputCtrl = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output2LowerLimit = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output1HeatColdCyc = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Output2HeatColdCyc = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Alarm1OutputMode = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.Alarm2OutputMode = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            // The alarm and retransmission values use the cast, so a word that ReverseBytes turns
            // into 65436 is stored as −100.
            getTUstruct[RackPos].Page0_CH1.Alarm1UpperValue = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Alarm1LowerValue = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Alarm2UpperValue = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Alarm2LowerValue = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.COEFSetting = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.RETRANSMISSION_Max = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.RETRANSMISSION_Min = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.Reserved_CR34 = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ON_OFF_HeatingCtrl = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.ON_OFF_CoolingCtrl = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.AnalogOutMode = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ErrorLED = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            getTUstruct[RackPos].Page0_CH1.ON_OFF_DeadBand = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            // In this channel-1 read, Reserved_CR40 takes the unchecked cast, so every word value
            // is accepted, whereas channel 2's copy goes through Convert.ToInt16.
            getTUstruct[RackPos].Page0_CH1.Reserved_CR40 = (Int16)CommGr.ReverseBytes(reader.ReadUInt16());
            getTUstruct[RackPos].Page0_CH1.ShowPV = Convert.ToInt16(CommGr.ReverseBytes(reader.ReadUInt16()));
            // Closing the reader also releases the wrapped MemoryStream.
            reader.Close();
        }
        #endregion
    }
}
