/*
 * Turns a numeric exception code from an AS protocol reply into a readable English message. The
 * single method is a stateless lookup: each known code maps to a fixed string, and any other value
 * gets a generic text that carries the code in hexadecimal.
 */
using System;

namespace Communication.Protocol.AS
{
/// <summary>
/// Holds no fields, so one instance can serve any number of lookups, and calls do not affect each
/// other.
/// </summary>
public class AsExceptionCode
{
	/// <summary>
	/// Returns a message for any int and never throws: known codes give a fixed text, and every
	/// other value falls to the default branch.
	/// </summary>
	public  string GetExceptionCodeMsg(int ExceptionCode)
        {
            // Every branch below assigns this value, so the empty string is never returned.
            string result = "";

            // Codes are grouped by their high byte (0x74, 0x82, 0x84, 0x85, 0x8E, 0xA1). Values in
            // the gaps between listed cases, such as 0x740E or 0x8213, are not matched and take
            // the default text.
            switch (ExceptionCode)
            {
                // 0x7203 is the only code listed from the 0x72 group.
                case 0x7203: result = "The access right code is invalid or please apply for an access right code"; break;

                // This 0x74xx group holds packet-level and PLC-state errors: wrong length, form,
                // checksum or characters, run or lock state, Flash writing, board or slot range,
                // and timeout.
                case 0x7401: result = "The command in the packet is undefined"; break;
                case 0x7402: result = "The packet is longer than the max length"; break;
                case 0x7403: result = "The packet is shorter than the min length"; break;
                case 0x7404: result = "The packet form is incorrect"; break;
                case 0x7405: result = "The value of the byte length is incorrect"; break;
                case 0x7406: result = "The checksum is incorrect"; break;
                case 0x7407: result = "There are non-ASCII characters at this command"; break;
                case 0x7408: result = "PLC is Run mode"; break;
                case 0x7409: result = "PLC is locked"; break;
                case 0x740A: result = "Fail when data is written into Flash or data is being written in to Flash"; break;
                case 0x740B: result = "Error when data is being written into Flash and Reset & System Clear is triaged"; break;
                case 0x740C: result = "Board No. is out of range"; break;
                case 0x740D: result = "Slot No. is out of range"; break;
                case 0x740F: result = "Communication timeout"; break;

                // This 0x82xx group holds parameter and setting errors. Several entries list two
                // numbered meanings, because one code covers both cases.
                case 0x8201: result = "Parameter area code is wrong"; break;
                case 0x8202: result = "Beginning word is out of range"; break;
                case 0x8203: result = "No. of words is out of range"; break;
                case 0x8204: result = "Factory/Parameter initial fail"; break;
                case 0x8205: result = "Beginning record no. is out of range"; break;
                case 0x8206: result = "No. of records is out of range"; break;
                case 0x8207: result = "(1) Download Code has taken by a user, (2) Access right code has taken by a user"; break;
                case 0x8208: result = "(1) Download Code is incorrect, (2) Access right code is incorrect"; break;
                case 0x8209: result = "(1) Data Type is invalid, (2) Status is invalid"; break;
                case 0x820A: result = "Operation status is incorrect"; break;
                case 0x820B: result = "Ethernet setting error"; break;
                case 0x820C: result = "There is not any data downloaded"; break;
                case 0x820D: result = "The checksum of Parameter is incorrect"; break;
                case 0x820E: result = "The protocol settings error"; break;
                case 0x820F: result = "The slave ID is incorrect"; break;
                case 0x8210: result = "The Port Hardware is incorrect"; break;
                case 0x8211: result = "The Response time is wrong"; break;
                case 0x8212: result = "The Retry time is wrong"; break;

                // The entries run from 0x8215 to 0x821F with no gaps.
                case 0x8215: result = "The value of Interrupt time 1 is incorrect"; break;
                case 0x8216: result = "The value of Interrupt time 2 is incorrect"; break;
                case 0x8217: result = "The value of Interrupt time 3 is incorrect"; break;
                case 0x8218: result = "The value of Interrupt time 4 is incorrect"; break;
                case 0x8219: result = "The value of WTD is incorrect"; break;
                case 0x821A: result = "The Scan time is wrong"; break;
                case 0x821B: result = "The device address of Remote settings is incorrect"; break;
                case 0x821C: result = "Log Type is incorrect"; break;
                case 0x821D: result = "The value of Latched device is incorrect"; break;
                case 0x821E: result = "Y state when CPU stop is incorrect"; break;
                case 0x821F: result = "The value of Communication Loading of scan time is incorrect"; break;

                // 0x8234, 0x8236 and 0x823D are not listed, so those values take the default text.
                case 0x8230: result = "Illegal IP Address"; break;
                case 0x8231: result = "Illegal Netmask Address"; break;
                case 0x8232: result = "Illegal Gateway Address"; break;
                case 0x8233: result = "IP Address Filter Error"; break;
                case 0x8235: result = "Static ARP Filter Error"; break;
                case 0x8237: result = "Illegal network no"; break;
                case 0x8238: result = "Illegal node no"; break;
                case 0x8239: result = "Email setting error"; break;
                case 0x823A: result = "Trigger setting error"; break;
                case 0x823B: result = "TCP socket setting error"; break;
                case 0x823C: result = "UDP socket setting error"; break;
                case 0x823E: result = "Web setting error"; break;

                // All 42 values from 0x8401 to 0x842A share one message. The code value itself is
                // the only thing that tells them apart, so a caller that needs the exact value
                // must keep the int and not only this text.
                case 0x8401: case 0x8402: case 0x8403: case 0x8404: case 0x8405: case 0x8406:
                case 0x8407: case 0x8408: case 0x8409: case 0x840A: case 0x840B: case 0x840C:
                case 0x840D: case 0x840E: case 0x840F: case 0x8410: case 0x8411: case 0x8412:
                case 0x8413: case 0x8414: case 0x8415: case 0x8416: case 0x8417: case 0x8418:
                case 0x8419: case 0x841A: case 0x841B: case 0x841C: case 0x841D: case 0x841E:
                case 0x841F: case 0x8420: case 0x8421: case 0x8422: case 0x8423: case 0x8424:
                case 0x8425: case 0x8426: case 0x8427: case 0x8428: case 0x8429: case 0x842A:
                    result = "Error occurred location of request block"; break;

                // These two 0x84xx codes sit outside the 0x8401 to 0x842A block and have their own
                // texts.
                case 0x84FD: result = "The start address field is incorrect"; break;
                case 0x84FE: result = "The device amount field is incorrect"; break;

                // 0x8521, 0x8571 and 0x8581 all return the same "Area code is incorrect" text, so
                // the message alone cannot tell these three groups apart.
                case 0x8521: result = "Area code is incorrect"; break;
                case 0x8523: result = "CPU No or Module No error"; break;

                // BID and SID are used here as the code's messages give them.
                case 0x8541: result = "BID is out of range"; break;
                case 0x8542: result = "SID is out of range"; break;
                case 0x8543: result = "Data area is incorrect"; break;
                case 0x8544: result = "Beginning address is incorrect"; break;
                case 0x8545: result = "Word count is incorrect"; break;

                // Several messages in this group name the area code (0000H to 0003H) that the
                // error applies to.
                case 0x8571: result = "Area code is incorrect"; break;
                case 0x8572: result = "Area code 0000H, MPU module or Remote Module amount is out of range"; break;
                case 0x8573: result = "Area code 0001H, BID or SID error"; break;
                case 0x8574: result = "Area code 0001H, Module amount error"; break;
                case 0x8575: result = "Area code 0001H, slot config data error"; break;
                case 0x8576: result = "I/O config checksum error"; break;
                case 0x8577: result = "Area code 0002H, I/O config quantity error"; break;
                case 0x8578: result = "Area code 0003H, BID or SID error"; break;
                case 0x8579: result = "Area code 0003H, config data checksum error"; break;

                case 0x8581: result = "Area code is incorrect"; break;
                case 0x8583: result = "BID or SID error"; break;

                // 0x8E02 is the only code listed from the 0x8E group.
                case 0x8E02: result = "Area Code is wrong"; break;

                // This single code covers a wrong Board ID or Slot ID in either direction between
                // CPU and IO modules.
                case 0xA101: result = "(1) Error when CPU module sends an IO module a command with an incorrect Board ID or Slot ID, (2) Error when an IO module sends a CPU modules a command with an incorrect Board ID or Slot ID"; break;

                // X4 pads to at least four uppercase hex digits. For example, 0x12 gives "0x0012"
                // and 0x12345 gives "0x12345". A negative input such as -1 is printed as its
                // 32-bit pattern, "0xFFFFFFFF".
                default: result = "Unknow Exception Code: 0x" + string.Format("{0:X4}", ExceptionCode); break;
            }
            // The result is always a non-empty string, so callers can display it directly.
            return result;
        }
}

}
