/*
 * Result categories and encode/decode contracts for a framed protocol; IProtocol joins both
 * directions and adds a type name and a settable station number.
 */
namespace Communication.Protocol
{
    public enum ResultType
    {
        CompleteData,
        ScopeData,
        IncompleteData,
        ErrorData,
        ExceptionData
    }

    public interface ITxEncoder
    {
        int Encode(byte[] source, out byte[] destination);
    }

    public interface IRxDecoder
    {
        ResultType Decode(byte[] buffer, int length, out byte[] resultBuffer, out int resultLength, out int exceptionCode);
    }

    public interface IProtocol : ITxEncoder, IRxDecoder
    {
        string Type { get; }
        int StationNumber { get; set; }
    }
}
