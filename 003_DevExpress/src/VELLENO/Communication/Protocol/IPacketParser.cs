namespace VELLENO.Communication.Protocol {
    /// <summary>
    /// 수신된 데이터에서 패킷을 추출(Decode)하고 Decoded Data를 반환함
    /// </summary>
    public interface IRxPacketParser {
        /// <summary>
        /// Decode returns one of the five RxParseResult kinds. The out parameters carry the decoded
        /// bytes, their length and an exception code.
        /// </summary>
        RxParseResult Decode(byte[] buffer, int length, out byte[] resultBuffer, out int resultLength, out int exceptionCode);
        void Reset();

        int DataReadLength { get; }
        int DataStartIndex { get; }
    }

    public interface ITxPacketPreprocessor {
        int Encode(byte[] txBuffer, int length);
    }

    /// <summary>
    /// The letters A to E follow declaration order, so A is 0 and E is 4.
    /// </summary>
    public enum RxParseResult {
        CompleteData,   // A -> 정상 패킷
        ScopeData,      // B -> EOT 아직 안 옴
        IncompleteData, // C -> 불완전 패킷
        ErrorData,      // D -> NAK
        ExceptionData,   // E -> 은 제조사별 정의로 넘김
    }
}
