/*
 * Runs an endless polling loop that, while a host board is connected and monitoring is enabled for
 * its USB instance, pings the board, checks for a plugged module, and reads supply voltages,
 * per-lane flag bytes, module-level flag bytes and per-lane measurements into the window's
 * controls. Controls are changed only through the dispatcher: text goes through SetTextBoxt, which
 * packs the box and string into the shared parameters array, and LED flags go through
 * FlagAsserted, which packs FlagParameters so FlagAssertedLed can pick a brush. The loop reads and
 * writes requestSleep, threadIsSleep, enableMonitor and usbConTimesLost, which are fields of the
 * window; setting requestSleep parks it in 50 ms sleeps, and after repeated failed pings it
 * disconnects and clears its enableMonitor entry. ReadBuff is refilled by each ReadAddresses call,
 * so every group of bit tests depends on the block read just before it.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Timers;
using System.Windows.Media.TextFormatting;
using System.Windows.Media.Effects;
using System.Windows.Forms;
using Application = System.Windows.Application;
using Clipboard = System.Windows.Clipboard;
using ComboBox = System.Windows.Controls.ComboBox;
using ContextMenu = System.Windows.Controls.ContextMenu;
using DataFormats = System.Windows.DataFormats;
using DragDropEffects = System.Windows.DragDropEffects;
using MessageBox = System.Windows.MessageBox;
using MSA_Lib = QSFP_DD_Host;





namespace QSFP_DD_Host
{
    public partial class MainWindow : Window
    {
        #region Monitor thread

        /// <summary>
        /// Each pass is one full refresh: ping, module presence, voltages, page 0x11 flag block,
        /// 0x08 flag block, then measurements. The method never returns normally, so whoever starts
        /// it must give it a thread of its own; it touches controls only through the dispatcher.
        /// </summary>
        public void Monitor()
        {

            // No exit condition; pausing is done by the sleep branch below, and the loop ends only
            // if an exception escapes it.
            while (true)
            {
                // The idle branch is taken when a pause is requested or the board is not
                // connected. threadIsSleep is set here so SetTextBoxt can tell whether the loop
                // has reached its resting point after requestSleep was raised.
                if (requestSleep || !msaManager.IsConnected())
                {
                    threadIsSleep = true;
                    // 50 ms between checks keeps the idle wait from spinning the CPU.
                    Thread.Sleep(50);
                }
                else if (!requestSleep)
                {
                    // An empty enableMonitor array, or a false entry for the current
                    // MSAUsbInstance, sends the loop straight back to the top with no reads;
                    // MSAUsbInstance must be a valid index into the array.
                    if (enableMonitor.Length > 0)
                    { if (enableMonitor[msaManager.MSAUsbInstance] == false) continue; }
                    else continue;

                    //-----Ping QSFP-DD-
                    if (msaManager.Ping(ref fwinfo) && fwinfo.FWDeviceID == devId)
                    {
                        // Reached only when Ping succeeds and the firmware ID it filled into
                        // fwinfo equals devId, so a reply from a board with different firmware
                        // counts as a failed ping.
                        ChangeStatus(ref elps_Warning, (int)ledStatus.off);
                        ChangeStatus(ref elps_OK, (int)ledStatus.on);
                        // Resetting on every good ping means only consecutive failures count
                        // toward a disconnect.
                        usbConTimesLost = 0;
                    }
                    else
                    {
                        // Traced from a count of 0: failures one to four raise it to 1, 2, 3 and 4
                        // without disconnecting, and the fifth consecutive failure sees 4 > 3 and
                        // takes this branch. Failed pings below that threshold still fall through
                        // to the module reads below.
                        if (usbConTimesLost > 3)
                        {
                            ChangeStatus(ref elps_Warning, (int)ledStatus.error);
                            ChangeStatus(ref elps_OK, (int)ledStatus.off);
                            ChangeStatus(ref elps_ModuleFound, (int)ledStatus.off);
                            ChangeStatus(ref elps_ModuleNotFound, (int)ledStatus.off);
                            // Clearing this entry makes the check at the top skip this instance on
                            // later passes until it is set true again.
                            enableMonitor[msaManager.MSAUsbInstance] = false;
                            msaManager.Disconnect();
                            // The button, connection indicator and status list belong to the UI
                            // thread, so they are reset through the dispatcher; Invoke waits until
                            // this block has run.
                            Application.Current.Dispatcher.Invoke((Action)delegate
                            {
                                b_Initialize.Content = "Initialize";
                                elps_connection.Fill = Brushes.Red;
                                lb_DisplayStatus.Items.Clear();
                                lb_DisplayStatus.Items.Add("Disconnected.");
                            });
                            // MessageBox.Show is modal and runs on this loop's thread, so polling
                            // stays blocked until the user closes it.
                            MessageBox.Show("USB connection lost. QSFP-DD host disconnected.",
                                            "QSFP-DD Host", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            // Skips the module reads for the board that was just disconnected.
                            continue;
                        }
                        else
                            usbConTimesLost++;
                    }

                    //-----Module Present?

                    if (msaManager.IsModulePresent() == false)
                    {
                        // No module: the found LED goes off and the not-found LED shows the error
                        // state.
                        ChangeStatus(ref elps_ModuleFound, (int)ledStatus.off);
                        ChangeStatus(ref elps_ModuleNotFound, (int)ledStatus.error);
                    }
                    else
                    {
                        // Module present: the found LED lights and the not-found LED goes off.
                        ChangeStatus(ref elps_ModuleFound, (int)ledStatus.on);
                        ChangeStatus(ref elps_ModuleNotFound, (int)ledStatus.off);
                    }

                    //*******Read Voltage at VCC, VCC1, VCCTX, VCCRX
                    SetTextBoxt(val_VCC, msaManager.Get_VCC().ToString("0.##"));
                    // The "0.##" format keeps at most two decimals and drops trailing zeros, so
                    // 3.456 shows as "3.46", 3.30 as "3.3" and 3.0 as "3".
                    SetTextBoxt(val_VCC_1, msaManager.Get_VCC1().ToString("0.##"));
                    SetTextBoxt(val_VCC_TX, msaManager.Get_VCCTX().ToString("0.##"));
                    SetTextBoxt(val_VCC_RX, msaManager.Get_VCCRX().ToString("0.##"));

                    //******Module Flag Monitoring*********//
                    msaManager.I2CWrite(0x7f, 0x11);
                    // Writes 0x11 to address 0x7f before reading the block at 0x86 into ReadBuff.
                    // Index i holds address 0x86 + i, so indexes 0 to 18 cover 0x86 to 0x98; each
                    // byte's BIT7 to BIT0 drive the LEDs for lanes 7 to 0.
                    msaManager.ReadAddresses(0x86, 0, ref ReadBuff);
                    //Status byte 1 Channel 8 to 1
                    FlagAsserted(ref elps_sttch7, msaManager.IsBitSet(ReadBuff[0], (MSA_Lib.BITS.BIT7)));
                    FlagAsserted(ref elps_sttch6, msaManager.IsBitSet(ReadBuff[0], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_sttch5, msaManager.IsBitSet(ReadBuff[0], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_sttch4, msaManager.IsBitSet(ReadBuff[0], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_sttch3, msaManager.IsBitSet(ReadBuff[0], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_sttch2, msaManager.IsBitSet(ReadBuff[0], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_sttch1, msaManager.IsBitSet(ReadBuff[0], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_sttch0, msaManager.IsBitSet(ReadBuff[0], (MSA_Lib.BITS.BIT0)));

                    //TX fault monitor
                    FlagAsserted(ref elps_txFault7, msaManager.IsBitSet(ReadBuff[1], (MSA_Lib.BITS.BIT7)));
                    // Index 1 is address 0x87; the lane LED suffix always matches the bit number.
                    FlagAsserted(ref elps_txFault6, msaManager.IsBitSet(ReadBuff[1], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_txFault5, msaManager.IsBitSet(ReadBuff[1], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_txFault4, msaManager.IsBitSet(ReadBuff[1], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_txFault3, msaManager.IsBitSet(ReadBuff[1], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_txFault2, msaManager.IsBitSet(ReadBuff[1], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_txFault1, msaManager.IsBitSet(ReadBuff[1], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_txFault0, msaManager.IsBitSet(ReadBuff[1], (MSA_Lib.BITS.BIT0)));

                    //TX LOS
                    FlagAsserted(ref elps_txLOS7, msaManager.IsBitSet(ReadBuff[2], (MSA_Lib.BITS.BIT7)));
                    // Index 2 is address 0x88.
                    FlagAsserted(ref elps_txLOS6, msaManager.IsBitSet(ReadBuff[2], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_txLOS5, msaManager.IsBitSet(ReadBuff[2], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_txLOS4, msaManager.IsBitSet(ReadBuff[2], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_txLOS3, msaManager.IsBitSet(ReadBuff[2], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_txLOS2, msaManager.IsBitSet(ReadBuff[2], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_txLOS1, msaManager.IsBitSet(ReadBuff[2], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_txLOS0, msaManager.IsBitSet(ReadBuff[2], (MSA_Lib.BITS.BIT0)));

                    //TX LOL
                    FlagAsserted(ref elps_txLOL7, msaManager.IsBitSet(ReadBuff[3], (MSA_Lib.BITS.BIT7)));
                    // Index 3 is address 0x89.
                    FlagAsserted(ref elps_txLOL6, msaManager.IsBitSet(ReadBuff[3], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_txLOL5, msaManager.IsBitSet(ReadBuff[3], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_txLOL4, msaManager.IsBitSet(ReadBuff[3], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_txLOL3, msaManager.IsBitSet(ReadBuff[3], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_txLOL2, msaManager.IsBitSet(ReadBuff[3], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_txLOL1, msaManager.IsBitSet(ReadBuff[3], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_txLOL0, msaManager.IsBitSet(ReadBuff[3], (MSA_Lib.BITS.BIT0)));

                    //TX power HA
                    FlagAsserted(ref elps_txpwrHA7, msaManager.IsBitSet(ReadBuff[5], (MSA_Lib.BITS.BIT7)));
                    // Index 4 (address 0x8a) is not used, so the TX power flags start at index 5,
                    // address 0x8b, and run through index 8 in the order HA, LA, HW, LW.
                    FlagAsserted(ref elps_txpwrHA6, msaManager.IsBitSet(ReadBuff[5], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_txpwrHA5, msaManager.IsBitSet(ReadBuff[5], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_txpwrHA4, msaManager.IsBitSet(ReadBuff[5], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_txpwrHA3, msaManager.IsBitSet(ReadBuff[5], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_txpwrHA2, msaManager.IsBitSet(ReadBuff[5], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_txpwrHA1, msaManager.IsBitSet(ReadBuff[5], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_txpwrHA0, msaManager.IsBitSet(ReadBuff[5], (MSA_Lib.BITS.BIT0)));
                    //TX power LA
                    FlagAsserted(ref elps_txpwrLA7, msaManager.IsBitSet(ReadBuff[6], (MSA_Lib.BITS.BIT7)));
                    FlagAsserted(ref elps_txpwrLA6, msaManager.IsBitSet(ReadBuff[6], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_txpwrLA5, msaManager.IsBitSet(ReadBuff[6], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_txpwrLA4, msaManager.IsBitSet(ReadBuff[6], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_txpwrLA3, msaManager.IsBitSet(ReadBuff[6], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_txpwrLA2, msaManager.IsBitSet(ReadBuff[6], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_txpwrLA1, msaManager.IsBitSet(ReadBuff[6], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_txpwrLA0, msaManager.IsBitSet(ReadBuff[6], (MSA_Lib.BITS.BIT0)));
                    //TX power HW
                    FlagAsserted(ref elps_txpwrHW7, msaManager.IsBitSet(ReadBuff[7], (MSA_Lib.BITS.BIT7)));
                    FlagAsserted(ref elps_txpwrHW6, msaManager.IsBitSet(ReadBuff[7], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_txpwrHW5, msaManager.IsBitSet(ReadBuff[7], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_txpwrHW4, msaManager.IsBitSet(ReadBuff[7], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_txpwrHW3, msaManager.IsBitSet(ReadBuff[7], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_txpwrHW2, msaManager.IsBitSet(ReadBuff[7], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_txpwrHW1, msaManager.IsBitSet(ReadBuff[7], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_txpwrHW0, msaManager.IsBitSet(ReadBuff[7], (MSA_Lib.BITS.BIT0)));
                    //TX power LW
                    FlagAsserted(ref elps_txpwrLW7, msaManager.IsBitSet(ReadBuff[8], (MSA_Lib.BITS.BIT7)));
                    FlagAsserted(ref elps_txpwrLW6, msaManager.IsBitSet(ReadBuff[8], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_txpwrLW5, msaManager.IsBitSet(ReadBuff[8], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_txpwrLW4, msaManager.IsBitSet(ReadBuff[8], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_txpwrLW3, msaManager.IsBitSet(ReadBuff[8], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_txpwrLW2, msaManager.IsBitSet(ReadBuff[8], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_txpwrLW1, msaManager.IsBitSet(ReadBuff[8], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_txpwrLW0, msaManager.IsBitSet(ReadBuff[8], (MSA_Lib.BITS.BIT0)));

                    //TX HA
                    FlagAsserted(ref elps_txBHA7, msaManager.IsBitSet(ReadBuff[9], (MSA_Lib.BITS.BIT7)));
                    // Indexes 9 to 12 (addresses 0x8f to 0x92) hold the next four flag bytes in
                    // the same HA, LA, HW, LW order as the power flags above.
                    FlagAsserted(ref elps_txBHA6, msaManager.IsBitSet(ReadBuff[9], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_txBHA5, msaManager.IsBitSet(ReadBuff[9], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_txBHA4, msaManager.IsBitSet(ReadBuff[9], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_txBHA3, msaManager.IsBitSet(ReadBuff[9], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_txBHA2, msaManager.IsBitSet(ReadBuff[9], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_txBHA1, msaManager.IsBitSet(ReadBuff[9], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_txBHA0, msaManager.IsBitSet(ReadBuff[9], (MSA_Lib.BITS.BIT0)));
                    //TX LA
                    FlagAsserted(ref elps_txBLA7, msaManager.IsBitSet(ReadBuff[10], (MSA_Lib.BITS.BIT7)));
                    FlagAsserted(ref elps_txBLA6, msaManager.IsBitSet(ReadBuff[10], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_txBLA5, msaManager.IsBitSet(ReadBuff[10], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_txBLA4, msaManager.IsBitSet(ReadBuff[10], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_txBLA3, msaManager.IsBitSet(ReadBuff[10], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_txBLA2, msaManager.IsBitSet(ReadBuff[10], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_txBLA1, msaManager.IsBitSet(ReadBuff[10], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_txBLA0, msaManager.IsBitSet(ReadBuff[10], (MSA_Lib.BITS.BIT0)));
                    //TX HW
                    FlagAsserted(ref elps_txBHW7, msaManager.IsBitSet(ReadBuff[11], (MSA_Lib.BITS.BIT7)));
                    FlagAsserted(ref elps_txBHW6, msaManager.IsBitSet(ReadBuff[11], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_txBHW5, msaManager.IsBitSet(ReadBuff[11], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_txBHW4, msaManager.IsBitSet(ReadBuff[11], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_txBHW3, msaManager.IsBitSet(ReadBuff[11], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_txBHW2, msaManager.IsBitSet(ReadBuff[11], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_txBHW1, msaManager.IsBitSet(ReadBuff[11], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_txBHW0, msaManager.IsBitSet(ReadBuff[11], (MSA_Lib.BITS.BIT0)));
                    //TX LW
                    FlagAsserted(ref elps_txBLW7, msaManager.IsBitSet(ReadBuff[12], (MSA_Lib.BITS.BIT7)));
                    FlagAsserted(ref elps_txBLW6, msaManager.IsBitSet(ReadBuff[12], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_txBLW5, msaManager.IsBitSet(ReadBuff[12], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_txBLW4, msaManager.IsBitSet(ReadBuff[12], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_txBLW3, msaManager.IsBitSet(ReadBuff[12], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_txBLW2, msaManager.IsBitSet(ReadBuff[12], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_txBLW1, msaManager.IsBitSet(ReadBuff[12], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_txBLW0, msaManager.IsBitSet(ReadBuff[12], (MSA_Lib.BITS.BIT0)));

                    //RX LOS
                    FlagAsserted(ref elps_rxLOS7, msaManager.IsBitSet(ReadBuff[13], (MSA_Lib.BITS.BIT7)));
                    // Index 13 is address 0x93; the receive-side groups continue from here through
                    // index 18.
                    FlagAsserted(ref elps_rxLOS6, msaManager.IsBitSet(ReadBuff[13], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_rxLOS5, msaManager.IsBitSet(ReadBuff[13], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_rxLOS4, msaManager.IsBitSet(ReadBuff[13], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_rxLOS3, msaManager.IsBitSet(ReadBuff[13], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_rxLOS2, msaManager.IsBitSet(ReadBuff[13], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_rxLOS1, msaManager.IsBitSet(ReadBuff[13], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_rxLOS0, msaManager.IsBitSet(ReadBuff[13], (MSA_Lib.BITS.BIT0)));

                    //RX LOL
                    FlagAsserted(ref elps_rxLOL7, msaManager.IsBitSet(ReadBuff[14], (MSA_Lib.BITS.BIT7)));
                    FlagAsserted(ref elps_rxLOL6, msaManager.IsBitSet(ReadBuff[14], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_rxLOL5, msaManager.IsBitSet(ReadBuff[14], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_rxLOL4, msaManager.IsBitSet(ReadBuff[14], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_rxLOL3, msaManager.IsBitSet(ReadBuff[14], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_rxLOL2, msaManager.IsBitSet(ReadBuff[14], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_rxLOL1, msaManager.IsBitSet(ReadBuff[14], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_rxLOL0, msaManager.IsBitSet(ReadBuff[14], (MSA_Lib.BITS.BIT0)));

                    //RX power HA
                    FlagAsserted(ref elps_rxpwrHA7, msaManager.IsBitSet(ReadBuff[15], (MSA_Lib.BITS.BIT7)));
                    // Indexes 15 to 18 (addresses 0x95 to 0x98) repeat the HA, LA, HW, LW order
                    // for receive power.
                    FlagAsserted(ref elps_rxpwrHA6, msaManager.IsBitSet(ReadBuff[15], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_rxpwrHA5, msaManager.IsBitSet(ReadBuff[15], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_rxpwrHA4, msaManager.IsBitSet(ReadBuff[15], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_rxpwrHA3, msaManager.IsBitSet(ReadBuff[15], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_rxpwrHA2, msaManager.IsBitSet(ReadBuff[15], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_rxpwrHA1, msaManager.IsBitSet(ReadBuff[15], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_rxpwrHA0, msaManager.IsBitSet(ReadBuff[15], (MSA_Lib.BITS.BIT0)));
                    //RX power LA
                    FlagAsserted(ref elps_rxpwrLA7, msaManager.IsBitSet(ReadBuff[16], (MSA_Lib.BITS.BIT7)));
                    FlagAsserted(ref elps_rxpwrLA6, msaManager.IsBitSet(ReadBuff[16], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_rxpwrLA5, msaManager.IsBitSet(ReadBuff[16], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_rxpwrLA4, msaManager.IsBitSet(ReadBuff[16], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_rxpwrLA3, msaManager.IsBitSet(ReadBuff[16], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_rxpwrLA2, msaManager.IsBitSet(ReadBuff[16], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_rxpwrLA1, msaManager.IsBitSet(ReadBuff[16], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_rxpwrLA0, msaManager.IsBitSet(ReadBuff[16], (MSA_Lib.BITS.BIT0)));

                    //RX power HW
                    FlagAsserted(ref elps_rxpwrHW7, msaManager.IsBitSet(ReadBuff[17], (MSA_Lib.BITS.BIT7)));
                    FlagAsserted(ref elps_rxpwrHW6, msaManager.IsBitSet(ReadBuff[17], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_rxpwrHW5, msaManager.IsBitSet(ReadBuff[17], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_rxpwrHW4, msaManager.IsBitSet(ReadBuff[17], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_rxpwrHW3, msaManager.IsBitSet(ReadBuff[17], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_rxpwrHW2, msaManager.IsBitSet(ReadBuff[17], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_rxpwrHW1, msaManager.IsBitSet(ReadBuff[17], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_rxpwrHW0, msaManager.IsBitSet(ReadBuff[17], (MSA_Lib.BITS.BIT0)));
                    //RX power LW
                    FlagAsserted(ref elps_rxpwrLW7, msaManager.IsBitSet(ReadBuff[18], (MSA_Lib.BITS.BIT7)));
                    FlagAsserted(ref elps_rxpwrLW6, msaManager.IsBitSet(ReadBuff[18], (MSA_Lib.BITS.BIT6)));
                    FlagAsserted(ref elps_rxpwrLW5, msaManager.IsBitSet(ReadBuff[18], (MSA_Lib.BITS.BIT5)));
                    FlagAsserted(ref elps_rxpwrLW4, msaManager.IsBitSet(ReadBuff[18], (MSA_Lib.BITS.BIT4)));
                    FlagAsserted(ref elps_rxpwrLW3, msaManager.IsBitSet(ReadBuff[18], (MSA_Lib.BITS.BIT3)));
                    FlagAsserted(ref elps_rxpwrLW2, msaManager.IsBitSet(ReadBuff[18], (MSA_Lib.BITS.BIT2)));
                    FlagAsserted(ref elps_rxpwrLW1, msaManager.IsBitSet(ReadBuff[18], (MSA_Lib.BITS.BIT1)));
                    FlagAsserted(ref elps_rxpwrLW0, msaManager.IsBitSet(ReadBuff[18], (MSA_Lib.BITS.BIT0)));

                    //-----Module state changes----
                    msaManager.ReadAddresses(0x08, 0, ref ReadBuff);
                    // Refills ReadBuff from 0x08, so indexes 0 to 3 now hold addresses 0x08 to
                    // 0x0b and the lane flag bytes above are overwritten. Byte 0 contributes only
                    // its BIT0.
                    FlagAsserted(ref elps_initCompl, msaManager.IsBitSet(ReadBuff[0], MSA_Lib.BITS.BIT0));
                    // Byte 1 is split in two nibbles: bits 7 to 4 drive the VCC LEDs in LW, HW,
                    // LA, HA order, and bits 3 to 0 drive the temperature LEDs.
                    FlagAsserted(ref elps_vccLW, msaManager.IsBitSet(ReadBuff[1], MSA_Lib.BITS.BIT7));
                    FlagAsserted(ref elps_vccHW, msaManager.IsBitSet(ReadBuff[1], MSA_Lib.BITS.BIT6));
                    FlagAsserted(ref elps_vccLA, msaManager.IsBitSet(ReadBuff[1], MSA_Lib.BITS.BIT5));
                    FlagAsserted(ref elps_vccHA, msaManager.IsBitSet(ReadBuff[1], MSA_Lib.BITS.BIT4));
                    FlagAsserted(ref elps_tempLW, msaManager.IsBitSet(ReadBuff[1], MSA_Lib.BITS.BIT3));
                    FlagAsserted(ref elps_tempHW, msaManager.IsBitSet(ReadBuff[1], MSA_Lib.BITS.BIT2));
                    // Within the lower nibble, tempHA comes from BIT0 and tempLA from BIT1, so the
                    // temperature set runs LW, HW, LA, HA from bit 3 down, like the VCC set above.
                    FlagAsserted(ref elps_tempHA, msaManager.IsBitSet(ReadBuff[1], MSA_Lib.BITS.BIT0));
                    FlagAsserted(ref elps_tempLA, msaManager.IsBitSet(ReadBuff[1], MSA_Lib.BITS.BIT1));
                    // Byte 2 holds two sets in the same LW, HW, LA, HA order from the high bit:
                    // bits 7 to 4 for AUX 2 and bits 3 to 0 for AUX 1.
                    FlagAsserted(ref elps_AUX_LW2, msaManager.IsBitSet(ReadBuff[2], MSA_Lib.BITS.BIT7));
                    FlagAsserted(ref elps_AUX_HW2, msaManager.IsBitSet(ReadBuff[2], MSA_Lib.BITS.BIT6));
                    FlagAsserted(ref elps_AUX_LA2, msaManager.IsBitSet(ReadBuff[2], MSA_Lib.BITS.BIT5));
                    FlagAsserted(ref elps_AUX_HA2, msaManager.IsBitSet(ReadBuff[2], MSA_Lib.BITS.BIT4));
                    FlagAsserted(ref elps_AUX_LW1, msaManager.IsBitSet(ReadBuff[2], MSA_Lib.BITS.BIT3));
                    FlagAsserted(ref elps_AUX_HW1, msaManager.IsBitSet(ReadBuff[2], MSA_Lib.BITS.BIT2));
                    FlagAsserted(ref elps_AUX_LA1, msaManager.IsBitSet(ReadBuff[2], MSA_Lib.BITS.BIT1));
                    FlagAsserted(ref elps_AUX_HA1, msaManager.IsBitSet(ReadBuff[2], MSA_Lib.BITS.BIT0));
                    // Byte 3 follows the same pattern, with bits 7 to 4 for the vendor LEDs and
                    // bits 3 to 0 for AUX 3.
                    FlagAsserted(ref elps_vendorLW, msaManager.IsBitSet(ReadBuff[3], MSA_Lib.BITS.BIT7));
                    FlagAsserted(ref elps_vendorHW, msaManager.IsBitSet(ReadBuff[3], MSA_Lib.BITS.BIT6));
                    FlagAsserted(ref elps_vendorLA, msaManager.IsBitSet(ReadBuff[3], MSA_Lib.BITS.BIT5));
                    FlagAsserted(ref elps_vendorHA, msaManager.IsBitSet(ReadBuff[3], MSA_Lib.BITS.BIT4));
                    FlagAsserted(ref elps_AUX_LW3, msaManager.IsBitSet(ReadBuff[3], MSA_Lib.BITS.BIT3));
                    FlagAsserted(ref elps_AUX_HW3, msaManager.IsBitSet(ReadBuff[3], MSA_Lib.BITS.BIT2));
                    FlagAsserted(ref elps_AUX_LA3, msaManager.IsBitSet(ReadBuff[3], MSA_Lib.BITS.BIT1));
                    FlagAsserted(ref elps_AUX_HA3, msaManager.IsBitSet(ReadBuff[3], MSA_Lib.BITS.BIT0));

                    //-----Measurements-----//
                    SetTextBoxt(txt_temp, msaManager.TemperatureMeasurement(0x0E, 2).ToString());
                    // TemperatureMeasurement is given an address and a width of 2, at 0x0E for the
                    // module temperature and 0x16 for the laser temperature. Only the supply
                    // voltage uses "0.##"; the other values use the default ToString, so their
                    // decimals are not trimmed.
                    SetTextBoxt(txt_supply3_3, msaManager.SuplyVoltageMeasurements().ToString("0.##"));
                    SetTextBoxt(txt_TECsupplyCurr1, msaManager.TECSuplyCurrent1().ToString());
                    SetTextBoxt(txt_TECsupplyCurr2, msaManager.TECSuplyCurrent2().ToString());
                    SetTextBoxt(txt_LaserTemp, msaManager.TemperatureMeasurement(0x16, 2).ToString());

                    // Repeats the 0x7f write made before the flag read, so the measurement block
                    // is read under that same setting whatever the calls above left behind.
                    msaManager.I2CWrite(0x7f, 0x11);
                    // The block at 0x9a is loaded first; each ReadXBuffer call below then takes a
                    // start address and a width of 2, stepping by 2 per lane.
                    msaManager.ReadAddresses(0x9a, 0, ref ReadBuff);
                    // Dividing by the double literal 10000.0 keeps the fraction, so a raw value of
                    // 12345 shows as 1.2345 rather than 1.
                    SetTextBoxt(txt_txpwr0, (msaManager.ReadXBuffer(0x9a, 2) / 10000.0).ToString());
                    SetTextBoxt(txt_txpwr1, (msaManager.ReadXBuffer(0x9c, 2) / 10000.0).ToString());
                    SetTextBoxt(txt_txpwr2, (msaManager.ReadXBuffer(0x9e, 2) / 10000.0).ToString());
                    SetTextBoxt(txt_txpwr3, (msaManager.ReadXBuffer(0xa0, 2) / 10000.0).ToString());
                    SetTextBoxt(txt_txpwr4, (msaManager.ReadXBuffer(0xa2, 2) / 10000.0).ToString());
                    SetTextBoxt(txt_txpwr5, (msaManager.ReadXBuffer(0xa4, 2) / 10000.0).ToString());
                    SetTextBoxt(txt_txpwr6, (msaManager.ReadXBuffer(0xa6, 2) / 10000.0).ToString());
                    // Lane 7 is at 0x9a + 7 × 2 = 0xa8, so the eight TX power words cover 0x9a to
                    // 0xa9.
                    SetTextBoxt(txt_txpwr7, (msaManager.ReadXBuffer(0xa8, 2) / 10000.0).ToString());

                    // The next eight words start right after, at 0xaa, and are multiplied by
                    // 0.002, so a raw value of 1000 shows as 2.
                    SetTextBoxt(txt_txB0, (msaManager.ReadXBuffer(0xaa, 2) * 0.002).ToString());
                    SetTextBoxt(txt_txB1, (msaManager.ReadXBuffer(0xac, 2) * 0.002).ToString());
                    SetTextBoxt(txt_txB2, (msaManager.ReadXBuffer(0xae, 2) * 0.002).ToString());
                    SetTextBoxt(txt_txB3, (msaManager.ReadXBuffer(0xb0, 2) * 0.002).ToString());
                    SetTextBoxt(txt_txB4, (msaManager.ReadXBuffer(0xb2, 2) * 0.002).ToString());
                    SetTextBoxt(txt_txB5, (msaManager.ReadXBuffer(0xb4, 2) * 0.002).ToString());
                    SetTextBoxt(txt_txB6, (msaManager.ReadXBuffer(0xb6, 2) * 0.002).ToString());
                    // The last of these is at 0xaa + 7 × 2 = 0xb8.
                    SetTextBoxt(txt_txB7, (msaManager.ReadXBuffer(0xb8, 2) * 0.002).ToString());

                    // The RX power words continue at 0xba through 0xc8 and use the same 1/10000
                    // scale as the TX power words.
                    SetTextBoxt(txt_rxpwr0, (msaManager.ReadXBuffer(0xba, 2) / 10000.0).ToString());
                    SetTextBoxt(txt_rxpwr1, (msaManager.ReadXBuffer(0xbc, 2) / 10000.0).ToString());
                    SetTextBoxt(txt_rxpwr2, (msaManager.ReadXBuffer(0xbe, 2) / 10000.0).ToString());
                    SetTextBoxt(txt_rxpwr3, (msaManager.ReadXBuffer(0xc0, 2) / 10000.0).ToString());
                    SetTextBoxt(txt_rxpwr4, (msaManager.ReadXBuffer(0xc2, 2) / 10000.0).ToString());
                    SetTextBoxt(txt_rxpwr5, (msaManager.ReadXBuffer(0xc4, 2) / 10000.0).ToString());
                    SetTextBoxt(txt_rxpwr6, (msaManager.ReadXBuffer(0xc6, 2) / 10000.0).ToString());
                    // After this last lane the loop starts its next pass at once; the only delay
                    // between passes is the time the reads themselves take.
                    SetTextBoxt(txt_rxpwr7, (msaManager.ReadXBuffer(0xc8, 2) / 10000.0).ToString());

                }
            }
        }
        #endregion
        #region GUI Functions
        /// <summary>
        /// UI-thread half of the text update: expects a two-element array of a TextBox then a
        /// string, as SetTextBoxt below packs it. Any other types throw an InvalidCastException on
        /// the cast.
        /// </summary>
        private void SetTextBoxt(object[] objects)
        {
            System.Windows.Controls.TextBox t = (System.Windows.Controls.TextBox)objects[0];
            t.Text = (string)objects[1];
        }
        /// <summary>
        /// Worker-side half: hands the box and text to the UI thread instead of setting Text
        /// directly, since the monitor loop does not run on the dispatcher's thread.
        /// </summary>
        private void SetTextBoxt(System.Windows.Controls.TextBox tx, string text)
        {
            // When a pause has been requested but the loop has not yet set threadIsSleep, the
            // update is dropped, so no further text is written between the request and the loop's
            // next pass into its idle branch.
            if (requestSleep == true && threadIsSleep == false)
            {
                return;
            }
            // parameters is one shared array; Dispatcher.Invoke waits for the UI thread to finish
            // the delegate, so the previous update has read both slots before the next call
            // overwrites them.
            parameters[0] = tx;
            parameters[1] = text;
            // The array goes through as the single argument of this Invoke overload, so the
            // receiving method takes an object[] like the overload above.
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, UpdateTextBox, parameters);
        }

        /// <summary>
        /// Unlike SetTextBoxt, there is no requestSleep check here, so LED updates go through even
        /// while a pause is pending. The ellipse comes in by ref but is only read and stored in
        /// FlagParameters.
        /// </summary>
        public void FlagAsserted(ref Ellipse ellipse, bool status)
        {
            FlagParameters[0] = ellipse;
            FlagParameters[1] = status;
            // Synchronous like the text path, which is what lets FlagParameters be reused on every
            // call without one LED's values overwriting another's before they are applied.
            Dispatcher.Invoke
               (System.Windows.Threading.DispatcherPriority.Normal,
               SetActionFlagAssertedLed, FlagParameters);
        }

        /// <summary>
        /// UI-thread half of the LED update: expects an Ellipse then a bool in the array that
        /// FlagAsserted packs, and casts fail on anything else.
        /// </summary>
        public void FlagAssertedLed(object[] objects)
        {
            Ellipse el = (Ellipse)objects[0];
            bool enabled = (bool)objects[1];
            // A set bit gives the ellipse the Ellipse_Off brush and a clear bit gives it
            // Ellipse_Disabled; no other brush is chosen here.
            if (enabled)
                el.Fill = Ellipse_Off;
            else
                el.Fill = Ellipse_Disabled;
        }
        #endregion
    }
}
