/*
 * Checks three self-contained helpers. The CRC16-CCITT of a device frame is compared with its
 * known two bytes. The XML options store is written, saved and read back from a temporary file.
 * AES text encryption is checked both ways.
 */
using System;
using System.Configuration.MyConfig;
using System.IO;
using Xunit;

namespace DorriLia.Tests
{
    public class CoreTests
    {
        [Fact]
        public void FrameChecksumMatchesTheDeviceFrame()
        {
            // The device's answer to the connection probe: AB AB 00 02 95 00, then CRC 63 7F.
            byte[] body = { 0xAB, 0xAB, 0x00, 0x02, 0x95, 0x00 };
            // The checksum comes back as two bytes, in the order they follow the frame.
            Assert.Equal(new byte[] { 0x63, 0x7F }, new Security.Crc16Ccitt().ComputeChecksumBytes(body));
        }

        [Fact]
        public void OptionsFileIsWrittenAndReadBack()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                ClsConfig config = new ClsConfig(file);
                // The file does not exist yet, and FileIsTrue must still be true.
                Assert.True(config.FileIsTrue);
                config.Write("Language", "zh-CN");
                config.Write("Module/ShowJalneria", "True");
                config.Save();

                ClsConfig again = new ClsConfig(file);
                Assert.Equal("zh-CN", again.Read("Language", "en-US"));
                Assert.Equal("True", again.Read("Module/ShowJalneria", "False"));
                // A key that was never written gives back the default it is asked with.
                Assert.Equal("dflt", again.Read("Missing", "dflt"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AesRoundTripsItsOwnTextAndRefusesOtherText()
        {
            string secret = MyCryptography.AES.AESEncrypt("Fleet Tool,车队工具");
            Assert.NotEqual("Fleet Tool,车队工具", secret);
            Assert.Equal("Fleet Tool,车队工具", MyCryptography.AES.AESDecrypt(secret));
            // Text that AESEncrypt did not produce decrypts to null instead of throwing.
            Assert.Null(MyCryptography.AES.AESDecrypt("not encrypted text"));
        }
    }
}
