using Xunit;

namespace QSFP_DD_Host.Tests
{
    /// <summary>
    /// The window's jobs on the board itself: pins, supply and noise.
    /// </summary>
    public class BoardTests : ConnectedBoard
    {
        /// <summary>
        /// chk_resetL_Click: a read-modify-write of portLC that changes only bit 1.
        /// </summary>
        [Fact]
        public void ResetLChangesOnlyItsBitOfTheControlPort()
        {
            Assert.True(msa.SetPort(QSFPDDCmd.portLC, 0x1E));
            ClickResetL(true);
            Assert.Equal(0x1C, msa.GetPort(QSFPDDCmd.portLC));
            ClickResetL(false);
            Assert.Equal(0x1E, msa.GetPort(QSFPDDCmd.portLC));
        }

        private void ClickResetL(bool isChecked)
        {
            byte bPort = msa.GetPort(QSFPDDCmd.portLC);
            if (isChecked == false)
                bPort |= 0x02;
            else
                bPort &= 0xFD;
            Assert.True(msa.SetPort(QSFPDDCmd.portLC, bPort));
        }

        /// <summary>
        /// IsModulePresent and b_get_Click read the status port: the other bits come from the
        /// board, and ModPrsL (bit 0) is low with the module in the cage.
        /// </summary>
        [Fact]
        public void ModuleInTheCageIsPresent()
        {
            Assert.True(msa.SetPort(QSFPDDCmd.portHA, 0xFF));
            Assert.Equal(0xFE, msa.GetPort(QSFPDDCmd.portHA));
            Assert.True(msa.IsModulePresent());
        }

        /// <summary>
        /// ampVal1_KeyDown sets the supply; Monitor() reads it on the four rails.
        /// </summary>
        [Fact]
        public void SupplySetIsReadBackOnEveryRail()
        {
            Assert.True(msa.Set_Module_VCC(3.45f));
            Assert.Equal(3.45, msa.Get_VCC(), 3);
            Assert.Equal(3.45, msa.Get_VCC1(), 3);
            Assert.Equal(3.45, msa.Get_VCCTX(), 3);
            Assert.Equal(3.45, msa.Get_VCCRX(), 3);
            Assert.True(msa.Set_Module_VCC(3.3f));
        }

        /// <summary>
        /// Button_Click sends the noise frequency and amplitude; btn_reset_Click zeroes both.
        /// </summary>
        [Fact]
        public void NoiseAmplitudeAndFrequencyAreAccepted()
        {
            Assert.True(msa.Set_VCC_Noise_frequency(100000));
            Assert.True(msa.Set_Noise_Amplitude(7));
            Assert.True(msa.Set_Noise_Amplitude(0));
            Assert.True(msa.Set_VCC_Noise_frequency(0));
        }
    }
}
