/*
 * Builds a register value and sends it with SendTK10 to an address chosen from page, register
 * number, channel and module ID, both for a TK unit and for up to eight TU modules. Each public
 * Online_ method checks the cancellation token and stores the TKParaSetFrm it was given in
 * TKMain_Form. It then calls a private *_CommandPackage method inside a try block that turns any
 * exception into false. The package methods convert the value to UInt16, write it through a
 * BinaryWriter over a MemoryStream, pick an address with nested comparisons and send it. Every TU
 * address here equals 4096 × (module ID + 1) plus the bare address used by the matching TK method.
 * On a failed send the package methods set LastErrorMsg from MsgList[149] and return false; the
 * two CR-value writers also clear the auto-tune flags of both channels whenever they return true.
 */
using Communication;
using Delta.Communication.Protocol;
using GarsaTia.TK;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {

        #region 調機介面_回復通訊 Checksum Result  Write 命令
        /// <summary> 更新暫存器
        /// 
        /// </summary>
        /// <param name="getData"></param>
        /// <param name="token"></param>
        /// <param name="iTK_SetValue_Page"></param>
        /// <param name="iTK_SetValue_CRNO"></param>
        /// <param name="iTK_SetValue_Value"></param>
        /// <param name="CurTUModuleID"></param>
        /// <returns></returns>
        private bool Write_TUCRValue_CommandPackage(out byte[] getData, CancellationToken token, int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value, int CurTUModuleID)
        {
            // A new COMMGRLib is created on every call; in this method it is used only for
            // ReverseBytes.
            COMMGRLib COMgrlib = new COMMGRLib();
            // getData is an out parameter, so it must be assigned before returning; this method
            // always hands back null.
            getData = null;
            // result starts true and changes only when a branch below calls SendTK10. A page,
            // register number or module ID that matches no branch sends nothing, yet the method
            // still returns true and still clears the auto-tune flags.
            bool result = true;

            MemoryStream mStream = new MemoryStream();
            BinaryWriter write = new BinaryWriter(mStream);
            // The cast truncates the double toward zero, so 12.9 becomes 12. Callers must keep the
            // value within 0–65535, because an out-of-range double has no defined UInt16 result in
            // unchecked code. BinaryWriter writes multi-byte values low byte first, so the
            // ReverseBytes step decides the byte order that reaches SendTK10.
            write.Write(COMgrlib.ReverseBytes((UInt16)iTK_SetValue_Value));
            // ToArray copies the buffered bytes into a new array, so sendData stays valid after
            // write.Close() later closes the stream.
            Byte[] sendData = mStream.ToArray();

            // Page 0 uses the register number itself as the offset: address = 4096 ×
            // (CurTUModuleID + 1) + iTK_SetValue_CRNO. Only registers 4, 5, 13, 14, 15, 41, 31, 25
            // and 26 are handled, and under each one only module IDs 0 to 7.
            if (iTK_SetValue_Page == 0)
            {
                // Register 4 with module 3, for example, gives 4096 × 4 + 4 = 16388, the address
                // sent in the CurTUModuleID == 3 case.
                if (iTK_SetValue_CRNO == 4)
                {
                    // Module 0 gets the lowest block, 4096 + 4 = 4100; each following module ID
                    // adds 4096.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4100, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8196, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12292, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16388, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20484, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24580, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28676, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        // Module 7 is the last handled ID: 4096 × 8 + 4 = 32772. An ID of 8 or
                        // more, or a negative one, reaches no SendTK10 call.
                        result = this.SendTK10(32772, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 5)
                {
                    // Register 5 runs from 4101 for module 0 to 32773 for module 7, one above the
                    // register-4 address of the same module.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4101, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8197, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12293, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16389, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20485, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24581, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28677, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32773, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 13)
                {
                    // Register 13 uses offset 13, so module 0 gives 4109 and module 2 gives 4096 ×
                    // 3 + 13 = 12301.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4109, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8205, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12301, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16397, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20493, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24589, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28685, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32781, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 14)
                {
                    // Register 14 uses offset 14, from 4110 for module 0 to 32782 for module 7.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4110, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8206, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12302, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16398, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20494, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24590, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28686, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32782, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 15)
                {
                    // Register 15 uses offset 15; module 4 gives 4096 × 5 + 15 = 20495.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4111, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8207, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12303, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16399, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20495, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24591, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28687, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32783, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO ==41)
                {
                    // Register 41 keeps offset 41: module 0 gives 4137 and module 6 gives 4096 × 7
                    // + 41 = 28713.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4137, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8233, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12329, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16425, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20521, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24617, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28713, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32809, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 31)
                {
                    // Register 31 uses offset 31, from 4127 up to 32799 for module 7.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4127, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8223, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12319, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16415, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20511, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24607, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28703, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32799, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 25)
                {
                    // Register 25 on page 0 uses offset 25, so module 1 gives 8192 + 25 = 8217.
                    // Register 25 on page 1 lands at a different offset, 57.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4121, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8217, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12313, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16409, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20505, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24601, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28697, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32793, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 26)
                {
                    // Register 26 on page 0 uses offset 26, from 4122 for module 0 to 32794 for
                    // module 7.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4122, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8218, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12314, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16410, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20506, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24602, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28698, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32794, sendData, 1);
                    }
                }
            }
            else if (iTK_SetValue_Page == 1)
            {
                // Page 1 adds 32 to the register number: address = 4096 × (CurTUModuleID + 1) + 32
                // + iTK_SetValue_CRNO. Register 20 therefore sits at offset 52, which gives 4148
                // for module 0.
                if (iTK_SetValue_CRNO == 20)
                {
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4148, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8244, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12340, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16436, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20532, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24628, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28724, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32820, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 13)
                {
                    // Page 1 register 13 uses offset 45 (32 + 13): module 0 gives 4141 and module
                    // 7 gives 32768 + 45 = 32813.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4141, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8237, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12333, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16429, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20525, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24621, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28717, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32813, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 25)
                {
                    // Page 1 register 25 uses offset 57; module 2 gives 4096 × 3 + 57 = 12345.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4153, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8249, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12345, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16441, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20537, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24633, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28729, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32825, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 26)
                {
                    // Page 1 register 26 uses offset 58, from 4154 for module 0 to 32826 for
                    // module 7.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4154, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8250, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12346, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16442, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20538, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24634, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28730, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32826, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 21)
                {
                    // Page 1 register 21 uses offset 53; module 1 gives 8192 + 53 = 8245.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4149, sendData, 1);
                    }
                    else if (CurTUModuleID == 1) 
                    {
                        result = this.SendTK10(8245, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12341, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16437, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20533, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24629, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28725, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32821, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 14)
                {
                    // Page 1 register 14 uses offset 46; module 5 gives 4096 × 6 + 46 = 24622.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4142, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8238, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12334, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16430, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20526, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24622, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28718, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32814, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 15)
                {
                    // Page 1 register 15 uses offset 47, from 4143 for module 0 to 32815 for
                    // module 7.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4143, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8239, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12335, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16431, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20527, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24623, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28719, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32815, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 16)
                {
                    // Page 1 register 16 uses offset 48; module 3 gives 16384 + 48 = 16432.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4144, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8240, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12336, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16432, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20528, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24624, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28720, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32816, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 17)
                {
                    // Page 1 register 17 uses offset 49; module 6 gives 4096 × 7 + 49 = 28721.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4145, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8241, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12337, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16433, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20529, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24625, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28721, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32817, sendData, 1);
                    }
                }
                else if (iTK_SetValue_CRNO == 12)
                {
                    // Page 1 register 12 uses offset 44, from 4140 for module 0 to 32812 for
                    // module 7.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4140, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8236, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12332, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16428, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20524, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24620, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28716, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(32812, sendData, 1);
                    }
                }
            }
            else if (iTK_SetValue_Page == 11)
            {
                // Page 11 handles only register 12, at offset 268. That offset does not follow the
                // page-1 rule of 32 + register number, so other page-11 registers cannot be
                // derived from it.
                if (iTK_SetValue_CRNO == 12)
                {
                    // Module 0 gives 4096 + 268 = 4364 and module 7 gives 32768 + 268 = 33036, the
                    // highest address this method can send.
                    if (CurTUModuleID == 0)
                    {
                        result = this.SendTK10(4364, sendData, 1);
                    }
                    else if (CurTUModuleID == 1)
                    {
                        result = this.SendTK10(8460, sendData, 1);
                    }
                    else if (CurTUModuleID == 2)
                    {
                        result = this.SendTK10(12556, sendData, 1);
                    }
                    else if (CurTUModuleID == 3)
                    {
                        result = this.SendTK10(16652, sendData, 1);
                    }
                    else if (CurTUModuleID == 4)
                    {
                        result = this.SendTK10(20748, sendData, 1);
                    }
                    else if (CurTUModuleID == 5)
                    {
                        result = this.SendTK10(24844, sendData, 1);
                    }
                    else if (CurTUModuleID == 6)
                    {
                        result = this.SendTK10(28940, sendData, 1);
                    }
                    else if (CurTUModuleID == 7)
                    {
                        result = this.SendTK10(33036, sendData, 1);
                    }
                }
            }
            // Closing the writer also closes the underlying MemoryStream; the payload has already
            // been copied out into sendData.
            write.Close();
            // Only a failed SendTK10 makes result false, and in that case the auto-tune reset
            // below is skipped.
            if (result == false)
            {
                // The error text is entry 149 of GarsaTia_MainFrm.MsgList, so that list must hold
                // at least 150 entries.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // After a write that did not fail, a running channel-1 auto-tune is cleared on the
            // form: Set_OnlineTKCH1_SetAutoTune_TunPar(false) comes first, then
            // Set_IsAutoTuneTKCH1(false). This reads TKMain_Form, so that field must already be
            // assigned.
            if (TKMain_Form.GetTK_IsAutoTuneTKCH1())
            {
                TKMain_Form.Set_OnlineTKCH1_SetAutoTune_TunPar(false);
                TKMain_Form.Set_IsAutoTuneTKCH1(false);
            }

            // Channel 2 is checked on its own, so one write can clear auto-tune on both channels.
            if (TKMain_Form.GetTK_IsAutoTuneTKCH2())
            {
                TKMain_Form.Set_OnlineTKCH2_SetAutoTune_TunPar(false);
                TKMain_Form.Set_IsAutoTuneTKCH2(false);
            }
            // True means either that the send succeeded or that no branch matched and nothing was
            // sent.
            return true;
        }

        /// <summary>
        /// 更新暫存器
        /// </summary>
        /// <param name="getData"></param>
        /// <param name="token"></param>
        /// <param name="iTK_SetValue_Page"></param>
        /// <param name="iTK_SetValue_CRNO"></param>
        /// <param name="iTK_SetValue_Value"></param>
        /// <returns></returns>
        private bool Write_CRValue_CommandPackage(out byte[] getData, CancellationToken token, int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value)
        {
            // The payload is built in the same steps as in Write_TUCRValue_CommandPackage; only
            // the address selection differs, since there is no module block here.
            COMMGRLib COMgrlib = new COMMGRLib();
            getData = null;
            // result stays true when no page and register pair matches, so such a call sends
            // nothing, returns true and still clears the auto-tune flags.
            bool result = true;

            MemoryStream mStream = new MemoryStream();
            BinaryWriter write = new BinaryWriter(mStream);
            // The same conversion applies: the double is truncated, so 300.6 becomes 300, and it
            // must lie within 0–65535 before ReverseBytes.
            write.Write(COMgrlib.ReverseBytes((UInt16)iTK_SetValue_Value));
            Byte[] sendData = mStream.ToArray();

            // Page 0 sends to the register number itself, so register 41 goes to address 41. These
            // are the offsets that Write_TUCRValue_CommandPackage adds to 4096 × (module + 1).
            if (iTK_SetValue_Page == 0)
            {
                if (iTK_SetValue_CRNO == 4)
                {
                    result = this.SendTK10(4, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 5)
                {
                    result = this.SendTK10(5, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 13)
                {
                    result = this.SendTK10(13, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 14)
                {
                    result = this.SendTK10(14, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 15)
                {
                    result = this.SendTK10(15, sendData, 1);
                }
                else if(iTK_SetValue_CRNO == 41)
                {
                    result = this.SendTK10(41, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 31)
                {
                    result = this.SendTK10(31, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 25)
                {
                    result = this.SendTK10(25, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 26)
                {
                    result = this.SendTK10(26, sendData, 1);
                }
            }
            else if (iTK_SetValue_Page == 1)
            {
                // Page 1 sends to 32 + register number: 20 goes to 52, 13 to 45, 12 to 44 and 26
                // to 58.
                if (iTK_SetValue_CRNO == 20)
                {
                    result = this.SendTK10(52, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 13)
                {
                    result = this.SendTK10(45, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 25)
                {
                    result = this.SendTK10(57, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 26)
                {
                    result = this.SendTK10(58, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 21)
                {
                    result = this.SendTK10(53, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 14)
                {
                    result = this.SendTK10(46, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 15)
                {
                    result = this.SendTK10(47, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 16)
                {
                    result = this.SendTK10(48, sendData, 1);
                }
                else if (iTK_SetValue_CRNO == 17)
                {
                    result = this.SendTK10(49, sendData, 1);
                } 
                else if (iTK_SetValue_CRNO == 12)
                {
                    result = this.SendTK10(44, sendData, 1);
                }
            }
            else if (iTK_SetValue_Page == 11)
            {
                // Page 11 handles only register 12, which is sent to 268; any other page-11
                // register sends nothing.
                if (iTK_SetValue_CRNO == 12)
                {
                    result = this.SendTK10(268, sendData, 1);
                }
            }
            // Closing after ToArray leaves sendData intact; the stream is not used again.
            write.Close();
            // A false from SendTK10 returns here, before the auto-tune reset.
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            // As in the TU variant, a write that did not fail clears auto-tune on both channels
            // through TKMain_Form, channel 1 first.
            if (TKMain_Form.GetTK_IsAutoTuneTKCH1())
            {
                TKMain_Form.Set_OnlineTKCH1_SetAutoTune_TunPar(false);
                TKMain_Form.Set_IsAutoTuneTKCH1(false);
            }

            if (TKMain_Form.GetTK_IsAutoTuneTKCH2())
            {
                TKMain_Form.Set_OnlineTKCH2_SetAutoTune_TunPar(false);
                TKMain_Form.Set_IsAutoTuneTKCH2(false);
            }
            return true;
        }

        #endregion

        #region CtrlE_Mode N001 of Write TUSoftStart
        /// <summary>
        /// 開關 CtrlE_Mode
        /// </summary>
        /// <param name="token"></param>
        /// <param name="garsaTia_MainFrm"></param>
        /// <param name="iTK_SetValue_Page"></param>
        /// <param name="iTK_SetValue_CRNO"></param>
        /// <param name="iTK_SetValue_Value"></param>
        /// <returns></returns>
        public bool Online_Write_TUCH1_CtrlE_Mode(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CH_Channel, int CurTUModuleID)
        {
            // Cancellation is checked once, before anything is sent; a request raised after this
            // point does not stop the write.
            if (token.IsCancellationRequested) return false;

            // The form is stored on the instance so that code reading TKMain_Form sees it; the
            // assignment stays in place even if the write later fails or throws.
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;

                bool check1;


                // getData comes back null; only the boolean result is passed on.
                check1 = this.Write_TUCH1_CtrlE_CommandPackage(out getData, token, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CH_Channel, CurTUModuleID);
                return check1;
            }
            catch (Exception)
            {

                // Any exception, whether from building the payload or from SendTK10, becomes
                // false, and LastErrorMsg is not updated on this path.
                return false;
            }
        }


        /// <summary>
        /// 開關CtrlE_Mode
        /// </summary>
        /// <param name="getData"></param>
        /// <param name="token"></param>
        /// <param name="iTK_SetValue_Page"></param>
        /// <param name="iTK_SetValue_CRNO"></param>
        /// <param name="iTK_SetValue_Value"></param>
        /// <returns></returns>
        private bool Write_TUCH1_CtrlE_CommandPackage(out byte[] getData, CancellationToken token, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CH_Channel, int CurTUModuleID)
        {
            COMMGRLib COMgrlib = new COMMGRLib();
            getData = null;
            bool result = true;


            MemoryStream mStream = new MemoryStream();
            BinaryWriter write = new BinaryWriter(mStream);
            // The int is cast without overflow checking unless the build enables checked
            // arithmetic, so only its low 16 bits are kept: 65537 becomes 1 and -1 becomes 65535.
            write.Write(COMgrlib.ReverseBytes((UInt16)iTK_SetValue_Value));
            Byte[] sendData = mStream.ToArray();

            // The address depends only on CH_Channel, page and module ID. Channel 1 on page 0 uses
            // offset 16 in the module block; every other combination uses offset 240.
            if (CH_Channel == 1 && iTK_SetValue_Page == 0)
            {
                // Offset 16 per module: module 0 gives 4096 + 16 = 4112 and module 3 gives 16384 +
                // 16 = 16400.
                if (CurTUModuleID == 0)
                {
                    result = this.SendTK10(4112, sendData, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    result = this.SendTK10(8208, sendData, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    result = this.SendTK10(12304, sendData, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    result = this.SendTK10(16400, sendData, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    result = this.SendTK10(20496, sendData, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    result = this.SendTK10(24592, sendData, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    result = this.SendTK10(28688, sendData, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    // Module 7 gives 32768 + 16 = 32784. IDs outside 0 to 7 send nothing, and the
                    // method returns true.
                    result = this.SendTK10(32784, sendData, 1);
                }
            }
            else
            {
                // Any channel other than 1, or channel 1 on a nonzero page, ends up here,
                // including values such as 0 or 5.
                if (CurTUModuleID == 0)
                {
                    // Offset 240: module 0 gives 4096 + 240 = 4336, and each later module adds
                    // 4096 up to 33008 for module 7.
                    result = this.SendTK10(4336, sendData, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    result = this.SendTK10(8432, sendData, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    result = this.SendTK10(12528, sendData, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    result = this.SendTK10(16624, sendData, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    result = this.SendTK10(20720, sendData, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    result = this.SendTK10(24816, sendData, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    result = this.SendTK10(28912, sendData, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    result = this.SendTK10(33008, sendData, 1);
                }
            }

            // Unlike the CR-value writers, this method does not touch the auto-tune flags after a
            // successful write.
            write.Close();
            if (result == false)
            {
                // The same MsgList[149] text is used here, so the list must have at least 150
                // entries.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return true;
        }
        #endregion

        #region TKCH1_CtrlE_Mode N001 of Write TUSoftStart
        /// <summary>
        /// 開關 CtrlE_Mode
        /// </summary>
        /// <param name="token"></param>
        /// <param name="garsaTia_MainFrm"></param>
        /// <param name="iTK_SetValue_Page"></param>
        /// <param name="iTK_SetValue_CRNO"></param>
        /// <param name="iTK_SetValue_Value"></param>
        /// <returns></returns>
        public bool Online_Write_TKCH1_CtrlE_Mode(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CH_Channel)
        {
            // Returns false without sending anything when cancellation was requested before the
            // call.
            if (token.IsCancellationRequested) return false;

            // The form is assigned before the try block, so it stays set even when the write
            // throws.
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;

                bool check1;


                // The TK variant takes no module ID; its address is fixed by channel and page
                // alone.
                check1 = this.Write_TKCH1_CtrlE_CommandPackage(out getData, token, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CH_Channel);
                return check1;
            }
            catch (Exception)
            {

                // Exceptions are reported as a plain false, and LastErrorMsg is left as it was.
                return false;
            }
        }


        /// <summary>
        /// 開關CtrlE_Mode
        /// </summary>
        /// <param name="getData"></param>
        /// <param name="token"></param>
        /// <param name="iTK_SetValue_Page"></param>
        /// <param name="iTK_SetValue_CRNO"></param>
        /// <param name="iTK_SetValue_Value"></param>
        /// <returns></returns>
        private bool Write_TKCH1_CtrlE_CommandPackage(out byte[] getData, CancellationToken token, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CH_Channel)
        {
            COMMGRLib COMgrlib = new COMMGRLib();
            getData = null;
            // result needs no initial value, because both branches of the following if assign it.
            bool result;


            MemoryStream mStream = new MemoryStream();
            BinaryWriter write = new BinaryWriter(mStream);
            // This is the same 16-bit conversion as in the TU variant; the int keeps its low 16
            // bits.
            write.Write(COMgrlib.ReverseBytes((UInt16)iTK_SetValue_Value));
            Byte[] sendData = mStream.ToArray();


            // Channel 1 on page 0 writes to address 16 and everything else to 240. These are the
            // TU offsets without the 4096 × (module + 1) base.
            if (CH_Channel == 1 && iTK_SetValue_Page == 0)
                result = this.SendTK10(16, sendData, 1);
            else
                result = this.SendTK10(240, sendData, 1);
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }

            write.Close();
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return true;
        }
        #endregion

        #region TUState
        /// <summary>
        /// 寫入狀態
        /// </summary>
        /// <param name="token"></param>
        /// <param name="garsaTia_MainFrm"></param>
        /// <param name="CH_Channel"></param>
        /// <param name="TKState"></param>
        /// <param name="CurTUModuleID"></param>
        /// <returns></returns>
        public bool Online_Write_TUState(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CH_Channel, int TKState, int CurTUModuleID)
        {
            // A cancelled token returns false before the form is stored or anything is sent.
            if (token.IsCancellationRequested) return false;

            // Stored before the try, like the other Online_ methods, so TKMain_Form reflects the
            // latest caller.
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;

                bool check1;


                // Inside the package method, CH_Channel selects offset 6 or 7 in the module block;
                // other channel values send nothing.
                check1 = this.Write_TUState_CommandPackage(out getData, token, CH_Channel, TKState, CurTUModuleID);
                return check1;
            }
            catch (Exception)
            {

                // Any exception turns into false without setting LastErrorMsg.
                return false;
            }
        }


        /// <summary>
        /// 寫入狀態
        /// </summary>
        /// <param name="getData"></param>
        /// <param name="token"></param>
        /// <param name="CH_Channel"></param>
        /// <param name="TKState"></param>
        /// <param name="CurTUModuleID"></param>
        /// <returns></returns>
        private bool Write_TUState_CommandPackage(out byte[] getData, CancellationToken token, int CH_Channel, int TKState, int CurTUModuleID)
        {
            COMMGRLib COMgrlib = new COMMGRLib();
            getData = null;
            // result stays true for a channel other than 1 or 2, or for a module outside 0 to 7,
            // so such a call sends nothing and returns true.
            bool result = true;

            MemoryStream mStream = new MemoryStream();
            BinaryWriter write = new BinaryWriter(mStream);
            // TKState is cast to UInt16 in the same way as the register values, so 65536 would
            // wrap to 0.
            write.Write(COMgrlib.ReverseBytes((UInt16)TKState));
            Byte[] sendData = mStream.ToArray();

            // Channel 1 uses offset 6 in each module block: address = 4096 × (CurTUModuleID + 1) +
            // 6.
            if (CH_Channel == 1)
            {
                // Module 0 gives 4102, and each later module adds 4096 up to 32774 for module 7.
                if (CurTUModuleID == 0)
                {
                    result = this.SendTK10(4102, sendData, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    result = this.SendTK10(8198, sendData, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    result = this.SendTK10(12294, sendData, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    result = this.SendTK10(16390, sendData, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    result = this.SendTK10(20486, sendData, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    result = this.SendTK10(24582, sendData, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    result = this.SendTK10(28678, sendData, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    result = this.SendTK10(32774, sendData, 1);
                }
            }
            else if (CH_Channel == 2)
            {
                // Channel 2 uses offset 7, one above channel 1: module 0 gives 4103 and module 5
                // gives 24576 + 7 = 24583.
                if (CurTUModuleID == 0)
                {
                    result = this.SendTK10(4103, sendData, 1);
                }
                else if (CurTUModuleID == 1)
                {
                    result = this.SendTK10(8199, sendData, 1);
                }
                else if (CurTUModuleID == 2)
                {
                    result = this.SendTK10(12295, sendData, 1);
                }
                else if (CurTUModuleID == 3)
                {
                    result = this.SendTK10(16391, sendData, 1);
                }
                else if (CurTUModuleID == 4)
                {
                    result = this.SendTK10(20487, sendData, 1);
                }
                else if (CurTUModuleID == 5)
                {
                    result = this.SendTK10(24583, sendData, 1);
                }
                else if (CurTUModuleID == 6)
                {
                    result = this.SendTK10(28679, sendData, 1);
                }
                else if (CurTUModuleID == 7)
                {
                    result = this.SendTK10(32775, sendData, 1);
                }
            }

            // The stream is closed after sendData was copied out, so closing it does not affect
            // what was sent.
            write.Close();
            if (result == false)
            {
                // The failure text again comes from MsgList[149]; the method returns false without
                // touching auto-tune state.
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return true;
        }
        #endregion

        #region TKState
        /// <summary>
        /// 寫入狀態
        /// </summary>
        /// <param name="token"></param>
        /// <param name="garsaTia_MainFrm"></param>
        /// <param name="CH_Channel"></param>
        /// <param name="TKState"></param>
        /// <returns></returns>
        public bool Online_Write_TKState(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CH_Channel, int TKState)
        {
            // Returns false without sending anything when cancellation was already requested.
            if (token.IsCancellationRequested) return false;

            // Stored before the try so the field is set even when the write throws.
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;

                bool check1;


                // The TK state writer has no module ID; only CH_Channel picks the address.
                check1 = this.Write_TKState_CommandPackage(out getData, token, CH_Channel, TKState);
                return check1;
            }
            catch (Exception)
            {

                // Exceptions are swallowed and reported as false.
                return false;
            }
        }


        /// <summary>
        /// 寫入狀態
        /// </summary>
        /// <param name="getData"></param>
        /// <param name="token"></param>
        /// <param name="CH_Channel"></param>
        /// <param name="TKState"></param>
        /// <returns></returns>
        private bool Write_TKState_CommandPackage(out byte[] getData, CancellationToken token, int CH_Channel, int TKState)
        {
            COMMGRLib COMgrlib = new COMMGRLib();
            getData = null;
            // result stays true for any CH_Channel other than 1 or 2, in which case nothing is
            // sent.
            bool result = true;

            MemoryStream mStream = new MemoryStream();
            BinaryWriter write = new BinaryWriter(mStream);
            // The state goes through the same UInt16 conversion and ReverseBytes step as every
            // other payload here.
            write.Write(COMgrlib.ReverseBytes((UInt16)TKState));
            Byte[] sendData = mStream.ToArray();

            // Channel 1 writes address 6 and channel 2 address 7, the same offsets that the TU
            // state writer adds to each module block.
            if (CH_Channel == 1)
                result = this.SendTK10(6, sendData, 1);
            else if (CH_Channel == 2)
                result = this.SendTK10(7, sendData, 1);

            // Neither this nor the TU state writer clears auto-tune flags; they only report
            // whether the send succeeded.
            write.Close();
            if (result == false)
            {
                LastErrorMsg = GarsaTia_MainFrm.MsgList[149];
                return false;
            }
            return true;
        }
        #endregion

        #region TUCH1_AutoTuneE
        /// <summary>
        /// AutoTune
        /// </summary>
        /// <param name="token"></param>
        /// <param name="garsaTia_MainFrm"></param>
        /// <param name="TK_SetValue_Value"></param>
        /// <param name="CH_Channel"></param>
        /// <param name="CurTUModuleID"></param>
        /// <returns></returns>
        public bool Online_Write_TUCH1_AutoTuneE(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int TK_SetValue_Value, int CH_Channel, int CurTUModuleID)
        {
            // A cancelled token returns false before the form is stored or anything is sent.
            if (token.IsCancellationRequested) return false;

            // The form is kept on the instance before the write, matching the other Online_
            // methods.
            this.TKMain_Form = garsaTia_MainFrm;
            try
            {
                byte[] getData;

                bool check1;


                // Passes the value, channel and module ID straight on, and returns the package
                // method's result unchanged.
                check1 = this.Write_TUCH1_AutoTuneE_CommandPackage(out getData, token, TK_SetValue_Value, CH_Channel, CurTUModuleID);
                return check1;
            }
            catch (Exception)
            {

                // Any exception from the package call is turned into false.
                return false;
            }
        }
        #endregion
    }
}
