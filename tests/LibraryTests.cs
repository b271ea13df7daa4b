using System;
using Define.Enum;
using Define.Protocol.HWCONFIG;
using Resource.Resx;
using Xunit;

namespace GarsaTia.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void MultiLanguage_finds_a_key_and_gives_no_text_for_an_unknown_one()
        {
            Assert.Equal("Error", MultiLanguage.GetString("Language", "ERROR"));
            Assert.False(string.IsNullOrEmpty(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E1")));
            Assert.True(string.IsNullOrEmpty(MultiLanguage.GetString("Language", "NO_SUCH_KEY")));
            // An empty key throws, while an unknown key only gives no text.
            Assert.ThrowsAny<ArgumentException>(() => MultiLanguage.GetString("Language", ""));
        }

        [Fact]
        public void Ddf_mapping_reads_enum_descriptions_and_signatures()
        {
            Assert.Equal(RegisterType.Y_Register, DdfMappingTable.GetRegisterType(RegisterClass.Register, "y"));
            Assert.Equal(RegisterType.Y_Coil, DdfMappingTable.GetRegisterType(RegisterClass.Coil, "Y"));
            // Throws.Assert wants exactly Exception here, not a subclass; "y" and "Y" are both
            // accepted above.
            Assert.Throws<Exception>(() => DdfMappingTable.GetRegisterType(RegisterClass.Register, "Q"));
            Assert.Equal(DeviceType.AH_Series, DdfMappingTable.GetRemoteDeviceTypeEnumByByteArray(new byte[] { 0xEE, 0xEE, 0, 0, 0, 0, 1, 0 }));
        }
    }
}
