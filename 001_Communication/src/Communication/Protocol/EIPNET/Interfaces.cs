/*
 * Contracts for turning message objects into bytes, parsing them back from an offset, and moving
 * raw bytes across a link.
 */
using System.Net.Sockets;

namespace Communication.Protocol.EIPNET
{
    internal interface IPackable
    {
        byte[] Pack();
    }

    internal interface IExpandable
    {
        void Expand(byte[] DataArray, int Offset, out int NewOffset);
    }

    interface IDataLinkLayer
    {
        void SendData(byte[] data);

        byte[] ReceiveData();
    }
}
