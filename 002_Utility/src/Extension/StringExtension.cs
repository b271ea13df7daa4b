using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;

namespace Utility.Extension
{
    /// <summary>
    /// 문자열 확장
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// IP주소 -> uint 변환
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool IpAddressToUint(this string ipAddress, out uint result)
        {
            result = 0;

            if(!IsValidateIp(ipAddress))
            {
                return false;
            }

            byte[] bytes = null;

            if (!IpAddressToByte(ipAddress, out bytes))
            {
                return false;
            }
            
            result = BitConverter.ToUInt32(bytes, 0);
            return true;
        }

        /// <summary>
        /// IP주소 -> byte[]
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="results"></param>
        /// <returns></returns>
        public static bool IpAddressToByte(this string ipAddress, out byte[] results)
        {
            results = null;

            if(!IsValidateIp(ipAddress))
            {
                return false;
            }
            
            var ip = IPAddress.Parse(ipAddress);
            
            if (ip == null)
            {
                return false;
            }

            byte[] bytes = ip.GetAddressBytes();

            if (bytes == null)
            {
                return false;
            }

            // The address is reversed so index 0 holds the last octet; IpAddressToUint and
            // IpByteToStr rely on this order.
            Array.Reverse(bytes);

            results = bytes;

            return true;
        }

        /// <summary>
        /// IP주소 검증
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <returns></returns>
        private static bool IsValidateIp(string ipAddress)
        {
            if (ipAddress == null)
            {
                return false;
            }

            Regex regex = new Regex(@"^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$",
                RegexOptions.Singleline | RegexOptions.IgnoreCase);
            var match = regex.Match(ipAddress);

            if (!match.Success)
            {
                return false;
            }

            return true;
        }

        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            return source.IndexOf(toCheck, comp) >= 0;
        }

        /// <summary>
        /// 16진수 문자열을 Int32형식으로 변환
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static Int32 ConvertHexStringToInt32(this string hexString)
        {
            return Convert.ToInt32(hexString, 16);
        }

        /// <summary>
        /// 16진수 문자열을 Uint16형식으로 변환
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static UInt16 ConvertHexStringToUInt16(this string hexString)
        {
            return Convert.ToUInt16(hexString, 16);
        }

        /// <summary>
        /// 16진수 문자열을 Uint32형식으로 변환
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static UInt32 ConvertHexStringToUInt32(this string hexString)
        {
            return Convert.ToUInt32(hexString, 16);
        }

        /// <summary>
        /// 16진수 문자열을 Int64형식으로 변환
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static Int64 ConvertHexStringToInt64(this string hexString)
        {
            return Convert.ToInt64(hexString, 16);
        }

        /// <summary>
        /// 문자열중 startsWith 문자열 삭제
        /// </summary>
        /// <param name="target"></param>
        /// <param name="trimString"></param>
        /// <returns></returns>
        public static string TrimStart(this string target, string trimString)
        {
            string result = target;
            // Strips every repeat, not just one: "0X0X1F" becomes "1F". An empty trimString never
            // stops matching, so the loop does not end.
            while (result.StartsWith(trimString))
            {
                result = result.Substring(trimString.Length);
            }

            return result;
        }

        /// <summary>
        /// 문자열중 endsWith 문자열 삭제
        /// </summary>
        /// <param name="target"></param>
        /// <param name="trimString"></param>
        /// <returns></returns>
        public static string TrimEnd(this string target, string trimString)
        {
            string result = target;

            // Strips every repeat of the suffix; an empty trimString loops forever here too.
            while (result.EndsWith(trimString))
            {
                result = result.Substring(0, result.Length - trimString.Length);
            }

            return result;
        }

        /// <summary>
        /// 16진수 문자열을 BigInteger형식으로 변환
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static BigInteger ToBigInteger(this string hexString)
        {
            // Only text containing "0X" is read as hex; "FF" without a prefix goes through decimal
            // parsing and throws.
            if (hexString.ToUpper().Contains("0X"))
            {
                hexString = hexString.ToUpper().TrimStart("0X");
                // A leading zero keeps AllowHexSpecifier from reading a digit 8 to F as a sign, so
                // "0x80" gives 128.
                return BigInteger.Parse("0" + hexString, NumberStyles.AllowHexSpecifier);
            }
            else
            {
                return BigInteger.Parse(hexString);
            }
        }

        /// <summary>
        /// 16진수 문자열을 바이트배열로 변환
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static byte[] ConvertHexStringToBytes(this string hexString)
        {
            // Every "0x" is removed wherever it appears, not only at the start.
            hexString = hexString.Replace("0x", "");
            hexString = hexString.Replace("0X", "");

            hexString = DataConvert.GetEvenByteLength(hexString);

            // Pairs are read from the left, so "0x1A2B" becomes { 0x1A, 0x2B }.
            return Enumerable.Range(0, hexString.Length).Where(x => x % 2 == 0).
                Select(x => Convert.ToByte(hexString.Substring(x, 2), 16)).ToArray();
        }

        /// <summary>
        /// 16진수 문자열을 ushort[]형식으로 변환
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static ushort[] ConvertHexStringToWords(this string hexString)
        {
            hexString = hexString.Replace("0x", "");
            hexString = hexString.Replace("0X", "");

            var j = 0;

            // Odd lengths get leading zeros up to a whole word: "12345" becomes "00012345", giving
            // { 0x0001, 0x2345 }.
            if (hexString.Length % 4 != 0) {
                j = 4 - hexString.Length % 4;
                hexString = new string('0', j) + hexString;
            }

            int len = hexString.Length;
            ushort[] bytes = new ushort[len / 4];

            for (int i = 0; i < len; i += 4)
            {
                bytes[i / 4] = Convert.ToUInt16(hexString.Substring(i, 4), 16);
            }

            return bytes;
        }

        /// <summary>
        ///  Ip주소 문자열을  Ip값 문자열로 변환
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static string ConvertHexStringToIpAddress(this string hexString)
        {
            return IpUintToStr(Convert.ToUInt32(hexString, 16));
        }


        /// <summary>
        ///  숫자문자열을  Ip값 문자열로 변환
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ConvertStringToIpAddress(this string value)
        {
            return IpUintToStr(uint.Parse( value));
        }

        /// <summary>
        /// Ip주소문자열을 숫자 문자열로 변환
        /// </summary>
        /// <param name="dottedIpAddress"></param>
        /// <returns></returns>
        public static long ConvertIpAddressToNumber(this string dottedIpAddress)
        {
            long toLong = 0;

            if (string.IsNullOrWhiteSpace(dottedIpAddress))
            {
                return 0;
            }

            int index = 0;
            string[] splitArr = dottedIpAddress.Split(new char[] {'.'}, StringSplitOptions.RemoveEmptyEntries);

            if (splitArr.Length != 4)
            {
                return 0;
            }

            index = splitArr.Length - 1;

            for (; index >= 0; index--)
            {
                toLong += (long.Parse(splitArr[index]) % 256) * (long) Math.Pow(256, (3 - index));
            }
            
            return toLong;
        }

        /// <summary>
        /// 16진수 문자열을 float형식으로 변환
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static float ConvertHexStringToFloat(this string hexString)
        {
            // The 32-bit pattern is reinterpreted, not converted: "3F800000" gives 1.0f.
            return BitConverter.ToSingle(BitConverter.GetBytes(ConvertHexStringToInt32(hexString)), 0);
        }

        /// <summary>
        /// 16진수 문자열을 double형식으로 변환
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static double ConvertHexStringToDouble(this string hexString)
        {
            // The 64-bit pattern is reinterpreted: "3FF0000000000000" gives 1.0.
            return BitConverter.ToDouble(BitConverter.GetBytes(ConvertHexStringToInt64(hexString)), 0);
        }

        /// <summary>
        /// Base64문자열을 원본 문자열로 변환
        /// </summary>
        /// <param name="base64String"></param>
        /// <returns></returns>
        public static string ConvertBase64ToString(this string base64String)
        {
            // Trailing NUL padding is dropped before decoding; an all-NUL or blank input gives an
            // empty string instead of throwing.
            if (string.IsNullOrWhiteSpace(base64String.Trim('\0')))
            {
                return string.Empty;
            }
            else
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(base64String.Trim('\0')));
            }
        }

        /// <summary>
        /// 문자열을 Base64문자열로 변환
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ConvertStringToBase64(this string value)
        {
            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(value));

        }

        /// <summary>
        /// Ip값을 Ip주소 문자열로 변환
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <returns></returns>
        internal static string IpUintToStr(UInt32 ipAddress)
        {
            return IpByteToStr(BitConverter.GetBytes(ipAddress), 0);
        }

        /// <summary>
        /// Ip주소 바이트배열의 특정부분을 Ip주소 문자열로 변환
        /// </summary>
        /// <param name="b"></param>
        /// <param name="begin"></param>
        /// <returns></returns>
        private static string IpByteToStr(byte[] b, int begin = 0)
        {
            // b[begin + 3] is printed first, matching the little-endian layout from
            // BitConverter.GetBytes.
            return b[begin + 3] + "." + b[begin + 2] + "." + b[begin + 1] + "." + b[begin];
        }

        /// <summary>
        ///  파라미터번호 값 분리( ex) 2-10|20-24|30 -> 2,3,4,5,6,7,8,9,10,20,21,22,23,24,30)
        /// </summary>
        /// <param name="paramNo"></param>
        /// <returns></returns>
        public static List<int> SplitParamNo(this string paramNo)
        {
            List<int> list = new List<int>();

            // "2-10|20-24|30" yields 2..10, 20..24 and 30. A range whose start is greater than its
            // end adds nothing. Negative numbers cannot be written, because "-" is always read as
            // a range marker.
            if (paramNo.Contains("|") || paramNo.Contains("-"))
            {
                var splitArr = paramNo.Split('|');

                foreach (var item in splitArr)
                {
                    if (!item.Contains("-"))
                    {
                        list.Add(int.Parse(item));
                    }
                    else
                    {
                        var splitArr2 = item.Split('-');
                        var start = int.Parse(splitArr2[0]);
                        var end = int.Parse(splitArr2[1]);

                        // Duplicates across parts are kept, and the order of the input is
                        // preserved.
                        for (int i = start; i <= end; i++)
                        {
                            list.Add(i);
                        }
                    }
                }
            }
            else
            {
                list.Add(int.Parse(paramNo));
            }

            return list;
        }

        /// <summary>
        ///  꼬리 붙이기
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string NewLine(this string s)
        {
            // Always appends CRLF, whatever the platform's newline is.
            return s += "\r\n";
        }

        /// <summary>
        ///  Right 문자열
        /// </summary>
        /// <param name="s"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string Right(this string s, int length)
        {
            // A negative length is treated as 0, giving an empty string.
            length = Math.Max(length, 0);

            if (s.Length > length)
            {
                return s.Substring(s.Length - length, length);
            }
            else
            {
                return s;
            }
        }

        /// <summary>
        ///  Left 문자열
        /// </summary>
        /// <param name="s"></param>
        /// <param name="length"></param>
        /// <returns></returns>

        public static string Left(this string s, int length)
        {
            length = Math.Max(length, 0);

            if (s.Length > length)
            {
                return s.Substring(0, length);
            }
            else
            {
                return s;
            }
        }

        public static string Reverse(this string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }

            char[] chArray = new char[s.Length];

            // Reverses UTF-16 code units, so surrogate pairs come out split.
            for (int i = s.Length - 1, j = 0; i >= 0; i--, j++)
            {
                chArray[j] = s[i];
            }

            return new string(chArray);
        }

        /// <summary>
        ///  Unicode 문자열(16진수)로 변환
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string ConvertHexStringToUnicodeString(this string s)
        {
            byte[] bytes = ConvertHexStringToBytes(s);

            // UTF-16 little-endian decoding; NUL characters are dropped, so zero-padded buffers
            // lose their padding.
            return new string(System.Text.Encoding.Unicode.GetChars(bytes).Where(x => x != 0).ToArray());
        }

        /// <summary>
        ///  Ansi 문자열(16진수)로 변환
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static string ConvertHexStringToAnsiString(this string hexString)
        {
            // Uses the system ANSI code page, so the result depends on the machine's locale.
            return System.Text.Encoding.Default.GetString(ConvertHexStringToBytes(hexString));
        }

        /// <summary>
        /// PASSWORD 뷰로 마스킹
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string ToSecureString(this string source)
        {
            // Null or blank text gives null, not an empty string.
            if (string.IsNullOrWhiteSpace(source))
            {
                return null;
            }

            string token = string.Empty;

            foreach (char c in source.ToCharArray())
            {
                token += "*";
            }

            return token;
        }
    }
}
