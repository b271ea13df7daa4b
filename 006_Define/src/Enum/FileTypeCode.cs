using System;

namespace Define.Enum
{
    /// <summary>
    /// Flags: combine with | to accept several description file types, with None as zero.
    /// </summary>
    [Flags]
    public enum FileTypeCode
    {
        None = 0,
        DDF = 1, //DDF檔
        EIP_EDS = 2, //EIP_EDS檔
        ESI = 4, //ESI檔
        IODD = 8 //IODD檔
    }
}
