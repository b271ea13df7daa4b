using System;

namespace ASD.Communication.Protocol
{
    /// <summary>
    /// Parsers push decoded samples into Scope. Reset drops any partial parse state, so the next
    /// stream does not continue an earlier packet.
    /// </summary>
    public interface IScopeDataParser
    {
        IScope Scope { get; }
        
        /// <summary>
        /// 一包数据示波器数据个数
        /// </summary>
        int NumPerPoint { get; set; }

        /// <summary>
        /// 示波器数据解析
        /// </summary>
        /// <param name="Buffer">数据缓冲区</param>
        /// <param name="Length">数据长度</param>
        void ScopeDataParse(byte[] Buffer, int Length);
        
        /// <summary>
        /// 重置解析状态
        /// </summary>
        void Reset();
    }
}
