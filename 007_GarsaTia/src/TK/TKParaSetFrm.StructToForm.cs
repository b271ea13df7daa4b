/*
 * Fills the parameter form's editors from the TUstruct it is given: serial settings, transfer
 * mode, station number, module details and the full parameter set of both channels.
 * TU_StructToForm decodes packed words into combobox positions and text. The serial settings word
 * is split into baud, data, parity and stop positions, the firmware version is shown through its
 * hex digits, and 32-bit values held in a high and a low word are rebuilt. Values of a channel
 * whose sensor counts as a temperature type are shown in tenths. The firmware version can be
 * rewritten in the caller's struct before the PID section compares it, so the firmware step must
 * stay ahead of both PID blocks.
 */
using System;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The struct is taken by reference, and the only field written back is the firmware
        /// version, set to 0x415 in one fallback case below; the PID sections then read that new
        /// value. Each channel goes through the same sequence: sensor type, scaled or raw values,
        /// plain combobox codes, PID gains, program start and return, repeat count, step counts and
        /// step times.
        /// </summary>
        public void TU_StructToForm(ref TUstruct CurTU_Struct)
        {
            #region RS485
            // COMSet packs four settings. The high nibble 0 to 4 is the baud position, bit 3 is
            // the data-bits position and bit 2 is the stop-bit position. Bits 0 and 1 give the
            // parity: 0 and 3 select position 2, 1 selects position 1 and 2 selects position 0.
            // Only the 80 listed codes are matched (five high nibbles times sixteen low nibbles).
            // Any other value, such as a high nibble of 5, leaves all four comboboxes where they
            // were.
            if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x00)			
            {
                // Code 0x00 is the base case: baud, data and stop at position 0, and parity at
                // position 2 because the two low bits are 0.
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x10)		
            {
                // Code 0x10 differs from 0x00 only in the high nibble, so only the baud position
                // moves, to 1. Each further step of 0x10 moves it one more place, up to position 4
                // for 0x40.
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x20)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x30)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x40)		
            {
                // The highest matched baud nibble is 4, so 0x40 selects the last baud position the
                // chain ever sets.
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x01)		
            {
                // Low bits 01 select parity position 1, the only change from code 0x00. Data and
                // stop stay at 0 because bits 3 and 2 are clear.
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x11)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x21)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x31)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x41)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x02)		
            {
                // Low bits 10 select parity position 0. This is the only low-bit pattern that
                // reaches the first parity entry.
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x12)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x22)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x32)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x42)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x03)		
            {
                // Low bits 11 give parity position 2 again, so code 0x03 fills the form exactly as
                // 0x00 does. The two codes cannot be told apart from the comboboxes alone.
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x13)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x23)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x33)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x43)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x04)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                // Bit 2 is set in 0x04, so this is the first code that moves the stop-bit combobox
                // to position 1. Parity stays at 2 because the low bits are 00.
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x14)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x24)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x34)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x44)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x05)		
            {
                // Code 0x05 is bit 2 plus low bits 01, giving stop position 1 and parity position
                // 1.
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x15)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x25)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x35)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x45)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x06)		
            {
                // Code 0x06 is bit 2 plus low bits 10, giving stop position 1 and parity position
                // 0.
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x16)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x26)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x36)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x46)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x07)		
            {
                // Code 0x07 has low bits 11 with bit 2, so it gives the same form as 0x04: stop 1
                // and parity 2.
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x17)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x27)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x37)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x47)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 0;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x08)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                // Bit 3 is set in 0x08, so this is the first code that moves the data combobox to
                // position 1. Parity and stop then repeat the same low-bit rules as codes 0x00 to
                // 0x07.
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x18)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x28)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x38)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x48)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x09)		
            {
                // Code 0x09 is bit 3 plus low bits 01, giving data 1 and parity 1 with stop 0.
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x19)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x29)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x39)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x49)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x0A)		
            {
                // Code 0x0A is bit 3 plus low bits 10, giving data 1 and parity 0.
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x1A)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x2A)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x3A)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x4A)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x0B)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x1B)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x2B)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x3B)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x4B)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 0;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x0C)		
            {
                // Code 0x0C sets bits 3 and 2 with low bits 00, giving data 1, parity 2 and stop
                // 1.
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x1C)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x2C)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x3C)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x4C)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x0D)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x1D)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x2D)		
            {
                // Worked example for code 0x2D. The high nibble 2 gives baud position 2. The low
                // nibble is 1101 in binary: bit 3 gives data 1, bit 2 gives stop 1, and low bits
                // 01 give parity 1.
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x3D)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x4D)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 1;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x0E)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x1E)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x2E)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x3E)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x4E)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 0;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x0F)		
            {
                // Code 0x0F sets every low bit. Low bits 11 give parity 2, so the form matches
                // 0x0C: data 1, stop 1.
                cxComboBox_TKBaudRate.SelectedIndex = 0;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x1F)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 1;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x2F)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 2;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x3F)		
            {
                cxComboBox_TKBaudRate.SelectedIndex = 3;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            else if (CurTU_Struct.TU_RS485Info.COMSet == (Int16)0x4F)		
            {
                // Code 0x4F is the highest matched value; no code with a high nibble above 4 has a
                // branch.
                cxComboBox_TKBaudRate.SelectedIndex = 4;
                cxComboBox_TKData.SelectedIndex = 1;
                cxComboBox_TKParity.SelectedIndex = 2;
                cxComboBox_TKStopBit.SelectedIndex = 1;
            }
            #endregion
            #region TransMode
            // Zero selects the first transfer entry. Every nonzero TransMode, negative values
            // included, selects the second.
            if (CurTU_Struct.TU_RS485Info.TransMode == 0)
            {
                cxComboBox_TKTransfer.SelectedIndex = 0;
            }
            else
            {
                cxComboBox_TKTransfer.SelectedIndex = 1;			
            }
            #endregion
            #region Network
            // The up-down control's Value is a Decimal, so the station number is cast before
            // assignment.
            UpDown_Station.Value = (Decimal)CurTU_Struct.TU_RS485Info.Station;
            #endregion
            #region Page15
            // Seven machine type codes, all ending in 4F, each put a fixed model name on the
            // label, and any other code shows Unknown. The codes 0x014F, 0x024F, 0x034F and 0x074F
            // form the group tested again below, both for the firmware fallback and for the PID
            // word layout.
            if (CurTU_Struct.TU_DetailInfo.MachineType == 0x014f)
            {
                cxLabel_TKModuleType_E.Text = "DVP02TUL-S";
            }
            else if (CurTU_Struct.TU_DetailInfo.MachineType == 0x024F)
            {
                // Each label branch only sets text. The numeric MachineType stays in the struct
                // and is what the later checks compare.
                cxLabel_TKModuleType_E.Text = "DVP02TUN-S";
            }
            else if (CurTU_Struct.TU_DetailInfo.MachineType == 0x034F)
            {
                cxLabel_TKModuleType_E.Text = "DVP02TUR-S";
            }
            else if (CurTU_Struct.TU_DetailInfo.MachineType == 0x074F)
            {
                cxLabel_TKModuleType_E.Text = "DVP02UHL-S";
            }
            else if (CurTU_Struct.TU_DetailInfo.MachineType == 0x044F)
            {
                cxLabel_TKModuleType_E.Text = "DVP02TKL-S";
            }
            else if (CurTU_Struct.TU_DetailInfo.MachineType == 0x054F)
            {
                cxLabel_TKModuleType_E.Text = "DVP02TKN-S";
            }
            else if (CurTU_Struct.TU_DetailInfo.MachineType == 0x064F)
            {
                cxLabel_TKModuleType_E.Text = "DVP02TKR-S";
            }
            else
            {
                // Unmatched types fall through to this text. They still take the float-word PID
                // path below, because that path's test lists only the four codes.
                cxLabel_TKModuleType_E.Text = "Unknown";		
            }
            // The version is cast to Int16 and formatted as uppercase hexadecimal with no padding,
            // so 0x416 becomes "416" and 0x1004 becomes "1004". An Int16 never needs more than
            // four hex digits, so lengths 1 to 4 are the only ones possible.
            Int16 tempFW = (Int16)CurTU_Struct.TU_DetailInfo.FirmwareVer;
            String FW_str = string.Format("{0:X}", tempFW);
            String highByte, lowByte;
            // Three hex digits split into one major digit and two minor digits: "416" gives high
            // "4" and low "16", shown as v4.16.
            if (FW_str.Length == 3)
            {
                lowByte = FW_str.Substring(FW_str.Length - 2, 2);
                highByte = FW_str.Substring(0, 1);
            }
            else if (FW_str.Length == 4)
            {
                // Four hex digits split two and two: "1004" gives high "10" and low "04", shown as
                // v10.04.
                lowByte = FW_str.Substring(FW_str.Length - 2, 2);
                highByte = FW_str.Substring(0, 2);
            }
            else if ((CurTU_Struct.TU_DetailInfo.MachineType == 0x014f) ||
                    (CurTU_Struct.TU_DetailInfo.MachineType == 0x024F) ||
                    (CurTU_Struct.TU_DetailInfo.MachineType == 0x034F) ||
                    (CurTU_Struct.TU_DetailInfo.MachineType == 0x074F))
            {
                // Reached when the hex form has one or two digits, that is a version below 0x100
                // (0 included), on one of the four listed models. The label is fixed at v4.16 and
                // the caller's struct is set to 0x415. Because 0x415 is at least 0x410, those
                // models then read their PID gains as float words further down.
                highByte = "4";
                lowByte = "16";
                CurTU_Struct.TU_DetailInfo.FirmwareVer = 0x415;
            }
            else
            {
                // Other models with a one- or two-digit version show v1.04 and keep their stored
                // version unchanged. Their PID gains are read as float words in any case.
                highByte = "1";
                lowByte = "04";
            }
            // Whichever branch ran, the label is "v", the major part, a dot, and the minor part.
            cxLabel_TKFWversion_E.Text = "v" + highByte + "." + lowByte;
            // The auto-tune and status codes are used directly as combobox positions; this method
            // does no range check on them.
            cxComboBox_TKCH1_AutoTuneE.SelectedIndex = CurTU_Struct.TU_DetailInfo.CH1_AutoTune;
            cxComboBox_TKCH2_AutoTuneE.SelectedIndex = CurTU_Struct.TU_DetailInfo.CH2_AutoTune;
            cxComboBox_TKCH1_TKState.SelectedIndex = CurTU_Struct.TU_DetailInfo.CH1_Status;
            // The flag is set between the two status assignments, so it is already true when the
            // CH2 status combobox is assigned.
            IsReadTKTUStu = true;
            cxComboBox_TKCH2_TKState.SelectedIndex = CurTU_Struct.TU_DetailInfo.CH2_Status;

            GarsaTia_TKTU.Utilitym.FwValueToTransSensorTypeSelectIndex(CurTU_Struct.Page0_CH1.TransSensorType);

            // FwValueToComboboxIndex turns CH1's firmware sensor code into a position in the CH1
            // sensor list. This runs before the temperature test that follows.
            cxComboBox_TKCH1_TransTypeE.SelectedIndex
                = FwValueToComboboxIndex(TKParaSetFrm.Channel.CH1, CurTU_Struct.Page0_CH1.TransSensorType);

            // When CH1's sensor counts as a temperature type, the values in this branch are stored
            // in tenths and shown divided by ten, so a raw 250 reads 25. Otherwise the same fields
            // are shown as raw whole numbers.
            if (IsTemperatureSensorType(TKParaSetFrm.Channel.CH1))
            {
                // The set value comes from the detail info rather than page 0, but it follows the
                // same tenths rule as the page 0 fields below it.
                cxTextEdit_TKCH1_SetSVE.Text = System.Convert.ToString((Int32)CurTU_Struct.TU_DetailInfo.CH1_SV * 0.1);
                cxTextEdit_TKCH1_TempDifE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.TemperatureDif * 0.1);
                cxTextEdit_TKCH1_TempScopeE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.TemperatureScope * 0.1);
                cxTextEdit_TKCH1_ShowPV.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.ShowPV * 0.1);
                cxTextEdit_TKCH1_ERRDBWE.Text = System.Convert.ToString(CurTU_Struct.Page1_CH1.ERR_DBW * 0.1);
                cxTextEdit_TKCH1_DeadBand.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.ON_OFF_DeadBand * 0.1);
                cxTextEdit_TKCH1_HeatAdjust.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.ON_OFF_HeatingCtrl * 0.1);
                cxTextEdit_TKCH1_CoolAdjust.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.ON_OFF_CoolingCtrl * 0.1);
                cxTextEdit_TKCH1_Hystersis.Text = System.Convert.ToString(CurTU_Struct.Page1_CH1.PID_Hysis * 0.1);
                cxTextEdit_TKCH1_MissMaxE.Text = System.Convert.ToString(CurTU_Struct.Page0_CH1.RETRANSMISSION_Max * 0.1); ;
                cxTextEdit_TKCH1_MissMinE.Text = System.Convert.ToString(CurTU_Struct.Page0_CH1.RETRANSMISSION_Min * 0.1);
                cxTextEdit_TKCH1_Output1AlarmE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.Alarm1UpperValue * 0.1);
                cxTextEdit_TKCH1_Output1Alarm2E.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.Alarm1LowerValue * 0.1);
                cxTextEdit_TKCH1_Output2AlarmE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.Alarm2UpperValue * 0.1);
                cxTextEdit_TKCH1_Output2Alarm2E.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.Alarm2LowerValue * 0.1);
                // 999 in WaitFunction is a marker, not a time. The check box is ticked, the text
                // box disabled and shown as 0, so a stored 999 is never displayed as a number.
                if (CurTU_Struct.Page2_CH1.WaitFunction == 999)
                {
                    checkBox_TKCH1_WaitFunction.Checked = true;
                    cxTextEdit_TKCH1_WaitFunction.Enabled = false;
                    cxTextEdit_TKCH1_WaitFunction.Text = "0";
                }
                else
                {
                    checkBox_TKCH1_WaitFunction.Checked = false;
                    cxTextEdit_TKCH1_WaitFunction.Enabled = true;
                    // Values other than the marker follow the tenths rule and stay editable, so a
                    // raw 50 shows as 5.
                    cxTextEdit_TKCH1_WaitFunction.Text = System.Convert.ToString(CurTU_Struct.Page2_CH1.WaitFunction * 0.1);	
                }
                // Eight steps for each of eight program types fill 64 text boxes, laid out type by
                // type at index i + type * 8, so type 5 step 2 lands at 42. Pages 3 to 6 each
                // supply two types.
                for (Int16 i = 0; i < 8; i++)
                {
                    TKCH1_TempList[i + 0 * 8].Text = System.Convert.ToString(CurTU_Struct.Page3_CH1.TemperatureType0[i] * 0.1);
                    TKCH1_TempList[i + 1 * 8].Text = System.Convert.ToString(CurTU_Struct.Page3_CH1.TemperatureType1[i] * 0.1);
                    TKCH1_TempList[i + 2 * 8].Text = System.Convert.ToString(CurTU_Struct.Page4_CH1.TemperatureType2[i] * 0.1);
                    TKCH1_TempList[i + 3 * 8].Text = System.Convert.ToString(CurTU_Struct.Page4_CH1.TemperatureType3[i] * 0.1);
                    TKCH1_TempList[i + 4 * 8].Text = System.Convert.ToString(CurTU_Struct.Page5_CH1.TemperatureType4[i] * 0.1);
                    TKCH1_TempList[i + 5 * 8].Text = System.Convert.ToString(CurTU_Struct.Page5_CH1.TemperatureType5[i] * 0.1);
                    TKCH1_TempList[i + 6 * 8].Text = System.Convert.ToString(CurTU_Struct.Page6_CH1.TemperatureType6[i] * 0.1);
                    TKCH1_TempList[i + 7 * 8].Text = System.Convert.ToString(CurTU_Struct.Page6_CH1.TemperatureType7[i] * 0.1);	
                }
            }
            else
            {
                // Non-temperature branch: the same fields as above, shown as whole numbers after
                // an Int32 cast and never scaled.
                cxTextEdit_TKCH1_SetSVE.Text = System.Convert.ToString((Int32)CurTU_Struct.TU_DetailInfo.CH1_SV);
                cxTextEdit_TKCH1_TempDifE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.TemperatureDif);
                cxTextEdit_TKCH1_TempScopeE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.TemperatureScope);
                cxTextEdit_TKCH1_ShowPV.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.ShowPV);
                cxTextEdit_TKCH1_ERRDBWE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH1.ERR_DBW);
                cxTextEdit_TKCH1_DeadBand.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.ON_OFF_DeadBand);
                cxTextEdit_TKCH1_HeatAdjust.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.ON_OFF_HeatingCtrl);
                cxTextEdit_TKCH1_CoolAdjust.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.ON_OFF_CoolingCtrl);
                cxTextEdit_TKCH1_Hystersis.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH1.PID_Hysis);
                cxTextEdit_TKCH1_MissMaxE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.RETRANSMISSION_Max);
                cxTextEdit_TKCH1_MissMinE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.RETRANSMISSION_Min);
                cxTextEdit_TKCH1_Output1AlarmE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.Alarm1UpperValue);
                cxTextEdit_TKCH1_Output1Alarm2E.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.Alarm1LowerValue);
                cxTextEdit_TKCH1_Output2AlarmE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.Alarm2UpperValue);
                cxTextEdit_TKCH1_Output2Alarm2E.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.Alarm2LowerValue);
                // The same 999 marker is tested before any wait value is shown, so the check box
                // state is decided the same way for both sensor kinds.
                if (CurTU_Struct.Page2_CH1.WaitFunction == 999)
                {
                    checkBox_TKCH1_WaitFunction.Checked = true;
                    cxTextEdit_TKCH1_WaitFunction.Enabled = false;
                    cxTextEdit_TKCH1_WaitFunction.Text = "0";
                }
                else
                {
                    checkBox_TKCH1_WaitFunction.Checked = false;
                    cxTextEdit_TKCH1_WaitFunction.Enabled = true;
                    // An unmarked wait value is shown raw here, so a stored 50 reads 50 rather
                    // than 5.
                    cxTextEdit_TKCH1_WaitFunction.Text = System.Convert.ToString((Int32)CurTU_Struct.Page2_CH1.WaitFunction);
                }
                // Same 64-box layout as the scaled loop, index i + type * 8, filled with raw
                // integers.
                for (Int16 i = 0; i < 8; i++)
                {
                    TKCH1_TempList[i + 0 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page3_CH1.TemperatureType0[i]);
                    TKCH1_TempList[i + 1 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page3_CH1.TemperatureType1[i]);
                    TKCH1_TempList[i + 2 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page4_CH1.TemperatureType2[i]);
                    TKCH1_TempList[i + 3 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page4_CH1.TemperatureType3[i]);
                    TKCH1_TempList[i + 4 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page5_CH1.TemperatureType4[i]);
                    TKCH1_TempList[i + 5 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page5_CH1.TemperatureType5[i]);
                    TKCH1_TempList[i + 6 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page6_CH1.TemperatureType6[i]);
                    TKCH1_TempList[i + 7 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page6_CH1.TemperatureType7[i]);
                }
            }
            // Bias, output MV, MOUT, the MV limits and the default integer value are shown in
            // tenths whatever the sensor type, unlike the fields in the branch above.
            cxTextEdit_TKCH1_BiasE.Text = System.Convert.ToString(CurTU_Struct.Page1_CH1.BIAS * 0.1);
            cxTextEdit_TKCH1_Output1MVE.Text = System.Convert.ToString(CurTU_Struct.Page1_CH1.Output1_MV * 0.1);
            // The integral MV is a 32-bit value split over two words. The high word is shifted
            // left 16 and the low word is masked to 16 bits before adding, so a low word read as
            // -1 adds 65535 rather than subtracting one. High 1 and low 2 give 65538.
            Int64 tTempMV = System.Convert.ToInt64(((CurTU_Struct.Page1_CH1.I_MV_HighWord) << 16)) + (Int64)(CurTU_Struct.Page1_CH1.I_MV_LowWord & 0xffff);
            // The rebuilt integral MV is shown as a whole number with no scaling.
            cxTextEdit_TKCH1_IMVE.Text = System.Convert.ToString(tTempMV);
            cxTextEdit_TKCH1_MoutE.Text = System.Convert.ToString(CurTU_Struct.Page1_CH1.MOUT * 0.1);
            cxTextEdit_TKCH1_MVMax.Text = System.Convert.ToString(CurTU_Struct.Page1_CH1.MVMax * 0.1);
            cxTextEdit_TKCH1_MVMin.Text = System.Convert.ToString(CurTU_Struct.Page1_CH1.MVMin * 0.1);
            cxTextEdit_TKCH1_DefaultIntegerValue.Text = System.Convert.ToString(CurTU_Struct.Page1_CH1.DefaultIntegerValue * 0.1);
            // Filter factor, the two output cycle times, CYCLE and Beta are always whole numbers,
            // never scaled.
            cxTextEdit_TKCH1_FactorE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.FilterElement);
            cxTextEdit_TKCH1_Output1CycE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.Output1HeatColdCyc);
            cxTextEdit_TKCH1_Output2CycE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH1.Output2HeatColdCyc);
            cxTextEdit_TKCH1_Alpha.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH1.CYCLE);
            cxTextEdit_TKCH1_Beta.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH1.Beta);
            // The unit and the other page 0 and page 1 codes are used directly as combobox
            // positions.
            cxComboBox_TKCH1_TempUnitE.SelectedIndex = (int)CurTU_Struct.Page0_CH1.TemperatureType;
            cxComboBox_TKCH1_CtrlE.SelectedIndex = CurTU_Struct.Page0_CH1.ControlType;
            // The control type index is read back from the combobox rather than from the struct,
            // so it holds whatever position the combobox ended with after the assignment.
            controlMannerIndexCh1 = cxComboBox_TKCH1_CtrlE.SelectedIndex;
            cxComboBox_TKCH1_Alarm1E.SelectedIndex = CurTU_Struct.Page0_CH1.Alarm1OutputMode;
            cxComboBox_TKCH1_Alarm2E.SelectedIndex = CurTU_Struct.Page0_CH1.Alarm2OutputMode;
            cxComboBox_TKCH1_OutCtrl.SelectedIndex = CurTU_Struct.Page0_CH1.OutputCtrl;
            cxComboBox_TKCH1_Output1OptE.SelectedIndex = CurTU_Struct.Page0_CH1.Output1ControlOpt;
            cxComboBox_TKCH1_Output2OptE.SelectedIndex = CurTU_Struct.Page0_CH1.Output2ControlOpt;
            cxComboBox_TKCH1_AnalogMode.SelectedIndex = CurTU_Struct.Page0_CH1.AnalogOutMode;
            cxComboBox_TKCH1_ErrorLED.SelectedIndex = CurTU_Struct.Page0_CH1.ErrorLED;
            cxComboBox_TKCH1_MoutAutoE.SelectedIndex = CurTU_Struct.Page1_CH1.MOUT_AUTO;
            cxComboBox_TKCH1_PIDEQE.SelectedIndex = CurTU_Struct.Page1_CH1.PID_EQ;
            cxComboBox_TKCH1_PIDDEE.SelectedIndex = CurTU_Struct.Page1_CH1.PID_DE;
            // PID gains come in two layouts. For the four listed models, firmware 0x410 or later
            // stores each gain as a float split over two words, while earlier firmware stores a
            // plain integer. The version compared here may be the 0x415 written by the fallback
            // above.
            if ((CurTU_Struct.TU_DetailInfo.MachineType == 0x14F) ||
                (CurTU_Struct.TU_DetailInfo.MachineType == 0x24F) ||
                (CurTU_Struct.TU_DetailInfo.MachineType == 0x34F) ||
                (CurTU_Struct.TU_DetailInfo.MachineType == 0x74F))
            {
                if (CurTU_Struct.TU_DetailInfo.FirmwareVer >= 0x410)
                {
                    // The high word shifted by 16 plus the masked low word rebuilds the float's
                    // 32-bit pattern, and GetBytes followed by ToSingle reinterprets those bits
                    // without any numeric conversion. High 0x3F80 with low 0 is 1.0 and shows as
                    // "1". The "0.####" format keeps at most four decimals and drops trailing
                    // zeros.
                    Single tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH1.Kc_Kp_HighWord << 16) + (CurTU_Struct.Page1_CH1.Kc_Kp_LowWord & 0xffff)), 0);
                    cxTextEdit_TKCH1_KcKpE.Text = tempSingleValue.ToString("0.####");
                    tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH1.Ti_Ki_HighWord << 16) + (CurTU_Struct.Page1_CH1.Ti_Ki_LowWord & 0xffff)), 0);
                    cxTextEdit_TKCH1_TiKiE.Text = tempSingleValue.ToString("0.####");
                    tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH1.Td_Kd_HighWord << 16) + (CurTU_Struct.Page1_CH1.Td_Kd_LowWord & 0xffff)), 0);
                    cxTextEdit_TKCH1_TdKdE.Text = tempSingleValue.ToString("0.####");
                    tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH1.Tf_HighWord << 16) + (CurTU_Struct.Page1_CH1.Tf_LowWord & 0xffff)), 0);
                    cxTextEdit_TKCH1_TfE.Text = tempSingleValue.ToString("0.####");
                }
                else
                {
                    // Older firmware: each gain is a single integer field shown as is, and the
                    // split word fields are not read.
                    cxTextEdit_TKCH1_KcKpE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH1.Kc_Kp);
                    cxTextEdit_TKCH1_TiKiE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH1.Ti_Ki);
                    cxTextEdit_TKCH1_TdKdE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH1.Td_Kd);
                    cxTextEdit_TKCH1_TfE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH1.Tf);
                }
            }
            else
            {
                // Every other machine type, unknown codes included, uses the float-word layout
                // whatever its firmware version.
                Single tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH1.Kc_Kp_HighWord << 16) + (CurTU_Struct.Page1_CH1.Kc_Kp_LowWord & 0xffff)), 0);
                cxTextEdit_TKCH1_KcKpE.Text = tempSingleValue.ToString("0.####");
                tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH1.Ti_Ki_HighWord << 16) + (CurTU_Struct.Page1_CH1.Ti_Ki_LowWord & 0xffff)), 0);
                cxTextEdit_TKCH1_TiKiE.Text = tempSingleValue.ToString("0.####");
                tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH1.Td_Kd_HighWord << 16) + (CurTU_Struct.Page1_CH1.Td_Kd_LowWord & 0xffff)), 0);
                cxTextEdit_TKCH1_TdKdE.Text = tempSingleValue.ToString("0.####");
                tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH1.Tf_HighWord << 16) + (CurTU_Struct.Page1_CH1.Tf_LowWord & 0xffff)), 0);
                cxTextEdit_TKCH1_TfE.Text = tempSingleValue.ToString("0.####");
            }
            // The start program type and start step are used as combobox positions directly.
            cxComboBox_TKCH1_StartStyleE.SelectedIndex = CurTU_Struct.Page2_CH1.StartTypeNum;
            cxComboBox_TKCH1_StartStepE.SelectedIndex = CurTU_Struct.Page2_CH1.StartStepNum;
            // A return type or step above 9 in either field resets both return comboboxes to 0, so
            // one out-of-range value also clears the other. The value 9 itself is kept.
            if ((CurTU_Struct.Page2_CH1.ReturnTypeNum > 9) || (CurTU_Struct.Page2_CH1.ReturnStepNum > 9))
            {
                cxComboBox_TKCH1_ReturnStyleE.SelectedIndex = 0;
                cxComboBox_TKCH1_ReturnStepE.SelectedIndex = 0;
            }
            else
            {
                cxComboBox_TKCH1_ReturnStyleE.SelectedIndex = CurTU_Struct.Page2_CH1.ReturnTypeNum;
                cxComboBox_TKCH1_ReturnStepE.SelectedIndex = CurTU_Struct.Page2_CH1.ReturnStepNum;
            }
            // 9999 in RepeatType is a marker rather than a count. The box is ticked, the count is
            // disabled and shown as 0. Any other value is shown as a whole number and stays
            // editable.
            if (CurTU_Struct.Page2_CH1.RepeatType == 9999)
            {
                cxTextEdit_TKCH1_RepeatNumE.Enabled = false;
                cxTextEdit_TKCH1_RepeatNumE.Text = "0";
                checkBox_TKCH1_RepeatNumE.Checked = true;
            }
            else
            {
                cxTextEdit_TKCH1_RepeatNumE.Enabled = true;
                checkBox_TKCH1_RepeatNumE.Checked = false;
                cxTextEdit_TKCH1_RepeatNumE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page2_CH1.RepeatType);
            }
            // The max step counts of the eight program types map one to one onto MaxStep0 to
            // MaxStep7 as combobox positions.
            cxComboBox_TKCH1_MaxStep0.SelectedIndex = (Int32)CurTU_Struct.Page2_CH1.Type0_MaxStepNum;
            cxComboBox_TKCH1_MaxStep1.SelectedIndex = (Int32)CurTU_Struct.Page2_CH1.Type1_MaxStepNum;
            cxComboBox_TKCH1_MaxStep2.SelectedIndex = (Int32)CurTU_Struct.Page2_CH1.Type2_MaxStepNum;
            cxComboBox_TKCH1_MaxStep3.SelectedIndex = (Int32)CurTU_Struct.Page2_CH1.Type3_MaxStepNum;
            cxComboBox_TKCH1_MaxStep4.SelectedIndex = (Int32)CurTU_Struct.Page2_CH1.Type4_MaxStepNum;
            cxComboBox_TKCH1_MaxStep5.SelectedIndex = (Int32)CurTU_Struct.Page2_CH1.Type5_MaxStepNum;
            cxComboBox_TKCH1_MaxStep6.SelectedIndex = (Int32)CurTU_Struct.Page2_CH1.Type6_MaxStepNum;
            cxComboBox_TKCH1_MaxStep7.SelectedIndex = (Int32)CurTU_Struct.Page2_CH1.Type7_MaxStepNum;
            // Step times use the same 64-box layout as the temperature lists, index i + type * 8,
            // and are never scaled, whatever the sensor type.
            for (Int16 i = 0; i < 8; i++)
            {
                TKCH1_TimeList[i + 0 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page3_CH1.ExeTypeType0[i]);
                TKCH1_TimeList[i + 1 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page3_CH1.ExeTypeType1[i]);
                TKCH1_TimeList[i + 2 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page4_CH1.ExeTypeType2[i]);
                TKCH1_TimeList[i + 3 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page4_CH1.ExeTypeType3[i]);
                TKCH1_TimeList[i + 4 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page5_CH1.ExeTypeType4[i]);
                TKCH1_TimeList[i + 5 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page5_CH1.ExeTypeType5[i]);
                TKCH1_TimeList[i + 6 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page6_CH1.ExeTypeType6[i]);
                TKCH1_TimeList[i + 7 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page6_CH1.ExeTypeType7[i]);
            }

            // CH2 repeats the CH1 sequence field for field, using its own pages and controls. Its
            // sensor position is set before the temperature test, just as for CH1.
            cxComboBox_TKCH2_TransTypeE.SelectedIndex
                = FwValueToComboboxIndex(TKParaSetFrm.Channel.CH2, CurTU_Struct.Page0_CH2.TransSensorType);

            // The tenths rule is decided separately for CH2, so one channel can show scaled values
            // while the other shows raw ones.
            if (IsTemperatureSensorType(TKParaSetFrm.Channel.CH2))
            {
                cxTextEdit_TKCH2_SetSVE.Text = System.Convert.ToString((Int32)CurTU_Struct.TU_DetailInfo.CH2_SV * 0.1);
                cxTextEdit_TKCH2_TempDifE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.TemperatureDif * 0.1);
                cxTextEdit_TKCH2_TempScopeE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.TemperatureScope * 0.1);
                cxTextEdit_TKCH2_ShowPV.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.ShowPV * 0.1);
                cxTextEdit_TKCH2_ERRDBWE.Text = System.Convert.ToString(CurTU_Struct.Page1_CH2.ERR_DBW * 0.1);
                cxTextEdit_TKCH2_DeadBand.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.ON_OFF_DeadBand * 0.1);
                cxTextEdit_TKCH2_HeatAdjust.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.ON_OFF_HeatingCtrl * 0.1);
                cxTextEdit_TKCH2_CoolAdjust.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.ON_OFF_CoolingCtrl * 0.1);
                cxTextEdit_TKCH2_Hystersis.Text = System.Convert.ToString(CurTU_Struct.Page1_CH2.PID_Hysis * 0.1);
                cxTextEdit_TKCH2_MissMaxE.Text = System.Convert.ToString(CurTU_Struct.Page0_CH2.RETRANSMISSION_Max * 0.1);
                cxTextEdit_TKCH2_MissMinE.Text = System.Convert.ToString(CurTU_Struct.Page0_CH2.RETRANSMISSION_Min * 0.1);
                cxTextEdit_TKCH2_Output1AlarmE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.Alarm1UpperValue * 0.1);
                cxTextEdit_TKCH2_Output1Alarm2E.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.Alarm1LowerValue * 0.1);
                cxTextEdit_TKCH2_Output2AlarmE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.Alarm2UpperValue * 0.1);
                cxTextEdit_TKCH2_Output2Alarm2E.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.Alarm2LowerValue * 0.1);
                // Same 999 marker as CH1. Here the text is set before the box is disabled, but the
                // end state is the same.
                if (CurTU_Struct.Page2_CH2.WaitFunction == 999)
                {
                    checkBox_TKCH2_WaitFunction.Checked = true;
                    cxTextEdit_TKCH2_WaitFunction.Text = "0";
                    cxTextEdit_TKCH2_WaitFunction.Enabled = false;
                }
                else
                {
                    checkBox_TKCH2_WaitFunction.Checked = false;
                    cxTextEdit_TKCH2_WaitFunction.Text = System.Convert.ToString(CurTU_Struct.Page2_CH2.WaitFunction * 0.1);
                    cxTextEdit_TKCH2_WaitFunction.Enabled = true;
                }
                // CH2's 64 temperature boxes, index i + type * 8, in tenths.
                for (Int16 i = 0; i < 8; i++)
                {
                    TKCH2_TempList[i + 0 * 8].Text = System.Convert.ToString(CurTU_Struct.Page3_CH2.TemperatureType0[i] * 0.1);
                    TKCH2_TempList[i + 1 * 8].Text = System.Convert.ToString(CurTU_Struct.Page3_CH2.TemperatureType1[i] * 0.1);
                    TKCH2_TempList[i + 2 * 8].Text = System.Convert.ToString(CurTU_Struct.Page4_CH2.TemperatureType2[i] * 0.1);
                    TKCH2_TempList[i + 3 * 8].Text = System.Convert.ToString(CurTU_Struct.Page4_CH2.TemperatureType3[i] * 0.1);
                    TKCH2_TempList[i + 4 * 8].Text = System.Convert.ToString(CurTU_Struct.Page5_CH2.TemperatureType4[i] * 0.1);
                    TKCH2_TempList[i + 5 * 8].Text = System.Convert.ToString(CurTU_Struct.Page5_CH2.TemperatureType5[i] * 0.1);
                    TKCH2_TempList[i + 6 * 8].Text = System.Convert.ToString(CurTU_Struct.Page6_CH2.TemperatureType6[i] * 0.1);
                    TKCH2_TempList[i + 7 * 8].Text = System.Convert.ToString(CurTU_Struct.Page6_CH2.TemperatureType7[i] * 0.1);	
                }
            }
            else
            {
                // CH2 raw branch: whole numbers with no scaling.
                cxTextEdit_TKCH2_SetSVE.Text = System.Convert.ToString((Int32)CurTU_Struct.TU_DetailInfo.CH2_SV);
                cxTextEdit_TKCH2_TempDifE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.TemperatureDif);
                cxTextEdit_TKCH2_TempScopeE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.TemperatureScope);
                cxTextEdit_TKCH2_ShowPV.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.ShowPV);
                cxTextEdit_TKCH2_ERRDBWE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH2.ERR_DBW);
                cxTextEdit_TKCH2_DeadBand.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.ON_OFF_DeadBand);
                cxTextEdit_TKCH2_HeatAdjust.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.ON_OFF_HeatingCtrl);
                cxTextEdit_TKCH2_CoolAdjust.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.ON_OFF_CoolingCtrl);
                cxTextEdit_TKCH2_Hystersis.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH2.PID_Hysis);
                cxTextEdit_TKCH2_MissMaxE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.RETRANSMISSION_Max);
                cxTextEdit_TKCH2_MissMinE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.RETRANSMISSION_Min);
                cxTextEdit_TKCH2_Output1AlarmE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.Alarm1UpperValue);
                cxTextEdit_TKCH2_Output1Alarm2E.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.Alarm1LowerValue);
                cxTextEdit_TKCH2_Output2AlarmE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.Alarm2UpperValue);
                cxTextEdit_TKCH2_Output2Alarm2E.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.Alarm2LowerValue);
                if (CurTU_Struct.Page2_CH2.WaitFunction == 999)
                {
                    checkBox_TKCH2_WaitFunction.Checked = true;
                    cxTextEdit_TKCH2_WaitFunction.Text = "0";
                    cxTextEdit_TKCH2_WaitFunction.Enabled = false;
                }
                else
                {
                    checkBox_TKCH2_WaitFunction.Checked = false;
                    // An unmarked CH2 wait value is shown raw and left editable.
                    cxTextEdit_TKCH2_WaitFunction.Text = System.Convert.ToString((Int32)CurTU_Struct.Page2_CH2.WaitFunction);
                    cxTextEdit_TKCH2_WaitFunction.Enabled = true;
                }
                // Same 64-box layout, filled with raw integers.
                for (Int16 i = 0; i < 8; i++)
                {
                    TKCH2_TempList[i + 0 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page3_CH2.TemperatureType0[i]);
                    TKCH2_TempList[i + 1 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page3_CH2.TemperatureType1[i]);
                    TKCH2_TempList[i + 2 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page4_CH2.TemperatureType2[i]);
                    TKCH2_TempList[i + 3 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page4_CH2.TemperatureType3[i]);
                    TKCH2_TempList[i + 4 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page5_CH2.TemperatureType4[i]);
                    TKCH2_TempList[i + 5 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page5_CH2.TemperatureType5[i]);
                    TKCH2_TempList[i + 6 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page6_CH2.TemperatureType6[i]);
                    TKCH2_TempList[i + 7 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page6_CH2.TemperatureType7[i]);
                }
            }
            // These CH2 values are shown in tenths for every sensor type, as for CH1.
            cxTextEdit_TKCH2_BiasE.Text = System.Convert.ToString(CurTU_Struct.Page1_CH2.BIAS * 0.1);
            cxTextEdit_TKCH2_Output1MVE.Text = System.Convert.ToString(CurTU_Struct.Page1_CH2.Output1_MV * 0.1);
            // CH2's integral MV is rebuilt from its two words the same way as CH1's: high word
            // shifted 16 plus the low word masked to 16 bits.
            Int64 tTempMV1 = System.Convert.ToInt64(((CurTU_Struct.Page1_CH2.I_MV_HighWord) << 16)) + (Int64)(CurTU_Struct.Page1_CH2.I_MV_LowWord & 0xffff);
            cxTextEdit_TKCH2_IMVE.Text = System.Convert.ToString(tTempMV1);
            cxTextEdit_TKCH2_MoutE.Text = System.Convert.ToString(CurTU_Struct.Page1_CH2.MOUT * 0.1);
            cxTextEdit_TKCH2_MVMax.Text = System.Convert.ToString(CurTU_Struct.Page1_CH2.MVMax * 0.1);
            cxTextEdit_TKCH2_MVMin.Text = System.Convert.ToString(CurTU_Struct.Page1_CH2.MVMin * 0.1);
            cxTextEdit_TKCH2_DefaultIntegerValue.Text = System.Convert.ToString(CurTU_Struct.Page1_CH2.DefaultIntegerValue * 0.1);
            // Whole-number CH2 fields, never scaled.
            cxTextEdit_TKCH2_FactorE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.FilterElement);
            cxTextEdit_TKCH2_Output1CycE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.Output1HeatColdCyc);
            cxTextEdit_TKCH2_Output2CycE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page0_CH2.Output2HeatColdCyc);
            cxTextEdit_TKCH2_Alpha.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH2.CYCLE);
            cxTextEdit_TKCH2_Beta.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH2.Beta);
            cxComboBox_TKCH2_TempUnitE.SelectedIndex = (int)CurTU_Struct.Page0_CH2.TemperatureType;
            cxComboBox_TKCH2_CtrlE.SelectedIndex = CurTU_Struct.Page0_CH2.ControlType;
            // Read back from the combobox, as for CH1.
            controlMannerIndexCh2 = cxComboBox_TKCH2_CtrlE.SelectedIndex;
            cxComboBox_TKCH2_Alarm1E.SelectedIndex = CurTU_Struct.Page0_CH2.Alarm1OutputMode;
            cxComboBox_TKCH2_Alarm2E.SelectedIndex = CurTU_Struct.Page0_CH2.Alarm2OutputMode;
            cxComboBox_TKCH2_OutCtrl.SelectedIndex = CurTU_Struct.Page0_CH2.OutputCtrl;
            cxComboBox_TKCH2_Output1OptE.SelectedIndex = CurTU_Struct.Page0_CH2.Output1ControlOpt;
            cxComboBox_TKCH2_Output2OptE.SelectedIndex = CurTU_Struct.Page0_CH2.Output2ControlOpt;
            cxComboBox_TKCH2_AnalogMode.SelectedIndex = CurTU_Struct.Page0_CH2.AnalogOutMode;
            cxComboBox_TKCH2_ErrorLED.SelectedIndex = CurTU_Struct.Page0_CH2.ErrorLED;
            cxComboBox_TKCH2_MoutAutoE.SelectedIndex = CurTU_Struct.Page1_CH2.MOUT_AUTO;
            cxComboBox_TKCH2_PIDEQE.SelectedIndex = CurTU_Struct.Page1_CH2.PID_EQ;
            cxComboBox_TKCH2_PIDDEE.SelectedIndex = CurTU_Struct.Page1_CH2.PID_DE;
            // Same PID layout choice as CH1, using the same machine type and the same, possibly
            // rewritten, firmware version.
            if ((CurTU_Struct.TU_DetailInfo.MachineType == 0x14F) ||
                (CurTU_Struct.TU_DetailInfo.MachineType == 0x24F) ||
                (CurTU_Struct.TU_DetailInfo.MachineType == 0x34F) ||
                (CurTU_Struct.TU_DetailInfo.MachineType == 0x74F))
            {
                if (CurTU_Struct.TU_DetailInfo.FirmwareVer >= 0x410)
                {
                    // Float-word gains for CH2. A high word of 0xC000 with low word 0 is the
                    // pattern of -2.0 and shows as "-2".
                    Single tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH2.Kc_Kp_HighWord << 16) + (CurTU_Struct.Page1_CH2.Kc_Kp_LowWord & 0xffff)), 0);
                    cxTextEdit_TKCH2_KcKpE.Text = tempSingleValue.ToString("0.####");
                    tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH2.Ti_Ki_HighWord << 16) + (CurTU_Struct.Page1_CH2.Ti_Ki_LowWord & 0xffff)), 0);
                    cxTextEdit_TKCH2_TiKiE.Text = tempSingleValue.ToString("0.####");
                    tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH2.Td_Kd_HighWord << 16) + (CurTU_Struct.Page1_CH2.Td_Kd_LowWord & 0xffff)), 0);
                    cxTextEdit_TKCH2_TdKdE.Text = tempSingleValue.ToString("0.####");
                    tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH2.Tf_HighWord << 16) + (CurTU_Struct.Page1_CH2.Tf_LowWord & 0xffff)), 0);
                    cxTextEdit_TKCH2_TfE.Text = tempSingleValue.ToString("0.####");
                }
                else
                {
                    // Older firmware on the listed models: plain integer gains for CH2.
                    cxTextEdit_TKCH2_KcKpE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH2.Kc_Kp);
                    cxTextEdit_TKCH2_TiKiE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH2.Ti_Ki);
                    cxTextEdit_TKCH2_TdKdE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH2.Td_Kd);
                    cxTextEdit_TKCH2_TfE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page1_CH2.Tf);
                }
            }
            else
            {
                // Any other machine type reads CH2's gains as float words too.
                Single tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH2.Kc_Kp_HighWord << 16) + (CurTU_Struct.Page1_CH2.Kc_Kp_LowWord & 0xffff)), 0);
                cxTextEdit_TKCH2_KcKpE.Text = tempSingleValue.ToString("0.####");
                tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH2.Ti_Ki_HighWord << 16) + (CurTU_Struct.Page1_CH2.Ti_Ki_LowWord & 0xffff)), 0);
                cxTextEdit_TKCH2_TiKiE.Text = tempSingleValue.ToString("0.####");
                tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH2.Td_Kd_HighWord << 16) + (CurTU_Struct.Page1_CH2.Td_Kd_LowWord & 0xffff)), 0);
                cxTextEdit_TKCH2_TdKdE.Text = tempSingleValue.ToString("0.####");
                tempSingleValue = BitConverter.ToSingle(BitConverter.GetBytes((CurTU_Struct.Page1_CH2.Tf_HighWord << 16) + (CurTU_Struct.Page1_CH2.Tf_LowWord & 0xffff)), 0);
                cxTextEdit_TKCH2_TfE.Text = tempSingleValue.ToString("0.####");
            }
            // The CH2 start type and step are used as combobox positions directly.
            cxComboBox_TKCH2_StartStyleE.SelectedIndex = CurTU_Struct.Page2_CH2.StartTypeNum;
            cxComboBox_TKCH2_StartStepE.SelectedIndex = CurTU_Struct.Page2_CH2.StartStepNum;
            // A CH2 return type or step above 8 in either field resets both CH2 return comboboxes
            // to 0. The value 8 itself is kept.
            if ((CurTU_Struct.Page2_CH2.ReturnTypeNum > 8) || (CurTU_Struct.Page2_CH2.ReturnStepNum > 8))
            {
                cxComboBox_TKCH2_ReturnStyleE.SelectedIndex = 0;
                cxComboBox_TKCH2_ReturnStepE.SelectedIndex = 0;
            }
            else
            {
                cxComboBox_TKCH2_ReturnStyleE.SelectedIndex = CurTU_Struct.Page2_CH2.ReturnTypeNum;
                cxComboBox_TKCH2_ReturnStepE.SelectedIndex = CurTU_Struct.Page2_CH2.ReturnStepNum;
            }
            // The 9999 repeat marker is handled the same way as for CH1: ticked, disabled, shown
            // as 0.
            if (CurTU_Struct.Page2_CH2.RepeatType == 9999)
            {
                checkBox_TKCH2_RepeatNumE.Checked = true;
                cxTextEdit_TKCH2_RepeatNumE.Enabled = false;
                cxTextEdit_TKCH2_RepeatNumE.Text = "0";
            }
            else
            {
                checkBox_TKCH2_RepeatNumE.Checked = false;
                cxTextEdit_TKCH2_RepeatNumE.Enabled = true;
                cxTextEdit_TKCH2_RepeatNumE.Text = System.Convert.ToString((Int32)CurTU_Struct.Page2_CH2.RepeatType);
            }
            // CH2 max step counts map one to one onto its eight comboboxes.
            cxComboBox_TKCH2_MaxStep0.SelectedIndex = (Int32)CurTU_Struct.Page2_CH2.Type0_MaxStepNum;
            cxComboBox_TKCH2_MaxStep1.SelectedIndex = (Int32)CurTU_Struct.Page2_CH2.Type1_MaxStepNum;
            cxComboBox_TKCH2_MaxStep2.SelectedIndex = (Int32)CurTU_Struct.Page2_CH2.Type2_MaxStepNum;
            cxComboBox_TKCH2_MaxStep3.SelectedIndex = (Int32)CurTU_Struct.Page2_CH2.Type3_MaxStepNum;
            cxComboBox_TKCH2_MaxStep4.SelectedIndex = (Int32)CurTU_Struct.Page2_CH2.Type4_MaxStepNum;
            cxComboBox_TKCH2_MaxStep5.SelectedIndex = (Int32)CurTU_Struct.Page2_CH2.Type5_MaxStepNum;
            cxComboBox_TKCH2_MaxStep6.SelectedIndex = (Int32)CurTU_Struct.Page2_CH2.Type6_MaxStepNum;
            cxComboBox_TKCH2_MaxStep7.SelectedIndex = (Int32)CurTU_Struct.Page2_CH2.Type7_MaxStepNum;
            // CH2 step times, unscaled, in the same 64-box layout at index i + type * 8.
            for (Int16 i = 0; i < 8; i++)
            {
                TKCH2_TimeList[i + 0 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page3_CH2.ExeTypeType0[i]);
                TKCH2_TimeList[i + 1 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page3_CH2.ExeTypeType1[i]);
                TKCH2_TimeList[i + 2 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page4_CH2.ExeTypeType2[i]);
                TKCH2_TimeList[i + 3 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page4_CH2.ExeTypeType3[i]);
                TKCH2_TimeList[i + 4 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page5_CH2.ExeTypeType4[i]);
                TKCH2_TimeList[i + 5 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page5_CH2.ExeTypeType5[i]);
                TKCH2_TimeList[i + 6 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page6_CH2.ExeTypeType6[i]);
                TKCH2_TimeList[i + 7 * 8].Text = System.Convert.ToString((Int32)CurTU_Struct.Page6_CH2.ExeTypeType7[i]);
            }

            #endregion
        }
    }
}
