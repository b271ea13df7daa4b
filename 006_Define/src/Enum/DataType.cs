using System.ComponentModel;
namespace Define.Enum
{
    /// <summary>
    /// Members without an explicit value number upward from zero in declaration order, so inserting
    /// one shifts every later value. Only some members carry a Description; code reading that
    /// attribute must handle members that have none.
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// 输入继电器
        /// </summary>
        [DescriptionAttribute("X")]
        X,

        /// <summary>
        /// 输出继电器
        /// </summary>
        [DescriptionAttribute("Y")]
        Y,

        /// <summary>
        /// 辅助继电器
        /// </summary>
        [DescriptionAttribute("M")]
        M,

        /// <summary>
        /// 特殊辅助继电器
        /// </summary>
        SM,

        /// <summary>
        /// 步进继电器
        /// </summary>
        SR,

        /// <summary>
        /// 数据寄存器
        /// </summary>
        [DescriptionAttribute("D")]
        D,

        /// <summary>
        /// B, W, V and L keep the numbering continuous; reordering them changes the values of S
        /// through TK.
        /// </summary>
        B,

        W,

        V,

        L,

        /// <summary>
        /// S步进器
        /// </summary>
        S,

        /// <summary>
        /// 定时器深度
        /// </summary>
        T,

        /// <summary>
        /// 定时器网度
        /// </summary>
        TB,

        /// <summary>
        /// 计数器深度
        /// </summary>
        C,


        /// <summary>
        /// 计数器深度
        /// </summary>        
        CB,


        /// <summary>
        ///高速计数器深度
        /// </summary>        
        HC,


        /// <summary>
        /// 高速计数器深度
        /// </summary>        
        HCB,

        /// <summary>
        /// 扩展寄存器深度
        /// </summary>
        E,

        /// <summary>
        /// 特殊继电器
        /// </summary>
        TK,

        /// <summary>
        /// 无
        /// </summary>
        [DescriptionAttribute("")]
        NONE = 0xffff,
    }
}
