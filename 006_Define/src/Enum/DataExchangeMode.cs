namespace Define.Enum
{
    /// <summary>
    /// ProgramControl is zero, so it is the default mode when nothing is set.
    /// </summary>
    public enum DataExchangeMode
    {
        /// <summary>
        /// 程序控制
        /// </summary>
        ProgramControl,

        /// <summary>
        /// PLC Run
        /// </summary>
        PLCRun,

        /// <summary>
        /// Always Enable
        /// </summary>
        AlwaysEnable
    }
}
