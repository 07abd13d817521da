/*
 * Reads, loads, writes and saves a 128-byte block held in msaTable2, moving it between the device
 * over I2C, CSV files and the msaGrid2 display, and also sets the module supply voltage and supply
 * noise. Handlers that talk to the device wrap their calls in PauseMonitor and ResumeMonitor, and
 * the refresh and load handlers also raise softwarePause for that span. Table row i stands for
 * device address i + 128, and every device read or write is preceded by writing 16 to address 127.
 * Column 1 holds the hex text, and columns 2 and 3 are derived from it as a decimal number and a
 * character.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace QSFP_DD_Host
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private void b_Refresh10h_Click(object sender, RoutedEventArgs e)
        {
            if (!msaManager.IsConnected())
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }
            PauseMonitor();
            softwarePause = true;
            // The block is read 32 bytes at a time: j = 0, 32, 64, 96 reads from addresses 128,
            // 160, 192 and 224, and each result fills rows j to j + 31.
            for (int j = 0; j < 128; j = j + 32)
            {
                msaManager.I2CWrite(127, 16);
                byte[] ret = msaManager.I2CRead(j + 128);
                for (int i = 0; i < 32; i++)
                {
                    msaTable2.Rows[j + i][1] = ret[i].ToString("X2");
                    // For example, the hex text "4A" gives 74 in column 2 and 'J' in column 3.
                    msaTable2.Rows[j + i][2] = int.Parse(msaTable2.Rows[j + i][1].ToString(), System.Globalization.NumberStyles.HexNumber);
                    msaTable2.Rows[j + i][3] = Convert.ToChar(int.Parse(msaTable2.Rows[j + i][1].ToString(), System.Globalization.NumberStyles.HexNumber));
                }
            }

            // The grid is bound to a copy, so it shows the table as it is at this moment.
            msaGrid2.DataSource = msaTable2.Copy();

            ResumeMonitor();
            softwarePause = false;
        }

        private void b_LoadMSA10h_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "Comma Separated Values (.csv)|*.csv";
            System.Windows.Forms.DialogResult result =  dialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.Cancel) return;
            sr = new System.IO.StreamReader(dialog.FileName);
            
            string[] column;
            int j;
            System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;

            PauseMonitor();
            softwarePause = true;

            // Three lines are skipped: the timestamp, the title and the column names that the save
            // handler writes first.
            sr.ReadLine();
            sr.ReadLine();
            sr.ReadLine();
            int count = 0;
            for (int i = 0; i < 128; i++)
            {
                column = (sr.ReadLine() ?? "").Split(',');

                // The hex column is stored with a "0x" prefix, which is stripped here. For
                // example, "0x1F" becomes "1F". A missing line or field leaves the cell empty,
                // which fails the check below.
                msaTable2.Rows[count][1] = column.Length > 1 && column[1].Length > 1 ? column[1].Remove(0, 2) : "";
                // On a bad row, the rows before it have already been changed in msaTable2, but the
                // grid is not rebound, so it keeps showing the old values.
                if (!Int32.TryParse(msaTable2.Rows[count][1].ToString(), System.Globalization.NumberStyles.HexNumber, provider, out j))
                {
                    MessageBox.Show("Invalid File format.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    sr.Close();
                    ResumeMonitor();
                    softwarePause = false;
                    return;
                }
                    
                // Only the hex field of each line is used; the file's address, decimal, ASCII and
                // description fields are ignored, and columns 2 and 3 are rebuilt from the hex
                // text.
                msaTable2.Rows[count][2] = int.Parse(msaTable2.Rows[count][1].ToString(), System.Globalization.NumberStyles.HexNumber);
                msaTable2.Rows[count][3] = Convert.ToChar(int.Parse(msaTable2.Rows[count][1].ToString(), System.Globalization.NumberStyles.HexNumber));
                count++;
            }
            msaGrid2.DataSource = msaTable2.Copy();
            sr.Close();
            ResumeMonitor();
            softwarePause = false;
        }

        private void b_WriteMSAtoHW10h_Click(object sender, RoutedEventArgs e)
        {
            if (!msaManager.IsConnected())
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
                return;
            }
            // Every row's hex cell must hold a byte; a row that does not is shown before anything
            // is written.
            byte value;
            // This check runs before PauseMonitor, so an early return never leaves the monitor
            // paused.
            for (int i = 0; i < 128; i++)
            {
                if (!Byte.TryParse(msaTable2.Rows[i][1].ToString(), System.Globalization.NumberStyles.HexNumber, null, out value))
                {
                    MessageBox.Show("Error: Invalid Hex Value at " + msaTable2.Rows[i][0]);
                    return;
                }
            }
            PauseMonitor();

            // The bytes are written one at a time, and 16 is written to address 127 again before
            // each one.
            for (int i = 0; i < 128; i++)
            {
                msaManager.I2CWrite(127, 16);
                msaManager.I2CWrite(i + 128, Byte.Parse(msaTable2.Rows[i][1].ToString(), System.Globalization.NumberStyles.HexNumber));
            }

            ResumeMonitor();
        }

        private void b_SaveMSA10h_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
            dlg.DefaultExt = ".csv";
            dlg.Filter = "Comma Separated Values (.csv)|*.csv";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
            // Any ".csv" in the file name is removed and then one is appended, so "dump.csv" and
            // "dump" both give "dump.csv"; the folder is kept.
            fGrid = new FileStream(Path.Combine(Path.GetDirectoryName(dlg.FileName), Path.GetFileName(dlg.FileName).Replace(".csv", "") + ".csv"), FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            sGrid = new StreamWriter(fGrid, Encoding.ASCII);
            // The output starts with three lines: the timestamp, the title and the header. The
            // load handler skips these three lines.
            sGrid.WriteLine(DateTime.Now);
            sGrid.WriteLine("QSFP passive host: MSA");
            sGrid.WriteLine("Address, Hex, Decimal, ASCII, MSA Description");
            string outString;

            for (int i = 0; i < 128; i++)
            {
                // A row with hex "4A" becomes something like "label,0x4A,74,J,description"; the
                // load handler strips the "0x" again.
                outString = msaTable2.Rows[i][0].ToString() + ",0x" + msaTable2.Rows[i][1].ToString() + "," + msaTable2.Rows[i][2].ToString() + "," + msaTable2.Rows[i][3].ToString() + "," + msaTable2.Rows[i][4].ToString();
                // Carriage returns and line feeds are turned into spaces, so each row stays on a
                // single line of the file.
                sGrid.WriteLine(outString.Replace('\n', ' ').Replace('\r', ' '));

            }
            sGrid.Flush();

            sGrid.Close();
        }

//-------------------------------- VCC/AUX voltage --------------------------

        private void sld_1_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Slider sld = sender as Slider;
            PauseMonitor();  
            double value = sld.Value;
            // The voltage is sent only when the mouse button is released over the slider, not on
            // every change of its value.
            msaManager.Set_Module_VCC((float)value);
            ResumeMonitor();            
        }

        private void btn_reset_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Setting both values to zero on the device comes first; then sld_amp and ampVal_Copy
            // are set to 0 on screen, while ampVal is left as it was.
            msaManager.Set_Noise_Amplitude(0);
            msaManager.Set_VCC_Noise_frequency(0);
            sld_amp.Value = 0;
            ampVal_Copy.Text = "0";
            ResumeMonitor();
        }

        private void ampVal1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    double ampVal1_value = Convert.ToDouble(ampVal1.Text);
                    // Values outside 3.06 to 3.566 are refused before the monitor is paused; for
                    // example, 3.3 passes and 3.0 does not.
                    if (ampVal1_value < 3.06 || ampVal1_value > 3.566)
                    {
                        MessageBox.Show("Please enter a value between 3.06 and 3.566 V", "QDD_Host", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return;
                    }
                    PauseMonitor();
                    sld_1.Value = ampVal1_value;

                    msaManager.Set_Module_VCC((float)ampVal1_value);
                    ResumeMonitor();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "QDD_Host", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }

        }

        private void btn_sVcc_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // The voltage read from the device moves the slider, and the slider's value is then
            // copied into the text box.
            sld_1.Value = msaManager.Get_VCC();
            ampVal1.Text = sld_1.Value.ToString();
            ResumeMonitor();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            double amp;
            int freq;
            // Text that is not a number is refused before the monitor is paused.
            if (!Double.TryParse(ampVal.Text, out amp) || !Int32.TryParse(ampVal_Copy.Text, out freq))
            {
                MessageBox.Show("Please enter numbers for the amplitude and the frequency", "QDD_Host", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            PauseMonitor();
            // A frequency outside 1 to 12,499,999 sends neither value, and no message is shown.
            // The amplitude is cast to a byte, which drops any fraction, so 12.7 is sent as 12.
            if (freq > 0 && freq < 12500000)
            {
                msaManager.Set_VCC_Noise_frequency(freq);
                msaManager.Set_Noise_Amplitude((byte)amp);
            }
            ResumeMonitor();

        }
    }
}
