/*
 * Reads one rack unit's configuration over a request/response channel and fills an array of
 * TUstruct entries, one per rack position. Scan_TKTUModule drives the scan: it reads the
 * controller count, fills entry 0 with controller data, then reads an eight-word slot table and,
 * for each non-zero slot, calls ReadTU_BasicInfo_ToStructure and a fixed list of page readers.
 * Every read goes through Parse03Header, which takes a start address and a word count and hands
 * back the bytes in getData. The methods share the caller's TUstruct array and this object's
 * LastErrorMsg. The scan checks the cancellation token between steps.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GarsaTia.TK;
using DevExpress;
using EvriLor;
using Delta.Communication.Protocol;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        /// <summary>
        /// Fills the TU_DetailInfo of getTUstruct[RackPos] from its own block of words, read from
        /// an address chosen by the rack position. getTUstruct must have at least RackPos + 1
        /// entries, because positions 1 to 8 index it directly and entry 0 is left to the
        /// controller data. A failed read is not reported: the method returns and the entry keeps
        /// whatever values it had before.
        /// </summary>
        public void ReadTU_BasicInfo_ToStructure(TUstruct[] getTUstruct, Byte[] getData, int ProgressBarVal, System.Threading.CancellationToken token, System.Action<string> SetText
                                                , Int16 Connect_CR, Int32 RackPos)
        {
            // readOk starts true, so a RackPos outside 1 to 8 reads nothing and parses the getData
            // it was given as if it were the slot's block.
            Boolean readOk = true;
            // Each rack position has its own address page, position times 0x1000, and the same
            // length of 0xb words. For example, position 3 reads 11 words from 0x3000. getData is
            // a by-value parameter here, so any array Parse03Header assigns through ref replaces
            // only this method's local reference.
            switch (RackPos)
            {
                case 1: readOk = Parse03Header(0x1000, 0xb, ref getData, token); break;
                case 2: readOk = Parse03Header(0x2000, 0xb, ref getData, token); break;
                case 3: readOk = Parse03Header(0x3000, 0xb, ref getData, token); break;
                case 4: readOk = Parse03Header(0x4000, 0xb, ref getData, token); break;
                case 5: readOk = Parse03Header(0x5000, 0xb, ref getData, token); break;
                case 6: readOk = Parse03Header(0x6000, 0xb, ref getData, token); break;
                case 7: readOk = Parse03Header(0x7000, 0xb, ref getData, token); break;
                case 8: readOk = Parse03Header(0x8000, 0xb, ref getData, token); break;
            }
            // No LastErrorMsg is set and nothing is returned to the caller, so Scan_TKTUModule
            // cannot tell this slot failed and carries on with the page reads.
            if (readOk == false)
            {
                return;
            }

            // BinaryReader.ReadUInt16 reads little-endian, so each word goes through ReverseBytes
            // before use. The ten reads below consume 20 bytes, and the 11th word of the block is
            // not read. A shorter getData makes ReadUInt16 throw EndOfStreamException.
            System.IO.BinaryReader binRd = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));
            COMMGRLib commStruct = new COMMGRLib();

            // Convert.ToInt16 is a checked conversion: a value that does not fit in Int16 throws
            // OverflowException rather than wrapping.
            getTUstruct[RackPos].TU_DetailInfo.MachineType = Convert.ToInt16(commStruct.ReverseBytes(binRd.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.FirmwareVer = Convert.ToInt16(commStruct.ReverseBytes(binRd.ReadUInt16()));
            // These two reads keep their results only to move the stream forward, so the channel
            // fields below line up with words 5 to 10 of the block. Removing either read would
            // shift every later field by one word.
            commStruct.ReverseBytes(binRd.ReadUInt16()); //Revs take 2byte
            commStruct.ReverseBytes(binRd.ReadUInt16()); //Options take 2byte
            // The set values use a plain (Int16) cast, which in the default unchecked context
            // keeps the 16 bits, so a word of 0xFFFF becomes -1 instead of throwing as
            // Convert.ToInt16 would.
            getTUstruct[RackPos].TU_DetailInfo.CH1_SV = (Int16)commStruct.ReverseBytes(binRd.ReadUInt16());
            getTUstruct[RackPos].TU_DetailInfo.CH2_SV = (Int16)commStruct.ReverseBytes(binRd.ReadUInt16());
            getTUstruct[RackPos].TU_DetailInfo.CH1_Status = Convert.ToInt16(commStruct.ReverseBytes(binRd.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.CH2_Status = Convert.ToInt16(commStruct.ReverseBytes(binRd.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.CH1_AutoTune = Convert.ToInt16(commStruct.ReverseBytes(binRd.ReadUInt16()));
            getTUstruct[RackPos].TU_DetailInfo.CH2_AutoTune = Convert.ToInt16(commStruct.ReverseBytes(binRd.ReadUInt16()));
          
            // Closing the BinaryReader also closes the MemoryStream it wraps. An exception thrown
            // by an earlier read skips this line.
            binRd.Close();
        }
        /// <summary>
        /// Scans the whole unit in three steps: the controller count at 0x0F00, the controller data
        /// into slot 0, then the eight-slot table at 0x0F01 and every occupied slot. It returns
        /// false with LastErrorMsg set on a failed read or a cancel. getData ends up holding the
        /// slot table, and ProgressBarVal is handed back to the caller through ref.
        /// </summary>
        public Boolean Scan_TKTUModule(ref TUstruct[] getTUstruct, out Byte[] getData, ref int ProgressBarVal, System.Threading.CancellationToken token, System.Action<string> SetText)
        {
            // A successful scan leaves LastErrorMsg empty, so the caller can rely on it only after
            // a false return.
            this.LastErrorMsg = "";
            // getData is an out parameter, so it must be assigned before the early return on
            // cancel just below.
            getData = null;

            COMMGRLib commStruct = new COMMGRLib();
            // Cancels get MsgList[180] with ".UserStop" appended and read failures get
            // MsgList[149], so the caller can tell the two apart. The same check comes before each
            // stage and between slots.
            if (token.IsCancellationRequested)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            getData = null;
            // The controller count is a single word at 0x0F00.
            if (Parse03Header(0xf00, 1, ref getData, token) == false) //============0x0f00
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            System.IO.BinaryReader binRd = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));
            // The count is converted to Int16 with a range check and then widened to Int32. It
            // sets the divisor (CR_Qty + 1) for the progress steps below.
            Int32 CR_Qty = Convert.ToInt16(commStruct.ReverseBytes(binRd.ReadUInt16()));
            
            binRd.Close();

            if (token.IsCancellationRequested)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // Entry 0 of getTUstruct is filled with the controller data and CR_Qty, using the
            // getData just read. A false result stops the scan with the read-failure message.
            if (ReadTK_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, 0, CR_Qty) == false)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // Integer division sets the controller share of the progress bar. With CR_Qty = 2 it
            // is 90 / 3 = 30, and each occupied slot then adds 3 × (32 / 3) = 30, so two occupied
            // slots end at 90. Any remainder is dropped.
            ProgressBarVal = 90 / (CR_Qty + 1);
            if (token.IsCancellationRequested)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // The eight-word slot table replaces getData. Because getData is the out parameter,
            // this table is what the caller gets back on success.
            if (Parse03Header(0xf01, 8, ref getData, token) == false) //============0x0F01
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }            
            // Each word of the table belongs to rack positions 1 to 8 in order, and zero means the
            // position is skipped. A non-zero value is passed on unchanged as Connect_CR.
            Int16 TK_CR1, TK_CR2, TK_CR3, TK_CR4, TK_CR5, TK_CR6, TK_CR7, TK_CR8;
            System.IO.BinaryReader binRd1 = new System.IO.BinaryReader(new System.IO.MemoryStream(getData));
            TK_CR1 = (Int16)commStruct.ReverseBytes(binRd1.ReadUInt16());
            TK_CR2 = (Int16)commStruct.ReverseBytes(binRd1.ReadUInt16());
            TK_CR3 = (Int16)commStruct.ReverseBytes(binRd1.ReadUInt16());
            TK_CR4 = (Int16)commStruct.ReverseBytes(binRd1.ReadUInt16());
            TK_CR5 = (Int16)commStruct.ReverseBytes(binRd1.ReadUInt16());
            TK_CR6 = (Int16)commStruct.ReverseBytes(binRd1.ReadUInt16());
            TK_CR7 = (Int16)commStruct.ReverseBytes(binRd1.ReadUInt16());
            TK_CR8 = (Int16)commStruct.ReverseBytes(binRd1.ReadUInt16());
            binRd1.Close();

            // Slot 1 reads its basic block from 0x1000, then the pages in a fixed order. The
            // return values of the page readers are not checked, so a failure in one page does not
            // stop the others.
            if (TK_CR1 != 0)
            {
                // The basic data block is read before the parameter pages. Each call receives
                // ProgressBarVal by value, so only the additions made in this method change the
                // value returned to the caller.
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);
                ReadTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);
                ReadTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);
                ReadTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);
                ReadTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);

                // The bar moves in three equal steps of 32 / (CR_Qty + 1) per slot: after pages 0
                // to 3, after pages 4 to 11, and after pages 12 to 16.
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);
                ReadTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);
                ReadTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);
                // The page sequence goes from 6 straight to 10, and every slot uses this same
                // list.
                ReadTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);
                ReadTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);

                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);
                ReadTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);
                ReadTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);
                ReadTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);
                ReadTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR1, 1);

                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
            }
            // Cancellation is checked only between slots, so a cancel during a slot is seen here
            // after that slot's reads, apart from whatever the reading methods do with the token
            // they are given.
            if (token.IsCancellationRequested)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            // Slot 2 runs the same sequence as slot 1, with rack position 2, so its basic block
            // comes from 0x2000.
            if (TK_CR2 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ReadTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ReadTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ReadTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ReadTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ReadTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ReadTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ReadTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ReadTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);

                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ReadTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ReadTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ReadTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ReadTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR2, 2);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
            }
            if (token.IsCancellationRequested)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            // Slot 3 runs the same sequence, with its basic block at 0x3000.
            if (TK_CR3 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ReadTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ReadTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ReadTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ReadTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ReadTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ReadTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ReadTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ReadTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);

                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ReadTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ReadTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ReadTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ReadTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR3, 3);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
            }
            if (token.IsCancellationRequested)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            // Slot 4 runs the same sequence, with its basic block at 0x4000.
            if (TK_CR4 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ReadTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ReadTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ReadTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ReadTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ReadTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ReadTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ReadTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ReadTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);

                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ReadTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ReadTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ReadTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ReadTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR4, 4);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
            }
            if (token.IsCancellationRequested)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            // Slot 5 runs the same sequence, with its basic block at 0x5000.
            if (TK_CR5 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ReadTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ReadTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ReadTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ReadTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ReadTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ReadTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ReadTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ReadTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);

                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ReadTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ReadTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ReadTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ReadTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR5, 5);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
            }
            if (token.IsCancellationRequested)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            // Slot 6 runs the same sequence, with its basic block at 0x6000.
            if (TK_CR6 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ReadTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ReadTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ReadTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ReadTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ReadTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ReadTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ReadTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ReadTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);

                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ReadTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ReadTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ReadTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ReadTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR6, 6);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
            }
            if (token.IsCancellationRequested)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            // Slot 7 runs the same sequence, with its basic block at 0x7000.
            if (TK_CR7 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ReadTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ReadTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ReadTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ReadTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ReadTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ReadTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ReadTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ReadTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);

                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ReadTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ReadTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ReadTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ReadTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR7, 7);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
            }
            if (token.IsCancellationRequested)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }
            // Slot 8 is the last table entry, and its basic block comes from 0x8000, the highest
            // address in ReadTU_BasicInfo_ToStructure's switch.
            if (TK_CR8 != 0)
            {
                ReadTU_BasicInfo_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ReadTU_Page0_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ReadTU_Page1_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ReadTU_Page2_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ReadTU_Page3_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page4_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ReadTU_Page5_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ReadTU_Page6_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ReadTU_Page10_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ReadTU_Page11_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);

                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
                ReadTU_Page12_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ReadTU_Page13_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ReadTU_Page14_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ReadTU_Page15_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ReadTU_Page16_ToStructure(getTUstruct, getData, ProgressBarVal, token, SetText, TK_CR8, 8);
                ProgressBarVal = ProgressBarVal + 32 / (CR_Qty + 1);
            }
            // A cancel that arrives during slot 8 still returns false with the cancel message,
            // even though every slot has been read by then.
            if (token.IsCancellationRequested)
            {
                this.LastErrorMsg = GarsaTia_MainFrm.MsgList[180] + ".UserStop";
                return false;
            }

            // True means the count, the controller data and the slot table were all read. Failures
            // inside individual slot reads are not part of this result.
            return true;

        }
    }
}
