namespace Delta.Communication.Protocol
{
    /// <summary>
    /// Numeric values are fixed; 0 means the detection is disabled.
    /// </summary>
    public enum AH_4252_AUTO_DETECT_STATUS
    {
        Disable = 0,
        Run = 1,
        Stop = 2,
    }
}
