/*
 * Checks the RFID_Read status codes, card presence, serial-number set and get, and failure-reason
 * lookup, plus a full RF500 select, authenticate, write and read sequence. Reader state carries
 * across tests, so the written block and serial are read back in the same test.
 */
using System;
using Xunit;
using Zenvivex.WinUI;

namespace Tests
{
    public class ReaderTests
    {
        private static readonly byte[] FactoryKey = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        /// <summary>
        /// Differs from FactoryKey only in the last byte, enough to fail authentication.
        /// </summary>
        private static readonly byte[] WrongKey = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00 };

        [Fact]
        public void RfidBlockStatusMapping()
        {
            var reader = RFID_Read.Instance;
            byte[] data = new byte[16];
            data[0] = 0x42;
            data[15] = 0x24;
            byte[] read = new byte[16];
            Assert.Equal((int)Error.RetSuccess, reader.WriteBlock(0, 20, 1, FactoryKey, data));
            Assert.Equal((int)Error.RetSuccess, reader.ReadBlock(0, 20, 1, FactoryKey, read));
            Assert.Equal(data, read);
            // A wrong key maps to FalseRead on reads and FalseWrite on writes, instead of a raw
            // driver code.
            Assert.Equal((int)Error.FalseRead, reader.ReadBlock(0, 20, 1, WrongKey, read));
            Assert.Equal((int)Error.FalseWrite, reader.WriteBlock(0, 20, 1, WrongKey, data));
        }

        [Fact]
        public void RfidCardIsThere()
        {
            Assert.True(RFID_Read.Instance.BKIC_IsExistCard());
        }

        [Fact]
        public void RfidSerialNumber()
        {
            // The zero-filled serial is rejected with ErrorParams; a non-zero one is accepted and
            // read back by GetSnr.
            Assert.Equal((int)Error.ErrorParams, RFID_Read.Instance.SetSnr(new byte[4], new byte[16]));
            Assert.Equal(0, RFID_Read.Instance.SetSnr(new byte[] { 7, 0, 0, 1 }, new byte[16]));
            byte[] serial = new byte[4];
            Assert.Equal(0, RFID_Read.Instance.GetSnr(serial));
            Assert.Equal(new byte[] { 7, 0, 0, 1 }, serial);
        }

        [Theory]
        [InlineData("8C", "认证失败....")]
        [InlineData("8c", " ")]
        [InlineData("00", " ")]
        public void RfidFalseReason(string code, string message)
        {
            // The code lookup is case-sensitive: "8c" and unknown codes both give a single space.
            Assert.Equal(message, RFID_Read.Instance.FalseReason(code));
        }

        [Fact]
        public void Rf500RoundTrip()
        {
            IntPtr icdev = RF500.rf_init(1, 9600);
            UInt16[] tagType = new UInt16[1];
            UInt32[] snr = new UInt32[1];
            byte[] data = new byte[16];
            data[3] = 0x5A;
            byte[] read = new byte[16];
            Assert.Equal(0, RF500.rf_request(icdev, 1, tagType));
            Assert.Equal(0, RF500.rf_anticoll(icdev, 0, snr));
            Assert.Equal(0, RF500.rf_select(icdev, snr[0], new byte[4]));
            // Block 5 lies in sector 1 (5 / 4 = 1), so the key is loaded and authenticated for
            // sector 1.
            Assert.Equal(0, RF500.rf_load_key(icdev, 0, 1, FactoryKey));
            Assert.Equal(0, RF500.rf_authentication(icdev, 0, 1));
            Assert.Equal(0, RF500.rf_write(icdev, 5, data));
            Assert.Equal(0, RF500.rf_read(icdev, 5, read));
            Assert.Equal(data, read);
            RF500.rf_exit(icdev);
        }
    }
}
