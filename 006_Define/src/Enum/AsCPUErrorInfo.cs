namespace Define.Enum
{
    /// <summary>
    /// Each member is a distinct bit, so several errors can be combined in one value, e.g. SM0 |
    /// SM9 = 5.
    /// </summary>
    public enum AsCPUErrorInfo
    {
        /// <summary>
        /// CPU模块发生错误状态
        /// </summary>
        SM0 = 1 << 0,

        /// <summary>
        /// 检测到超时错误
        /// </summary>
        SM8 = 1 << 1,

        /// <summary>
        /// 网络配置错误
        /// </summary>        
        SM9 = 1 << 2,

        /// <summary>
        /// 参数数据检测和站的不匹配错误
        /// </summary>        
        SM10  = 1 << 3,
    }
}
