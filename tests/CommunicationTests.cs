/*
 * Unit tests pin down the byte layouts of the communication layer without a device: the COMMGR
 * relay envelope that Pack builds and Unpack reads, the offset and count of a UDP send, and the
 * request and reply frames of AhPacketFactory's 0x4254 data-collection read. Only the UDP test
 * opens a socket, and only on loopback.
 */
using System.Net;
using System.Net.Sockets;
using Communication.Connector;
using Communication.Protocol;
using Xunit;

namespace GarsaTia.Tests
{
    public class CommunicationTests
    {
        [Fact]
        public void Commgr_wraps_a_device_frame_in_the_relay_request_header()
        {
            COMMGR comLib = new COMMGR(3, 0x7F000001, 502);
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x02 };

            // Expected layout is 01 00, then driver 3 as 00 03, 0x7F000001 as 7F 00 00 01 and port
            // 502 as 01 F6, all big-endian, then the frame unchanged.
            Assert.Equal(new byte[] { 0x01, 0x00, 0x00, 0x03, 0x7F, 0x00, 0x00, 0x01, 0x01, 0xF6, 0x01, 0x03, 0x00, 0x00, 0x00, 0x02 }, comLib.Pack(frame, frame.Length));
            Assert.Null(comLib.Pack(null, 0));
            Assert.Equal("No data to send to the communication manager", comLib.GetLastError());
        }

        [Fact]
        public void Commgr_unwraps_data_and_no_data_replies()
        {
            COMMGR comLib = new COMMGR(3, 0x7F000001, 502);

            // A 01 01 reply succeeds with no data, while a 01 00 reply yields everything after its
            // two header bytes.
            Assert.True(comLib.Unpack(new byte[] { 0x01, 0x01 }, 2));
            Assert.Empty(comLib.Data);

            byte[] reply = { 0x01, 0x00, 0x01, 0x03, 0x04, 0x00, 0x2A, 0x00, 0x07 };
            Assert.True(comLib.Unpack(reply, reply.Length));
            Assert.Equal(new byte[] { 0x01, 0x03, 0x04, 0x00, 0x2A, 0x00, 0x07 }, comLib.Data);
            Assert.Equal("", comLib.GetLastError());
        }

        [Fact]
        public void Commgr_error_reply_gives_the_message_of_its_code()
        {
            COMMGR comLib = new COMMGR(3, 0x7F000001, 502);

            // The relay error code sits in the fourth byte, and 0x19 has no message of its own.
            Assert.False(comLib.Unpack(new byte[] { 0x01, 0x02, 0x00, 0x05, 0x00 }, 5));
            Assert.Equal("Communication manager exception code 0x05", comLib.GetLastError());
            Assert.False(comLib.Unpack(new byte[] { 0x01, 0x02, 0x00, 0x19, 0x00 }, 5));
            Assert.Equal("Communication manager returned an unknown exception code", comLib.GetLastError());
        }

        [Fact]
        public void Udp_sends_count_bytes_from_the_offset()
        {
            using (UdpClient peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)) { Client = { ReceiveTimeout = 5000 } })
            {
                Udp udp = new Udp(0, (IPEndPoint)peer.Client.LocalEndPoint);
                udp.Open();
                // Count 3 from offset 2, so the peer receives bytes 3, 4 and 5.
                udp.Send(new byte[] { 1, 2, 3, 4, 5, 6 }, 3, 2);
                IPEndPoint from = null;
                Assert.Equal(new byte[] { 3, 4, 5 }, peer.Receive(ref from));
                udp.Close();
            }
        }

        [Fact]
        public void AhPacketFactory_packs_a_data_collection_read_and_unpacks_its_reply()
        {
            AhPacketFactory factory = new AhPacketFactory();
            factory.Set4254FuncParams(1, 0, 2, 3, 0x10, 2);

            // The 00 0A field counts the ten bytes after it, and the reply's 00 08 likewise covers
            // the eight bytes that end in the four data bytes.
            Assert.Equal(new byte[] { 0x01, 0x42, 0x54, 0x00, 0x0A, 0x00, 0x02, 0x00, 0x03, 0x00, 0x00, 0x00, 0x10, 0x00, 0x02 }, factory.Pack());
            Assert.True(factory.Unpack(new byte[] { 0x01, 0x42, 0x54, 0x00, 0x08, 0x00, 0x02, 0x00, 0x02, 0x12, 0x34, 0x56, 0x78 }));
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78 }, factory.ResponseBlock.Data);
            // 0xC2 is 0x42 with the 0x80 bit set, marking an error reply whose code 0x02 gives the
            // message below.
            Assert.False(factory.Unpack(new byte[] { 0x01, 0xC2, 0x54, 0x82, 0x02 }));
            Assert.Equal("Beginning word is out of range", factory.GetLastError());
        }
    }
}
