namespace GarsaTia.TK
{
    /// <summary>
    /// Registers of an online parameter write, as the CH1 handlers of TKParaSetFrm pass them to
    /// the online writes: a parameter page (CRParentAddress) and the CR number inside it.
    /// </summary>
    public enum CRParentAddress
    {
        Channel_SetValue_Parameter = 0,
        Channel_Done_Parameter = 0,
        Channel_Control_Parameter = 1,
    }

    public enum ChannelSetValueParameterAddress
    {
        SetValue = 4,
    }

    public enum ChannelDoneParameterAddress
    {
        TempDif = 13,
        StableWidth = 14,
        StableTime = 15,
        UpperLimitation = 25,
        LowerLimitation = 26,
        COF = 31,
        show_PV = 41,
    }

    public enum ChannelControlParameterAddress
    {
        Mout = 12,
        Alpha = 13,
        KcKp = 14,
        TiKi = 15,
        TdKd = 16,
        TfDfr = 17,
        ErrDeadbandWidth = 20,
        Bias = 21,
        Hystersis = 25,
        Beta = 26,
    }
}
