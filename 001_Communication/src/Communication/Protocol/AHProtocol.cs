namespace Communication.Protocol
{
    /// <summary>
    /// The numbering jumps from 0x07 to 0x10. Values are cast to ushort, so keep existing numbers
    /// when adding members.
    /// </summary>
    public enum AHDataArea : ushort
    {
        IOModuleScan = 0x00,
        FactoryArea = 0x01,
        SCMProgramArea = 0x02,
        GCodeArea = 0x03,
        FromTo = 0x04,
        DevicenetArea = 0x05,
        ModuleSetting2DMap = 0x06,
        EthernetArea = 0x07,

        ModuleInformation = 0x10,
        ModuleDiagnosis = 0x11,
        CPUModuleHWTest = 0x12,
        DataExchangeSet = 0x13,
        RemoteIOConfig = 0x14,

        QIPCommand = 0x15,
        CANopenBuilder = 0x16,
    }

    /// <summary>
    /// Action codes for the auto-detect sequence: start it, poll its status, or cancel it.
    /// </summary>
    public enum AHActionType : ushort
    {
        ExecuteAutoDetect = 0,
        CheckAutoDetectStatus = 1,
        CancelAutoDetect = 2,
    }

    public enum AH_4252_AUTO_DETECT_STATUS : int
    {
        Disable = 0,
        Run = 1,
        Stop = 2,
    }

    /// <summary>
    /// Function codes of the AH frame; each value is the number in the name of its Set42xx setter.
    /// </summary>
    public enum AHProtocolFrame : ushort
    {
        PG_PROGRAM = 0x4211,
        PG_ACTIVE = 0x4212,
        PG_WRITE = 0x4221,
        PG_READ = 0x4222,
        PG_SET_STATUS = 0x4224,
        PG_RESERVE = 0x4228,
        PG_DIAGNOSTIC = 0x4229,
        PG_CLRDIAG = 0x422A,
        PG_FUNCBLOCKOPER = 0x4252,
        PG_DATACOLLECT_SETTING = 0x4253,
        PG_DATACOLLECT_GET = 0x4254,
        PG_NETWORKMANAGER = 0x4255,
        PG_SET_IO_TABLE = 0x4257,
        PG_CONFIGURATION = 0x4258,
    }

    /// <summary>
    /// Area codes of the I/O table write (0x4257) and configuration read (0x4258) frames.
    /// </summary>
    public enum AreaCodeMasterFule : ushort
    {
        AreaCode00 = 0x0000,
        AreaCode01 = 0x0001,
        AreaCode02 = 0x0002,
        AreaCode03 = 0x0003,
        AreaCode04 = 0x0004,
        AreaCode05 = 0x0005,
        AreaCode06 = 0x0006,
        AreaCode10 = 0x0010,
        AreaCode12 = 0x0012,
    }

    /// <summary>
    /// Action types of the clear/reserve frame (0x4228): Set4228FuncParams0000 clears, Set4228FuncParams0001 reserves.
    /// </summary>
    public enum ClearAndResveFuncCode : ushort
    {
        CLEAR = 0x0000,
        RESERVE = 0x0001,
    }
}
