/*
 * Event handlers of the main window that read and write single bytes of a connected module through
 * msaManager. Most of them first write 0x10 to byte 127, so the addresses that follow land on page
 * 0x10, which the read-back comments call page 16. The Rx_amp3..Rx_amp7 handlers set the low
 * nibble of one byte in 148..152 and then pack the combo box's index into a nibble of bytes
 * 171..173. b_refreshControls2_Click reads those bytes back into check boxes, sliders, text boxes
 * and combo boxes, and sets the shared isRxAmpReadBack flag while it does so, so that the
 * SelectionChanged handlers return at once. The remaining handlers write 0xFF, or a single bit, to
 * byte 0x8F or 0x90, chosen by the rb_appinit and rb_appall radio buttons, and every device access
 * sits between PauseMonitor and ResumeMonitor.
 */
using System.Windows;
using System.Windows.Controls;
using System.IO.Ports;

namespace QSFP_DD_Host
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>]

    public partial class MainWindow : Window
    {

        /// <summary>
        /// Writes the selected Rx_amp3 index into the upper nibble of byte 171. The lower nibble of
        /// that byte is what the refresh reads back as Rx_amp2, so the read-modify-write below must
        /// keep it intact.
        /// </summary>
        private void Rx_amp3_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Returns without touching the device while b_refreshControls2_Click is assigning
            // SelectedIndex from the module. Without this guard, each value read back would be
            // written straight back, and byte 148 would be rewritten as well.
            if (isRxAmpReadBack) return;
            int readval = 0;
            int write_val;
            int value_aftershift;
            int current_page = 0;
            
            PauseMonitor();
            // Selects page 0x10 through byte 127 before any other access. Every address below is
            // read and written after this write, and the refresh handler makes the same write
            // before reading these bytes back.
            msaManager.I2CWrite(127, 0x10);

            // The upper nibble read from byte 148 is kept; the write below merges 0x07 into it.
            readval = msaManager.ReadAddress(148, 0);
            // Clearing bits 0..3 and then ORing in 0x07 changes only the low nibble; for example,
            // 0xA3 becomes 0xA0 and is written as 0xA7. Rx_amp4..Rx_amp7 repeat this on bytes
            // 149..152 with 0x09, 0x0B, 0x0D and 0x0F, so both the byte and the value step up with
            // each handler.
            readval &= 0xF0;
            current_page = 0x07;
            write_val = readval | current_page;
            msaManager.I2CWrite(148, write_val);


            // Only indices 0..3 have a case. For -1 (no selection) or any larger index, nothing is
            // written to byte 171, although byte 148 has already been written above.
            switch (Rx_amp3.SelectedIndex)
            {
                case 0:

                    // Keeps the low nibble, which is Rx_amp2's field, and puts the index in bits
                    // 4..7. With byte 171 at 0x2A, index 0 writes 0x0A.
                    readval = msaManager.ReadAddress(171, 0);
                    readval &= 0x0F;
                    value_aftershift = 0x00;
                    value_aftershift = value_aftershift << 4;
                    write_val = readval | value_aftershift;
                    msaManager.I2CWrite(171, write_val);

                    break;

                case 1:

                    // Index 1 shifted left by 4 is 0x10, so byte 171 at 0x2A becomes 0x1A.
                    readval = msaManager.ReadAddress(171, 0);
                    readval &= 0x0F;
                    value_aftershift = 0x01;
                    value_aftershift = value_aftershift << 4;
                    write_val = readval | value_aftershift;
                    msaManager.I2CWrite(171, write_val);

                    break;


                case 2:

                    readval = msaManager.ReadAddress(171, 0);
                    readval &= 0x0F;
                    value_aftershift = 0x02;
                    value_aftershift = value_aftershift << 4;
                    write_val = readval | value_aftershift;
                    msaManager.I2CWrite(171, write_val);

                    break;


                case 3:

                    // Index 3 shifted left by 4 is 0x30, so byte 171 at 0x2A becomes 0x3A.
                    readval = msaManager.ReadAddress(171, 0);
                    readval &= 0x0F;
                    value_aftershift = 0x03;
                    value_aftershift = value_aftershift << 4;
                    write_val = readval | value_aftershift;
                    msaManager.I2CWrite(171, write_val);

                    break;

            }
            // Reached after every path through the switch, including indices with no case, so it
            // always pairs with the PauseMonitor call at the start.
            ResumeMonitor();
        }

        /// <summary>
        /// Counterpart to Rx_amp3 for a lower nibble. Byte 149's low nibble is set to 0x09 first,
        /// and then the index goes into bits 0..3 of byte 172, whose upper nibble the refresh reads
        /// back as Rx_amp5.
        /// </summary>
        private void Rx_amp4_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (isRxAmpReadBack) return;
           
            int readval = 0;
            int write_val;
            int current_page = 0;


            PauseMonitor();
            msaManager.I2CWrite(127, 0x10);

            readval = msaManager.ReadAddress(149, 0);
            readval &= 0xF0;
            // 0x09 is merged into the upper nibble read from byte 149.
            current_page = 0x09;
            write_val = readval | current_page;
            msaManager.I2CWrite(149, write_val);


            // As in Rx_amp3, an index outside 0..3 leaves byte 172 unchanged even though byte 149
            // was already written.
            switch (Rx_amp4.SelectedIndex)
            {
                case 0:

                    // Masking with 0xF0 keeps Rx_amp5's nibble. The index needs no shift here, so
                    // with byte 172 at 0x2A, index 0 writes 0x20.
                    readval = msaManager.ReadAddress(172, 0);
                    readval &= 0xF0;
                    current_page = 0x00;
                    write_val = readval | current_page;
                    msaManager.I2CWrite(172, write_val);

                    break;

                case 1:

                    readval = msaManager.ReadAddress(172, 0);
                    readval &= 0xF0;
                    current_page = 0x01;
                    write_val = readval | current_page;
                    msaManager.I2CWrite(172, write_val);


                    break;


                case 2:

                    readval = msaManager.ReadAddress(172, 0);
                    readval &= 0xF0;
                    current_page = 0x02;
                    write_val = readval | current_page;
                    msaManager.I2CWrite(172, write_val);

                    break;


                case 3:

                    // Index 3 with byte 172 at 0x2A gives 0x20 | 0x03 = 0x23.
                    readval = msaManager.ReadAddress(172, 0);
                    readval &= 0xF0;
                    current_page = 0x03;
                    write_val = readval | current_page;
                    msaManager.I2CWrite(172, write_val);

                    break;

            }
            // Runs whether or not a case matched, pairing with the PauseMonitor call above.
            ResumeMonitor();
        }

        /// <summary>
        /// Same layout as Rx_amp3, but on the upper nibble of byte 172, which it shares with
        /// Rx_amp4's lower nibble. The preceding write sets byte 150's low nibble to 0x0B.
        /// </summary>
        private void Rx_amp5_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (isRxAmpReadBack) return;
 
            int readval = 0;
            int write_val;
            int value_aftershift;
            int current_page = 0;

            PauseMonitor();
            msaManager.I2CWrite(127, 0x10);

            readval = msaManager.ReadAddress(150, 0);
            readval &= 0xF0;
            current_page = 0x0B;
            write_val = readval | current_page;
            // 0x0B is merged into byte 150's upper nibble, ahead of the amplitude write.
            msaManager.I2CWrite(150, write_val);


            // Indices outside 0..3 write nothing to byte 172.
            switch (Rx_amp5.SelectedIndex)
            {
                case 0:

                    // Masking with 0x0F keeps Rx_amp4's field, so with byte 172 at 0x23, index 0
                    // writes 0x03.
                    readval = msaManager.ReadAddress(172, 0);
                    readval &= 0x0F;
                    value_aftershift = 0x00;
                    value_aftershift = value_aftershift << 4;
                    write_val = readval | value_aftershift;
                    msaManager.I2CWrite(172, write_val);

                    break;

                case 1:

                    // Index 1 with byte 172 at 0x23 writes 0x13, leaving Rx_amp4's value of 3 in
                    // place.
                    readval = msaManager.ReadAddress(172, 0);
                    readval &= 0x0F;
                    value_aftershift = 0x01;
                    value_aftershift = value_aftershift << 4;
                    write_val = readval | value_aftershift;
                    msaManager.I2CWrite(172, write_val);

                    break;


                case 2:

                    readval = msaManager.ReadAddress(172, 0);
                    readval &= 0x0F;
                    value_aftershift = 0x02;
                    value_aftershift = value_aftershift << 4;
                    write_val = readval | value_aftershift;
                    msaManager.I2CWrite(172, write_val);

                    break;


                case 3:

                    readval = msaManager.ReadAddress(172, 0);
                    readval &= 0x0F;
                    value_aftershift = 0x03;
                    value_aftershift = value_aftershift << 4;
                    write_val = readval | value_aftershift;
                    msaManager.I2CWrite(172, write_val);

                    break;

            }
            ResumeMonitor();

        }

        /// <summary>
        /// Writes the index into the lower nibble of byte 173, which the refresh reads back as
        /// Rx_amp6, and leaves the upper nibble to Rx_amp7. Byte 151 gets 0x0D in its low nibble
        /// first.
        /// </summary>
        private void Rx_amp6_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (isRxAmpReadBack) return;
            int readval = 0;
            int write_val;
            int current_page = 0;


            PauseMonitor();
            msaManager.I2CWrite(127, 0x10);

            readval = msaManager.ReadAddress(151, 0);
            readval &= 0xF0;
            current_page = 0x0D;
            write_val = readval | current_page;
            // 0x0D is merged into byte 151's upper nibble, before the amplitude byte.
            msaManager.I2CWrite(151, write_val);


            switch (Rx_amp6.SelectedIndex)
            {
                case 0:

                    // Keeping bits 4..7 preserves Rx_amp7's value; with byte 173 at 0x5C, index 0
                    // writes 0x50.
                    readval = msaManager.ReadAddress(173, 0);
                    readval &= 0xF0;
                    current_page = 0x00;
                    write_val = readval | current_page;
                    msaManager.I2CWrite(173, write_val);

                    break;

                case 1:

                    // Index 1 with byte 173 at 0x5C writes 0x51.
                    readval = msaManager.ReadAddress(173, 0);
                    readval &= 0xF0;
                    current_page = 0x01;
                    write_val = readval | current_page;
                    msaManager.I2CWrite(173, write_val);


                    break;


                case 2:

                    readval = msaManager.ReadAddress(173, 0);
                    readval &= 0xF0;
                    current_page = 0x02;
                    write_val = readval | current_page;
                    msaManager.I2CWrite(173, write_val);

                    break;


                case 3:

                    readval = msaManager.ReadAddress(173, 0);
                    readval &= 0xF0;
                    current_page = 0x03;
                    write_val = readval | current_page;
                    msaManager.I2CWrite(173, write_val);

                    break;

            }
            ResumeMonitor();
        }

        /// <summary>
        /// Writes the index into the upper nibble of byte 173, the last of the packed bytes
        /// 170..173. Byte 152 gets 0x0F in its low nibble first.
        /// </summary>
        private void Rx_amp7_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (isRxAmpReadBack) return;

            int readval = 0;
            int write_val;
            int value_aftershift;
            int current_page = 0;

            PauseMonitor();
            msaManager.I2CWrite(127, 0x10);

            readval = msaManager.ReadAddress(152, 0);
            readval &= 0xF0;
            current_page = 0x0F;
            write_val = readval | current_page;
            // 0x0F is merged into byte 152's upper nibble.
            msaManager.I2CWrite(152, write_val);


            // No write to byte 173 happens for indices outside 0..3.
            switch (Rx_amp7.SelectedIndex)
            {
                case 0:

                    readval = msaManager.ReadAddress(173, 0);
                    readval &= 0x0F;
                    value_aftershift = 0x00;
                    value_aftershift = value_aftershift << 4;
                    write_val = readval | value_aftershift;
                    msaManager.I2CWrite(173, write_val);

                    break;

                case 1:

                    readval = msaManager.ReadAddress(173, 0);
                    readval &= 0x0F;
                    value_aftershift = 0x01;
                    value_aftershift = value_aftershift << 4;
                    write_val = readval | value_aftershift;
                    msaManager.I2CWrite(173, write_val);

                    break;


                case 2:

                    readval = msaManager.ReadAddress(173, 0);
                    readval &= 0x0F;
                    value_aftershift = 0x02;
                    value_aftershift = value_aftershift << 4;
                    write_val = readval | value_aftershift;
                    msaManager.I2CWrite(173, write_val);

                    break;


                case 3:

                    // Index 3 with byte 173 at 0x51 keeps the low nibble 0x01 and writes 0x31.
                    readval = msaManager.ReadAddress(173, 0);
                    readval &= 0x0F;
                    value_aftershift = 0x03;
                    value_aftershift = value_aftershift << 4;
                    write_val = readval | value_aftershift;
                    msaManager.I2CWrite(173, write_val);

                    break;

            }
            ResumeMonitor();

        }


        /// <summary>
        /// Reloads the page 0x10 controls from the module. It reads eight bit-field bytes into
        /// groups of eight check boxes, then splits three runs of four bytes into nibbles: 156..159
        /// for the s_equ sliders, 170..173 for the Rx_amp combo boxes and 162..165 for the s_pre
        /// sliders. Nothing is read unless msaManager reports a connection.
        /// </summary>
        private void b_refreshControls2_Click(object sender, RoutedEventArgs e)
        {
            // Without a connection, the status list is cleared so that only the prompt shows. The
            // device is not touched and the monitor is not paused.
            if (msaManager.IsConnected() == false)
            {
                // not connected
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
            }
            else
            {
                int reg_val = 0;
                byte[] data = new byte[1];
                string hexstr = "";
                int readdata = 0;

                PauseMonitor();

                // Sets page 0x10 once; every I2CRead and ReadAddress below follows this single
                // write.
                msaManager.I2CWrite(127, 0x10);


                data = msaManager.I2CRead(0x82); //read the data at page 16

                // The byte is formatted as two hex digits and turned back into an int by
                // StringIntoValue, and that int is what IsBitSet tests. Within each group, the
                // boxes take bits 0 through 7 in order.
                hexstr = data[0].ToString("X2");
                readdata = msaManager.StringIntoValue(hexstr);
                chk_txDIS0_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT0);
                chk_txDIS1_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT1);
                chk_txDIS2_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT2);
                chk_txDIS3_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT3);
                chk_txDIS4_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT4);
                chk_txDIS5_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT5);
                chk_txDIS6_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT6);
                chk_txDIS7_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT7);

                data = msaManager.I2CRead(0x83); //read the data at page 16

                hexstr = data[0].ToString("X2");
                readdata = msaManager.StringIntoValue(hexstr);
                // The suffixes 8..15 on these boxes still correspond to bits 0..7 of byte 0x83.
                // The same holds for the Forcesqu, rxsquelsh, rxDIS and dataPath groups.
                chk_txsquelsh8_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT0);
                chk_txsquelsh9_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT1);
                chk_txsquelsh10_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT2);
                chk_txsquelsh11_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT3);
                chk_txsquelsh12_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT4);
                chk_txsquelsh13_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT5);
                chk_txsquelsh14_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT6);
                chk_txsquelsh15_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT7);

                data = msaManager.I2CRead(0x81); //read the data at page 16

                hexstr = data[0].ToString("X2");
                readdata = msaManager.StringIntoValue(hexstr);
                chk_txpolarity0_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT0);
                chk_txpolarity1_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT1);
                chk_txpolarity2_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT2);
                chk_txpolarity3_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT3);
                chk_txpolarity4_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT4);
                chk_txpolarity5_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT5);
                chk_txpolarity6_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT6);
                chk_txpolarity7_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT7);

                data = msaManager.I2CRead(0x84); //read the data at page 16

                hexstr = data[0].ToString("X2");
                readdata = msaManager.StringIntoValue(hexstr);
                chk_Forcesqu8_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT0);
                chk_Forcesqu9_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT1);
                chk_Forcesqu10_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT2);
                chk_Forcesqu11_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT3);
                chk_Forcesqu12_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT4);
                chk_Forcesqu13_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT5);
                chk_Forcesqu14_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT6);
                chk_Forcesqu15_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT7);


                data = msaManager.I2CRead(0x89); //read the data at page 16

                hexstr = data[0].ToString("X2");
                readdata = msaManager.StringIntoValue(hexstr);
                chk_rxpolarity0_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT0);
                chk_rxpolarity1_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT1);
                chk_rxpolarity2_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT2);
                chk_rxpolarity3_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT3);
                chk_rxpolarity4_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT4);
                chk_rxpolarity5_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT5);
                chk_rxpolarity6_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT6);
                chk_rxpolarity7_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT7);


                data = msaManager.I2CRead(0x8B); //read the data at page 16

                hexstr = data[0].ToString("X2");
                readdata = msaManager.StringIntoValue(hexstr);
                chk_rxsquelsh8_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT0);
                chk_rxsquelsh9_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT1);
                chk_rxsquelsh10_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT2);
                chk_rxsquelsh11_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT3);
                chk_rxsquelsh12_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT4);
                chk_rxsquelsh13_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT5);
                chk_rxsquelsh14_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT6);
                chk_rxsquelsh15_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT7);

                data = msaManager.I2CRead(0x8A); //read the data at page 16

                hexstr = data[0].ToString("X2");
                readdata = msaManager.StringIntoValue(hexstr);
                chk_rxDIS8_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT0);
                chk_rxDIS9_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT1);
                chk_rxDIS10_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT2);
                chk_rxDIS11_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT3);
                chk_rxDIS12_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT4);
                chk_rxDIS13_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT5);
                chk_rxDIS14_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT6);
                chk_rxDIS15_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT7);

                data = msaManager.I2CRead(0x80); //read the data at page 16

                hexstr = data[0].ToString("X2");
                readdata = msaManager.StringIntoValue(hexstr);
                chk_dataPath8_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT0);
                chk_dataPath9_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT1);
                chk_dataPath10_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT2);
                chk_dataPath11_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT3);
                chk_dataPath12_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT4);
                chk_dataPath13_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT5);
                chk_dataPath14_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT6);
                chk_dataPath15_ms6.IsChecked = msaManager.IsBitSet(readdata, BITS.BIT7);

                reg_val = 0;
                int temp_val = 0;

                // Each byte holds two 4-bit fields. The low nibble goes to the even-numbered
                // slider, and the high nibble, masked and shifted down by 4, goes to the next one.
                // For example, 0x4B gives s_equ0 = 11 and s_equ1 = 4.
                reg_val = msaManager.ReadAddress(156, 0);
                temp_val = reg_val & 0x0F;
                s_equ0.Value = temp_val;
                // The text box copies the slider's Value after the assignment rather than
                // temp_val, so it shows the number as the slider holds it once WPF has coerced it
                // into the slider's Minimum..Maximum range. tb_eqN always pairs with s_equ(N-1).
                tb_eq1.Text = s_equ0.Value.ToString();

                temp_val = reg_val & 0xF0;
                temp_val >>= 4;
                s_equ1.Value = temp_val;
                tb_eq2.Text = s_equ1.Value.ToString();

                reg_val = msaManager.ReadAddress(157, 0);
                temp_val = reg_val & 0x0F;
                s_equ2.Value = temp_val;
                tb_eq3.Text = s_equ2.Value.ToString();

                temp_val = reg_val & 0xF0;
                temp_val >>= 4;
                s_equ3.Value = temp_val;
                tb_eq4.Text = s_equ3.Value.ToString();

                reg_val = msaManager.ReadAddress(158, 0);
                temp_val = reg_val & 0x0F;
                s_equ4.Value = temp_val;
                tb_eq5.Text = s_equ4.Value.ToString();

                temp_val = reg_val & 0xF0;
                temp_val >>= 4;
                s_equ5.Value = temp_val;
                tb_eq6.Text = s_equ5.Value.ToString();

                reg_val = msaManager.ReadAddress(159, 0);
                temp_val = reg_val & 0x0F;
                s_equ6.Value = temp_val;
                tb_eq7.Text = s_equ6.Value.ToString();

                temp_val = reg_val & 0xF0;
                temp_val >>= 4;
                s_equ7.Value = temp_val;
                tb_eq8.Text = s_equ7.Value.ToString();

                // Reset before the Rx amplitude block; each nibble below overwrites it anyway.
                temp_val = 0;

                // Bytes 170..173 hold the Rx amplitude nibbles, packed the same way the Rx_amp
                // handlers write them. Each nibble selects the combo box's choice; the flag keeps
                // the SelectionChanged this raises from writing the value back.
                isRxAmpReadBack = true;
                reg_val = msaManager.ReadAddress(170, 0);
                temp_val = reg_val & 0x0F;
                // The nibble is used directly as the combo box index, matching how the Rx_amp
                // handlers store the index they are given. For example, byte 170 at 0x31 selects
                // index 1 in Rx_amp0 and index 3 in Rx_amp1.
                Rx_amp0.SelectedIndex = temp_val;

                temp_val = reg_val & 0xF0;
                temp_val >>= 4;
                Rx_amp1.SelectedIndex = temp_val;

                reg_val = msaManager.ReadAddress(171, 0);
                temp_val = reg_val & 0x0F;
                Rx_amp2.SelectedIndex = temp_val;

                temp_val = reg_val & 0xF0;
                temp_val >>= 4;
                // This is the same upper nibble of byte 171 that Rx_amp3_SelectionChanged writes,
                // so a stored 0x3A comes back as index 3.
                Rx_amp3.SelectedIndex = temp_val;

                reg_val = msaManager.ReadAddress(172, 0);
                temp_val = reg_val & 0x0F;
                Rx_amp4.SelectedIndex = temp_val;

                temp_val = reg_val & 0xF0;
                temp_val >>= 4;
                Rx_amp5.SelectedIndex = temp_val;

                reg_val = msaManager.ReadAddress(173, 0);
                temp_val = reg_val & 0x0F;
                Rx_amp6.SelectedIndex = temp_val;

                temp_val = reg_val & 0xF0;
                temp_val >>= 4;
                Rx_amp7.SelectedIndex = temp_val;
                // Cleared only after all eight combo boxes are set, so selections the user makes
                // afterwards are written to the device again.
                isRxAmpReadBack = false;

                // The s_pre sliders use the same nibble split over bytes 162..165, with tb_preN
                // showing s_pre(N-1) after any range coercion by the slider.
                reg_val = msaManager.ReadAddress(162, 0);
                temp_val = reg_val & 0x0F;
                s_pre0.Value = temp_val;
                tb_pre1.Text = s_pre0.Value.ToString();


                temp_val = reg_val & 0xF0;
                temp_val >>= 4;
                s_pre1.Value = temp_val;
                tb_pre2.Text = s_pre1.Value.ToString();

                reg_val = msaManager.ReadAddress(163, 0);
                temp_val = reg_val & 0x0F;
                s_pre2.Value = temp_val;
                tb_pre3.Text = s_pre2.Value.ToString();

                temp_val = reg_val & 0xF0;
                temp_val >>= 4;
                s_pre3.Value = temp_val;
                tb_pre4.Text = s_pre3.Value.ToString();

                reg_val = msaManager.ReadAddress(164, 0);
                temp_val = reg_val & 0x0F;
                s_pre4.Value = temp_val;
                tb_pre5.Text = s_pre4.Value.ToString();

                temp_val = reg_val & 0xF0;
                temp_val >>= 4;
                s_pre5.Value = temp_val;
                tb_pre6.Text = s_pre5.Value.ToString();

                reg_val = msaManager.ReadAddress(165, 0);
                temp_val = reg_val & 0x0F;
                s_pre6.Value = temp_val;
                tb_pre7.Text = s_pre6.Value.ToString();

                temp_val = reg_val & 0xF0;
                temp_val >>= 4;
                s_pre7.Value = temp_val;
                tb_pre8.Text = s_pre7.Value.ToString();

                // Resumes the monitor on the connected path only, which is also the only path that
                // paused it.
                ResumeMonitor();
            }
        
        }


        /// <summary>
        /// Writes 0xFF to byte 0x8F when rb_appinit is checked and to byte 0x90 when rb_appall is
        /// checked. This sets at once all eight bits that l1..l8 set one by one. If both buttons
        /// were checked, both bytes would be written; if neither is, only the pause and resume
        /// happen.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {

            if (msaManager.IsConnected() == false)
            {
                // not connected
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
            }
            else
            {
                int reg_val = 0;

                PauseMonitor();

                if (rb_appinit.IsChecked == true)
                {
                    // Each branch selects page 0x10 on its own before its write, so either branch
                    // works without the other.
                    msaManager.I2CWrite(127, 0x10);

                    reg_val = 0xFF;
                    msaManager.I2CWrite(0x8F, reg_val);
                }

                if (rb_appall.IsChecked == true)
                {

                    msaManager.I2CWrite(127, 0x10);

                    reg_val = 0xFF;
                    msaManager.I2CWrite(0x90, reg_val);
                }

                ResumeMonitor();
            }
        }
        /// <summary>
        /// Makes the eight bit check boxes l1..l8 visible once a device is connected. It only
        /// changes visibility and sends nothing to the module, though it still pauses and resumes
        /// the monitor.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {

            if (msaManager.IsConnected() == false)
            {
                // not connected
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
            }
            else
            {
                PauseMonitor();
                l1.Visibility = Visibility.Visible;
                l2.Visibility = Visibility.Visible;
                l3.Visibility = Visibility.Visible;
                l4.Visibility = Visibility.Visible;
                l5.Visibility = Visibility.Visible;
                l6.Visibility = Visibility.Visible;
                l7.Visibility = Visibility.Visible;
                l8.Visibility = Visibility.Visible;
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Sets or clears bit 0 of byte 0x8F or 0x90, picked by the same radio buttons as
        /// Button_Click_1, through RxTxTempVccCheckBox. The call passes 0x10, the value the other
        /// handlers write to byte 127. The (bool) cast needs IsChecked to be true or false; a null,
        /// indeterminate state would throw InvalidOperationException.
        /// </summary>
        private void l1_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            if (rb_appinit.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x8F, BITS.BIT0, (bool)l1.IsChecked, 0x10);

            if (rb_appall.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x90, BITS.BIT0, (bool)l1.IsChecked, 0x10);

            ResumeMonitor();
        }

        /// <summary>
        /// Same as l1_Click, but for bit 1 of byte 0x8F or 0x90.
        /// </summary>
        private void l2_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            if (rb_appinit.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x8F, BITS.BIT1, (bool)l2.IsChecked, 0x10);

            if (rb_appall.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x90, BITS.BIT1, (bool)l2.IsChecked, 0x10);
            ResumeMonitor();
        }

        /// <summary>
        /// Same as l1_Click, but for bit 2.
        /// </summary>
        private void l3_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            if (rb_appinit.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x8F, BITS.BIT2, (bool)l3.IsChecked, 0x10);

            if (rb_appall.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x90, BITS.BIT2, (bool)l3.IsChecked, 0x10);
            ResumeMonitor();
        }

        /// <summary>
        /// Same as l1_Click, but for bit 3.
        /// </summary>
        private void l4_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            if (rb_appinit.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x8F, BITS.BIT3, (bool)l4.IsChecked, 0x10);

            if (rb_appall.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x90, BITS.BIT3, (bool)l4.IsChecked, 0x10);
            ResumeMonitor();
        }

        /// <summary>
        /// Same as l1_Click, but for bit 4.
        /// </summary>
        private void l5_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            if (rb_appinit.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x8F, BITS.BIT4, (bool)l5.IsChecked, 0x10);

            if (rb_appall.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x90, BITS.BIT4, (bool)l5.IsChecked, 0x10);
            ResumeMonitor();
        }

        /// <summary>
        /// Same as l1_Click, but for bit 5.
        /// </summary>
        private void l6_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            if (rb_appinit.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x8F, BITS.BIT5, (bool)l6.IsChecked, 0x10);

            if (rb_appall.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x90, BITS.BIT5, (bool)l6.IsChecked, 0x10);
            ResumeMonitor();
        }

        /// <summary>
        /// Same as l1_Click, but for bit 6.
        /// </summary>
        private void l7_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            if (rb_appinit.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x8F, BITS.BIT6, (bool)l7.IsChecked, 0x10);

            if (rb_appall.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x90, BITS.BIT6, (bool)l7.IsChecked, 0x10);
            ResumeMonitor();
        }

        /// <summary>
        /// Same as l1_Click, but for bit 7, the highest bit of the byte that Button_Click_1 fills
        /// with 0xFF.
        /// </summary>
        private void l8_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            if (rb_appinit.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x8F, BITS.BIT7, (bool)l8.IsChecked, 0x10);

            if (rb_appall.IsChecked == true)
                msaManager.RxTxTempVccCheckBox(0x90, BITS.BIT7, (bool)l8.IsChecked, 0x10);
            ResumeMonitor();
        }
    }
}
