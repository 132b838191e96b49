using CheckSum;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    public class CrcTests
    {
        [Fact]
        public void Block_with_its_checksum_checks_to_zero_and_a_changed_or_erased_block_does_not()
        {
            CRC crc = new CRC();
            byte[] page = new byte[32];
            for (int i = 0; i < 31; i++) page[i] = (byte)(i * 37 + 5);
            page[31] = crc.GetChecksum(page, 0, 31);
            Assert.Equal(0, crc.GetChecksum(page, 0, 32));

            // A cable frame: byte 0 (0x55) lies outside the sum, the end index is exclusive.
            byte[] frame = { 0x55, 0x06, 0x05, 0xFF, 0xFF, 0xFF, 0x03, 0x00 };
            frame[7] = crc.GetChecksum(frame, 1, 7);
            Assert.Equal(0, crc.GetChecksum(frame, 1, 8));

            page[3] ^= 0x10;
            Assert.NotEqual(0, crc.GetChecksum(page, 0, 32));

            byte[] erased = new byte[32];
            for (int i = 0; i < 32; i++) erased[i] = 0xFF;
            Assert.NotEqual(0, crc.GetChecksum(erased, 0, 32));
        }
    }
}
