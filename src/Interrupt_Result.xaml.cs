/*
 * Shows and edits single-bit flag registers of a connected device through msaManager. The refresh
 * handler reads a fixed list of one-byte addresses over I2C, splits each byte into its eight bits
 * and sets one checkbox per bit. The click handlers go the other way: each passes one checkbox's
 * new state, with the address and bit of that checkbox, to msaManager.RxTxTempVccCheckBox. Every
 * device access is wrapped in PauseMonitor and ResumeMonitor calls. The address and bit each click
 * handler uses match the ones the refresh handler reads into the same checkbox, so the two
 * directions must be changed together.
 */
using System.Windows;
using System.Windows.Controls;


namespace QSFP_DD_Host
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        #region GUI Controls clicked events
        /// <summary>
        /// User to read the interrupt flag registers
        /// mentioned at the registe map of TWi interface.        
        /// </summary>        
        private void b_RefreshInterrupt_Click(object sender, RoutedEventArgs e)
        {
            // Without a connection nothing is read. The return comes before PauseMonitor, so this
            // path needs no ResumeMonitor call.
            if (!(msaManager.IsConnected()))
            {
                // Clearing first leaves the prompt as the only status entry, however many times
                // the button is pressed while disconnected.
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }
            // These three locals are reused by every register block below. Each block assigns all
            // three before using them, so no value carries over from the previous register.
            int tmp = 0;
            byte[] returnBytes = new byte[1];
            string hexResult = "";

            // Pauses before the first I2CRead; the matching ResumeMonitor is the last statement of
            // the method.
            PauseMonitor();

            // Every block repeats three steps. It reads one byte at a fixed address, formats
            // element 0 as two uppercase hex digits, and turns that text back into an int with
            // StringIntoValue for the bit tests. Only element 0 of the returned array is used.
            returnBytes = msaManager.I2CRead(31);
            // "X2" pads to two uppercase digits, so a byte of 0x05 becomes "05" and 0xA0 becomes
            // "A0".
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            // Only bit 0 of this byte is shown; the other seven bits are read but go to no
            // checkbox.
            chk_sttchn.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));

            // From here through address 34, the checkboxes in each block run from bit 7 down to
            // bit 0, unlike the later blocks.
            returnBytes = msaManager.I2CRead(32);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            // If tmp is 0x81 and IsBitSet tests the named bit, then chk_VccLW (bit 7) and
            // chk_tempHA (bit 0) are checked and the other six cleared.
            chk_VccLW.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));
            chk_VccHW.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_vccLA.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_vccHA.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_tempLW.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_tempHW.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_tempLA.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_tempHA.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));

            // Same high-to-low layout as the byte before. Bits 7 to 4 fill the checkboxes suffixed
            // 2, and bits 3 to 0 fill the unsuffixed aux set.
            returnBytes = msaManager.I2CRead(33);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_auxLW2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));
            chk_auxHW2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_auxLA2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_auxHA2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_auxLW.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_auxHW.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_auxLA.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_auxHA.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));

            // The upper four bits feed the VD checkboxes and the lower four feed the aux set
            // suffixed 3.
            returnBytes = msaManager.I2CRead(34);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_VDLW.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));
            chk_VDHW.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_VDLA.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_VDHA.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_auxLW3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_auxHW3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_auxLA3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_auxHA3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            // Comes after the reads at 31 to 34 and before the read at 213, so every read from 213
            // on follows the device receiving 16 at address 127. Moving this write would change
            // which reads follow it.
            msaManager.I2CWrite(127, 16);

            // From here on, each block maps bit n straight to the checkbox whose name ends in n.
            // For example, tmp = 0x04 checks only chk_sttCng2.
            returnBytes = msaManager.I2CRead(213);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            // The bit 0 checkbox has no numeric suffix; the numbered names start at 1.
            chk_sttCng.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_sttCng1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_sttCng2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_sttCng3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_sttCng4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_sttCng5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_sttCng6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_sttCng7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));
            // The same value goes to the same address again, so the read at 226 and every later
            // read also follow a write of 16 to 127.
            msaManager.I2CWrite(127, 16);

            // chk_rxLOS0_Click through chk_rxLOS7_Click pass address 226 to RxTxTempVccCheckBox. A
            // checkbox set here therefore shows the same register bit its click handler targets.
            returnBytes = msaManager.I2CRead(226);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_rxLOS0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_rxLOS1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_rxLOS2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_rxLOS3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_rxLOS4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_rxLOS5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_rxLOS6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_rxLOS7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Address 215 pairs with the chk_txLOS click handlers, which pass the same address and
            // bit.
            returnBytes = msaManager.I2CRead(215);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_txLOS0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_txLOS1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_txLOS2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_txLOS3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_txLOS4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_txLOS5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_txLOS6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_txLOS7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Address 227 pairs with the chk_rxLOL click handlers below.
            returnBytes = msaManager.I2CRead(227);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_rxLOL0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_rxLOL1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_rxLOL2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_rxLOL3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_rxLOL4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_rxLOL5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_rxLOL6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_rxLOL7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Address 216 pairs with chk_txLOL0_Click for bit 0.
            returnBytes = msaManager.I2CRead(216);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_txLOL0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_txLOL1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_txLOL2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_txLOL3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_txLOL4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_txLOL5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_txLOL6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_txLOL7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Addresses are not read in ascending order. Each block uses only its own read, so
            // reordering blocks changes only when each read happens relative to the others and to
            // the writes at 127.
            returnBytes = msaManager.I2CRead(214);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_txFault0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_txFault1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_txFault2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_txFault3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_txFault4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_txFault5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_txFault6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_txFault7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // The four rxpwr groups read 231, 229, 228 and 230 in that order, and each fills one
            // eight-checkbox set with one checkbox per bit.
            returnBytes = msaManager.I2CRead(231);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_rxpwrLW0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_rxpwrLW1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_rxpwrLW2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_rxpwrLW3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_rxpwrLW4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_rxpwrLW5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_rxpwrLW6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_rxpwrLW7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Address 229 fills the rxpwr LA set, bit n to checkbox n.
            returnBytes = msaManager.I2CRead(229);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_rxpwrLA0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_rxpwrLA1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_rxpwrLA2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_rxpwrLA3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_rxpwrLA4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_rxpwrLA5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_rxpwrLA6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_rxpwrLA7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Address 228 fills the rxpwr HA set.
            returnBytes = msaManager.I2CRead(228);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_rxpwrHA0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_rxpwrHA1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_rxpwrHA2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_rxpwrHA3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_rxpwrHA4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_rxpwrHA5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_rxpwrHA6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_rxpwrHA7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Address 230 fills the rxpwr HW set, last of the four rxpwr groups.
            returnBytes = msaManager.I2CRead(230);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_rxpwrHW0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_rxpwrHW1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_rxpwrHW2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_rxpwrHW3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_rxpwrHW4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_rxpwrHW5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_rxpwrHW6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_rxpwrHW7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // The four txB groups read 223, 222, 225 and 224. They use the same
            // bit-n-to-checkbox-n layout as the groups before.
            returnBytes = msaManager.I2CRead(223);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_txBLA0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_txBLA1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_txBLA2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_txBLA3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_txBLA4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_txBLA5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_txBLA6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_txBLA7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Address 222 fills the txBHA set.
            returnBytes = msaManager.I2CRead(222);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_txBHA0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_txBHA1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_txBHA2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_txBHA3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_txBHA4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_txBHA5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_txBHA6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_txBHA7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Address 225 fills the txBLW set.
            returnBytes = msaManager.I2CRead(225);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_txBLW0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_txBLW1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_txBLW2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_txBLW3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_txBLW4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_txBLW5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_txBLW6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_txBLW7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Address 224 fills the txBHW set.
            returnBytes = msaManager.I2CRead(224);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_txBHW0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_txBHW1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_txBHW2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_txBHW3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_txBHW4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_txBHW5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_txBHW6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_txBHW7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // The txpwr groups read 219 (LA), 218 (HA), 221 (LW) and 220 (HW). In each pair the
            // higher address feeds the L set.
            returnBytes = msaManager.I2CRead(219);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_txpwrLA0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_txpwrLA1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_txpwrLA2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_txpwrLA3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_txpwrLA4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_txpwrLA5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_txpwrLA6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_txpwrLA7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Address 218 fills the txpwr HA set.
            returnBytes = msaManager.I2CRead(218);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_txpwrHA0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_txpwrHA1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_txpwrHA2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_txpwrHA3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_txpwrHA4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_txpwrHA5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_txpwrHA6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_txpwrHA7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Address 221 fills the txpwr LW set.
            returnBytes = msaManager.I2CRead(221);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_txpwrLW0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_txpwrLW1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_txpwrLW2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_txpwrLW3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_txpwrLW4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_txpwrLW5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_txpwrLW6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_txpwrLW7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Address 220 fills the txpwr HW set, the last read before the monitor resumes.
            returnBytes = msaManager.I2CRead(220);
            hexResult = returnBytes[0].ToString("X2");
            tmp = msaManager.StringIntoValue(hexResult);
            chk_txpwrHW0.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT0));
            chk_txpwrHW1.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT1));
            chk_txpwrHW2.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT2));
            chk_txpwrHW3.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT3));
            chk_txpwrHW4.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT4));
            chk_txpwrHW5.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT5));
            chk_txpwrHW6.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT6));
            chk_txpwrHW7.IsChecked = (msaManager.IsBitSet(tmp, BITS.BIT7));

            // Reached only when every read and both writes above return normally. There is no
            // try/finally, so an exception from any msaManager call skips this line.
            ResumeMonitor();

        }//End of b_RefreshInterrupt_Click()

        #region Alarm or Warnings for RxPower, TxPower, Temperature n VoltageSupply
        /// <summary>
        /// Each click handler writes one checkbox's new state back: the address, the bit, the
        /// checked value and 0x10 go to RxTxTempVccCheckBox, with the monitor paused around the
        /// call. IsChecked is a bool?, so .Value throws InvalidOperationException if the box is in
        /// its indeterminate null state.
        /// </summary>
        private void chk_rxLOS0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Address 226 and bit 0 match the refresh read that feeds chk_rxLOS0; keep the two in
            // step when either changes.
            msaManager.RxTxTempVccCheckBox(226, BITS.BIT0, chk_rxLOS0.IsChecked.Value, 0x10);
            // ResumeMonitor runs only if RxTxTempVccCheckBox returns normally.
            ResumeMonitor();
        }

        private void chk_rxLOS1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Only the bit argument and the checkbox read differ across the address 226 handlers;
            // here it is BIT1 for chk_rxLOS1.
            msaManager.RxTxTempVccCheckBox(226, BITS.BIT1, chk_rxLOS1.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOS2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(226, BITS.BIT2, chk_rxLOS2.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOS3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // BIT3 of address 226, the same bit the refresh copies into chk_rxLOS3.
            msaManager.RxTxTempVccCheckBox(226, BITS.BIT3, chk_rxLOS3.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOS4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(226, BITS.BIT4, chk_rxLOS4.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOS5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // BIT5 of address 226, matching chk_rxLOS5 in the refresh.
            msaManager.RxTxTempVccCheckBox(226, BITS.BIT5, chk_rxLOS5.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOS6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(226, BITS.BIT6, chk_rxLOS6.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOS7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Last of the address 226 handlers; together the eight cover bits 0 through 7, one
            // handler per bit.
            msaManager.RxTxTempVccCheckBox(226, BITS.BIT7, chk_rxLOS7.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        /// <summary>
        /// Switches to address 215, the byte the refresh reads into chk_txLOS0 through chk_txLOS7.
        /// </summary>
        private void chk_txLOS0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // 0x10 is passed unchanged by every handler here, whatever the address or bit.
            msaManager.RxTxTempVccCheckBox(215, BITS.BIT0, chk_txLOS0.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_txLOS1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(215, BITS.BIT1, chk_txLOS1.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_txLOS2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // BIT2 of address 215, matching chk_txLOS2 in the refresh.
            msaManager.RxTxTempVccCheckBox(215, BITS.BIT2, chk_txLOS2.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_txLOS3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(215, BITS.BIT3, chk_txLOS3.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_txLOS4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // BIT4 of address 215, matching chk_txLOS4.
            msaManager.RxTxTempVccCheckBox(215, BITS.BIT4, chk_txLOS4.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_txLOS5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(215, BITS.BIT5, chk_txLOS5.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_txLOS6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // BIT6 of address 215, matching chk_txLOS6.
            msaManager.RxTxTempVccCheckBox(215, BITS.BIT6, chk_txLOS6.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_txLOS7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // BIT7 of address 215 closes the txLOS group.
            msaManager.RxTxTempVccCheckBox(215, BITS.BIT7, chk_txLOS7.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        /// <summary>
        /// Starts the address 227 group, which matches the chk_rxLOL reads in the refresh.
        /// </summary>
        private void chk_rxLOL0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(227, BITS.BIT0, chk_rxLOL0.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOL1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(227, BITS.BIT1, chk_rxLOL1.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOL2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // BIT2 of address 227, matching chk_rxLOL2.
            msaManager.RxTxTempVccCheckBox(227, BITS.BIT2, chk_rxLOL2.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOL3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(227, BITS.BIT3, chk_rxLOL3.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOL4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // BIT4 of address 227, matching chk_rxLOL4.
            msaManager.RxTxTempVccCheckBox(227, BITS.BIT4, chk_rxLOL4.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOL5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(227, BITS.BIT5, chk_rxLOL5.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOL6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // BIT6 of address 227, matching chk_rxLOL6.
            msaManager.RxTxTempVccCheckBox(227, BITS.BIT6, chk_rxLOL6.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        private void chk_rxLOL7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // BIT7 of address 227 closes the rxLOL group.
            msaManager.RxTxTempVccCheckBox(227, BITS.BIT7, chk_rxLOL7.IsChecked.Value, 0x10);
            ResumeMonitor();
        }

        /// <summary>
        /// Address 216, bit 0: the same register and bit the refresh copies into chk_txLOL0.
        /// </summary>
        private void chk_txLOL0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The value written is the box's state after the click; a checked box passes true and
            // an unchecked box passes false.
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT0, chk_txLOL0.IsChecked.Value, 0x10);
            ResumeMonitor();
        }
        #endregion

        #endregion

    }//End of public partial class MainWindow : Window
}//End of QSFP_DD_Host namespace
