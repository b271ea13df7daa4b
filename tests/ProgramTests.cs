using System.IO;
using Ini = Delta.IO.Ini;
using GarsaTia.Communication;
using Xunit;

namespace GarsaTia.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Pack returns station, function, address and count as big-endian words, with no checksum:
        /// 0x1005 becomes 0x10, 0x05.
        /// </summary>
        [Fact]
        public void A_03_read_request_is_station_function_address_and_word_count()
        {
            TKPacketFactory tk = new TKPacketFactory();
            tk.Set03FuncParams(1, 0x1005, 2);
            Assert.Equal(new byte[] { 0x01, 0x03, 0x10, 0x05, 0x00, 0x02 }, tk.Pack(null, 0));
        }

        [Fact]
        public void A_10_write_request_carries_the_byte_count_and_the_data()
        {
            TKPacketFactory tk = new TKPacketFactory();
            tk.Set10FuncParams(2, 0x0F09, 2);
            byte[] data = { 0x00, 0x05, 0x00, 0x01 };
            // The byte count 4 is the data length, i.e. 2 words × 2 bytes.
            Assert.Equal(new byte[] { 0x02, 0x10, 0x0F, 0x09, 0x00, 0x02, 0x04, 0x00, 0x05, 0x00, 0x01 }, tk.Pack(data, data.Length));
        }

        [Fact]
        public void A_read_reply_gives_its_words_and_leaves_the_rest_of_the_buffer()
        {
            TKPacketFactory tk = new TKPacketFactory();
            tk.Set03FuncParams(1, 0, 2);
            tk.Pack(null, 0);
            // The buffer is longer than the reply. Unpack must take only the 4 bytes the byte
            // count names and ignore the trailing zeros.
            byte[] reply = new byte[20];
            new byte[] { 0x01, 0x03, 0x04, 0x04, 0x4F, 0x00, 0x01 }.CopyTo(reply, 0);
            Assert.True(tk.Unpack(reply));
            Assert.Equal(new byte[] { 0x04, 0x4F, 0x00, 0x01 }, tk.ResponseBlock.Data);
        }

        [Fact]
        public void An_exception_reply_or_a_short_reply_is_refused()
        {
            TKPacketFactory tk = new TKPacketFactory();
            tk.Set03FuncParams(1, 0, 2);
            Assert.True(tk.Unpack(new byte[] { 0x01, 0x03, 0x04, 1, 2, 3, 4 }));
            // A function code with its high bit set (0x83) is a Modbus exception reply; it is
            // refused and Data is cleared.
            Assert.False(tk.Unpack(new byte[] { 0x01, 0x83, 0x02 }));
            Assert.Null(tk.ResponseBlock.Data);
            // The byte count says 4, but only 2 data bytes follow.
            Assert.False(tk.Unpack(new byte[] { 0x01, 0x03, 0x04, 1, 2 }));
        }

        [Fact]
        public void An_ini_value_written_is_read_back_whatever_the_case_of_the_names()
        {
            // A random temp file per run, deleted in finally even when an assert fails.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
            try
            {
                Ini ini = new Ini(path);
                ini.Write("Main Machine", "Stat No", "3");
                ini.Write("Main Machine", "Language", "en-US");
                // The same key is written twice; the later value must win.
                ini.Write("Main Machine", "Stat No", "7");
                Assert.Equal(7, ini.ReadInteger("main machine", "STAT NO", 1));
                // A fresh instance reads the file, so the value must have been persisted, not only
                // held by the first instance.
                Assert.Equal("en-US", new Ini(path).ReadIni("Main Machine", "Language", 500));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void A_missing_ini_key_gives_the_default()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
            try
            {
                Ini ini = new Ini(path);
                Assert.Equal("Default Str", ini.ReadString("PAGE0", "11", "Default Str", 500));
                // Another key in the same section must not satisfy the lookup of a missing one.
                ini.Write("PAGE0", "12", "x");
                Assert.Equal("Default Str", ini.ReadString("PAGE0", "11", "Default Str", 500));
                // A missing section gives the integer default too.
                Assert.Equal(1, ini.ReadInteger("PAGE1", "12", 1));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
