/*
 * Turns each checkbox on the flag-mask panel into a single-bit update through
 * msaManager.RxTxTempVccCheckBox. Every handler takes the same three steps: PauseMonitor, one call
 * with a fixed number, one BITS value and the checkbox's new checked state, then ResumeMonitor.
 * Handlers differ only in those constants. Each group of checkboxes shares the first number, and
 * each member picks its own bit; where a control name ends in a digit, that digit is the bit.
 * Every group passes 16 as a fourth argument except the temperature and Vcc group on 32, which
 * calls with three arguments.
 */
using System.Windows;

namespace QSFP_DD_Host
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// WPF raises a CheckBox's Click after the toggle has already flipped IsChecked, so the
        /// value read here is the state the user just chose, and it is sent as the requested state
        /// of the bit. IsChecked is a bool?, and .Value needs a non-null value, so this handler
        /// relies on the checkbox staying two-state.
        /// </summary>
        private void chk_txLOL1_Click(object sender, RoutedEventArgs e)
        {
            // Monitoring is halted before the call and restarted after it. There is no
            // try/finally, so ResumeMonitor runs only when RxTxTempVccCheckBox returns normally.
            // New handlers should keep the same pause, call, resume order.
            PauseMonitor();
            // The 216 group covers chk_txLOL1 to chk_txLOL7 with BIT1 to BIT7, all with 16 as the
            // last argument. For example, checking chk_txLOL4 sends 216, BITS.BIT4, true, 16, and
            // unchecking it sends the same call with false.
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT1, chk_txLOL1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Same shape as chk_txLOL1_Click, moved to BIT2. Each handler reads its own named field
        /// rather than casting sender, so one handler is bound to one control and one bit.
        /// </summary>
        private void chk_txLOL2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT2, chk_txLOL2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txLOL3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT3, chk_txLOL3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Fourth of the 216 handlers. Only the BITS value and the field read change from the ones
        /// above.
        /// </summary>
        private void chk_txLOL4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT4, chk_txLOL4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txLOL5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT5, chk_txLOL5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txLOL6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT6, chk_txLOL6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 216 group, and the highest bit it uses.
        /// </summary>
        private void chk_txLOL7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(216, BITS.BIT7, chk_txLOL7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// chk_txFault0 to chk_txFault7 form a full eight-bit group on 214, BIT0 through BIT7,
        /// again ending in 16. Each click sends just this one BITS value with its checked state.
        /// </summary>
        private void chk_txFault0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Trailing digit 0 maps to BIT0. So chk_txFault0 checked gives the call 214,
            // BITS.BIT0, true, 16.
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT0, chk_txFault0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txFault1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT1, chk_txFault1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txFault2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT2, chk_txFault2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txFault3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT3, chk_txFault3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Middle of the 214 group. The number and the trailing 16 stay the same across all eight
        /// handlers, and only the BITS value and the field read change.
        /// </summary>
        private void chk_txFault4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT4, chk_txFault4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txFault5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT5, chk_txFault5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txFault6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT6, chk_txFault6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 214 group. A ninth checkbox could not fit this pattern, since BIT7 is the
        /// highest bit used anywhere in this file.
        /// </summary>
        private void chk_txFault7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(214, BITS.BIT7, chk_txFault7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The temperature and Vcc checkboxes share 32 and, unlike every other group here, pass no
        /// fourth argument. The bits run tempHA BIT0, tempLA BIT1, tempHW BIT2, tempLW BIT3, then
        /// vccHA BIT4, vccLA BIT5, VccHW BIT6, VccLW BIT7.
        /// </summary>
        private void chk_tempHA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Three arguments only. Copying a handler between this group and one of the 16 groups
            // means adding or removing the last argument as well as changing the number and bit.
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT0, chk_tempHA.IsChecked.Value);
            ResumeMonitor();
        }

        private void chk_tempLA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT1, chk_tempLA.IsChecked.Value);
            ResumeMonitor();
        }

        private void chk_tempHW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT2, chk_tempHW.IsChecked.Value);
            ResumeMonitor();
        }

        /// <summary>
        /// The temperature bits stop at BIT3. The Vcc checkboxes take the upper four bits of the
        /// same 32 group.
        /// </summary>
        private void chk_tempLW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT3, chk_tempLW.IsChecked.Value);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT4 begins the Vcc half of the 32 group, in the same HA, LA, HW, LW order as the
        /// temperature half.
        /// </summary>
        private void chk_vccHA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT4, chk_vccHA.IsChecked.Value);
            ResumeMonitor();
        }

        private void chk_vccLA_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT5, chk_vccLA.IsChecked.Value);
            ResumeMonitor();
        }

        /// <summary>
        /// Names in this group mix case. chk_VccHW and chk_VccLW start with a capital V while
        /// chk_vccHA and chk_vccLA do not, and each handler name matches its field exactly.
        /// </summary>
        private void chk_VccHW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT6, chk_VccHW.IsChecked.Value);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 32 group: VccLW maps to BIT7, which is four above tempLW on BIT3.
        /// </summary>
        private void chk_VccLW_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT7, chk_VccLW.IsChecked.Value);
            ResumeMonitor();
        }

        /// <summary>
        /// The 213 group's first checkbox, chk_sttCng, has no digit and maps to BIT0. chk_sttCng1
        /// through chk_sttCng7 map to BIT1 through BIT7, so the digit-equals-bit rule holds from
        /// the second member on.
        /// </summary>
        private void chk_sttCng_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_sttCng is read here, not a chk_sttCng0 field, so renaming this control means
            // changing this line and the handler name together.
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT0, chk_sttCng.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_sttCng1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT1, chk_sttCng1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_sttCng2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT2, chk_sttCng2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_sttCng3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT3, chk_sttCng3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Fifth of the 213 group, on BIT4.
        /// </summary>
        private void chk_sttCng4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT4, chk_sttCng4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_sttCng5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT5, chk_sttCng5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_sttCng6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT6, chk_sttCng6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 213 group, on BIT7, with 16 as the last argument like the rest of the group.
        /// </summary>
        private void chk_sttCng7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(213, BITS.BIT7, chk_sttCng7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The four receive-power groups sit at consecutive numbers: HA on 228, LA on 229, HW on
        /// 230 and LW on 231. The file lists the LW group on 231 first, starting here at BIT0.
        /// </summary>
        private void chk_rxpwrLW0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_rxpwrLW0 checked sends 231, BITS.BIT0, true, 16; the other seven LW handlers
            // change only the bit.
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT0, chk_rxpwrLW0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLW1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT1, chk_rxpwrLW1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT2, chk_rxpwrLW2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT3, chk_rxpwrLW3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Middle of the 231 group, on BIT4.
        /// </summary>
        private void chk_rxpwrLW4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT4, chk_rxpwrLW4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLW5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT5, chk_rxpwrLW5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLW6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT6, chk_rxpwrLW6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 231 group.
        /// </summary>
        private void chk_rxpwrLW7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(231, BITS.BIT7, chk_rxpwrLW7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The LA group on 229 has eight handlers, BIT0 to BIT7. For example, chk_rxpwrLA5 sends
        /// 229 with BIT5, its checked state and 16.
        /// </summary>
        private void chk_rxpwrLA0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT0, chk_rxpwrLA0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLA1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT1, chk_rxpwrLA1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT2, chk_rxpwrLA2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT3, chk_rxpwrLA3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Fifth of the 229 group, BIT4.
        /// </summary>
        private void chk_rxpwrLA4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT4, chk_rxpwrLA4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLA5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT5, chk_rxpwrLA5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrLA6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT6, chk_rxpwrLA6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 229 group.
        /// </summary>
        private void chk_rxpwrLA7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(229, BITS.BIT7, chk_rxpwrLA7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The HA group on 228 is the lowest of the four receive-power numbers. It follows the same
        /// eight-handler, BIT0 to BIT7 layout.
        /// </summary>
        private void chk_rxpwrHA0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Only the first argument separates these calls from the LA handlers above: 228 here,
            // 229 there, with matching bits.
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT0, chk_rxpwrHA0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrHA1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT1, chk_rxpwrHA1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrHA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT2, chk_rxpwrHA2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrHA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT3, chk_rxpwrHA3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Fifth of the 228 group.
        /// </summary>
        private void chk_rxpwrHA4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT4, chk_rxpwrHA4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrHA5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT5, chk_rxpwrHA5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrHA6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT6, chk_rxpwrHA6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 228 group. The HW group on 230, which falls between LA and LW by number,
        /// appears further down the file.
        /// </summary>
        private void chk_rxpwrHA7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(228, BITS.BIT7, chk_rxpwrHA7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The txB groups use the same HA, LA, HW, LW order, each six below its receive-power
        /// counterpart: HA on 222, LA on 223, HW on 224, LW on 225. This is the LA group on 223,
        /// BIT0 to BIT7.
        /// </summary>
        private void chk_txBLA0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_txBLA0 checked sends 223, BITS.BIT0, true, 16.
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT0, chk_txBLA0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBLA1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT1, chk_txBLA1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBLA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT2, chk_txBLA2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBLA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT3, chk_txBLA3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Fifth of the 223 group.
        /// </summary>
        private void chk_txBLA4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT4, chk_txBLA4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBLA5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT5, chk_txBLA5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBLA6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT6, chk_txBLA6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 223 group.
        /// </summary>
        private void chk_txBLA7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(223, BITS.BIT7, chk_txBLA7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The HA group on 222 has eight handlers, BIT0 to BIT7, each ending in 16.
        /// </summary>
        private void chk_txBHA0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT0, chk_txBHA0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBHA1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT1, chk_txBHA1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBHA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT2, chk_txBHA2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBHA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT3, chk_txBHA3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Fifth of the 222 group. A mismatch between a name's digit and its BITS value would
        /// update the wrong bit with no error, so check both when editing.
        /// </summary>
        private void chk_txBHA4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT4, chk_txBHA4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBHA5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT5, chk_txBHA5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBHA6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT6, chk_txBHA6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 222 group.
        /// </summary>
        private void chk_txBHA7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(222, BITS.BIT7, chk_txBHA7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The txpwr groups follow the same order with HA on 218, LA on 219 and HW on 220. This is
        /// the LA group on 219, BIT0 to BIT7.
        /// </summary>
        private void chk_txpwrLA0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_txpwrLA0 checked sends 219, BITS.BIT0, true, 16.
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT0, chk_txpwrLA0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLA1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT1, chk_txpwrLA1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT2, chk_txpwrLA2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT3, chk_txpwrLA3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Fifth of the 219 group.
        /// </summary>
        private void chk_txpwrLA4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT4, chk_txpwrLA4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLA5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT5, chk_txpwrLA5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrLA6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT6, chk_txpwrLA6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 219 group.
        /// </summary>
        private void chk_txpwrLA7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(219, BITS.BIT7, chk_txpwrLA7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The HA group on 218 is the lowest number any handler in this file uses apart from 32.
        /// </summary>
        private void chk_txpwrHA0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Compared with the 219 handlers above, only the first argument changes here: 218
            // instead of 219, with the same bit for the same trailing digit.
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT0, chk_txpwrHA0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHA1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT1, chk_txpwrHA1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHA2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT2, chk_txpwrHA2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHA3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT3, chk_txpwrHA3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Fifth of the 218 group.
        /// </summary>
        private void chk_txpwrHA4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT4, chk_txpwrHA4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHA5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT5, chk_txpwrHA5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txpwrHA6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT6, chk_txpwrHA6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 218 group.
        /// </summary>
        private void chk_txpwrHA7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(218, BITS.BIT7, chk_txpwrHA7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The HW group on 230 completes the receive-power set by number (228, 229, 230, 231),
        /// though it appears after the txpwr groups in the file. Find handlers by number and bit,
        /// not by position.
        /// </summary>
        private void chk_rxpwrHW0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_rxpwrHW0 checked sends 230, BITS.BIT0, true, 16.
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT0, chk_rxpwrHW0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrHW1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT1, chk_rxpwrHW1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrHW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT2, chk_rxpwrHW2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrHW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT3, chk_rxpwrHW3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Fifth of the 230 group.
        /// </summary>
        private void chk_rxpwrHW4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT4, chk_rxpwrHW4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrHW5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT5, chk_rxpwrHW5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_rxpwrHW6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT6, chk_rxpwrHW6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 230 group.
        /// </summary>
        private void chk_rxpwrHW7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(230, BITS.BIT7, chk_rxpwrHW7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The HW group on 224 sits between LA on 223 and LW on 225 in the txB set. It has eight
        /// handlers, BIT0 to BIT7.
        /// </summary>
        private void chk_txBHW0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_txBHW0 checked sends 224, BITS.BIT0, true, 16.
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT0, chk_txBHW0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBHW1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT1, chk_txBHW1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBHW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT2, chk_txBHW2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBHW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT3, chk_txBHW3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Fifth of the 224 group.
        /// </summary>
        private void chk_txBHW4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT4, chk_txBHW4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBHW5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT5, chk_txBHW5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBHW6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT6, chk_txBHW6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 224 group.
        /// </summary>
        private void chk_txBHW7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(224, BITS.BIT7, chk_txBHW7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The LW group on 225 is the highest txB number. It has eight handlers, BIT0 to BIT7, each
        /// ending in 16.
        /// </summary>
        private void chk_txBLW0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT0, chk_txBLW0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBLW1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT1, chk_txBLW1.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBLW2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT2, chk_txBLW2.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBLW3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT3, chk_txBLW3.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Fifth of the 225 group.
        /// </summary>
        private void chk_txBLW4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT4, chk_txBLW4.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBLW5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT5, chk_txBLW5.IsChecked.Value, 16);
            ResumeMonitor();
        }

        private void chk_txBLW6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT6, chk_txBLW6.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// Last of the 225 group.
        /// </summary>
        private void chk_txBLW7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(225, BITS.BIT7, chk_txBLW7.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// The HW group on 220 follows the HA on 218 and LA on 219 numbering. Here it has handlers
        /// for BIT0 and BIT1.
        /// </summary>
        private void chk_txpwrHW0_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // chk_txpwrHW0 checked sends 220, BITS.BIT0, true, 16.
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT0, chk_txpwrHW0.IsChecked.Value, 16);
            ResumeMonitor();
        }

        /// <summary>
        /// BIT1 of the 220 group, with the same pause, call, resume bracket as every other handler
        /// in this class.
        /// </summary>
        private void chk_txpwrHW1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.RxTxTempVccCheckBox(220, BITS.BIT1, chk_txpwrHW1.IsChecked.Value, 16);
            ResumeMonitor();
        }
    }
}
