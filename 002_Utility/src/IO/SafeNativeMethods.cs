using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace Utility.IO
{
    /// <summary>
    /// 안전한 인클루드 서비스 메소드
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static class SafeNativeMethods
    {
        /// <summary>
        /// 문자열 얻기
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="def"></param>
        /// <param name="retVal"></param>
        /// <param name="size"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        public static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, String filePath);

        /// <summary>
        /// 정수 얻기
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="def"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        public static extern int GetPrivateProfileInt(string section, string key, int def, String filePath);

        /// <summary>
        /// 쓰기
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="val"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// 바이트 배열로 얻기
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="def"></param>
        /// <param name="retArray"></param>
        /// <param name="size"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringW", CharSet = CharSet.Unicode, SetLastError = false)]
        public static extern uint GetPrivateProfileStringByByteArray(string section,
            string key, string def, byte[] retArray, uint size, string filePath);
        
        /// <summary>
        /// 바이트 배열로 얻기
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="def"></param>
        /// <param name="retArray"></param>
        /// <param name="size"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        public static extern int GetPrivateProfileString(String section, String key, String def, Byte[] retArray, int size, String filePath);

        /// <summary>
        /// 바이트 배열로 섹션 얻기
        /// </summary>
        /// <param name="section"></param>
        /// <param name="retArray"></param>
        /// <param name="size"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
        public static extern int GetPrivateProfileSection(String section, Byte[] retArray, int size, String filePath);

        /// <summary>
        /// 섹션 배열 얻기
        /// </summary>
        /// <param name="retVal"> 버퍼</param>
        /// <param name="size"> 버퍼 사이즈</param>
        /// <param name="filePath"> INI 파일명</param>
        /// <returns> 복사된 문자의 개수(NULL 포함)</returns>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern uint GetPrivateProfileSectionNames(
            [In] IntPtr retVal, 
            [In] uint size, 
            String filePath);
    }
}
