/*
 * Event handlers for the QSFP-DD host window. They read and write module memory through
 * msaManager, connect and disconnect the selected USB instance, drive the low-speed port lines,
 * and set per-lane equalisation, pre-emphasis and power mode. They also show option flags and
 * checksums. Module memory is paged: a handler writes the page number to byte 127 before it reads
 * or writes the upper bytes. Most handlers that use the bus call PauseMonitor first and
 * ResumeMonitor when done. msaManager.MSAUsbInstance picks the adapter for every call, and
 * enableMonitor holds one flag per instance, indexed by that same number.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Threading;
using System.Windows.Threading;

namespace QSFP_DD_Host
{
    public partial class MainWindow : Window
    {
        #region ZALTALIA ComponentConnector

        /// <summary>
        /// Fills the identification tab from the module. If the adapter is not connected, it only
        /// puts a prompt in the status list and leaves the monitor alone. Otherwise it pauses the
        /// monitor, reads each field from page 00h or 01h, and resumes the monitor once the last
        /// field, maximum power, is shown.
        /// </summary>
        private void b_RefreshIdentification_Click_1(object sender, RoutedEventArgs e)
        {
            int intVal = 0;
            int lengthMultiplier;
            byte[] myreadBuff;
            string strVal1, strVal2;
            double myVal;

            DeviceTechnology technology;

            // This one-byte array is only a placeholder; each I2CRead below replaces it with the
            // array that call returns.
            myreadBuff = new byte[1];
            strVal1 = "";
            strVal2 = "";

            // No bus traffic is attempted without a connection, so none of the fields change on
            // this path.
            if (!msaManager.IsConnected())
            {
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Add("Please Connect to the device");
            }
            else
            {
                // Paused here and resumed only at the end of the else branch, so the whole refresh
                // runs without the monitor in between.
                PauseMonitor();


                //General Information Update
                tb_VendorName.Text = msaManager.AscciiDisplay(129, 16, 0);
                tb_VendorOUI.Text = msaManager.vendorOUI();
                // Each AscciiDisplay call gives a start byte and a length. The part number (148,
                // 16) ends at 163, so the revision (164, 2) and the serial number (166, 16) follow
                // back to back.
                tb_VendorPartNumber.Text = msaManager.AscciiDisplay(148, 16, 0);
                tb_VendorRevision.Text = msaManager.AscciiDisplay(164, 2, 0);
                tb_WavelengthCenter.Text = msaManager.CenteredWavelength();
                tb_WavelengthTolerance.Text = msaManager.WavelengthTolerance();
                tb_VendorSerialNumber.Text = msaManager.AscciiDisplay(166, 16, 0);
                tb_VendorDataCode.Text = msaManager.AscciiDisplay(182, 8, 0);
                tb_VendorMisc224_255.Text = msaManager.VendorSpecific();
                // The lot code reads bytes 188 and 189, which also lie inside the 182 to 189 span
                // read for the date code.
                tb_VendorLOTCode.Text = msaManager.AscciiDisplay(188, 2, 0);
                tb_MOduleID.Text = msaManager.ModuleID();

                //Transmitter Technology
                msaManager.I2CWrite(127, 1);
                // Byte 127 was just set to 1, so byte 155 comes from page 01h. The byte is turned
                // into two hex digits and passed through StringIntoValue to get the int that
                // IsBitSet takes. If bits 7 and 6 are both set, both "Active wavelength control"
                // and "Transmitter tunable" are shown.
                myreadBuff = msaManager.I2CRead(155);
                strVal1 = myreadBuff[0].ToString("X2");
                intVal = msaManager.StringIntoValue(strVal1);

                if (msaManager.IsBitSet(intVal, BITS.BIT7))
                    tb_wavelengthControl.Text = "Active wavelength control";
                else
                    tb_wavelengthControl.Text = "No wavelength control";

                if (msaManager.IsBitSet(intVal, BITS.BIT6))
                    tb_tunable.Text = "Transmitter tunable";
                else
                    tb_tunable.Text = "Transmitter not tunable";


                // The page is selected again before each group of reads. Only bit 7 of byte 145 is
                // tested, to choose the cooled or uncooled text.
                msaManager.I2CWrite(127, 1);
                myreadBuff = msaManager.I2CRead(145);
                strVal1 = myreadBuff[0].ToString("X2");
                intVal = msaManager.StringIntoValue(strVal1);
                if (msaManager.IsBitSet(intVal, BITS.BIT7))
                    tb_cooling.Text = "Cooled transmitter";
                else
                    tb_cooling.Text = "Uncooled transmitter device";

                tb_Connector.Text = msaManager.ConnectorID();

                msaManager.I2CWrite(127, 1);
                // Byte 132 packs a multiplier code in bits 7 and 6 and a base length in bits 5 to
                // 0. lengthMultiplier keeps the whole byte so the code can still be tested after
                // intVal is masked.
                intVal = msaManager.ReadAddress(132, 0);
                lengthMultiplier = intVal;
                // After this mask intVal is in the range 0 to 63.
                intVal &= (int)(BITS.BIT5 | BITS.BIT4 | BITS.BIT3 | BITS.BIT2 | BITS.BIT1 | BITS.BIT0);
                myVal = 0;
                // Code 00 gives base × 100 and code 01 gives base × 1000. For 0x45, bit 6 is set
                // and the base is 5, so 5000 is shown. When bit 7 is set, neither branch runs and
                // myVal stays 0.
                if ((!msaManager.IsBitSet(lengthMultiplier, BITS.BIT7)) && (!msaManager.IsBitSet(lengthMultiplier, BITS.BIT6)))
                {
                    // The integer goes to a string and back only to get the same value as a
                    // double.
                    myVal = double.Parse(intVal.ToString());
                    myVal = myVal * 100;
                }
                else if ((!msaManager.IsBitSet(lengthMultiplier, BITS.BIT7)) && (msaManager.IsBitSet(lengthMultiplier, BITS.BIT6)))
                {
                    myVal = double.Parse(intVal.ToString());
                    myVal = myVal * 1000;
                };
                tb_SingleModeFiber.Text = myVal.ToString();
                msaManager.I2CWrite(127, 1);
                intVal = msaManager.ReadAddress(133, 0);
                // Bytes 133, 134 and 135 are shown at twice their raw value, so 50 shows as 100.
                // Byte 136 below is shown unscaled.
                intVal = intVal * 2;
                tTb_OM5MultiModeFiber.Text = intVal.ToString();
                msaManager.I2CWrite(127, 1);
                intVal = msaManager.ReadAddress(134, 0);
                intVal = intVal * 2;
                tTb_OM4MultiModeFiber.Text = intVal.ToString();
                msaManager.I2CWrite(127, 1);
                intVal = msaManager.ReadAddress(135, 0);
                intVal = intVal * 2;
                tb_OM3MultiModeFiber.Text = intVal.ToString();
                msaManager.I2CWrite(127, 1);
                intVal = msaManager.ReadAddress(136, 0);
                tb_OM2MultiModeFiber.Text = intVal.ToString();

                // Back to page 00h for the copper length, the technology byte and the fields that
                // follow.
                msaManager.I2CWrite(127, 0);

                // Byte 202 uses the same split as byte 132: multiplier code in bits 7 and 6, base
                // in bits 5 to 0.
                intVal = msaManager.ReadAddress(202, 0);// value of page 0 check bit 202
                lengthMultiplier = intVal;
                // 202_7 202_6
                intVal &= (int)(BITS.BIT5 | BITS.BIT4 | BITS.BIT3 | BITS.BIT2 | BITS.BIT1 | BITS.BIT0);
                myVal = 0;

                // All four codes are covered here, unlike the fibre length. 00 gives × 0.1, 01
                // gives × 1, 10 gives × 10 and 11 gives × 100. For 0x83, bit 7 is set, bit 6 is
                // clear and the base is 3, so 30 is shown.
                if ((!msaManager.IsBitSet(lengthMultiplier, BITS.BIT7)) && (!msaManager.IsBitSet(lengthMultiplier, BITS.BIT6)))
                {
                    myVal = double.Parse(intVal.ToString());
                    myVal = myVal * 0.1;

                }
                else if ((!msaManager.IsBitSet(lengthMultiplier, BITS.BIT7)) && (msaManager.IsBitSet(lengthMultiplier, BITS.BIT6)))
                {
                    myVal = double.Parse(intVal.ToString());
                }
                else if ((msaManager.IsBitSet(lengthMultiplier, BITS.BIT7)) && (!msaManager.IsBitSet(lengthMultiplier, BITS.BIT6)))
                {
                    myVal = double.Parse(intVal.ToString());
                    myVal = myVal * 10;
                }
                else
                {
                    myVal = double.Parse(intVal.ToString());
                    myVal = myVal * 100;
                }
                tb_Copper.Text = myVal.ToString();
                msaManager.I2CWrite(127, 0);

                intVal = msaManager.ReadAddress(212, 0);

                // The raw byte is cast to DeviceTechnology. If the value has no named member,
                // Enum.ToString shows the number itself.
                technology = (DeviceTechnology)intVal;
                tb_DeviceTechnology.Text = technology.ToString();

                // Bit 6 of byte 2 decides whether the CLEI code is read or the "doesn't exist"
                // text is shown.
                myreadBuff = msaManager.I2CRead(2);
                strVal1 = myreadBuff[0].ToString("X2");
                intVal = msaManager.StringIntoValue(strVal1);

                if (msaManager.IsBitSet(intVal, BITS.BIT6))
                {
                    myreadBuff = new byte[10];
                    byte[] CLEI_code = myreadBuff;
                    // open page 00h
                    msaManager.I2CWrite(127, 0);
                    // CLEI_code and myreadBuff now both refer to the array returned by
                    // I2CRead(190). The 10-byte array allocated above is dropped.
                    CLEI_code = myreadBuff = msaManager.I2CRead(190);
                    strVal2 = ""; strVal1 = "";
                    // The loop indexes ten bytes of the read result, so that read must return at
                    // least ten. Each byte becomes one character through Convert.ToChar, so 0x41
                    // gives 'A'.
                    for (int i = 0; i < 10; i++)
                    {
                        strVal1 += CLEI_code[i].ToString("X2");
                        intVal = msaManager.StringIntoValue(CLEI_code[i].ToString("X2"));
                        strVal2 += Convert.ToChar(intVal);//load display values
                    }
                    tb_ClEICode.Text = strVal2;
                }
                else
                {
                    tb_ClEICode.Text = "CLEI Code Doesn't Exist in Page00";
                }

                msaManager.I2CWrite(127, 0);  // write 127 with page 00
                // Byte 200 holds the power class. Bit 7 picks classes 1 to 4 or 5 to 8, and bits 6
                // and 5 pick one of four within that half. For 0xA0, bit 7 is set, bit 6 is clear
                // and bit 5 is set, so Power Class 6 is shown.
                myreadBuff = msaManager.I2CRead(200);
                strVal1 = myreadBuff[0].ToString("X2");
                intVal = msaManager.StringIntoValue(strVal1);



                // Each half tests all four combinations of bits 6 and 5, so tb_POwerClass is
                // always assigned once byte 200 is read.
                if ((!msaManager.IsBitSet(intVal, BITS.BIT7)))
                {
                    if ((!msaManager.IsBitSet(intVal, BITS.BIT6)) && (!msaManager.IsBitSet(intVal, BITS.BIT5)))
                    {
                        tb_POwerClass.Text = "Power Class 1 Module (1.5 W max. power consumption)";
                    }
                    else if ((!msaManager.IsBitSet(intVal, BITS.BIT6)) && (msaManager.IsBitSet(intVal, BITS.BIT5)))
                    {
                        tb_POwerClass.Text = "Power Class 2 Module (3.5 W max. power consumption)";
                    }
                    else if ((msaManager.IsBitSet(intVal, BITS.BIT6)) && (!msaManager.IsBitSet(intVal, BITS.BIT5)))
                    {
                        tb_POwerClass.Text = "Power Class 3 Module (5.0 W max. power consumption)";
                    }
                    else if ((msaManager.IsBitSet(intVal, BITS.BIT6)) && (msaManager.IsBitSet(intVal, BITS.BIT5)))
                    {
                        tb_POwerClass.Text = "Power Class 4 Module (7.0 W max. power consumption)";
                    }
                } // check bit 7
                else
                {
                    if ((!msaManager.IsBitSet(intVal, BITS.BIT6)) && (!msaManager.IsBitSet(intVal, BITS.BIT5)))
                    {
                        tb_POwerClass.Text = "Power Class 5 Module (10.0 W max. power consumption)";
                    }
                    else if ((!msaManager.IsBitSet(intVal, BITS.BIT6)) && (msaManager.IsBitSet(intVal, BITS.BIT5)))
                    {
                        tb_POwerClass.Text = "Power Class 6 Module (12.0 W max. power consumption)";
                    }
                    else if ((msaManager.IsBitSet(intVal, BITS.BIT6)) && (!msaManager.IsBitSet(intVal, BITS.BIT5)))
                    {
                        tb_POwerClass.Text = "Power Class 7 Module (14.0 W max. power consumption)";
                    }
                    else if ((msaManager.IsBitSet(intVal, BITS.BIT6)) && (msaManager.IsBitSet(intVal, BITS.BIT5)))
                    {
                        tb_POwerClass.Text = "Power Class 8 Module (>14 W max. power consumption)";
                    }
                }// check bit 7 == 1


                msaManager.I2CWrite(127, 0);  // write 127 with page 00
                // Byte 201 is shown as a plain decimal number with no scaling applied.
                myreadBuff = msaManager.I2CRead(201);  // get value of max power
                strVal1 = myreadBuff[0].ToString("X2");
                intVal = msaManager.StringIntoValue(strVal1);
                tb_MaxPower.Text = intVal.ToString();
                ResumeMonitor();
            }
        }

        #endregion

        #region ZALTALIA Buttons
        /// <summary>
        /// Toggles the connection of the instance picked in cb_usb. When disconnected, it connects,
        /// reads firmware info, selects the module, sets power mode 1 and calls Initialize. When
        /// connected, it disconnects and turns the LEDs off. A missing selection stops it before
        /// any state changes.
        /// </summary>
        private void b_Initialize_Click(object sender, RoutedEventArgs e)
        {
            if (cb_usb.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a USB instance.", "QSFP-DD", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Cleared on every connect or disconnect press, before either branch runs.
            usbConTimesLost = 0; // set zero when Connect/invalidate button is pressed

            b_Initialize.IsEnabled = false; //disable multiple clicks bug  
            if (!msaManager.IsConnected())
            {
                if (msaManager.Connect())
                {
                    // Monitoring is enabled only for the instance that has just connected;
                    // enableMonitor has one slot per instance.
                    enableMonitor[msaManager.MSAUsbInstance] = true;
                    b_StopMonitoring.IsEnabled = true;
                    lb_DisplayStatus.Items.Clear();
                    lb_DisplayStatus.Items.Add("Successful Connection");
                    // The device ID is pushed to msaManager and fwinfo only when at least one
                    // device is counted, before Ping fills fwinfo by reference.
                    if (msaManager.GetDeviceCount() > 0)
                    {
                        msaManager.SetDeviceID(devId);
                        fwinfo.FWDeviceID = devId;
                    }
                    // Each Insert puts its line at the top. After a successful ping the list
                    // reads, from the top: "Connected to Host", "Board Firmware Info:", Device ID,
                    // FW Rev, Compiled on, "Successful Connection".
                    if (!msaManager.Ping(ref fwinfo)) lb_DisplayStatus.Items.Insert(0, "Unable to get boad Firmware Information");
                    else
                    {
                        lb_DisplayStatus.Items.Insert(0, "Compiled on : " + fwinfo.DateAndTime);
                        lb_DisplayStatus.Items.Insert(0, "FW Rev. : " + fwinfo.FWRev);
                        lb_DisplayStatus.Items.Insert(0, "Device ID : " + fwinfo.FWDeviceID);
                        lb_DisplayStatus.Items.Insert(0, "Board Firmware Info:");
                    }
                    // Copied whether or not Ping succeeded, so after a failed ping fwRev takes
                    // whatever fwinfo already held.
                    fwRev = fwinfo.FWRev;
                    lb_DisplayStatus.Items.Insert(0, "Connected to Host");

                    ChangeStatus(ref elps_Warning, (int)ledStatus.off);
                    ChangeStatus(ref elps_OK, (int)ledStatus.on);
                    elps_connection.Fill = Brushes.LimeGreen;

                    // The wait cursor is shown only around SelectModule. It is set back to the
                    // arrow before SetPower, so it does not cover the rest of the setup.
                    this.Cursor = System.Windows.Input.Cursors.Wait;
                    msaManager.SelectModule();
                    this.Cursor = System.Windows.Input.Cursors.Arrow;
                    msaManager.SetPower(1);
                    b_Initialize.Content = "Disconnect";
                    elps_connection.Fill = Brushes.LimeGreen;
                    Initialize();
                }
                else
                {
                    // On a failed connect the button text and connection ellipse are left
                    // unchanged; only the warning LED is set to error.
                    enableMonitor[msaManager.MSAUsbInstance] = false;
                    ChangeStatus(ref elps_Warning, (int)ledStatus.error);
                    ChangeStatus(ref elps_OK, (int)ledStatus.off);
                }
            }
            else
            {
                enableMonitor[msaManager.MSAUsbInstance] = false;
                b_StopMonitoring.IsEnabled = false;
                // Any exception during disconnect is swallowed. The steps after the throwing one
                // are skipped, but the button is still re-enabled below.
                try
                {
                    PauseMonitor();
                    elps_connection.Fill = Brushes.Red;
                    b_Initialize.Content = "Initialize";
                    
                    msaManager.Disconnect();
                    lb_DisplayStatus.Items.Clear();
                    lb_DisplayStatus.Items.Add("Disconnected.");
                    ChangeStatus(ref elps_Warning, (int)ledStatus.off);
                    ChangeStatus(ref elps_OK, (int)ledStatus.off);
                    ChangeStatus(ref elps_ModuleFound, (int)ledStatus.off);
                    ChangeStatus(ref elps_ModuleNotFound, (int)ledStatus.off);
                    

                }
                catch
                {

                }
            }
            // Re-enabled on every path that gets past the selection check. ResumeMonitor then runs
            // on those paths too, including the connect paths, which never called PauseMonitor.
            b_Initialize.IsEnabled = true;
            ResumeMonitor();
        }

        /// <summary>
        /// Reads two port registers and mirrors one bit of each into a checkbox: bit 4 of portLC
        /// into chk_intL, and bit 0 of portHA into chk_modPRS. No connection check is made first.
        /// </summary>
        private void b_get_Click(object sender, RoutedEventArgs e)
        {
            byte port = 0;
            PauseMonitor();
            port = msaManager.GetPort(QSFPDDCmd.portLC);

            if (msaManager.IsBitSet(port, BITS.BIT4))
                chk_intL.IsChecked = true;
            else
                chk_intL.IsChecked = false;

            port = msaManager.GetPort(QSFPDDCmd.portHA);
            if (msaManager.IsBitSet(port, BITS.BIT0))
                chk_modPRS.IsChecked = true;
            else
                chk_modPRS.IsChecked = false;

            ResumeMonitor();
        }

        #endregion
        /// <summary>
        /// Runs SetActionChangeLedStatus on the window's dispatcher with the ellipse and status,
        /// and blocks until it finishes. This lets the LEDs be changed from a non-UI thread. The
        /// ellipse is passed by ref but is not reassigned here.
        /// </summary>
        public void ChangeStatus(ref System.Windows.Shapes.Ellipse ellipse, int status)
        {
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, SetActionChangeLedStatus, new object[] { ellipse, status });
        }
        #region ZALTALIA MainWindow

        /// <summary>
        /// Rebuilds the instance list when the device count has changed since the last build; an
        /// unchanged count does nothing. Exceptions are shown in a message box.
        /// </summary>
        private void cb_usb_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                if (initialized)
                {
                    if (deviceCount != msaManager.GetDeviceCount())
                    {
                        PauseMonitor();
                        // While this flag is false, cb_usb_SelectionChanged ignores events, so
                        // clearing and refilling the list does not switch instances halfway
                        // through.
                        isDetectHWdone = false;
                        // Uses the old deviceCount so that every previously listed instance is
                        // disconnected before the count and the enableMonitor array are replaced.
                        for (int i = 0; i < deviceCount; i++)
                        {
                            msaManager.MSAUsbInstance = (ushort)i;
                            if (msaManager.IsConnected())
                                msaManager.Disconnect();
                        }
                        deviceCount = msaManager.GetDeviceCount();

                        // A new array starts all false, so monitoring is off for every instance
                        // until it is connected again.
                        enableMonitor = new bool[deviceCount];

                        cb_usb.Items.Clear();

                        for (int i = 0; i < deviceCount; i++)
                        {
                            cb_usb.Items.Add(i);
                        }

                        isDetectHWdone = true;

                        // The flag is already true here, so this selection does reach
                        // cb_usb_SelectionChanged and points MSAUsbInstance at instance 0.
                        cb_usb.SelectedIndex = 0;

                        ResumeMonitor();
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The same rebuild as in the drop-down handler, but without disconnecting anything, since
        /// no instance has been listed yet at load.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (initialized)
            {
                if (deviceCount != msaManager.GetDeviceCount())
                {
                    PauseMonitor();
                    isDetectHWdone = false;
                    deviceCount = msaManager.GetDeviceCount();

                    enableMonitor = new bool[deviceCount];

                    cb_usb.Items.Clear();

                    for (int i = 0; i < deviceCount; i++)
                    {
                        cb_usb.Items.Add(i);
                    }

                    isDetectHWdone = true;

                    cb_usb.SelectedIndex = 0;

                    ResumeMonitor();
                }
            }
        }

        /// <summary>
        /// Points msaManager at the newly selected instance. Later handlers act on this instance.
        /// The button text, connection ellipse and pause button are set to match whether it is
        /// connected.
        /// </summary>
        private void cb_usb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (isDetectHWdone)
            {
                msaManager.MSAUsbInstance = (ushort)cb_usb.SelectedIndex;
                if (!msaManager.IsConnected())
                {
                    b_Initialize.Content = "Initialize";
                    elps_connection.Fill = Brushes.Red;
                    ChangeStatus(ref elps_ModuleFound, (int)ledStatus.off);
                    ChangeStatus(ref elps_ModuleNotFound, (int)ledStatus.off);
                    b_StopMonitoring.IsEnabled = false;
                }
                else
                {
                    b_Initialize.Content = "Disconnect";
                    elps_connection.Fill = Brushes.LimeGreen;
                    b_StopMonitoring.IsEnabled = true;
                    try
                    {
                    }
                    catch (Exception err)
                    {
                        ResumeMonitor();
                        MessageBox.Show(err.Message);
                    }
                }
            }
        }
        #endregion

        #region Buttons

        /// <summary>
        /// Read-modify-write of bit 2 of portLC; the other bits are written back as read. Unticked
        /// sets the bit and ticked clears it, so 0x1F stays 0x1F when unticked and becomes 0x1B
        /// when ticked.
        /// </summary>
        private void chk_modeselL_Click(object sender, RoutedEventArgs e)
        {
            if (!msaManager.IsConnected())
                return;
            try
            {
                byte bPort = 0;
                PauseMonitor();
                bPort = msaManager.GetPort(QSFPDDCmd.portLC);
                if (chk_modeselL.IsChecked.Value == false)
                    bPort |= 0x04;
                else
                    bPort &= 0xFB;
                msaManager.SetPort(QSFPDDCmd.portLC, bPort);
                ResumeMonitor();
            }
            catch (Exception err)
            {
                ResumeMonitor();
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Same pattern as chk_modeselL_Click, on bit 1 (mask 0x02 / 0xFD). Ticked clears the bit.
        /// </summary>
        private void chk_resetL_Click(object sender, RoutedEventArgs e)
        {
            if (!msaManager.IsConnected())
                return;
            try
            {
                byte bPort = 0;
                PauseMonitor();
                bPort = msaManager.GetPort(QSFPDDCmd.portLC);
                if (chk_resetL.IsChecked.Value == false)
                    bPort |= 0x02;
                else
                    bPort &= 0xFD;
                msaManager.SetPort(QSFPDDCmd.portLC, bPort);
                ResumeMonitor();
            }
            catch(Exception err)
            {
                ResumeMonitor();
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Bit 3 of portLC, with the sense reversed from the two handlers above: ticked sets 0x08
        /// and unticked clears it. For example, 0x03 becomes 0x0B when ticked.
        /// </summary>
        private void chk_lpmodeL_Click(object sender, RoutedEventArgs e)
        {
            if (!msaManager.IsConnected())
                return;
            try
            {
                byte bPort = 0;
                PauseMonitor();
                bPort = msaManager.GetPort(QSFPDDCmd.portLC);
                if (chk_lpmodeL.IsChecked.Value == false)
                    bPort &= 0xF7;
                else
                    bPort |= 0x08;
                msaManager.SetPort(QSFPDDCmd.portLC, bPort);
                ResumeMonitor();
            }
            catch (Exception err)
            {
                ResumeMonitor();
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region ZALTALIA Options / Controls Events

        /// <summary>
        /// Only mirrors the slider into its text box and writes nothing to the module; the write
        /// happens on mouse-up. Slider s_equN feeds tb_eq(N+1), and the cast truncates, so 3.7
        /// shows as 3. Other slider names are ignored.
        /// </summary>
        private void s_equ_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Slider curSLider = sender as Slider;
            int intVal = (int)curSLider.Value;
            switch (curSLider.Name)
            {
                case "s_equ0": tb_eq1.Text = intVal.ToString(); break;
                case "s_equ1": tb_eq2.Text = intVal.ToString(); break;
                case "s_equ2": tb_eq3.Text = intVal.ToString(); break;
                case "s_equ3": tb_eq4.Text = intVal.ToString(); break;
                case "s_equ4": tb_eq5.Text = intVal.ToString(); break;
                case "s_equ5": tb_eq6.Text = intVal.ToString(); break;
                case "s_equ6": tb_eq7.Text = intVal.ToString(); break;
                case "s_equ7": tb_eq8.Text = intVal.ToString(); break;
            }
        }

        /// <summary>
        /// Same mirroring as s_equ_ValueChanged, for the pre-emphasis sliders and tb_pre1 to
        /// tb_pre8.
        /// </summary>
        private void s_pre_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Slider curSLider = sender as Slider;
            int intVal = (int)curSLider.Value;
            switch (curSLider.Name)
            {
                case "s_pre0": tb_pre1.Text = intVal.ToString(); break;
                case "s_pre1": tb_pre2.Text = intVal.ToString(); break;
                case "s_pre2": tb_pre3.Text = intVal.ToString(); break;
                case "s_pre3": tb_pre4.Text = intVal.ToString(); break;
                case "s_pre4": tb_pre5.Text = intVal.ToString(); break;
                case "s_pre5": tb_pre6.Text = intVal.ToString(); break;
                case "s_pre6": tb_pre7.Text = intVal.ToString(); break;
                case "s_pre7": tb_pre8.Text = intVal.ToString(); break;
            }
        }

        /// <summary>
        /// Writes one lane's equalisation to page 16, which is selected through byte 127. Each pair
        /// of lanes shares one byte: even lanes take the low nibble and odd lanes the high nibble,
        /// so the other lane's nibble is read back and kept. The monitor, which selects other
        /// pages, is paused for the writes.
        /// </summary>
        private void s_equ_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Slider curSlider = sender as Slider;
            int intOut = 0;
            int intTemp = 0;
            int intVal = 0;
            // The truncated slider value is ORed into a nibble without masking, so only 0 to 15
            // stay inside that lane's nibble.
            int toWrite = (int)curSlider.Value;
            PauseMonitor();
            // Page 16 is selected before the switch, so even a slider name with no case still
            // changes the page.
            msaManager.I2CWrite(127, 16);
            switch (curSlider.Name)
            {
                case "s_equ0":
                    // Before the value is written, a per-lane byte from 0x91 to 0x98 gets a fixed
                    // odd code, 1, 3, 5 ... 0xF for lanes 0 to 7, under its kept upper nibble.
                    intTemp = msaManager.ReadAddress(0x91, 0);
                    intTemp &= 0xF0;
                    intVal = 0x1;
                    intOut = intTemp | intVal;
                    msaManager.I2CWrite(0x91, intOut);
                    // Lane 0 owns the low nibble of 0x9C. For a value of 5 with 0x9C at 0x23, the
                    // low nibble is cleared to 0x20 and 0x25 is written.
                    intTemp = msaManager.ReadAddress(0x9c, 0);
                    intTemp &= 0xF0;
                    intOut = intTemp | toWrite;
                    msaManager.I2CWrite(0x9C, intOut);
                    break;
                case "s_equ1":
                    intTemp = msaManager.ReadAddress(0x92, 0);
                    intTemp &= 0xF0;
                    intVal = 0x3;
                    intOut = intTemp | intVal;
                    msaManager.I2CWrite(0x92, intOut);
                    intTemp = msaManager.ReadAddress(0x9c, 0);
                    // Odd lanes shift into the high nibble and keep the low one. For a value of 5
                    // with 0x9C at 0x23, 0x03 is kept and 0x53 is written.
                    toWrite <<= 4;
                    intTemp &= 0x0F;
                    intOut = intTemp | toWrite;
                    msaManager.I2CWrite(0x9C, intOut);
                    break;
                case "s_equ2":
                    intTemp = msaManager.ReadAddress(0x93, 0);
                    intTemp &= 0xF0;
                    intVal = 0x5;
                    intOut = intTemp | intVal;
                    msaManager.I2CWrite(0x93, intOut);
                    intTemp = msaManager.ReadAddress(0x9D, 0);
                    intTemp &= 0xF0;
                    intOut = intTemp | toWrite;
                    msaManager.I2CWrite(0x9D, intOut);
                    break;
                case "s_equ3":
                    intTemp = msaManager.ReadAddress(0x94, 0);
                    intTemp &= 0xF0;
                    intVal = 0x7;
                    intOut = intTemp | intVal;
                    msaManager.I2CWrite(0x94, intOut);
                    intTemp = msaManager.ReadAddress(0x9D, 0);
                    toWrite <<= 4;
                    intTemp &= 0x0F;
                    intOut = intTemp | toWrite;
                    msaManager.I2CWrite(0x9D, intOut);
                    break;
                case "s_equ4":
                    intTemp = msaManager.ReadAddress(0x95, 0);
                    intTemp &= 0xF0;
                    intVal = 0x9;
                    intOut = intTemp | intVal;
                    msaManager.I2CWrite(0x95, intOut);
                    intTemp = msaManager.ReadAddress(0x9E, 0);
                    intTemp &= 0xF0;
                    intOut = intTemp | toWrite;
                    msaManager.I2CWrite(0x9E, intOut);
                    break;
                case "s_equ5":
                    intTemp = msaManager.ReadAddress(0x96, 0);
                    intTemp &= 0xF0;
                    intVal = 0xB;
                    intOut = intTemp | intVal;
                    msaManager.I2CWrite(0x96, intOut);
                    intTemp = msaManager.ReadAddress(0x9E, 0);
                    toWrite <<= 4;
                    intTemp &= 0x0F;
                    intOut = intTemp | toWrite;
                    msaManager.I2CWrite(0x9E, intOut);
                    break;
                case "s_equ6":
                    intTemp = msaManager.ReadAddress(0x97, 0);
                    intTemp &= 0xF0;
                    intVal = 0xD;
                    intOut = intTemp | intVal;
                    msaManager.I2CWrite(0x97, intOut);
                    intTemp = msaManager.ReadAddress(0x9F, 0);
                    intTemp &= 0xF0;
                    intOut = intTemp | toWrite;
                    msaManager.I2CWrite(0x9F, intOut);
                    break;
                case "s_equ7":
                    intTemp = msaManager.ReadAddress(0x98, 0);
                    intTemp &= 0xF0;
                    intVal = 0xF;
                    intOut = intTemp | intVal;
                    msaManager.I2CWrite(0x98, intOut);
                    intTemp = msaManager.ReadAddress(0x9F, 0);
                    toWrite <<= 4;
                    intTemp &= 0x0F;
                    intOut = intTemp | toWrite;
                    msaManager.I2CWrite(0x9F, intOut);
                    break;
            }
            ResumeMonitor();
        }

        /// <summary>
        /// Pre-emphasis follows the equalisation layout, but uses bytes 0xA2 to 0xA5 as the nibble
        /// pairs. Errors are swallowed; the monitor is paused for the writes, as in s_equ.
        /// </summary>
        private void s_pre_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                Slider curSlider = sender as Slider;
                int intOut = 0;
                int intTemp = 0;
                int intVal = 0;
                int toWrite = (int)curSlider.Value;
                PauseMonitor();
                msaManager.I2CWrite(127, 16);
                switch (curSlider.Name)
                {
                    case "s_pre0":
                        // The lane bytes 0x91 to 0x98 get the same odd codes that the equalisation
                        // handler writes, so either slider leaves the same code in that lane's
                        // byte.
                        intTemp = msaManager.ReadAddress(0x91, 0);
                        intTemp &= 0xF0;
                        intVal = 0x1;
                        intOut = intTemp | intVal;
                        msaManager.I2CWrite(0x91, intOut);
                        intTemp = msaManager.ReadAddress(0xA2, 0);
                        intTemp &= 0xF0;
                        intOut = intTemp | toWrite;
                        msaManager.I2CWrite(0xA2, intOut);
                        break;
                    case "s_pre1":
                        intTemp = msaManager.ReadAddress(0x92, 0);
                        intTemp &= 0xF0;
                        intVal = 0x3;
                        intOut = intTemp | intVal;
                        msaManager.I2CWrite(0x92, intOut);
                        // Lane 1 pre-emphasis goes into the high nibble of 0xA2. A value of 7 with
                        // 0xA2 at 0x41 keeps 0x01 and writes 0x71.
                        intTemp = msaManager.ReadAddress(0xA2, 0);
                        toWrite <<= 4;
                        intTemp &= 0x0F;
                        intOut = intTemp | toWrite;
                        msaManager.I2CWrite(0xA2, intOut);
                        break;
                    case "s_pre2":
                        intTemp = msaManager.ReadAddress(0x93, 0);
                        intTemp &= 0xF0;
                        intVal = 0x5;
                        intOut = intTemp | intVal;
                        msaManager.I2CWrite(0x93, intOut);
                        intTemp = msaManager.ReadAddress(0xA3, 0);
                        intTemp &= 0xF0;
                        intOut = intTemp | toWrite;
                        msaManager.I2CWrite(0xA3, intOut);
                        break;
                    case "s_pre3":
                        intTemp = msaManager.ReadAddress(0x94, 0);
                        intTemp &= 0xF0;
                        intVal = 0x7;
                        intOut = intTemp | intVal;
                        msaManager.I2CWrite(0x94, intOut);
                        intTemp = msaManager.ReadAddress(0xA3, 0);
                        toWrite <<= 4;
                        intTemp &= 0x0F;
                        intOut = intTemp | toWrite;
                        msaManager.I2CWrite(0xA3, intOut);
                        break;
                    case "s_pre4":
                        intTemp = msaManager.ReadAddress(0x95, 0);
                        intTemp &= 0xF0;
                        intVal = 0x9;
                        intOut = intTemp | intVal;
                        msaManager.I2CWrite(0x95, intOut);
                        intTemp = msaManager.ReadAddress(0xA4, 0);
                        intTemp &= 0xF0;
                        intOut = intTemp | toWrite;
                        msaManager.I2CWrite(0xA4, intOut);
                        break;
                    case "s_pre5":
                        intTemp = msaManager.ReadAddress(0x96, 0);
                        intTemp &= 0xF0;
                        intVal = 0xB;
                        intOut = intTemp | intVal;
                        msaManager.I2CWrite(0x96, intOut);
                        intTemp = msaManager.ReadAddress(0xA4, 0);
                        toWrite <<= 4;
                        intTemp &= 0x0F;
                        intOut = intTemp | toWrite;
                        msaManager.I2CWrite(0xA4, intOut);
                        break;
                    case "s_pre6":
                        intTemp = msaManager.ReadAddress(0x97, 0);
                        intTemp &= 0xF0;
                        intVal = 0xD;
                        intOut = intTemp | intVal;
                        msaManager.I2CWrite(0x97, intOut);
                        intTemp = msaManager.ReadAddress(0xA5, 0);
                        intTemp &= 0xF0;
                        intOut = intTemp | toWrite;
                        msaManager.I2CWrite(0xA5, intOut);
                        break;
                    case "s_pre7":
                        intTemp = msaManager.ReadAddress(0x98, 0);
                        intTemp &= 0xF0;
                        intVal = 0xF;
                        intOut = intTemp | intVal;
                        msaManager.I2CWrite(0x98, intOut);
                        intTemp = msaManager.ReadAddress(0xA5, 0);
                        toWrite <<= 4;
                        intTemp &= 0x0F;
                        intOut = intTemp | toWrite;
                        msaManager.I2CWrite(0xA5, intOut);
                        break;
                }
                ResumeMonitor();
            }
            catch (Exception)
            {
                // The exception is dropped without a message. Any lane byte already written before
                // the throw stays as written.
                ResumeMonitor();
            }
        }

        private void b_AboutUs_Click(object sender, RoutedEventArgs e)
        {
            // Shown modeless with Show, so each click opens another window.
            AboutBox1 about = new AboutBox1();
            about.Show();
        }

        /// <summary>
        /// Reads page 01h from byte 151 into ReadBuff in one call, then drives each option LED from
        /// one bit. ReadBuff[4] carries five Tx flags in bits 4 to 0, and entries 0 to 11 of the
        /// buffer are used.
        /// </summary>
        private void b_refreshOptions_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            msaManager.I2CWrite(127, 1);
            msaManager.ReadAddresses(151, 0, ref ReadBuff);
            FlagAsserted(ref elps_Rxpwrmeas, (msaManager.IsBitSet(ReadBuff[0], BITS.BIT4)));
            FlagAsserted(ref elps_RxoutAmp, (msaManager.IsBitSet(ReadBuff[2], BITS.BIT7)));
            FlagAsserted(ref elps_Txsqu, (msaManager.IsBitSet(ReadBuff[4], BITS.BIT4)));
            FlagAsserted(ref elps_Txfrsqu, (msaManager.IsBitSet(ReadBuff[4], BITS.BIT3)));
            FlagAsserted(ref elps_squDis, (msaManager.IsBitSet(ReadBuff[4], BITS.BIT2)));
            FlagAsserted(ref elps_TxDis, (msaManager.IsBitSet(ReadBuff[4], BITS.BIT1)));
            FlagAsserted(ref elps_TxPol, (msaManager.IsBitSet(ReadBuff[4], BITS.BIT0)));
            FlagAsserted(ref elps_RxSquDis, (msaManager.IsBitSet(ReadBuff[5], BITS.BIT2)));
            FlagAsserted(ref elps_RxDis, (msaManager.IsBitSet(ReadBuff[5], BITS.BIT1)));
            FlagAsserted(ref elps_Rxpol, (msaManager.IsBitSet(ReadBuff[5], BITS.BIT0)));
            FlagAsserted(ref elps_TxCDRLOL, (msaManager.IsBitSet(ReadBuff[6], BITS.BIT2)));
            FlagAsserted(ref elps_TxLOS, (msaManager.IsBitSet(ReadBuff[6], BITS.BIT1)));
            FlagAsserted(ref elps_TxFF, (msaManager.IsBitSet(ReadBuff[6], BITS.BIT0)));
            FlagAsserted(ref elps_RxCDRLOL, (msaManager.IsBitSet(ReadBuff[7], BITS.BIT2)));
            FlagAsserted(ref elps_RxLOS, (msaManager.IsBitSet(ReadBuff[7], BITS.BIT1)));
            FlagAsserted(ref elps_RxPwrMon, (msaManager.IsBitSet(ReadBuff[9], BITS.BIT2)));
            FlagAsserted(ref elps_TxPwrMon, (msaManager.IsBitSet(ReadBuff[9], BITS.BIT1)));
            FlagAsserted(ref elps_TxBias, (msaManager.IsBitSet(ReadBuff[9], BITS.BIT0)));
            FlagAsserted(ref elps_TxAdp, (msaManager.IsBitSet(ReadBuff[10], BITS.BIT3)));
            FlagAsserted(ref elps_TxEqu, (msaManager.IsBitSet(ReadBuff[10], BITS.BIT2)));
            FlagAsserted(ref elps_TxCDRB, (msaManager.IsBitSet(ReadBuff[10], BITS.BIT1)));
            FlagAsserted(ref elps_TxCDR, (msaManager.IsBitSet(ReadBuff[10], BITS.BIT0)));
            FlagAsserted(ref elps_Stag, (msaManager.IsBitSet(ReadBuff[11], BITS.BIT5)));
            FlagAsserted(ref elps_Rxcnt, (msaManager.IsBitSet(ReadBuff[11], BITS.BIT2)));
            FlagAsserted(ref elps_RxCDRb, (msaManager.IsBitSet(ReadBuff[11], BITS.BIT1)));
            FlagAsserted(ref elps_RxCDR, (msaManager.IsBitSet(ReadBuff[11], BITS.BIT0)));
            ResumeMonitor();
        }

        #endregion

        /// <summary>
        /// Maps the three radio buttons to power modes 0, 1 and 2. On an exception the monitor is
        /// resumed too.
        /// </summary>
        private void rb_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                RadioButton rb = (RadioButton)sender;
                PauseMonitor();
                // Any other button name still pauses and resumes the monitor but sets no power
                // mode.
                switch (rb.Name)
                {
                    case "rb1":
                        msaManager.SetPower(0);
                        break;
                    case "rb2":
                        msaManager.SetPower(1);
                        break;
                    case "rb3":
                        msaManager.SetPower(2);
                        break;
                }
                ResumeMonitor();
            }
            catch (Exception)
            {
                ResumeMonitor();
            }
        }
        #region Monitor Options

        /// <summary>
        /// For three ranges it shows the checksum msaManager computes next to the byte stored in
        /// the module: page 00h byte 222, and byte 255 of pages 01h and 02h. intval and ReadBuff
        /// are window fields reused for each step. Errors are swallowed after the monitor is
        /// resumed.
        /// </summary>
        private void b_updateChecksum_Click(object sender, RoutedEventArgs e)
        {
            string stringVal;
            try
            {
                PauseMonitor();
                intval = msaManager.store_CheckSum128_221val();
                // Only the low 8 bits are shown, so a computed 0x1A3 shows as "A3" and can be
                // compared with the single stored byte.
                intval &= 0xFF;
                tb_CalculatedCheckSum128_222.Text = intval.ToString("X2");

                // The page is selected after each checksum helper runs and just before its stored
                // byte is read.
                msaManager.I2CWrite(127, 0);
                ReadBuff = msaManager.I2CRead(222);
                stringVal = ReadBuff[0].ToString("X2");
                intval = msaManager.StringIntoValue(stringVal);
                tb_StoredCheckSum128_222.Text = intval.ToString("X2");


                intval = msaManager.store_CheckSum130_254valPage01();
                intval &= 0xFF;
                tb_CalculatedCheckSum128_254P1.Text = intval.ToString("X2");
                msaManager.I2CWrite(127, 1);
                ReadBuff = msaManager.I2CRead(255);
                stringVal = ReadBuff[0].ToString("X2");
                intval = msaManager.StringIntoValue(stringVal);
                tb_StoredCheckSum128_254P1.Text = intval.ToString("X2");


                intval = msaManager.store_CheckSum128_254valPage02();
                intval &= 0xFF;
                tb_CalculatedCheckSum128_254P2.Text = intval.ToString("X2");
                msaManager.I2CWrite(127, 2);
                ReadBuff = msaManager.I2CRead(255);
                stringVal = ReadBuff[0].ToString("X2");
                intval = msaManager.StringIntoValue(stringVal);
                tb_StoredCheckSum128_254P2.Text = intval.ToString("X2");


                ResumeMonitor();
            }
            catch(Exception)
            {
                ResumeMonitor();
            }
        }

        /// <summary>
        /// Toggles on threadIsSleep rather than on the button text. Pausing also clears the current
        /// instance's enableMonitor flag. Resuming sets the flag again before calling
        /// ResumeMonitor.
        /// </summary>
        private void b_StopMonitoring_Click(object sender, RoutedEventArgs e)
        {
            if (!threadIsSleep)
            {
                PauseMonitor();
                enableMonitor[msaManager.MSAUsbInstance] = false;
                b_StopMonitoring.Content = "Resume Monitor";
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Insert(0, "Monitor is paused");
            }
            else
            {
                b_StopMonitoring.Content = "Pause Monitor";
                enableMonitor[msaManager.MSAUsbInstance] = true;
                ResumeMonitor();
                lb_DisplayStatus.Items.Clear();
                lb_DisplayStatus.Items.Insert(0, "Monitor is running");
            }
        }

        private void chk_sttchn_Click(object sender, RoutedEventArgs e)
        {
            PauseMonitor();
            // Passes the page flag, bit 0 and the checkbox state to msaManager, with the monitor
            // paused around the call. No connection check is made first.
            msaManager.RxTxTempVccCheckBox(PageFlags.Page00_00, BITS.BIT0, chk_sttchn.IsChecked.Value);
            ResumeMonitor();
        }

        #endregion
    }
}
