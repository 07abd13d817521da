/*
 * Turns each checkbox click and lane amplitude selection in the main window into a register write
 * on the module through msaManager. Each checkbox handler follows one pattern: pause the monitor,
 * call RxTxTempVccCheckBox with a register address, one BITS flag and the box's checked state,
 * then resume the monitor. The lane controls use 128 plus an offset (0, 1, 2, 3, 4, 9, 10 or 11)
 * as the address and pass 16 as a fourth argument, as do the handlers on 220 and 221; the handlers
 * on 0x21 and 0x22 omit that argument. The three amplitude handlers work differently: they write
 * 16 to 0x7F and then do their own nibble read-modify-writes on 0x91-0x93, 0xAA and 0xAB, and they
 * skip all of it while isRxAmpReadBack is set. No handler uses try/finally, so an exception thrown
 * between PauseMonitor and ResumeMonitor returns without resuming the monitor.
 */
using System.Windows.Controls;
using System.Windows;

namespace QSFP_DD_Host
{
    public partial class MainWindow : Window
    {

        /// <summary>
        /// The HW boxes numbered 2 to 7 address 220, and each box's suffix is its bit, so
        /// chk_txpwrHW2 passes BIT2 and chk_txpwrHW7 passes BIT7.
        /// </summary>
        private void chk_txpwrHW2_Click(object sender, RoutedEventArgs e)
        {
            // The write sits between PauseMonitor and ResumeMonitor so it runs while the monitor
            // is paused, and each checkbox handler in this file keeps that same three-step order.
            PauseMonitor();
            // IsChecked is a nullable bool, and .Value throws InvalidOperationException when it is
            // null, a state a CheckBox only reaches in three-state mode. A checked box passes true
            // with BIT2 and an unchecked one passes false.
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT2, chk_txpwrHW2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT3, chk_txpwrHW3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHW4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT4, chk_txpwrHW4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHW5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT5, chk_txpwrHW5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHW6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT6, chk_txpwrHW6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT7 is the top bit of 220, so this handler completes the HW range that starts at BIT2.
        /// </summary>
        private void chk_txpwrHW7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT7, chk_txpwrHW7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The LW boxes move to 221, one address above the HW group, and cover all eight bits. For
        /// example, chk_txpwrLW5 passes BIT5 of 221.
        /// </summary>
        private void chk_txpwrLW0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The fourth argument 16 matches the HW handlers, so the only things that change
            // between the two groups are the address and the bit.
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT0, chk_txpwrLW0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT1, chk_txpwrLW1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT2, chk_txpwrLW2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT3, chk_txpwrLW3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT4, chk_txpwrLW4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT5, chk_txpwrLW5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLW6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT6, chk_txpwrLW6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT7 of 221 is the last LW bit; the handlers that follow switch to hexadecimal addresses
        /// and drop the fourth argument.
        /// </summary>
        private void chk_txpwrLW7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(221, BITS.BIT7, chk_txpwrLW7.IsChecked.Value, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// With no fourth argument, RxTxTempVccCheckBox falls back to its own declared default for
        /// that parameter instead of receiving 16. In 0x21 the bits run HA, LA, HW, LW in BIT0-BIT3
        /// and HA2, LA2, HW2, LW2 in BIT4-BIT7.
        /// </summary>
        private void chk_auxHA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x21, BITS.BIT0, chk_auxHA.IsChecked.Value);
            ResumeMonitor();
        }

        private void chk_auxLA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x21, BITS.BIT1, chk_auxLA.IsChecked.Value);
            ResumeMonitor();
        }

        /// <summary>
        /// chk_auxHA2 jumps to BIT4, the first bit of the upper four-bit group in 0x21, and its LA2
        /// partner below takes BIT5.
        /// </summary>
        private void chk_auxHA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x21, BITS.BIT4, chk_auxHA2.IsChecked.Value);
            ResumeMonitor();
        }

        private void chk_auxLA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x21, BITS.BIT5, chk_auxLA2.IsChecked.Value);
            ResumeMonitor();
        }

        /// <summary>
        /// HW takes BIT2 of 0x21 even though it is declared after HA2 and LA2. The handlers are not
        /// in bit order, so check the BITS value rather than the file position when adding or
        /// moving a box.
        /// </summary>
        private void chk_auxHW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x21, BITS.BIT2, chk_auxHW.IsChecked.Value);
            ResumeMonitor();
        }

        private void chk_auxLW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x21, BITS.BIT3, chk_auxLW.IsChecked.Value);
            ResumeMonitor();
        }
        /// <summary>
        /// chk_auxHW2 is BIT6, and chk_auxLW2 below takes BIT7, the highest bit of 0x21.
        /// </summary>
        private void chk_auxHW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x21, BITS.BIT6, chk_auxHW2.IsChecked.Value);
            ResumeMonitor();
        }

        private void chk_auxLW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x21, BITS.BIT7, chk_auxLW2.IsChecked.Value);
            ResumeMonitor();
        }
        /// <summary>
        /// The third aux set moves to 0x22 and keeps the same HA, LA, HW, LW order in BIT0-BIT3, so
        /// HW3 is BIT2 and LW3 is BIT3.
        /// </summary>
        private void chk_auxHW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x22, BITS.BIT2, chk_auxHW3.IsChecked.Value);
            ResumeMonitor();
        }

        private void chk_auxLW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x22, BITS.BIT3, chk_auxLW3.IsChecked.Value);
            ResumeMonitor();
        }
        /// <summary>
        /// HA3 and LA3 take BIT0 and BIT1 of 0x22, the two bits below HW3 and LW3, even though they
        /// are declared after them.
        /// </summary>
        private void chk_auxHA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x22, BITS.BIT0, chk_auxHA3.IsChecked.Value);
            ResumeMonitor();
        }

        private void chk_auxLA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x22, BITS.BIT1, chk_auxLA3.IsChecked.Value);
            ResumeMonitor();
        }
        /// <summary>
        /// The VD boxes fill the upper half of 0x22 in the same order as the aux sets: VDHA BIT4,
        /// VDLA BIT5, VDHW BIT6, VDLW BIT7. VDHW is declared first but sits at BIT6.
        /// </summary>
        private void chk_VDHW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x22, BITS.BIT6, chk_VDHW.IsChecked.Value);
            ResumeMonitor();
        }

        private void chk_VDHA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x22, BITS.BIT4, chk_VDHA.IsChecked.Value);
            ResumeMonitor();
        }

        private void chk_VDLA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x22, BITS.BIT5, chk_VDLA.IsChecked.Value);
            ResumeMonitor();
        }
        private void chk_VDLW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(0x22, BITS.BIT7, chk_VDLW.IsChecked.Value);
            ResumeMonitor();
        }
        /// <summary>
        /// The lane handlers build their address as 128 plus an offset. For this group that is 128
        /// + 2 = 130, and the suffix 0-7 equals the bit, so chk_txDIS3_ms6 passes BIT3 of 130.
        /// </summary>
        private void chk_txDIS0_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // 128 + 2 is a constant expression folded at compile time, so the call receives 130
            // just as if it were written literally. The trailing 16 matches the 220 and 221
            // handlers.
            msaManager.RxTxTempVccCheckBox(128 + 2, BITS.BIT0, chk_txDIS0_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txDIS1_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 2, BITS.BIT1, chk_txDIS1_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txDIS2_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 2, BITS.BIT2, chk_txDIS2_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txDIS3_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 2, BITS.BIT3, chk_txDIS3_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txDIS4_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 2, BITS.BIT4, chk_txDIS4_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txDIS5_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 2, BITS.BIT5, chk_txDIS5_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txDIS6_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 2, BITS.BIT6, chk_txDIS6_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txDIS7_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 2, BITS.BIT7, chk_txDIS7_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }


        #region TX Polarity

        /// <summary>
        /// Tx polarity uses offset 1, which gives address 129, one below the tx disable address;
        /// the suffix again equals the bit.
        /// </summary>
        private void chk_txpolarity0_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Example: ticking chk_txpolarity0_ms6 passes 129, BIT0 and true.
            msaManager.RxTxTempVccCheckBox(128 + 1, BITS.BIT0, chk_txpolarity0_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity1_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 1, BITS.BIT1, chk_txpolarity1_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity2_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 1, BITS.BIT2, chk_txpolarity2_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity3_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 1, BITS.BIT3, chk_txpolarity3_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity4_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 1, BITS.BIT4, chk_txpolarity4_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity5_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 1, BITS.BIT5, chk_txpolarity5_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity6_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 1, BITS.BIT6, chk_txpolarity6_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpolarity7_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 1, BITS.BIT7, chk_txpolarity7_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }


        #endregion

        #region TxSquelch

        /// <summary>
        /// The tx squelch boxes are numbered 8 to 15 but map to BIT0-BIT7 of 131 (128 + 3).
        /// Subtract 8 from the suffix to get the bit, so chk_txsquelsh12_ms6 is 12 - 8 = BIT4.
        /// </summary>
        private void chk_txsquelsh8_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 3, BITS.BIT0, chk_txsquelsh8_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }


        /// <summary>
        /// Force squelch uses the next address, 132 (128 + 4), with the same minus-8 numbering, so
        /// chk_Forcesqu9_ms6 is BIT1. It is declared among the 131 handlers, so group these
        /// handlers by address, not by where they sit in the file.
        /// </summary>
        private void chk_Forcesqu9_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 4, BITS.BIT1, chk_Forcesqu9_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// This handler is back on 131 with BIT1, the same bit as chk_Forcesqu9_ms6 above but one
        /// address lower.
        /// </summary>
        private void chk_txsquelsh9_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 3, BITS.BIT1, chk_txsquelsh9_ms6.IsChecked.Value, 16);
            ResumeMonitor();

        }

        private void chk_txsquelsh10_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 3, BITS.BIT2, chk_txsquelsh10_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txsquelsh11_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 3, BITS.BIT3, chk_txsquelsh11_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txsquelsh12_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 3, BITS.BIT4, chk_txsquelsh12_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txsquelsh13_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 3, BITS.BIT5, chk_txsquelsh13_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txsquelsh14_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 3, BITS.BIT6, chk_txsquelsh14_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txsquelsh15_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 3, BITS.BIT7, chk_txsquelsh15_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }
        /// <summary>
        /// chk_Forcesqu8_ms6 is BIT0 of 132 even though it is declared after every 131 handler.
        /// </summary>
        private void chk_Forcesqu8_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 4, BITS.BIT0, chk_Forcesqu8_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }


        /// <summary>
        /// 10 - 8 gives BIT2 of 132, and the remaining force-squelch boxes continue up to 15 for
        /// BIT7.
        /// </summary>
        private void chk_Forcesqu10_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 4, BITS.BIT2, chk_Forcesqu10_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }


        private void chk_Forcesqu11_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 4, BITS.BIT3, chk_Forcesqu11_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }


        private void chk_Forcesqu12_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 4, BITS.BIT4, chk_Forcesqu12_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_Forcesqu13_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 4, BITS.BIT5, chk_Forcesqu13_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }


        private void chk_Forcesqu14_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 4, BITS.BIT6, chk_Forcesqu14_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }


        private void chk_Forcesqu15_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 4, BITS.BIT7, chk_Forcesqu15_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }



        #endregion

        #region RX Polarity

        /// <summary>
        /// Rx polarity jumps to offset 9, which gives address 137, and it numbers its boxes 0-7
        /// like the tx polarity group, so the suffix is the bit.
        /// </summary>
        private void chk_rxpolarity0_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 9, BITS.BIT0, chk_rxpolarity0_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity1_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 9, BITS.BIT1, chk_rxpolarity1_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity2_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 9, BITS.BIT2, chk_rxpolarity2_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity3_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 9, BITS.BIT3, chk_rxpolarity3_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity4_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 9, BITS.BIT4, chk_rxpolarity4_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity5_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 9, BITS.BIT5, chk_rxpolarity5_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity6_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 9, BITS.BIT6, chk_rxpolarity6_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpolarity7_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 9, BITS.BIT7, chk_rxpolarity7_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }


        #endregion

        #region RxOutputDis

        /// <summary>
        /// Rx output disable uses offset 10 (address 138) and minus-8 numbering, so chk_rxDIS13_ms6
        /// is 13 - 8 = BIT5.
        /// </summary>
        private void chk_rxDIS8_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 10, BITS.BIT0, chk_rxDIS8_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS9_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 10, BITS.BIT1, chk_rxDIS9_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS10_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 10, BITS.BIT2, chk_rxDIS10_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS11_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 10, BITS.BIT3, chk_rxDIS11_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS12_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 10, BITS.BIT4, chk_rxDIS12_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS13_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 10, BITS.BIT5, chk_rxDIS13_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS14_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 10, BITS.BIT6, chk_rxDIS14_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxDIS15_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 10, BITS.BIT7, chk_rxDIS15_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        #endregion

        #region RxSquelch


        /// <summary>
        /// Rx squelch uses offset 11 (address 139) with the same minus-8 numbering, so
        /// chk_rxsquelsh15_ms6 reaches BIT7.
        /// </summary>
        private void chk_rxsquelsh8_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 11, BITS.BIT0, chk_rxsquelsh8_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh9_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 11, BITS.BIT1, chk_rxsquelsh9_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh10_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 11, BITS.BIT2, chk_rxsquelsh10_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh11_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 11, BITS.BIT3, chk_rxsquelsh11_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh12_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 11, BITS.BIT4, chk_rxsquelsh12_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh13_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 11, BITS.BIT5, chk_rxsquelsh13_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh14_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 11, BITS.BIT6, chk_rxsquelsh14_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxsquelsh15_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128 + 11, BITS.BIT7, chk_rxsquelsh15_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        #endregion


        /// <summary>
        /// The data path boxes write to 128 itself, offset 0, and are numbered 8-15 for BIT0-BIT7,
        /// so chk_dataPath11_ms6 passes BIT3 of 128.
        /// </summary>
        private void chk_dataPath8_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT0, chk_dataPath8_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_dataPath9_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT1, chk_dataPath9_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_dataPath10_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT2, chk_dataPath10_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_dataPath11_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT3, chk_dataPath11_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_dataPath12_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT4, chk_dataPath12_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_dataPath13_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT5, chk_dataPath13_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_dataPath14_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT6, chk_dataPath14_ms6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_dataPath15_ms6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(128, BITS.BIT7, chk_dataPath15_ms6.IsChecked.Value, 16);
            // BIT7 of 128 is the last bit these checkbox handlers cover; everything after this
            // works on whole-nibble values instead of single bits.
            ResumeMonitor();
        }

        /// <summary>
        /// Sets the lane 0 amplitude selection. It first writes 16 to 0x7F and writes 0x91, then
        /// does a read-modify-write of register 0xAA. Only indexes 0-3 are handled; a SelectedIndex
        /// of -1 (nothing selected) or anything above 3 matches no case and leaves 0xAA unchanged.
        /// Like the checkbox handlers, this one pauses the monitor, which selects other pages.
        /// </summary>
        private void Rx_amp0_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // While isRxAmpReadBack is true, the handler returns before PauseMonitor. Setting
            // SelectedIndex from code under that flag therefore writes nothing, and the monitor is
            // neither paused nor resumed.
            if (isRxAmpReadBack) return;
            // The same three locals serve both read-modify-write steps, and each step reassigns
            // them before use, so no value carries over from the 0x91 step into the 0xAA step.
            int temp = 0; int RegVal = 0; int regwrite = 0;
            PauseMonitor();
            // 16 goes to 0x7F before any other access. With PauseMonitor above and ResumeMonitor
            // after the last write, nothing else in this handler writes 0x7F before the reads and
            // writes below.
            msaManager.I2CWrite(0X7F, 16);
            temp = msaManager.ReadAddress(0X91, 0X00);
            // Only the upper nibble survives from this read; the 0x91 write below sends it merged
            // with regwrite.
            temp = temp & 0xF0;
            // The low nibble written to 0x91 is always 0x01, whatever the selection. Example: 0x91
            // reading 0x3A keeps 0x30 and writes 0x31.
            regwrite = 0x01;
            RegVal = temp | regwrite;
            msaManager.I2CWrite(0X91, RegVal);

            // In every case regwrite equals the selected index, so cases 0-3 all write (old 0xAA &
            // 0xF0) | index. Each case reads 0xAA again itself rather than reusing an earlier
            // value.
            switch (Rx_amp0.SelectedIndex)
            {
                // Index 0 clears the low nibble, so 0xAA reading 0x5C becomes 0x50 while its upper
                // nibble is kept.
                case 0:
                    temp = msaManager.ReadAddress(0XAA, 0X00);
                    temp = temp & 0xF0;
                    regwrite = 0x00;
                    RegVal = temp | regwrite;
                    msaManager.I2CWrite(0XAA, RegVal);
                    break;

                case 1:
                    temp = msaManager.ReadAddress(0XAA, 0X00);
                    temp = temp & 0xF0;
                    regwrite = 0x01;
                    RegVal = temp | regwrite;
                    msaManager.I2CWrite(0XAA, RegVal);
                    break;

                // Example: with 0xAA at 0x5C, index 2 keeps 0x50 and writes 0x52, leaving the
                // upper four bits as they were.
                case 2:
                    temp = msaManager.ReadAddress(0XAA, 0X00);
                    temp = temp & 0xF0;
                    regwrite = 0x02;
                    RegVal = temp | regwrite;
                    msaManager.I2CWrite(0XAA, RegVal);
                    break;

                case 3:
                    temp = msaManager.ReadAddress(0XAA, 0X00);
                    temp = temp & 0xF0;
                    regwrite = 0x03;
                    RegVal = temp | regwrite;
                    msaManager.I2CWrite(0XAA, RegVal);
                    break;
            }
            // This runs for every index, including ones that match no case, so the monitor is
            // resumed even when 0xAA is left alone.
            ResumeMonitor();
        }

        /// <summary>
        /// Sets the lane 1 amplitude selection. It shares register 0xAA with lane 0 but uses the
        /// other nibble, so the two handlers must keep complementary masks (0xF0 here against 0x0F
        /// there). Otherwise each write would clobber the other lane. The 0x92 write uses 0x03,
        /// where the lane 0 handler merges 0x01 into 0x91.
        /// </summary>
        private void Rx_amp1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // This is the same guard as lane 0, checked before anything is paused or written.
            if (isRxAmpReadBack) return;
            int temp = 0; int RegVal = 0; int regwrite = 0;
            PauseMonitor();
            // Each handler writes 16 to 0x7F itself and does not rely on an earlier handler's
            // write, because any handler may run first.
            msaManager.I2CWrite(0X7F, 16);
            temp = msaManager.ReadAddress(0X92, 0X00);
            // Only the high nibble of 0x92 survives. Example: 0x92 reading 0x4E becomes 0x40 |
            // 0x03 = 0x43.
            temp = temp & 0xF0;
            regwrite = 0x03;
            RegVal = temp | regwrite;
            msaManager.I2CWrite(0X92, RegVal);

            // Each case masks with 0x0F and shifts the index left by four before the OR, so index
            // n lands as n * 16 in 0xAA.
            switch (Rx_amp1.SelectedIndex)
            {
                case 0:
                    temp = msaManager.ReadAddress(0XAA, 0X00);
                    // Example: 0xAA reading 0x5C keeps 0x0C here, the part owned by lane 0.
                    temp = temp & 0x0F;
                    regwrite = 0x00;
                    // Shifting 0 still yields 0, so index 0 clears the upper nibble: 0x5C becomes
                    // 0x0C.
                    regwrite <<= 4;
                    RegVal = temp | regwrite;
                    msaManager.I2CWrite(0XAA, RegVal);
                    break;

                case 1:
                    temp = msaManager.ReadAddress(0XAA, 0X00);
                    temp = temp & 0x0F;
                    regwrite = 0x01;
                    regwrite <<= 4;
                    RegVal = temp | regwrite;
                    msaManager.I2CWrite(0XAA, RegVal);
                    break;

                case 2:
                    temp = msaManager.ReadAddress(0XAA, 0X00);
                    temp = temp & 0x0F;
                    regwrite = 0x02;
                    regwrite <<= 4;
                    RegVal = temp | regwrite;
                    msaManager.I2CWrite(0XAA, RegVal);
                    break;

                // Index 3 shifts to 0x30, so with 0xAA at 0x5C the write is 0x0C | 0x30 = 0x3C and
                // lane 0's value 0xC survives.
                case 3:
                    temp = msaManager.ReadAddress(0XAA, 0X00);
                    temp = temp & 0x0F;
                    regwrite = 0x03;
                    regwrite <<= 4;
                    RegVal = temp | regwrite;
                    msaManager.I2CWrite(0XAA, RegVal);
                    break;
            }
            // The monitor resumes whether or not a case matched, just as in the lane 0 handler.
            ResumeMonitor();
        }

        /// <summary>
        /// Sets the lane 2 amplitude selection. It follows the same steps as lane 0 but on 0x93 and
        /// 0xAB, and merges 0x05 into 0x93. Lane 2 owns the low nibble of 0xAB, and the 0xF0 mask
        /// keeps the high nibble. Indexes outside 0-3 leave 0xAB unchanged.
        /// </summary>
        private void Rx_amp2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // This is the same isRxAmpReadBack guard as the other two amplitude handlers, applied
            // before PauseMonitor.
            if (isRxAmpReadBack) return;
            int temp = 0; int RegVal = 0; int regwrite = 0;
            PauseMonitor();
            // 16 is written to 0x7F first here as well, before 0x93 and 0xAB are accessed.
            msaManager.I2CWrite(0X7F, 16);
            temp = msaManager.ReadAddress(0X93, 0X00);
            // Example: 0x93 reading 0xA7 keeps 0xA0, and merging 0x05 writes 0xA5.
            temp = temp & 0xF0;
            regwrite = 0x05;
            RegVal = temp | regwrite;
            msaManager.I2CWrite(0X93, RegVal);

            // regwrite again equals the index, and each case re-reads 0xAB just before writing it,
            // so the high nibble it keeps is the one present when this selection is made.
            switch (Rx_amp2.SelectedIndex)
            {
                case 0:
                    temp = msaManager.ReadAddress(0XAB, 0X00);
                    temp = temp & 0xF0;
                    regwrite = 0x00;
                    RegVal = temp | regwrite;
                    msaManager.I2CWrite(0XAB, RegVal);
                    break;

                case 1:
                    temp = msaManager.ReadAddress(0XAB, 0X00);
                    temp = temp & 0xF0;
                    regwrite = 0x01;
                    RegVal = temp | regwrite;
                    msaManager.I2CWrite(0XAB, RegVal);
                    break;

                // Example: 0xAB reading 0x9F becomes 0x90 | 0x02 = 0x92 for index 2.
                case 2:
                    temp = msaManager.ReadAddress(0XAB, 0X00);
                    temp = temp & 0xF0;
                    regwrite = 0x02;
                    RegVal = temp | regwrite;
                    msaManager.I2CWrite(0XAB, RegVal);
                    break;

                case 3:
                    temp = msaManager.ReadAddress(0XAB, 0X00);
                    temp = temp & 0xF0;
                    regwrite = 0x03;
                    RegVal = temp | regwrite;
                    msaManager.I2CWrite(0XAB, RegVal);
                    break;
            }
            // Reached for every index, so the monitor pause set above is always released once the
            // switch finishes without an exception.
            ResumeMonitor();
        }

    }
}
