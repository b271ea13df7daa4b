/*
 * Turns a function code and exception code from a reply into display text. Only function code 0xC7
 * is looked up, against standard Modbus exception names. Any other function code produces a
 * formatted message with both values in hex.
 */
namespace Communication.Protocol
{
    public class QIPExceptionCode
    {
        public string GetExceptionCodeMsg(int FunctionCode, int ExceptionCode)
        {
            string Msg = "";

            // Exception codes with no case under 0xC7, such as 0x07 or 0x09, return the empty
            // string.
            if (FunctionCode == 0xC7)
            {
                switch (ExceptionCode)
                {
                    case 0x01:
                        Msg = "Illegal Function";
                        break;

                    case 0x02:
                        Msg = "Illegal Data Address";
                        break;

                    case 0x03:
                        Msg = "Illegal Data Value";
                        break;

                    case 0x04:
                        Msg = "Salve Device Failure";
                        break;

                    case 0x05:
                        Msg = "Acknowledge";
                        break;

                    case 0x06:
                        Msg = "Slave Device Busy";
                        break;

                    case 0x08:
                        Msg = "Memory Parity Error";
                        break;

                    case 0x0A:
                        Msg = "Gateway Path Unavailable";
                        break;

                    case 0x0B:
                        Msg = "Gateway Target Device Failed to Respond";
                        break;
                }
            }
            else
            {
                // For function 0x83 and exception 2 this gives "Unknow Function Code: 0x83,
                // Exception Code: 0x02".
                Msg = "Unknow Function Code: " + string.Format("0x{0:X2}", FunctionCode) + ", Exception Code: " + string.Format("0x{0:X2}", ExceptionCode);
            }

            return Msg;
        }
    }
}
