/*
 * Reads, writes and shows bytes of a module's paged memory over I2C through msaManager, with
 * register 0x7F selecting the upper page before addresses 0x80-0xFF are used. Grid edits,
 * single-byte and multi-byte buttons, a bulk refresh and write of a 640-row table, and CSV load
 * and save all share msaTable, MemPage and the monitor pause handshake. Bus work sits between
 * PauseMonitor and ResumeMonitor, so the caller waits until threadIsSleep is true before the bus
 * is touched. softwarePause is set during the bulk refresh and CSV load, and while it is set the
 * grid edit handlers skip their own pause and resume.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.IO;
using System.Threading;

using Microsoft.Win32;
using System.Globalization;
using WinForms = System.Windows.Forms;
using System.Windows.Forms.Integration;


namespace QSFP_DD_Host
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        //Get new value from grid
        public void msaGrid_CellValueChanged(object sender, WinForms.DataGridViewCellEventArgs e)
        {
            // The edited text is stored in msaTable at the same row and column first, so the
            // conversions below read the new value; the cell must hold a value, because
            // Value.ToString() is called on it.
            msaTable.Rows[e.RowIndex][e.ColumnIndex] = msaGrid[e.ColumnIndex, e.RowIndex].Value.ToString();
            //hex
            if (e.ColumnIndex == 1)
            {
                //Hex to decimal
                msaGrid[2, e.RowIndex].Value = int.Parse(msaTable.Rows[e.RowIndex][e.ColumnIndex].ToString(), System.Globalization.NumberStyles.HexNumber);
                //Hex to ASCII
                msaGrid[3, e.RowIndex].Value = Convert.ToChar(int.Parse(msaTable.Rows[e.RowIndex][e.ColumnIndex].ToString(), System.Globalization.NumberStyles.HexNumber));
                // When a bulk operation already holds softwarePause, the monitor is already paused
                // and this handler does not pause or resume it again.
                if (!softwarePause) { PauseMonitor(); }
                int temprowIndex = 0;
                temprowIndex = e.RowIndex;
                // Rows map to memory as follows: rows 0-127 are lower memory at the same address,
                // and row r from 128 up is upper page (r / 128) - 1 at address (r % 128) + 0x80.
                // Row 300, for example, is page 1, address 0xAC. Every row from 128 up selects its
                // page before the write.
                if (temprowIndex >= 128) { msaManager.I2CWrite(0x7f, (temprowIndex / 128) - 1); }
                // Rows below 128 are written with no page select, so register 0x7F keeps whatever
                // page earlier accesses left in it.
                msaManager.I2CWrite((temprowIndex < 128) ? temprowIndex : ((temprowIndex % 128) + 0x80), msaManager.StringIntoValue(msaGrid[1, temprowIndex].Value.ToString()));
                if (!softwarePause) { ResumeMonitor(); }
            }
        }
        /// <summary>
        /// Fills column 4 of msaTable2 with a label for each of its 128 rows;
        /// msaGrid2_CellValueChanged maps row r to address r + 0x80 of page 0x10, so row 0 labels
        /// byte 0x80 and row 127 labels byte 0xFF. msaTable2 must already have at least 128 rows
        /// and five columns.
        /// </summary>
        public void FillMSADescription2()
        {
            msaTable2.Rows[0][4] = "Data Path Power Control";
            msaTable2.Rows[1][4] = "Tx Input Polarity Flip";
            msaTable2.Rows[2][4] = "Tx Output Disable";
            msaTable2.Rows[3][4] = "Tx Squelch Disable";
            msaTable2.Rows[4][4] = "Tx Force Squelch";
            msaTable2.Rows[5][4] = "Reserved";
            msaTable2.Rows[6][4] = "Tx Input Equalization Adaptation Freeze";
            msaTable2.Rows[7][4] = "Tx Input Equalization Adaptation Store";
            msaTable2.Rows[8][4] = "Tx Input Equalization Adaptation Store";
            msaTable2.Rows[9][4] = "Rx Output Polarity Flip";
            msaTable2.Rows[10][4] = "Rx Output Disable";
            msaTable2.Rows[11][4] = "Rx Squelch Disable";
            msaTable2.Rows[12][4] = "Reserved";
            msaTable2.Rows[13][4] = "Reserved";
            msaTable2.Rows[14][4] = "Reserved";
            msaTable2.Rows[15][4] = "Staged Set 0 Apply Data Init";
            msaTable2.Rows[16][4] = "Staged Set 0 Apply Immediate";
            msaTable2.Rows[17][4] = "Set 0 Application Select Controls Lane1";
            msaTable2.Rows[18][4] = "Set 0 Application Select Controls Lane2";
            msaTable2.Rows[19][4] = "Set 0 Application Select Controls Lane3";
            msaTable2.Rows[20][4] = "Set 0 Application Select Controls Lane4";
            msaTable2.Rows[21][4] = "Set 0 Application Select Controls Lane5";
            msaTable2.Rows[22][4] = "Set 0 Application Select Controls Lane6";
            msaTable2.Rows[23][4] = "Set 0 Application Select Controls Lane7";
            msaTable2.Rows[24][4] = "Set 0 Application Select Controls Lane8";
            msaTable2.Rows[25][4] = "Staged Set 0 Tx Adaptive Input Equalization Enable";
            msaTable2.Rows[26][4] = "Staged Set 0 Tx Adaptive Input Equalization Recall";
            msaTable2.Rows[27][4] = "Staged Set 0 Tx Adaptive Input Equalization Recall";
            msaTable2.Rows[28][4] = "Staged Set 0 Tx Input Equalization Control";
            msaTable2.Rows[29][4] = "Staged Set 0 Tx Input Equalization Control";
            msaTable2.Rows[30][4] = "Staged Set 0 Tx Input Equalization Control";
            msaTable2.Rows[31][4] = "Staged Set 0 Tx Input Equalization Control";
            msaTable2.Rows[32][4] = "Staged Set 0 Tx CDR Bypass Control";
            msaTable2.Rows[33][4] = "Staged Set 0 Rx CDR Bypass Control";
            msaTable2.Rows[34][4] = "Staged Set 0 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[35][4] = "Staged Set 0 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[36][4] = "Staged Set 0 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[37][4] = "Staged Set 0 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[38][4] = "Staged Set 0 Rx Output Equalization Post-Tap";
            msaTable2.Rows[39][4] = "Staged Set 0 Rx Output Equalization Post-Tap";
            msaTable2.Rows[40][4] = "Staged Set 0 Rx Output Equalization Post-Tap";
            msaTable2.Rows[41][4] = "Staged Set 0 Rx Output Equalization Post-Tap";
            msaTable2.Rows[42][4] = "Staged Set 0 Rx Output Amplitude Control";
            msaTable2.Rows[43][4] = "Staged Set 0 Rx Output Amplitude Control";
            msaTable2.Rows[44][4] = "Staged Set 0 Rx Output Amplitude Control";
            msaTable2.Rows[45][4] = "Staged Set 0 Rx Output Amplitude Control";
            msaTable2.Rows[46][4] = "Reserved";
            msaTable2.Rows[47][4] = "Reserved";
            msaTable2.Rows[48][4] = "Reserved";
            msaTable2.Rows[49][4] = "Reserved";
            msaTable2.Rows[50][4] = "Staged Set 1 Apply Data Init";
            msaTable2.Rows[51][4] = "Staged Set 1 Apply Immediate";
            msaTable2.Rows[52][4] = "Set 1 Application Select Controls Lane1";
            msaTable2.Rows[53][4] = "Set 1 Application Select Controls Lane2";
            msaTable2.Rows[54][4] = "Set 1 Application Select Controls Lane3";
            msaTable2.Rows[55][4] = "Set 1 Application Select Controls Lane4";
            msaTable2.Rows[56][4] = "Set 1 Application Select Controls Lane5";
            msaTable2.Rows[57][4] = "Set 1 Application Select Controls Lane6";
            msaTable2.Rows[58][4] = "Set 1 Application Select Controls Lane7";
            msaTable2.Rows[59][4] = "Set 1 Application Select Controls Lane8";
            msaTable2.Rows[60][4] = "Staged Set 1 Tx Adaptive Input Equalization Enable";
            msaTable2.Rows[61][4] = "Staged Set 1 Tx Adaptive Input Equalization Recall";
            msaTable2.Rows[62][4] = "Staged Set 1 Tx Adaptive Input Equalization Recall";
            msaTable2.Rows[63][4] = "Staged Set 1 Tx Input Equalization Control";
            msaTable2.Rows[64][4] = "Staged Set 1 Tx Input Equalization Control";
            msaTable2.Rows[65][4] = "Staged Set 1 Tx Input Equalization Control";
            msaTable2.Rows[66][4] = "Staged Set 1 Tx Input Equalization Control";
            msaTable2.Rows[67][4] = "Staged Set 1 Tx CDR Bypass Control";
            msaTable2.Rows[68][4] = "Staged Set 1 Rx CDR Bypass Control";
            msaTable2.Rows[69][4] = "Staged Set 1 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[70][4] = "Staged Set 1 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[71][4] = "Staged Set 1 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[72][4] = "Staged Set 1 Rx Output Equalization Pre-Tap";
            msaTable2.Rows[73][4] = "Staged Set 1 Rx Output Equalization Post-Tap";
            msaTable2.Rows[74][4] = "Staged Set 1 Rx Output Equalization Post-Tap";
            msaTable2.Rows[75][4] = "Staged Set 1 Rx Output Equalization Post-Tap";
            msaTable2.Rows[76][4] = "Staged Set 1 Rx Output Equalization Post-Tap";
            msaTable2.Rows[77][4] = "Staged Set 1 Rx Output Amplitude Control";
            msaTable2.Rows[78][4] = "Staged Set 1 Rx Output Amplitude Control";
            msaTable2.Rows[79][4] = "Staged Set 1 Rx Output Amplitude Control";
            msaTable2.Rows[80][4] = "Staged Set 1 Rx Output Amplitude Control";
            msaTable2.Rows[81][4] = "Reserved";
            msaTable2.Rows[82][4] = "Reserved";
            msaTable2.Rows[83][4] = "Reserved";
            msaTable2.Rows[84][4] = "Reserved";
            msaTable2.Rows[85][4] = "State Change flag mask";
            msaTable2.Rows[86][4] = "Tx Fault flag mask";
            msaTable2.Rows[87][4] = "Tx LOS flag mask";
            msaTable2.Rows[88][4] = "Tx CDR LOL flag mask";
            msaTable2.Rows[89][4] = "Tx Adaptive Eq Fault flag mask ";
            msaTable2.Rows[90][4] = "Tx Power High alarm flag mask";
            msaTable2.Rows[91][4] = "Tx Power Low alarm flag mask";
            msaTable2.Rows[92][4] = "Tx Power High  Warning flag mask";
            msaTable2.Rows[93][4] = "Tx Power Low  Warning flag mask";
            msaTable2.Rows[94][4] = "Tx Bias High Alarm flag mask";
            msaTable2.Rows[95][4] = "Tx Bias Low Alarm flag mask";
            msaTable2.Rows[96][4] = "Tx Bias High Warning flag mask";
            msaTable2.Rows[97][4] = "Tx Bias Low Warning flag mask";
            msaTable2.Rows[98][4] = "Rx LOS flag mask";
            msaTable2.Rows[99][4] = "Rx CDR LOL flag mask";
            msaTable2.Rows[100][4] = "Rx Power High alarm flag mask";
            msaTable2.Rows[101][4] = "Rx Power Low alarm flag mask";
            msaTable2.Rows[102][4] = "Rx Power High  Warning flag mask";
            msaTable2.Rows[103][4] = "Rx Power Low  Warning flag mask";
            msaTable2.Rows[104][4] = "Reserved";
            msaTable2.Rows[105][4] = "Reserved";
            msaTable2.Rows[106][4] = "Reserved";
            msaTable2.Rows[107][4] = "Reserved";
            msaTable2.Rows[108][4] = "Reserved";
            msaTable2.Rows[109][4] = "Reserved";
            msaTable2.Rows[110][4] = "Reserved";
            msaTable2.Rows[111][4] = "Reserved";
            msaTable2.Rows[112][4] = "Custom";
            msaTable2.Rows[113][4] = "Custom";
            msaTable2.Rows[114][4] = "Custom";
            msaTable2.Rows[115][4] = "Custom";
            msaTable2.Rows[116][4] = "Custom";
            msaTable2.Rows[117][4] = "Custom";
            msaTable2.Rows[118][4] = "Custom";
            msaTable2.Rows[119][4] = "Custom";
            msaTable2.Rows[120][4] = "Custom";
            msaTable2.Rows[121][4] = "Custom";
            msaTable2.Rows[122][4] = "Custom";
            msaTable2.Rows[123][4] = "Custom";
            msaTable2.Rows[124][4] = "Custom";
            msaTable2.Rows[125][4] = "Custom";
            msaTable2.Rows[126][4] = "Custom";
            msaTable2.Rows[127][4] = "Custom";
            // Autosizing runs after the labels are set, so the long description column is measured
            // with its final text.
            msaGrid2.AutoSizeColumnsMode = WinForms.DataGridViewAutoSizeColumnsMode.AllCells;
        }
        /// <summary>
        /// Works like msaGrid_CellValueChanged, but every write selects page 0x10 first. Row r goes
        /// to address r + 0x80, so editing row 5 writes address 0x85.
        /// </summary>
        public void msaGrid2_CellValueChanged(object sender, WinForms.DataGridViewCellEventArgs e)
        {
            msaTable2.Rows[e.RowIndex][e.ColumnIndex] = msaGrid2[e.ColumnIndex, e.RowIndex].Value.ToString();
            //hex
            if (e.ColumnIndex == 1)
            {
                //Hex to decimal
                msaGrid2[2, e.RowIndex].Value = int.Parse(msaTable2.Rows[e.RowIndex][e.ColumnIndex].ToString(), System.Globalization.NumberStyles.HexNumber);
                //Hex to ASCII
                msaGrid2[3, e.RowIndex].Value = Convert.ToChar(int.Parse(msaTable2.Rows[e.RowIndex][e.ColumnIndex].ToString(), System.Globalization.NumberStyles.HexNumber));
                // Skipped while softwarePause is set, for the same reason as in
                // msaGrid_CellValueChanged.
                if (!softwarePause) { PauseMonitor(); }
                int temprowIndex = 0;
                temprowIndex = e.RowIndex;
                //set mem page = 16 : 10
                msaManager.I2CWrite(0x7f, 0x10);
                // The page select above runs for every edit, so after this handler register 0x7F
                // holds 0x10.
                msaManager.I2CWrite(temprowIndex + 0x80, msaManager.StringIntoValue(msaGrid2[1, temprowIndex].Value.ToString()));
                if (!softwarePause) { ResumeMonitor(); }
            }
        }

        /// <summary>
        /// Reads one byte at the decimal address in the text box from page MemPage, and shows it as
        /// hex, 8-bit binary and an ASCII character. The monitor is paused on every path past the
        /// connection check, and resumed at the end even when the address is rejected.
        /// </summary>
        private void b_ReadSingleByte_Click(object sender, RoutedEventArgs e)
        {
            if (msaManager.IsConnected() != true)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }
            PauseMonitor();
            byte address;
            byte[] data = new byte[1];
            string addressText;          
            addressText = tb_ByteAddressDecimal.Text;
            bool addressIsGood;
            // VerifyAddress receives the text by reference, but the parse below reads
            // tb_ByteAddressDecimal.Text again, not addressText.
            addressIsGood = msaManager.VerifyAddress(ref addressText);
            if (!addressIsGood)
            {
                tb_ByteAddressDecimal.Text = "";
                MessageBox.Show("Error: Address Required (0 to 255)");
            }
            else
            {
                // The page is selected even for addresses below 128, and the 100 ms waits come
                // after the page write and after the read.
                msaManager.I2CWrite(0x7F, MemPage);
                System.Threading.Thread.Sleep(100);
                // Convert.ToByte throws OverflowException for an int outside 0-255, which matches
                // the range in the error message.
                address = System.Convert.ToByte(System.Convert.ToInt32(tb_ByteAddressDecimal.Text));                
                data = msaManager.I2CRead(address);
                System.Threading.Thread.Sleep(100);
                tb_SingleByteHexadecimal.Text = data[0].ToString("X2");
                // hex2binary output is padded on the left to eight digits, so a byte of 0x05 shows
                // as "00000101".
                tb_SingleByteMEmoryContentbinary.Text = msaManager.hex2binary(tb_SingleByteHexadecimal.Text).PadLeft(8, System.Convert.ToChar("0"));
                int intval;
                intval = msaManager.StringIntoValue(tb_SingleByteHexadecimal.Text);
                // Convert.ToChar(int) turns the byte value into the character with that code, so
                // 0x41 shows as "A".
                tb_SingleByteASCII.textBox.Text = Convert.ToChar(intval).ToString();
            }
            ResumeMonitor();
        }

        /// <summary>
        /// Pushes a nested dispatcher frame and queues a Normal-priority callback that ends it.
        /// Pending dispatcher work at that priority or higher runs before the method returns, which
        /// keeps the window responsive while PauseMonitor spins.
        /// </summary>
        private void DoEvents()
        {
            var frame = new System.Windows.Threading.DispatcherFrame();
            System.Windows.Threading.Dispatcher.
            CurrentDispatcher.
            BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
            new System.Threading.SendOrPostCallback(arg =>
            {
                var f = arg as System.Windows.Threading.DispatcherFrame;
                f.Continue = false;
            }), frame);

            System.Windows.Threading.Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// Sets requestSleep and then loops until threadIsSleep becomes true. It returns only after
        /// something else sets that flag, and it processes dispatcher messages on each pass.
        /// </summary>
        private void PauseMonitor()
        {
            requestSleep = true;
            while (!threadIsSleep) DoEvents();
        }

        /// <summary>
        /// Clears threadIsSleep along with requestSleep, so the next PauseMonitor call waits for
        /// threadIsSleep to be set again and does not return on the old value.
        /// </summary>
        public void ResumeMonitor()
        {          
            requestSleep = false;
            threadIsSleep = false;
        }



        /// <summary>
        /// Selects the module, refreshes four tabs by calling their click handlers, then reads the
        /// control port and sets three checkboxes from its bits. Any exception is shown in a
        /// message box, and the steps after the failing one are skipped.
        /// </summary>
        public void Initialize()
        {
            try
            {
                msaManager.SelectModule();
                // The handlers get null sender and event arguments, so they must not use either
                // one.
                b_refreshControls2_Click(null, null);
                b_RefreshInterrupt_Click(null, null);
                b_RefreshIdentification_Click_1(null, null);
                // Like the other handlers, b_RefreshLoadSave_Click returns early when the device
                // is not connected and leaves the table as it was.
                b_RefreshLoadSave_Click(null, null);

                //control checkboxes
                byte portData = 0;
                portData = msaManager.GetPort(QSFPDDCmd.portLC);
                // BIT2 maps directly: set means chk_lpmodeL is checked.
                if (msaManager.IsBitSet(portData, BITS.BIT2))
                { chk_lpmodeL.IsChecked = true; }
                else { chk_lpmodeL.IsChecked = false; }

                // BIT1 maps inverted: a set bit leaves chk_resetL unchecked, and a clear bit
                // checks it.
                if (msaManager.IsBitSet(portData, BITS.BIT1))
                { chk_resetL.IsChecked = false; }
                else { chk_resetL.IsChecked = true; }

                // BIT0 maps inverted in the same way for chk_modeselL.
                if (msaManager.IsBitSet(portData, BITS.BIT0))
                { chk_modeselL.IsChecked = false; }
                else { chk_modeselL.IsChecked = true; }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void Window_Closed(object sender, EventArgs e)
        {
            try {
                // Any exception from Abort is ignored, so Disconnect below still runs when the
                // window closes.
                MonitorThread.Abort(); } 
            catch { }
            msaManager.Disconnect();
        }

        private void btn_setPageNum_Click(object sender, RoutedEventArgs e)
        {
            // The page number is decimal. Text that is not a number in 0-255 keeps the page.
            byte page;
            // For example, "16" selects page 16 (0x10), while "0x10" or "300" fails the parse and
            // shows the error.
            if (byte.TryParse(tbox_pageNum.Text, out page)) MemPage = page;
            else MessageBox.Show("Error: Page Required (0 to 255)");

        }

        /// <summary>
        /// Each fixed-page radio button sets MemPage to its page, from 0 to 3, clears the page box
        /// and disables manual entry.
        /// </summary>
        private void rb_UpperPage00_Checked(object sender, RoutedEventArgs e)
        {
            MemPage = 0x0;
            tbox_pageNum.Clear();
            tbox_pageNum.IsEnabled = false;
            btn_setPageNum.IsEnabled = false;
        }

        private void rb_UpperPage01_Checked(object sender, RoutedEventArgs e)
        {
            MemPage = 0x1;
            tbox_pageNum.Clear();
            tbox_pageNum.IsEnabled = false;
            btn_setPageNum.IsEnabled = false;
        }
        private void rb_UpperPage02_Checked(object sender, RoutedEventArgs e)
        {
            MemPage = 0x2;
            tbox_pageNum.Clear();
            tbox_pageNum.IsEnabled = false;
            btn_setPageNum.IsEnabled = false;
        }
        private void rb_UpperPage03_Checked(object sender, RoutedEventArgs e)
        {
            MemPage = 0x3;
            tbox_pageNum.Clear();
            tbox_pageNum.IsEnabled = false;
            btn_setPageNum.IsEnabled = false;
        }
        private void rb_none_Checked(object sender, RoutedEventArgs e)
        {
            // Only enables manual entry: MemPage keeps its last value until the Set button
            // succeeds.
            tbox_pageNum.IsEnabled = true;
            btn_setPageNum.IsEnabled = true;
        }
        

        /// <summary>
        /// Writes one byte from the hex box to the decimal address on page MemPage. The monitor is
        /// paused before validation, and every path past the connection check reaches
        /// ResumeMonitor. Unlike the single-byte read, there is no wait after the page select.
        /// </summary>
        private void b_WriteSingleByte_Click(object sender, RoutedEventArgs e)
        {
            if (msaManager.IsConnected() != true)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }
            byte address;
            byte write = 0;
            PauseMonitor();
            string addressText = tb_ByteAddressDecimal.Text;
            // At least two hex digits are required, and only the first two are written. "1A3", for
            // example, writes 0x1A.
            if (tb_SingleByteHexadecimal.Text.Length > 1 && Uri.IsHexDigit(tb_SingleByteHexadecimal.Text[0]) && Uri.IsHexDigit(tb_SingleByteHexadecimal.Text[1]))
            {
                bool addressIsGood;
                addressIsGood = msaManager.VerifyAddress(ref addressText);

                if (addressIsGood)
                {
                    address = System.Convert.ToByte(System.Convert.ToInt32(tb_ByteAddressDecimal.Text));
                    // Only the first two characters are parsed in base 16; both were checked as
                    // hex digits above, so this parse cannot fail.
                    write = System.Convert.ToByte(System.Convert.ToUInt32(tb_SingleByteHexadecimal.Text.Substring(0, 2), 16));
                    msaManager.I2CWrite(0x7F, MemPage);
                    // The page select comes right before the data write, so the byte lands on
                    // MemPage even if the monitor or another handler changed register 0x7F
                    // earlier.
                    msaManager.I2CWrite(address, write);
                }
                else
                {
                    tb_ByteAddressDecimal.Text = "";
                    MessageBox.Show("Error: Address Required (0 to 255)");
                }
            }
            else
            {
                MessageBox.Show("Error: Insufficient Data to Write");
            }
            ResumeMonitor();
        }

        #region Multiple Byte read
        /// <summary>
        /// Reads the inclusive range from the start address to the end address, and lists address,
        /// hex, binary and ASCII for each byte. For example, start 250 and end 255 give count 6 and
        /// reads at 250 through 255. An end address before the start gives count of zero or less
        /// and shows the error. A failed address check clears the start box with no message.
        /// </summary>
        private void b_ReadMultiByte_Click(object sender, RoutedEventArgs e)
        {

            if (msaManager.IsConnected() != true)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }
            byte address;
            byte[] data = new byte[1];
            int count, i, intval;
            string dataLine;
            string addressText, endAddressText;
           
            addressText = tb_StartingAddressDecimal.Text;        
            endAddressText = tb_EndAddress.Text;

            PauseMonitor();
            if (msaManager.VerifyAddress(ref addressText) && msaManager.VerifyAddress(ref endAddressText))
            {
                count = System.Convert.ToInt32(tb_EndAddress.Text) - System.Convert.ToInt32(tb_StartingAddressDecimal.Text) + 1;
                // Reading more than 256 bytes is refused, as is a start address after the end
                // address.
                if (count > 0 && count < 257)
                {
                    dataLine = "";

                    lb_MultiByteDisplay.listBox.Items.Clear();
                    address = System.Convert.ToByte(System.Convert.ToUInt32(tb_StartingAddressDecimal.Text));
                    for (i = 0; i < count; i++)
                    {
                        intval = (address + i) % 256;
                        // The page is selected again before each byte, so the whole range is read
                        // from MemPage.
                        msaManager.I2CWrite(0x7F, MemPage);

                        data = msaManager.I2CRead(System.Convert.ToByte(intval));

                        // The address is zero-padded to three digits in a width of 5, so address
                        // 65 becomes "  065". The hex value is right-aligned in a width of 7, with
                        // fixed runs of spaces between the columns, which b_SaveMultiByte_Click
                        // turns into commas.
                        dataLine = string.Format("{0,5:000}             {1,7:X2}       {2,4}   ", intval, data[0], "");//address, hex
                        //binary 
                        dataLine = dataLine + System.Convert.ToString(System.Convert.ToInt64(data[0]), 2).PadLeft(8, System.Convert.ToChar("0"));
                        //ASCII
                        dataLine = string.Format("{0,5:000}{1,7:X2}{2,4}", dataLine, System.Convert.ToChar(data[0]), "");

                        // The second Format pads the ASCII character to a width of 7 and adds four
                        // spaces after it.
                        lb_MultiByteDisplay.listBox.Items.Add(dataLine);
                    }
                    
                }
                else
                {
                    MessageBox.Show("Error: Address Required (0 to 255)");
                }
            }
            else
            {
                tb_StartingAddressDecimal.Text = "";
            }
            ResumeMonitor();
        }

        /// <summary>
        /// Writes the multi-byte listing to a CSV file. The header holds three lines: the current
        /// time, a title, and the column names. Each listed line follows as comma-separated fields.
        /// </summary>
        private void b_SaveMultiByte_Click(object sender, RoutedEventArgs e)
        {
            // Configure save file dialog box
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            dlg.DefaultExt = ".csv"; // Default file extension
            dlg.Filter = "Comma Separated Values (.csv)|*.csv"; // Filter files by extension

            // Show save file dialog box
            bool? result = dlg.ShowDialog();

            if (result != true)
            {
                return;
            }
            else
            {
                // Every ".csv" in the chosen file name is removed and a single one is appended, so
                // "log.csv" stays "log.csv" and "log" becomes "log.csv"; the folder is kept.
                fMultiByte = new FileStream(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(dlg.FileName), System.IO.Path.GetFileName(dlg.FileName).Replace(".csv", "") + ".csv"), FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                // The ASCII encoding writes characters above 127 as '?'.
                sMultiByte = new StreamWriter(fMultiByte, System.Text.Encoding.ASCII);
                sMultiByte.WriteLine(System.DateTime.Now);
                sMultiByte.WriteLine("QSFP passive host: MultiByte Reading");
                sMultiByte.WriteLine("Address, Hex, Binary, ASCII");
                string ss = "";
                for (int k = 0; k < lb_MultiByteDisplay.listBox.Items.Count; k++)
                {
                    // Every space becomes a comma, and five halving passes shrink any run of up to
                    // 32 commas to one. For example, the 18 spaces between address and hex reduce
                    // to one comma.
                    ss = lb_MultiByteDisplay.listBox.Items[k].ToString().Replace(" ", ",").Replace(",,", ",").
                    Replace(",,", ",").Replace(",,", ",").Replace(",,", ",").Replace(",,", ",");

                    // Each listed line begins with the two padding spaces of its address, which
                    // collapse to a single leading comma; Substring(1) drops that comma, so "
                    // 065" starts the line as "065".
                    sMultiByte.WriteLine(ss.Substring(1, ss.Length - 1));
                }

                sMultiByte.Flush();
                // Closing the writer also closes fMultiByte.
                sMultiByte.Close();
            }
        }
        #endregion

        /// <summary>
        /// Reads all 640 table rows from the device in 32-byte blocks, fills the hex, decimal and
        /// ASCII columns, and rebinds the grid. It then shows the calculated and stored checksums
        /// for page 0 byte 222, page 1 byte 255 and page 2 byte 255. softwarePause is set after the
        /// pause and cleared after the resume, so grid edit handlers do not pause or resume on
        /// their own in between.
        /// </summary>
        private void b_RefreshLoadSave_Click(object sender, RoutedEventArgs e)
        {
            if (msaManager.IsConnected() != true)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }
            PauseMonitor();
            softwarePause = true;

            byte[] bytes;

            // The loop runs 20 blocks. Blocks at i = 128, 256, 384 and 512 first select pages 0,
            // 1, 2 and 3; block i = 160, for example, reads page 0 from address 0xA0.
            for (int i = 0; i < 640; i += 32)
            {
                //set dev id if > 0  
                if ((i % 128) == 0 && (i != 0)) { msaManager.I2CWrite(0x7f, (i / 128) - 1); }
                // Each read must return at least 32 bytes, because the inner loop indexes bytes[0]
                // through bytes[31].
                bytes = msaManager.I2CRead((i < 128) ? i : ((i % 128) + 0x80));
                for (int thirtytwo = 0; thirtytwo < 32; thirtytwo++)
                {
                    msaTable.Rows[i + thirtytwo][1] = bytes[thirtytwo].ToString("X2");//hex
                    msaTable.Rows[i + thirtytwo][2] = int.Parse(msaTable.Rows[i + thirtytwo][1].ToString(), System.Globalization.NumberStyles.HexNumber);//decimal
                    msaTable.Rows[i + thirtytwo][3] = Convert.ToChar(int.Parse(msaTable.Rows[i + thirtytwo][1].ToString(), System.Globalization.NumberStyles.HexNumber));//ascii
                }
            }
            // The grid is bound to a copy, so it does not share row objects with msaTable; the
            // edit handlers keep the two in step by writing back row and column by index.
            msaGrid.DataSource = msaTable.Copy();

            string temp = "";

            tb_CalculatedCheckSum128_222.Text = msaManager.calc_CheckSum128_221val();
            msaManager.I2CWrite(0x7F, 0x0);
            bytes = msaManager.I2CRead(222);
            temp = bytes[0].ToString("X2");

            // intval is a field, not a local, so this overwrites any value it held.
            intval = msaManager.StringIntoValue(temp);
            tb_StoredCheckSum128_222.Text = intval.ToString("X2");

            //checksum:Page 01h Byte 255
            tb_CalculatedCheckSum128_254P1.Text = msaManager.calc_CheckSum130_254valPage01();
            // After the checksum reads, register 0x7F is left at page 2.
            msaManager.I2CWrite(0x7F, 0x1);
            bytes = msaManager.I2CRead(255);
            temp = bytes[0].ToString("X2");

            intval = msaManager.StringIntoValue(temp);
            tb_StoredCheckSum128_254P1.Text = intval.ToString("X2");

            //checksum:Page 02h Byte 255
            tb_CalculatedCheckSum128_254P2.Text = msaManager.calc_CheckSum128_254valPage02();
            msaManager.I2CWrite(0x7F, 0x2);
            bytes = msaManager.I2CRead(255);
            temp = bytes[0].ToString("X2");

            intval = msaManager.StringIntoValue(temp);
            tb_StoredCheckSum128_254P2.Text = intval.ToString("X2");
            
            ResumeMonitor();

            softwarePause = false;


        }

        /// <summary>
        /// Writes all 640 rows back to the device with the same row-to-page mapping as the refresh,
        /// one byte per I2C write. Validation runs before PauseMonitor, so an invalid row returns
        /// with the monitor never paused.
        /// </summary>
        private void b_WriteMSAtoHW_Click(object sender, RoutedEventArgs e)
        {
            if (msaManager.IsConnected() != true)
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }
            // Every row's hex cell must hold a byte; a row that does not is shown before anything
            // is written.
            byte value;
            for (int i = 0; i < 640; i++)
            {
                if (!byte.TryParse(msaTable.Rows[i][1].ToString(), System.Globalization.NumberStyles.HexNumber, null, out value))
                {
                    // Column 0 holds the row's address label, which names the bad row in the
                    // message.
                    MessageBox.Show("Error: Invalid Hex Value at " + msaTable.Rows[i][0]);
                    return;
                }
            }
            PauseMonitor();
            
            for (int i = 0; i < 640; i++)
            {
                //set dev id if > 0  
                if ((i % 128) == 0 && (i != 0)) { msaManager.I2CWrite(0x7f, (i / 128) - 1); }
                msaManager.I2CWrite((i < 128) ? i : ((i % 128) + 0x80), byte.Parse(msaTable.Rows[i][1].ToString(), System.Globalization.NumberStyles.HexNumber));
            }
            ResumeMonitor();
        }
        //Load a CSV File
        private void b_LoadMSA_Click(object sender, RoutedEventArgs e)
        {

            // Loads a CSV in the format b_SaveMSA_Click writes: three header lines, then one line
            // per row with the hex field prefixed by "0x". Only that field is read; the decimal
            // and ASCII columns are computed again from it, and the description column is left as
            // it was.
            WinForms.OpenFileDialog openFileDialog = new WinForms.OpenFileDialog();
            openFileDialog.Filter = "Comma Separated Values (.csv)|*.csv";

            if (openFileDialog.ShowDialog() == WinForms.DialogResult.Cancel)

                return;

            sr = new StreamReader(openFileDialog.FileName);
            string[] lineString;
            int num = 0;

            System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;

            PauseMonitor();
            softwarePause = true;
            // These three reads skip the timestamp, title and column-name lines.
            sr.ReadLine();
            sr.ReadLine();
            sr.ReadLine();

            int j = 0;
            for (int i = 0; i < 640; i++)
            {
                // A missing line or field leaves the hex cell empty, which fails the check below.
                lineString = (sr.ReadLine() ?? "").Split(',');
                //check for valid hex format
                msaTable.Rows[j][1] = lineString.Length > 1 && lineString[1].Length > 1 ? lineString[1].Remove(0, 2) : "";
                // For example, a line "0,0x41,65,A,..." gives "41", which passes and sets 65 and
                // 'A'. A field like "0xZZ" or an empty one fails.
                if (!int.TryParse(msaTable.Rows[j][1].ToString(),
                                    System.Globalization.NumberStyles.HexNumber,
                                    provider,
                                    out num))
                {
                    MessageBox.Show("Invalid File format.",
        "Error",
        MessageBoxButton.OK,
        MessageBoxImage.Error);

                    // On failure, rows already loaded stay changed in msaTable, but the grid is
                    // not rebound, so it still shows its previous copy.
                    sr.Close();
                    ResumeMonitor();
                    softwarePause = false;
                    return;
                }
                msaTable.Rows[j][2] = int.Parse(msaTable.Rows[j][1].ToString(), System.Globalization.NumberStyles.HexNumber);//decimal
                msaTable.Rows[j][3] = Convert.ToChar(int.Parse(msaTable.Rows[j][1].ToString(), System.Globalization.NumberStyles.HexNumber));//ascii
                // j always equals i here, so row j takes line i of the data.
                j = j + 1;
            }
            // The grid is rebound only after all 640 rows parse.
            msaGrid.DataSource = msaTable.Copy();
            sr.Close();
            ResumeMonitor();

            softwarePause = false;
           
        }

        /// <summary>
        /// Saves all 640 rows of msaTable to a CSV with a three-line header. Each row is written as
        /// address, "0x"-prefixed hex, decimal, ASCII and description. The file name gets the same
        /// ".csv" handling as b_SaveMultiByte_Click, and the output is the format b_LoadMSA_Click
        /// reads back.
        /// </summary>
        private void b_SaveMSA_Click(object sender, RoutedEventArgs e)
        {
            // Configure save file dialog box
           WinForms.SaveFileDialog dlg = new WinForms.SaveFileDialog();
            dlg.DefaultExt = ".csv"; // Default file extension
            dlg.Filter = "Comma Separated Values (.csv)|*.csv"; // Filter files by extension

            // Show save file dialog box
            WinForms.DialogResult result = dlg.ShowDialog();
            if (result != WinForms.DialogResult.OK)
            {
                return;
            }

            fGrid = new FileStream(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(dlg.FileName), System.IO.Path.GetFileName(dlg.FileName).Replace(".csv", "") + ".csv"), FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            sGrid = new StreamWriter(fGrid, System.Text.Encoding.ASCII);
            sGrid.WriteLine(System.DateTime.Now);
            sGrid.WriteLine("QSFP passive host: MSA");
            sGrid.WriteLine("Address, Hex, Decimal, ASCII, MSA Description");
            string temp;
            for (int k = 0; k < 640; k++)
            {
                // The "0x" prefix here is the one that b_LoadMSA_Click strips with Remove(0, 2).
                temp = msaTable.Rows[k][0].ToString() + ",0x" + msaTable.Rows[k][1].ToString() + "," + msaTable.Rows[k][2].ToString() + "," + msaTable.Rows[k][3].ToString() + "," + msaTable.Rows[k][4].ToString();
                // CR and LF become spaces so each row stays on one line; a byte of 0x0A, for
                // example, has a line feed as its ASCII cell.
                sGrid.WriteLine(temp.Replace('\n', ' ').Replace('\r', ' '));
            }

            sGrid.Flush();
            sGrid.Close();
        }
    }
}
