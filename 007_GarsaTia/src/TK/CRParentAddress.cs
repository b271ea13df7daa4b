namespace GarsaTia.TK
{
    /// <summary>
    /// Registers of an online parameter write from the CH2 handlers of TKParaSetFrm: a parameter
    /// page (CRParentAddress) and the CR number inside it, the CR numbers being those the CH1
    /// handlers use. CH2's registers lie 224 above CH1's, and the online write
    /// (Write_CRValue_CommandPackage) knows two CH2 pairs: page 0 CR 5, the CH2 set value, and
    /// page 11 CR 12, register 268 = CH1's 44 + 224, the CH2 output. The CH2 done-parameter page is
    /// 7 (CH1's page 0 + 224 / 32); no CH1 page is used, so a CH2 value never lands in CH1.
    /// </summary>
    public enum CRParentAddress
    {
        Channel_SetValue_Parameter = 0,
        Channel_Done_Parameter = 7,
        Channel_Control_Parameter = 11,
    }

    public enum ChannelSetValueParameterAddress
    {
        SetValue = 5,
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
