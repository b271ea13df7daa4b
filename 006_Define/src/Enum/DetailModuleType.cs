using System.ComponentModel;
namespace Define.Enum
{
    /// <summary>
    /// Unknown is zero, so an unset module type reads as Unknown. CPU and MIO carry no Description,
    /// so code reading that attribute cannot rely on it for every member. Values follow declaration
    /// order, so new members belong at the end.
    /// </summary>
    public enum DetailModuleType
    {
        Unknown,

        /// <summary>
        /// CPU模块
        /// </summary>
        CPU,

        /// <summary>
        /// 电源模块
        /// </summary>
        [DescriptionAttribute("PWR")]
        Power,

        /// <summary>
        /// IO模块
        /// </summary>
        [DescriptionAttribute("DIO")]
        DIO,

        /// <summary>
        /// IO模块
        /// </summary>
        [DescriptionAttribute("AIO")]
        AIO,

        /// <summary>
        /// 网络模块
        /// </summary>
        [DescriptionAttribute("NIO")]
        NIO,

        /// <summary>
        /// 混合模块
        /// </summary>
        MIO,

        /// <summary>
        /// 通讯模块（中文：加载到总线底板上的模块）
        /// </summary>
        [DescriptionAttribute("COMM_CARD")]
        COMM_CARD,
    }
}
