using Xunit;

namespace QSFP_DD_Host.Tests
{
    /// <summary>
    /// The window's jobs on the module's memory, on bytes each test writes first.
    /// </summary>
    public class ModuleMemoryTests : ConnectedBoard
    {
        /// <summary>
        /// b_RefreshIdentification_Click_1: pages 00h and 01h decoded.
        /// </summary>
        [Fact]
        public void IdentificationIsDecoded()
        {
            Write(0, 128, 0x18);
            Write(0, 129, Ascii("ACME OPTICS     "));
            Write(0, 145, 0x00, 0x90, 0x65);
            Write(0, 148, Ascii("QDD-400G-FR4    "));
            Write(0, 203, 0x07);
            // 0x6A04 in units of 0.05 nm and 2000 in units of 0.005 nm.
            Write(1, 138, 0x6A, 0x04, 0x07, 0xD0);

            Assert.Equal("ACME OPTICS     ", msa.AscciiDisplay(129, 16, 0));
            Assert.Equal("009065", msa.vendorOUI());
            Assert.Equal("QDD-400G-FR4    ", msa.AscciiDisplay(148, 16, 0));
            Assert.Equal("1357", msa.CenteredWavelength());
            Assert.Equal("10", msa.WavelengthTolerance());
            Assert.Equal("QSFP_DD", msa.ModuleID());
            Assert.Equal("LC", msa.ConnectorID());
            // BitrateVal reads byte 140, SFF-8636's nominal bit rate, which CMIS gives to the
            // vendor name: it is written once the name has been read.
            Write(0, 140, 103);
            Assert.Equal("10300", msa.BitrateVal());
        }

        /// <summary>
        /// RxApplicationSelect writes a two-digit hex code; a character that is not a hex digit
        /// counts as 0.
        /// </summary>
        [Fact]
        public void ApplicationCodeWithANonHexCharacterIsWrittenWithZeroInItsPlace()
        {
            Write(0x10, 145, 0x00);
            msa.RxApplicationSelect(145, "1G");
            Assert.Equal(0x10, msa.I2CRead(145)[0]);
        }

        /// <summary>
        /// Fills bytes from to to of the page with known values and returns the sum of first to
        /// last, the bytes a checksum covers.
        /// </summary>
        private int Fill(int page, int from, int to, int first, int last)
        {
            int sum = 0;
            Assert.True(msa.I2CWrite(127, page));
            for (int address = from; address <= to; address++)
            {
                int value = (address * 3 + 1) & 0xFF;
                Assert.True(msa.I2CWrite(address, value));
                if (address >= first && address <= last)
                {
                    sum += value;
                }
            }
            return sum & 0xFF;
        }

        /// <summary>
        /// b_updateChecksum_Click stores the calculated sum; b_RefreshLoadSave_Click shows the
        /// calculated sum beside the stored byte. Page 00h byte 222 covers 128 to 221 (CMIS), and
        /// byte 221 is not zero here.
        /// </summary>
        [Fact]
        public void Page00hChecksumCovers128To221()
        {
            int expected = Fill(0, 128, 222, 128, 221);
            Assert.Equal(expected, msa.store_CheckSum128_221val() & 0xFF);
            Assert.True(msa.I2CWrite(127, 0));
            Assert.Equal(expected, msa.I2CRead(222)[0]);
            Assert.Equal(expected.ToString("X2"), msa.calc_CheckSum128_221val());
        }

        [Fact]
        public void Page01hChecksumCovers130To254()
        {
            int expected = Fill(1, 128, 255, 130, 254);
            Assert.Equal(expected, msa.store_CheckSum130_254valPage01() & 0xFF);
            Assert.True(msa.I2CWrite(127, 1));
            Assert.Equal(expected, msa.I2CRead(255)[0]);
            Assert.Equal(expected.ToString("X2"), msa.calc_CheckSum130_254valPage01());
        }

        [Fact]
        public void Page02hChecksumCovers128To254()
        {
            int expected = Fill(2, 128, 255, 128, 254);
            Assert.Equal(expected, msa.store_CheckSum128_254valPage02() & 0xFF);
            Assert.True(msa.I2CWrite(127, 2));
            Assert.Equal(expected, msa.I2CRead(255)[0]);
            Assert.Equal(expected.ToString("X2"), msa.calc_CheckSum128_254valPage02());
        }

        /// <summary>
        /// b_WriteSingleByte_Click then b_ReadSingleByte_Click on page 03h; the same address on
        /// pages 02h and 04h keeps its byte.
        /// </summary>
        [Fact]
        public void SingleByteWrittenOnOnePageReadsBackThereOnly()
        {
            Write(2, 200, 0x00);
            Write(4, 200, 0x00);
            string address = "200";
            Assert.True(msa.VerifyAddress(ref address));
            Write(3, 200, 0xA5);

            Assert.True(msa.I2CWrite(0x7F, 3));
            byte read = msa.I2CRead(200)[0];
            Assert.Equal(0xA5, read);
            Assert.Equal("10100101", msa.hex2binary(read.ToString("X2")).PadLeft(8, '0'));
            foreach (int page in new[] { 2, 4 })
            {
                Assert.True(msa.I2CWrite(0x7F, page));
                Assert.Equal(0x00, msa.I2CRead(200)[0]);
            }
        }

        /// <summary>
        /// b_ReadMultiByte_Click from 124 to 130 on page 01h: lower memory, the page register,
        /// then the page.
        /// </summary>
        [Fact]
        public void MultiByteReadCrossesIntoTheSelectedPage()
        {
            Write(1, 124, 0x41, 0x42, 0x43);
            Write(1, 128, 0x44, 0x45, 0x46);
            string start = "124", end = "130";
            Assert.True(msa.VerifyAddress(ref start) && msa.VerifyAddress(ref end));
            int count = int.Parse(end) - int.Parse(start) + 1;
            byte[] bytes = new byte[count];
            for (int i = 0; i < count; i++)
            {
                msa.I2CWrite(0x7F, 1);
                bytes[i] = msa.I2CRead(124 + i)[0];
            }
            Assert.Equal(new byte[] { 0x41, 0x42, 0x43, 0x01, 0x44, 0x45, 0x46 }, bytes);
        }

        /// <summary>
        /// chk_rxLOS3_Click writes the mask on page 10h, whichever page was selected; the refresh
        /// (b_RefreshInterrupt_Click) reads it back there.
        /// </summary>
        [Fact]
        public void MaskBitOnPage10hIsSetAndCleared()
        {
            Write(0x10, 226, 0x81);
            Write(0, 226, 0x00);
            msa.RxTxTempVccCheckBox(226, BITS.BIT3, true, 0x10);
            Assert.Equal(0x89, ReadByte(0x10, 226));
            msa.RxTxTempVccCheckBox(226, BITS.BIT3, false, 0x10);
            Assert.Equal(0x81, ReadByte(0x10, 226));
            Assert.Equal(0x00, ReadByte(0, 226));
        }

        /// <summary>
        /// chk_VccHW_Click: bit 6 of module byte 32 in lower memory, the other bits kept.
        /// </summary>
        [Fact]
        public void MaskBitInModuleByte32IsSetAndCleared()
        {
            Write(0x10, 32, 0x0F);
            msa.RxTxTempVccCheckBox(32, BITS.BIT6, true);
            Assert.True(msa.IsBitSet(msa.I2CRead(32)[0], BITS.BIT6));
            Assert.Equal(0x4F, msa.I2CRead(32)[0]);
            msa.RxTxTempVccCheckBox(32, BITS.BIT6, false);
            Assert.Equal(0x0F, msa.I2CRead(32)[0]);
        }

        private int ReadByte(int page, int address)
        {
            Assert.True(msa.I2CWrite(127, page));
            return msa.I2CRead(address)[0];
        }

        /// <summary>
        /// Monitor(): the module temperature (bytes 14 and 15, signed 1/256 degree).
        /// </summary>
        [Theory]
        [InlineData(0x19, 0x80, 25.5f)]
        [InlineData(0xF6, 0x80, -9.5f)]
        public void MonitorReadsTheModuleTemperature(int high, int low, float degrees)
        {
            Write(0, 14, high, low);
            Assert.Equal(degrees, msa.TemperatureMeasurement(0x0E, 2));
        }

        [Fact]
        public void MonitorReadsTheModuleSupplyVoltage()
        {
            Write(0, 16, 0x80, 0xE8);
            Assert.Equal(3.3f, msa.SuplyVoltageMeasurements());
        }

        /// <summary>
        /// Monitor(): the lane flag bytes of page 11h from 0x86 on, and the module flags of lower
        /// memory byte 8 on.
        /// </summary>
        [Fact]
        public void MonitorDecodesTheFlagBytes()
        {
            int[] laneFlags = new int[19];
            laneFlags[1] = 0x80;
            laneFlags[13] = 0x01;
            laneFlags[18] = 0x24;
            Write(0x11, 0x86, laneFlags);
            Write(0, 8, 0x01, 0x82);

            byte[] readBuff = new byte[18];
            msa.I2CWrite(0x7f, 0x11);
            msa.ReadAddresses(0x86, 0, ref readBuff);
            Assert.True(msa.IsBitSet(readBuff[1], BITS.BIT7));
            Assert.False(msa.IsBitSet(readBuff[1], BITS.BIT6));
            Assert.True(msa.IsBitSet(readBuff[13], BITS.BIT0));
            Assert.True(msa.IsBitSet(readBuff[18], BITS.BIT5) && msa.IsBitSet(readBuff[18], BITS.BIT2));
            Assert.False(msa.IsBitSet(readBuff[0], BITS.BIT0));

            msa.ReadAddresses(0x08, 0, ref readBuff);
            Assert.True(msa.IsBitSet(readBuff[0], BITS.BIT0));
            Assert.True(msa.IsBitSet(readBuff[1], BITS.BIT7));
            Assert.True(msa.IsBitSet(readBuff[1], BITS.BIT1));
            Assert.False(msa.IsBitSet(readBuff[1], BITS.BIT0));
        }
    }
}
