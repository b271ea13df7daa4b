namespace VELLENO.Communication.Protocol
{
    /// <summary>
    /// Mirrors ResultType member for member. Keep the order the same if one is converted to the
    /// other by cast.
    /// </summary>
    public enum RxParseResult
    {
        CompleteData,
        ScopeData,
        IncompleteData,
        ErrorData,
        ExceptionData
    }

    public interface IRxPacketParser    {
        /// <summary>
        /// 正确接收到的数据长度
        /// </summary>
        int DataReadLength { get; }
        /// <summary>
        /// 数据存储区起始索引
        /// </summary>
        int DataStartIndex { get; }
        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="buffer">原始数据</param>
        /// <param name="length">原始数据长度</param>
        /// <param name="resultBuffer">解析后的数据</param>
        /// <param name="resultLength">解析后的数据长度</param>
        /// <param name="exceptionCode">异常码</param>
        RxParseResult Decode(byte[] buffer, int length, out byte[] resultBuffer, out int resultLength, out int exceptionCode);
        /// <summary>
        /// Clears state kept between Decode calls, including DataReadLength and DataStartIndex.
        /// </summary>
        void Reset();
    }

    /// <summary>
    /// Encode works in place on txBuffer and may return more than length, so callers must allocate
    /// txBuffer with spare room.
    /// </summary>
    public interface ITxPacketPreprocessor
    {
        /// <summary>
        /// 发送数据之前预处理
        /// </summary>
        /// <param name="txBuffer"></param>
        /// <param name="length"></param>
        /// <returns>实际发送的长度，可能比传入的长度大！</returns>
        int Encode(byte[] txBuffer, int length);
    }
}
