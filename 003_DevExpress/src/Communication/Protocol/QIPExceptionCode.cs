/*
 * Turns a Modbus function code and exception code into message text, naming standard exception
 * codes only for replies to function 0x47 with the exception bit set.
 */
using System;

namespace Communication.Protocol
{
    public class QIPExceptionCode
    {
        public string GetExceptionCodeMsg(int FunctionCode, int ExceptionCode)
        {
//* https://zh.wikipedia.org/wiki/Modbus
//* 功能碼8bit 0-127
//* 功能碼 由7位陣列儲存  +128
            string sExceptionMsg = "";

            // 0x47 + 128 is 0xC7; an exception code without a case there returns the empty string,
            // while any other function code returns both codes in hex, so 0x83 and 2 give "Unknow
            // Function Code: 0x83, Exception Code: 0x02".
            if (FunctionCode == (0x47 + 128))
            {
                switch (ExceptionCode)
                { 
                    case 0x01:  sExceptionMsg = "Illegal Function"; break;
                    case 0x02:  sExceptionMsg = "Illegal Data Address"; break;
                    case 0x03:  sExceptionMsg = "Illegal Data Value"; break;
                    case 0x04:  sExceptionMsg = "Salve Device Failure"; break;
                    case 0x05:  sExceptionMsg = "Acknowledge"; break;
                    case 0x06:  sExceptionMsg = "Slave Device Busy"; break;
                    case 0x08:  sExceptionMsg = "Memory Parity Error"; break;
                    case 0x0A:  sExceptionMsg = "Gateway Path Unavailable"; break;
                    case 0x0B:  sExceptionMsg = "Gateway Target Device Failed to Respond"; break;
                }
            }

            else
            {
                sExceptionMsg = "Unknow Function Code: " + string.Format("0x{0:X2}", FunctionCode) + ", Exception Code: " + string.Format("0x{0:X2}", ExceptionCode);
            }

            return sExceptionMsg;
        }

    }
}
