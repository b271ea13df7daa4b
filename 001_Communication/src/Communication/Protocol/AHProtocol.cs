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
}
