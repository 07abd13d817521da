/*
 * Drives a WPF window that polls a device through the APIMSAFunctions host calls and shows the
 * results as coloured ellipses, text boxes and lines in a status list. EnableMonitoring2 is the
 * polling loop. It retries HostInit and a first flat read until one succeeds. Each later pass
 * reads through HostCMDGetFlat, has fwinfo refresh its memory images, derives per-lane interrupt
 * bits and paints indicators, either directly or through Dispatcher.Invoke into changeLedStatus.
 * The two UpdateAlarmsIndicators methods fold FlatMemory and ChannelMonitorValues into validation
 * fields on fwinfo, post a comma-separated alarm summary and switch elps_ModuleFound and elps_OK.
 * The Close_ and Open_Controls methods walk the logical tree to disable or enable input controls,
 * and all of this code shares fwinfo and the SWInterrupt stop flag.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Threading;
using System.Diagnostics; //-- used for the debug only
using System.ComponentModel;


using System.Windows.Controls.Primitives;


using System.Windows.Media.Effects;

using WinFormsTestPlatform;

using System.ComponentModel.Design;


using System.Drawing;

namespace QSFP_DD_Host
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        #region variables

        MSAManager msaManager;

        /// <summary>
        /// This is the shared signature of the LED helpers, invoked through the Dispatcher with a
        /// parameter array: objects[0] is the ellipse and objects[1] its status.
        /// </summary>
        private delegate void SetActionDelegate(object[] objects);
        private SetActionDelegate SetActionChangeLedStatus;

        public System.Threading.Thread MonitorThread;

        FileStream fMultiByte;
        public static StreamWriter sMultiByte;
        public static StreamReader sr;

        FileStream fGrid;
        public static StreamWriter sGrid;

        /// <summary>
        /// Stop flag for EnableMonitoring2, which tests it at the top of every pass and before and
        /// after each blocking host call or sleep. Setting it true ends the loop at the next test.
        /// A host call that is already running finishes first, and the method then returns without
        /// doing any cleanup of its own.
        /// </summary>
        bool SWInterrupt = false;

        private object[] FlagParameters;

        private object[] parameters;

        private delegate void SetTextBoxDelegate(object[] objects);
        private SetTextBoxDelegate UpdateTextBox;

        private SetActionDelegate SetActionFlagAssertedLed;

        /// <summary>
        /// The three fill brushes that every LED helper in this file chooses from. Ellipse_Disabled
        /// is picked in two cases only: a false action on elps_initCompl in changeLedStatus, and a
        /// false action on channel 0 in ExecuteChangeLedStatus. Every other case uses Ellipse_On or
        /// Ellipse_Off.
        /// </summary>
        private RadialGradientBrush Ellipse_On;
        private RadialGradientBrush Ellipse_Off;
        private RadialGradientBrush Ellipse_Disabled;

        /// <summary>
        /// Handed as is to the HostCMDGetFlat call on every pass of the polling loop, so one array
        /// object is reused across all passes. The wait loops instead pass fresh 256-byte arrays
        /// whose contents are never looked at.
        /// </summary>
        byte[] ReadBuff;

        /// <summary>
        /// Per-lane switches read by both UpdateAlarmsIndicators methods. Indexes 0 to 7 are read
        /// unconditionally, so the array needs at least eight entries. Each true entry adds one
        /// more copy of every active alarm phrase to the summary line.
        /// </summary>
        bool[] enableMonitor;

        /// <summary>
        /// Shared state for the whole window. The polling loop, the LED helpers and both alarm
        /// methods all read and write its arrays (FlatMemory, ChannelMonitorValues, ChannelStatus
        /// and the Audit tables) and its flag fields. The order of calls inside one pass of
        /// EnableMonitoring2 therefore decides which values each step sees.
        /// </summary>
        private FWInfo fwinfo;
        bool isDetectHWdone = false;
        int deviceCount = 0;

        #endregion


        #region controls

        internal ComboBox cb_usb;
        internal System.Windows.Shapes.Ellipse elps_connection;
        internal Button b_Initialize;
        internal ListBox lb_DisplayStatus;
        internal Button b_RefreshData, b_StopMonitoring, b_AboutUs;
        internal System.Windows.Shapes.Ellipse elps_ModuleFound, elps_ModuleNotFound, elps_OK, elps_Warning;
        internal Label label2, label3, label4, label5, label134;
        internal System.Windows.Controls.Image image3;
        internal GroupBox gb_InterruptFlagsChannelMonitor, gb_Alarms;
        internal Label label87_Copy, label86_Copy;
        internal System.Windows.Shapes.Ellipse elps_rxpwrHA0, elps_rxpwrHA1, elps_rxpwrHA2, elps_rxpwrHA3, elps_rxpwrHA4, elps_rxpwrHA5, elps_rxpwrHA6, elps_rxpwrHA7;
        internal System.Windows.Shapes.Ellipse elps_rxpwrLA0, elps_rxpwrLA1, elps_rxpwrLA2, elps_rxpwrLA3, elps_rxpwrLA4, elps_rxpwrLA5, elps_rxpwrLA6, elps_rxpwrLA7;
        internal Label label87_Copy1, label87_Copy3, label87_Copy4, label87_Copy5, label86_Copy1;
        internal System.Windows.Shapes.Ellipse elps_txBHA0, elps_txBHA1, elps_txBHA2, elps_txBHA3, elps_txBHA4, elps_txBHA5, elps_txBHA6, elps_txBHA7;
        internal System.Windows.Shapes.Ellipse elps_txBLA0, elps_txBLA1, elps_txBLA2, elps_txBLA3, elps_txBLA4, elps_txBLA5, elps_txBLA6, elps_txBLA7;
        internal Label label87_Copy6, label87_Copy7, label86_Copy2;
        internal System.Windows.Shapes.Ellipse elps_txpwrHA0, elps_txpwrHA1, elps_txpwrHA2, elps_txpwrHA3, elps_txpwrHA4, elps_txpwrHA5, elps_txpwrHA6, elps_txpwrHA7;
        internal System.Windows.Shapes.Ellipse elps_txpwrLA0, elps_txpwrLA1, elps_txpwrLA2, elps_txpwrLA3, elps_txpwrLA4, elps_txpwrLA5, elps_txpwrLA6, elps_txpwrLA7;
        internal Label label87_Copy8;
        internal System.Windows.Shapes.Ellipse elps_tempHA, elps_vccHA;
        internal Label label87_Copy74, label86_Copy20;
        internal System.Windows.Shapes.Ellipse elps_tempLA, elps_vccLA;
        internal Label label87_Copy75;
        internal System.Windows.Shapes.Ellipse elps_AUX_HA1, elps_AUX_LA1;
        internal Label label87_Copy76, label86_Copy21, label87_Copy77;
        internal System.Windows.Shapes.Ellipse elps_AUX_HA2, elps_AUX_LA2;
        internal Label label87_Copy78;
        internal System.Windows.Shapes.Ellipse elps_AUX_HA3, elps_AUX_LA3;
        internal Label label87_Copy96;
        internal System.Windows.Shapes.Ellipse elps_vendorHA, elps_vendorLA;
        internal GroupBox gb_Alarms_Copy;
        internal Label label87_Copy10, label86_Copy4;
        internal System.Windows.Shapes.Ellipse elps_rxpwrHW0, elps_rxpwrHW1, elps_rxpwrHW2, elps_rxpwrHW3, elps_rxpwrHW4, elps_rxpwrHW5, elps_rxpwrHW6, elps_rxpwrHW7;
        internal System.Windows.Shapes.Ellipse elps_rxpwrLW0, elps_rxpwrLW1, elps_rxpwrLW2, elps_rxpwrLW3, elps_rxpwrLW4, elps_rxpwrLW5, elps_rxpwrLW6, elps_rxpwrLW7;
        internal Label VCC, label87_Copy11, label87_Copy14, label87_Copy15, label86_Copy5;
        internal System.Windows.Shapes.Ellipse elps_txBHW0, elps_txBHW1, elps_txBHW2, elps_txBHW3, elps_txBHW4, elps_txBHW5, elps_txBHW6, elps_txBHW7;
        internal System.Windows.Shapes.Ellipse elps_txBLW0, elps_txBLW1, elps_txBLW2, elps_txBLW3, elps_txBLW4, elps_txBLW5, elps_txBLW6, elps_txBLW7;
        internal Label label87_Copy16, label87_Copy17, label86_Copy6;
        internal System.Windows.Shapes.Ellipse elps_txpwrHW0, elps_txpwrHW1, elps_txpwrHW2, elps_txpwrHW3, elps_txpwrHW4, elps_txpwrHW5, elps_txpwrHW6, elps_txpwrHW7;
        internal System.Windows.Shapes.Ellipse elps_txpwrLW0, elps_txpwrLW1, elps_txpwrLW2, elps_txpwrLW3, elps_txpwrLW4, elps_txpwrLW5, elps_txpwrLW6, elps_txpwrLW7;
        internal Label label87_Copy18;
        internal System.Windows.Shapes.Ellipse elps_tempHW, elps_vccHW, elps_vccLW;
        internal Label label87_Copy19, label86_Copy7;
        internal System.Windows.Shapes.Ellipse elps_tempLW;
        internal Label AUX;
        internal System.Windows.Shapes.Ellipse elps_AUX_HW1, elps_AUX_LW1;
        internal Label label87_Copy86, label86_Copy25, hightcopy, lowcopy, AUX_Copy;
        internal System.Windows.Shapes.Ellipse elps_AUX_HW2, elps_AUX_LW2;
        internal Label AUX_Copy1;
        internal System.Windows.Shapes.Ellipse elps_AUX_HW3, elps_AUX_LW3;
        internal Label VCC1_Copy;
        internal System.Windows.Shapes.Ellipse elps_vendorHW, elps_vendorLW;
        internal System.Windows.Shapes.Ellipse elps_rxLOS0, elps_rxLOS1, elps_rxLOS2, elps_rxLOS3, elps_rxLOS4, elps_rxLOS5, elps_rxLOS6, elps_rxLOS7;
        internal System.Windows.Shapes.Ellipse elps_txLOS0, elps_txLOS1, elps_txLOS2, elps_txLOS3, elps_txLOS4, elps_txLOS5, elps_txLOS6, elps_txLOS7;
        internal System.Windows.Shapes.Ellipse elps_rxLOL0, elps_rxLOL1, elps_rxLOL2, elps_rxLOL3, elps_rxLOL4, elps_rxLOL5, elps_rxLOL6, elps_rxLOL7;
        internal System.Windows.Shapes.Ellipse elps_txLOL0, elps_txLOL1, elps_txLOL2, elps_txLOL3, elps_txLOL4, elps_txLOL5, elps_txLOL6, elps_txLOL7;
        internal System.Windows.Shapes.Ellipse elps_txFault0, elps_txFault1, elps_txFault2, elps_txFault3, elps_txFault4, elps_txFault5, elps_txFault6, elps_txFault7;
        internal System.Windows.Shapes.Ellipse elps_sttch0, elps_sttch1, elps_sttch2, elps_sttch3, elps_sttch4, elps_sttch5, elps_sttch6, elps_sttch7;
        internal GroupBox groupBox5;
        internal Label label87_Copy87, label87_Copy88, label87_Copy89;
        internal TextBox txt_rxpwr0, txt_txpwr0, txt_rxpwr1, txt_txB1, txt_txpwr1, txt_rxpwr2, txt_txB2, txt_txpwr2;
        internal TextBox txt_rxpwr3, txt_txB3, txt_txpwr3, txt_rxpwr4, txt_txB4, txt_txpwr4, txt_rxpwr5, txt_txB5, txt_txpwr5;
        internal TextBox txt_rxpwr6, txt_txB6, txt_txpwr6, txt_rxpwr7, txt_txB7, txt_txpwr7, txt_txB0, txt_temp, txt_supply3_3;
        internal Label label87_Copy90, label87_Copy91, label87_Copy94;
        internal TextBox txt_TECsupplyCurr1;
        internal Label label87_Copy95;
        internal TextBox txt_TECsupplyCurr2;
        internal Label label87_Copy97;
        internal TextBox txt_LaserTemp, val_VCC, val_VCC_TX, val_VCC_RX, val_VCC_1;
        internal System.Windows.Shapes.Ellipse elps_initCompl;
        internal Label label87_Copy98;
        internal TextBox txt_vcc2;
        internal Label label87_Copy100, label87_Copy101, label87_Copy102, label87_Copy103;
        internal TextBox txt_vcc3, txt_vcctx1, txt_vccrx1, txt_current2;
        internal Label label87_Copy104, label87_Copy105, label87_Copy106, label87_Copy107;
        internal TextBox txt_current3, txt_currenttx1, txt_currentrx1;
        internal CheckBox chk_sttchn;
        internal GroupBox gb_InterruptFlagsChannelMonitor_Copy1, gb_Alarms3;
        internal Label label87_Copy109, label86_Copy26, label87_Copy110, label87_Copy112, label87_Copy113, label87_Copy114, label86_Copy27;
        internal Label label87_Copy115, label87_Copy116, label86_Copy28, label87_Copy117, label87_Copy118, label86_Copy29;
        internal CheckBox chk_rxpwrHA0, chk_rxpwrHA1, chk_rxpwrHA2, chk_rxpwrHA3, chk_rxpwrHA4, chk_rxpwrHA5, chk_rxpwrHA6, chk_rxpwrHA7;
        internal CheckBox chk_rxpwrLA0, chk_rxpwrLA1, chk_rxpwrLA2, chk_rxpwrLA3, chk_rxpwrLA4, chk_rxpwrLA5, chk_rxpwrLA6, chk_rxpwrLA7;
        internal CheckBox chk_txBHA0, chk_txBHA1, chk_txBHA2, chk_txBHA3, chk_txBHA4, chk_txBHA5, chk_txBHA6, chk_txBHA7;
        internal CheckBox chk_txBLA0, chk_txBLA1, chk_txBLA2, chk_txBLA3, chk_txBLA4, chk_txBLA5, chk_txBLA6, chk_txBLA7;
        internal CheckBox chk_txpwrHA0, chk_txpwrHA1, chk_txpwrHA2, chk_txpwrHA3, chk_txpwrHA4, chk_txpwrHA5, chk_txpwrHA6, chk_txpwrHA7;
        internal CheckBox chk_txpwrLA0, chk_txpwrLA1, chk_txpwrLA2, chk_txpwrLA3, chk_txpwrLA4, chk_txpwrLA5, chk_txpwrLA6, chk_txpwrLA7;
        internal CheckBox chk_tempHA, chk_vccHA, chk_tempLA, chk_vccLA;
        internal Label label87_Copy108;
        internal CheckBox chk_auxHA, chk_auxLA;
        internal Label label87_Copy111;
        internal CheckBox chk_auxHA2, chk_auxLA2;
        internal Label label87_Copy122;
        internal CheckBox chk_auxHA3, chk_auxLA3;
        internal Label label87_Copy119;
        internal CheckBox chk_VDHA, chk_VDLA;
        internal GroupBox gb_Alarms_Copy3;
        internal Label label87_Copy120, label86_Copy30, label87_Copy121, label87_Copy123, label87_Copy124, label86_Copy31;
        internal Label label87_Copy125, label87_Copy126, label86_Copy32, label87_Copy127, label87_Copy128, label86_Copy33;
        internal CheckBox chk_tempHW, chk_tempLW;
        internal CheckBox chk_rxpwrHW0, chk_rxpwrHW1, chk_rxpwrHW2, chk_rxpwrHW3, chk_rxpwrHW4, chk_rxpwrHW5, chk_rxpwrHW6, chk_rxpwrHW7;
        internal CheckBox chk_rxpwrLW0, chk_rxpwrLW1, chk_rxpwrLW2, chk_rxpwrLW3, chk_rxpwrLW4, chk_rxpwrLW5, chk_rxpwrLW6, chk_rxpwrLW7;
        internal CheckBox chk_txBHW0, chk_txBHW1, chk_txBHW2, chk_txBHW3, chk_txBHW4, chk_txBHW5, chk_txBHW6, chk_txBHW7;
        internal CheckBox chk_txBLW0, chk_txBLW1, chk_txBLW2, chk_txBLW3, chk_txBLW4, chk_txBLW5, chk_txBLW6, chk_txBLW7;
        internal CheckBox chk_txpwrHW0, chk_txpwrHW1, chk_txpwrHW2, chk_txpwrHW3, chk_txpwrHW4, chk_txpwrHW5, chk_txpwrHW6, chk_txpwrHW7;
        internal CheckBox chk_txpwrLW0, chk_txpwrLW1, chk_txpwrLW2, chk_txpwrLW3, chk_txpwrLW4, chk_txpwrLW5, chk_txpwrLW6, chk_txpwrLW7;
        internal Label label87_Copy93;
        internal CheckBox chk_VccHW, chk_VccLW;
        internal Label label87_Copy130;
        internal CheckBox chk_auxHW, chk_auxLW;
        internal Label label87_Copy131;
        internal CheckBox chk_auxHW2, chk_auxLW2;
        internal Label label87_Copy132;
        internal CheckBox chk_auxHW3, chk_auxLW3;
        internal Label label87_Copy133;
        internal CheckBox chk_VDHW, chk_VDLW;
        internal CheckBox chk_rxLOS0, chk_rxLOS1, chk_rxLOS2, chk_rxLOS3, chk_rxLOS4, chk_rxLOS5, chk_rxLOS6, chk_rxLOS7;
        internal CheckBox chk_txLOS0, chk_txLOS1, chk_txLOS2, chk_txLOS3, chk_txLOS4, chk_txLOS5, chk_txLOS6, chk_txLOS7;
        internal CheckBox chk_rxLOL0, chk_rxLOL1, chk_rxLOL2, chk_rxLOL3, chk_rxLOL4, chk_rxLOL5, chk_rxLOL6, chk_rxLOL7;
        internal CheckBox chk_txLOL0, chk_txLOL1, chk_txLOL2, chk_txLOL3, chk_txLOL4, chk_txLOL5, chk_txLOL6, chk_txLOL7;
        internal CheckBox chk_txFault0, chk_txFault1, chk_txFault2, chk_txFault3, chk_txFault4, chk_txFault5, chk_txFault6, chk_txFault7;
        internal CheckBox chk_sttCng, chk_sttCng1, chk_sttCng2, chk_sttCng3, chk_sttCng4, chk_sttCng5, chk_sttCng6, chk_sttCng7;
        internal Button b_RefreshInterrupt;
        internal RadioButton rb1, rb3, rb2;
        internal Label label127_Copy;
        internal Button b_refreshControls2;
        internal GroupBox gb_TxOutputDisable_Copy12;
        internal CheckBox chk_rxsquelsh8_ms6, chk_rxsquelsh9_ms6, chk_rxsquelsh10_ms6, chk_rxsquelsh11_ms6, chk_rxsquelsh12_ms6, chk_rxsquelsh13_ms6, chk_rxsquelsh14_ms6, chk_rxsquelsh15_ms6;
        internal GroupBox groupBox3_Copy;
        internal CheckBox chk_rxDIS8_ms6, chk_rxDIS9_ms6, chk_rxDIS10_ms6, chk_rxDIS11_ms6, chk_rxDIS12_ms6, chk_rxDIS13_ms6, chk_rxDIS14_ms6, chk_rxDIS15_ms6;
        internal GroupBox gb_RxpolarityFlip_ms6;
        internal CheckBox chk_rxpolarity0_ms6, chk_rxpolarity1_ms6, chk_rxpolarity2_ms6, chk_rxpolarity3_ms6, chk_rxpolarity4_ms6, chk_rxpolarity5_ms6, chk_rxpolarity6_ms6, chk_rxpolarity7_ms6;
        internal GroupBox gb_TxOutputDisable_Copy11;
        internal CheckBox chk_Forcesqu8_ms6, chk_Forcesqu9_ms6, chk_Forcesqu10_ms6, chk_Forcesqu11_ms6, chk_Forcesqu12_ms6, chk_Forcesqu13_ms6, chk_Forcesqu14_ms6, chk_Forcesqu15_ms6;
        internal GroupBox gb_TxSquelchDis;
        internal CheckBox chk_txsquelsh8_ms6, chk_txsquelsh9_ms6, chk_txsquelsh10_ms6, chk_txsquelsh11_ms6, chk_txsquelsh12_ms6, chk_txsquelsh13_ms6, chk_txsquelsh14_ms6, chk_txsquelsh15_ms6;
        internal GroupBox gb_TxPolarity_ms6;
        internal CheckBox chk_txpolarity0_ms6, chk_txpolarity1_ms6, chk_txpolarity2_ms6, chk_txpolarity3_ms6, chk_txpolarity4_ms6, chk_txpolarity5_ms6, chk_txpolarity6_ms6, chk_txpolarity7_ms6;
        internal GroupBox gb_TxOutputDisable_Copy4;
        internal ComboBox Rx_amp0, Rx_amp1, Rx_amp2, Rx_amp3, Rx_amp4, Rx_amp5, Rx_amp6, Rx_amp7;
        internal GroupBox gb_TxOutputDisable_Copy2;
        internal Slider s_equ0, s_equ1, s_equ2, s_equ3, s_equ4, s_equ5, s_equ6, s_equ7;
        internal TextBox tb_eq1, tb_eq2, tb_eq3, tb_eq4, tb_eq5, tb_eq6, tb_eq7, tb_eq8;
        internal GroupBox gb_TxOutputDisable_Copy5;
        internal Slider s_pre0, s_pre1, s_pre2, s_pre3, s_pre4, s_pre5, s_pre6, s_pre7;
        internal TextBox tb_pre1, tb_pre2, tb_pre3, tb_pre4, tb_pre5, tb_pre6, tb_pre7, tb_pre8;
        internal RadioButton rb_appinit, rb_appall;
        internal CheckBox l1, l2, l3, l4, l5, l6, l7, l8;
        internal GroupBox gb_TxOutputDisable_Copy9;
        internal CheckBox chk_dataPath8_ms6, chk_dataPath9_ms6, chk_dataPath10_ms6, chk_dataPath11_ms6, chk_dataPath12_ms6, chk_dataPath13_ms6, chk_dataPath14_ms6, chk_dataPath15_ms6;
        internal GroupBox gb_TxOutputDisable_ms6;
        internal CheckBox chk_txDIS0_ms6, chk_txDIS1_ms6, chk_txDIS2_ms6, chk_txDIS3_ms6, chk_txDIS4_ms6, chk_txDIS5_ms6, chk_txDIS6_ms6, chk_txDIS7_ms6;
        internal Button b_RefreshIdentification;
        internal GroupBox gb_SupportedStandards;
        internal Label label47;
        internal TextBox tb_SONET;
        internal GroupBox gb_Ethernet;
        internal Label label48;
        internal TextBox tb_10GEthernet;
        internal Label label49;
        internal TextBox tb_1GEthernet;
        internal GroupBox gb_InfiniBand;
        internal Label label51;
        internal TextBox tb_InfiniBandSpeed;
        internal GroupBox gb_FiberChannel;
        internal Label label52;
        internal TextBox tb_LInkLengthFiberChannel;
        internal Label label53;
        internal TextBox tb_TechnologyFiberCHannel;
        internal Label label54;
        internal TextBox tb_MediumFiberChannel;
        internal Label label55;
        internal TextBox tb_SpeedFiberChannel, tb_SAS_SATA;
        internal Label label47_Copy;
        internal GroupBox gb_Vendor;
        internal Label label56;
        internal TextBox tb_VendorName;
        internal Label label57;
        internal TextBox tb_VendorOUI;
        internal Label label58;
        internal TextBox tb_VendorPartNumber;
        internal Label label59;
        internal TextBox tb_VendorRevision;
        internal Label label60;
        internal TextBox tb_VendorSerialNumber;
        internal Label label61;
        internal TextBox tb_VendorDataCode;
        internal Label label62;
        internal TextBox tb_VendorLOTCode;
        internal Label label63;
        internal TextBox tb_VendorMisc224_255;
        internal Label label31;
        internal TextBox tb_MOduleID;
        internal Label label32;
        internal TextBox tb_POwerClass;
        internal Label label33;
        internal TextBox tb_ClEICode;
        internal Label label34;
        internal TextBox tb_Connector;
        internal Label label35;
        internal TextBox tb_DataEncoding;
        internal Label label36;
        internal TextBox tb_BitRate;
        internal Label label37;
        internal TextBox tb_ExtendedRateSelect;
        internal Label label38;
        internal TextBox tb_DeviceTechnology;
        internal Label label39;
        internal TextBox tb_WavelengthCenter;
        internal Label label40;
        internal TextBox tb_WavelengthTolerance;
        internal Label label41;
        internal TextBox tb_MaxPower;
        internal GroupBox gb_CableLength;
        internal Label label42;
        internal TextBox tb_SingleModeFiber;
        internal Label label43;
        internal TextBox tTb_OM4MultiModeFiber;
        internal Label label44;
        internal TextBox tb_OM3MultiModeFiber, tb_OM2MultiModeFiber;
        internal Label label46;
        internal TextBox tb_Copper;
        internal Label label43_Copy, label43_Copy1;
        internal TextBox tTb_OM5MultiModeFiber;
        internal Label label51_Copy, label51_Copy1;
        internal TextBox tb_CDR_Tx, tb_CDR_Rx;
        internal Label label51_Copy2;
        internal TextBox tb_MdioSupp;
        internal Label label51_Copy3;
        internal TextBox tb_MaxtwoWireSpeed;
        internal Label label51_Copy4, label38_Copy;
        internal TextBox tb_wavelengthControl;
        internal Label label38_Copy1;
        internal TextBox tb_cooling;
        internal Label label38_Copy2;
        internal TextBox tb_detectortype, tb_tunable;
        internal Label label38_Copy3, lbl_192;
        internal System.Windows.Shapes.Ellipse elps_Rxpwrmeas, elps_RxoutAmp, elps_Txsqu, elps_Txfrsqu, elps_squDis, elps_TxDis, elps_TxPol, elps_RxSquDis;
        internal System.Windows.Shapes.Ellipse elps_RxDis, elps_Rxpol, elps_TxCDRLOL, elps_TxFF, elps_RxCDRLOL, elps_RxLOS, elps_RxPwrMon, elps_TxPwrMon;
        internal System.Windows.Shapes.Ellipse elps_TxBias, elps_TxAdp, elps_TxEqu, elps_TxCDRB, elps_TxCDR, elps_Stag, elps_Rxcnt;
        internal Button b_refreshOptions;
        internal System.Windows.Shapes.Ellipse elps_RxCDRb, elps_RxCDR, elps_TxLOS;
        internal Button b_RefreshLoadSave, b_LoadMSA, b_SaveMSA, b_WriteMSAtoHW;
        internal System.Windows.Forms.Integration.WindowsFormsHost wfh_DataGridView;
        internal GroupBox groupBox4_Copy;
        internal Label l_Stored1;
        internal TextBox tb_StoredCheckSum128_254P2;
        internal Label label1;
        internal TextBox tb_CalculatedCheckSum128_254P2;
        internal GroupBox groupBox4;
        internal Label l_Stored;
        internal TextBox tb_StoredCheckSum128_254P1;
        internal Label label29;
        internal TextBox tb_CalculatedCheckSum128_254P1;
        internal GroupBox gb_CheckSum192_222;
        internal Label label28;
        internal TextBox tb_StoredCheckSum128_222;
        internal Label label30;
        internal TextBox tb_CalculatedCheckSum128_222;
        internal Button b_updateChecksum, b_Refresh10h, b_LoadMSA10h, b_SaveMSA10h, b_WriteMSAtoHW10h;
        internal System.Windows.Forms.Integration.WindowsFormsHost wfh_DataGridView2;

        #endregion


        #region GUI_call_and_close_commands
        /// <summary>
        /// Yes calls Environment.Exit(0), which ends the whole process, including any thread still
        /// inside EnableMonitoring2, without waiting for SWInterrupt. No sets e.Cancel so the
        /// window stays open and polling goes on.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            MessageBoxResult result = System.Windows.MessageBox.Show("Sure to Close ? ", "Confirmation", MessageBoxButton.YesNo, MessageBoxImage.Question);

            if (result == MessageBoxResult.Yes)
            {
                Environment.Exit(0);
            }
            else
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Has two phases. First it waits until HostInit and one flat read both return 0. It then
        /// loops until SWInterrupt is set. A pass whose read returns 0 refreshes fwinfo and
        /// repaints every indicator. A pass with any other result counts a failure, reinitialises
        /// after the seventh, and waits 250 ms. A thrown exception from the read ends the method.
        /// </summary>
        public void EnableMonitoring2(bool[] enableBit) //-- pass enable bit parameter to show that whether link monitoring function should be started.
        {
            // Any non-zero start value forces at least one pass of the wait loop. The value 1 also
            // stays in hresult for as long as HostInit keeps failing, because the read is then
            // skipped.
            int hresult = 1;

            // There is no retry limit: a device that never answers keeps this loop going every 100
            // ms until SWInterrupt becomes true. When HostInit returns non-zero, hresult keeps its
            // old value and only the sleep runs.
            while (hresult != 0) //-- until BCI read site link is locked
            {
                //-- thread calls to the dll to ready the 64 bytes in the EEPOM
                int val;

                if (SWInterrupt == true) return;
                val = APIMSAFunctions.HostInit();
                if (val == 0)
                    hresult =
                        APIMSAFunctions.HostCMDGetFlat(0x55, eSMBusBlock.BLOCK_0, new byte[256], new byte[256]); //-- ERR 556

                if (SWInterrupt == true) return;
                Thread.Sleep(100);
            }

            // This count lands in txt_supply3_3 only briefly, because every successful pass later
            // overwrites that box with the supply voltage text.
            SetTextBoxt(txt_supply3_3, lb_DisplayStatus.Items.Count.ToString());

            // Incremented once per pass whether the read succeeded or failed (see the end of the
            // loop), but compared with 100 only inside the success branch. It is set back to 0
            // only after the periodic refresh has run.
            int runtime = 0;
            // Counts failed reads since the last reinitialisation. A success does not reset it, so
            // seven failures spread over many good passes also trigger a reinit.
            int count1_1 = 0;

            while (SWInterrupt == false)
            {
                if (SWInterrupt == true) return;
                // Only this one call is guarded. Exceptions thrown by later fwinfo or UI calls in
                // the same pass are not caught anywhere in this method.
                try
                {
                    hresult = APIMSAFunctions.HostCMDGetFlat(0x55, eSMBusBlock.BLOCK_0, ReadBuff, new byte[] { 00 });

                }
                catch
                {
                    // Any exception from the read ends EnableMonitoring2 for good after writing
                    // this text. Nothing here restarts the loop.
                    SetTextBoxt(txt_temp, "API exception");
                    return;
                }

                // Checked right after the blocking read, so a stop request made during the call is
                // honoured before any UI work on this pass.
                if (SWInterrupt == true) return;

                if (hresult == 0) //-- if we get a response from the module...
                {
                    // On success hresult is 0, so txt_temp shows "0", replacing any earlier
                    // "REINIT" or error text.
                    SetTextBoxt(txt_temp, hresult.ToString() + "");

                    string strResult_OnetimeA = "", strResult_OnetimeB = "";


                    // The HostTWIReadData calls are interleaved with the fwinfo reads in a fixed
                    // order. The argument 0x11 comes before the status-bit unpacking and the
                    // interrupt flag reads, 0x00 comes before GetManufacturerInformation, and 0x01
                    // comes before the alarm and channel monitor reads. Keep each call next to the
                    // reads it precedes when reordering.
                    APIMSAFunctions.HostTWIReadData(0x11);
                    int imax = 13;

                    // All 128 entries are cleared and only bits 0 to 12 of ValidModuleStatus are
                    // copied back below. Within this method, entries 13 and up therefore stay 0
                    // unless a later fwinfo call sets them. The LED block further down reads
                    // entries 33 to 55.
                    for (int rdcnt = 0; rdcnt < 128; rdcnt++) this.fwinfo.ValidModuleStatusBit[rdcnt] = 0x00;

                    for (int i = 0; i < (imax); i++)
                    {
                        // Example: ValidModuleStatus 0x0005 has bits 0 and 2 set, so entries 0 and
                        // 2 become 1 and entries 1 and 3 to 12 become 0.
                        int bite = (fwinfo.ValidModuleStatus);
                        if ((bite >> i) % 2 == 1) this.fwinfo.ValidModuleStatusBit[i] = 1; else this.fwinfo.ValidModuleStatusBit[i] = 0;
                    }

                    // Runs the alarm summary before ChannelStatus is rebuilt further down in this
                    // pass. Its Audit values therefore come from the ChannelStatus of the previous
                    // pass, or from whatever the array held before the first one. Both out strings
                    // are discarded.
                    UpdateAlarmsIndicators_OnetimeOnly_Debug(true, out strResult_OnetimeA, out strResult_OnetimeB);

                    // ReadInterruptFlags(true) comes first so that FlagChange is fresh before its
                    // low four bits are pushed to elps_initCompl. Each of the four calls uses the
                    // same ellipse, with the bit index as the channel argument.
                    fwinfo.ReadInterruptFlags(true);
                    imax = 4;
                    for (int i = 0; i < (imax); i++)
                    {
                        // Masking and then shifting back leaves 0 or 1. Example: FlagChange 0x0A
                        // gives true for i = 1 and i = 3 and false for i = 0 and i = 2.
                        int bite = (fwinfo.FlagChange & (1 << i));
                        if ((bite >> i) % 2 == 1) Dispatcher.Invoke(SetActionFlagAssertedLed, elps_initCompl, i, true);
                        else Dispatcher.Invoke(SetActionFlagAssertedLed, elps_initCompl, i, false);
                    }


                    // The second call uses false and runs only after the FlagChange bits have been
                    // painted, so those four calls see the values from the true call.
                    fwinfo.ReadInterruptFlags(false);

                    APIMSAFunctions.HostTWIReadData(0x00);

                    fwinfo.GetManufacturerInformation();


                    APIMSAFunctions.HostTWIReadData(0x01);

                    // ReadAlarmsChannelMonitor runs before UpdateChannelMonitorValues.
                    // ChannelStatus is rebuilt from ChannelMonitorValues only after both calls.
                    fwinfo.ReadAlarmsChannelMonitor();

                    fwinfo.UpdateChannelMonitorValues();

                    // The heavier refresh (second alarm summary, single-byte boxes, both grids,
                    // power text) runs on the pass where runtime equals 100, and then runtime goes
                    // back to 0.
                    if (runtime == 100)
                    {

                        UpdateAlarmsIndicators_Debug(true, out strResult_OnetimeA, out strResult_OnetimeB);
                        // With an empty address box and page "00", byte 16 is shown and the
                        // address box is filled with "16". From then on that box is no longer
                        // empty, so the first branch does not run again. The boxes refresh only
                        // when the page box reads "ff" and the address parses as a decimal
                        // integer.
                        if (tb_ByteAddressDecimal.Text == "" && tbox_pageNum.Text == "00")
                        {
                            // The box named binary gets the plain decimal text of the byte, and
                            // the hex box gets "0x" plus unpadded upper-case hex. Example: a byte
                            // value of 10 shows as "10" and "0xA".
                            tb_SingleByteMEmoryContentbinary.Text = "" + fwinfo.ReadByteFromFlatMemory(16);
                            tb_SingleByteHexadecimal.Text = "0x" + fwinfo.ReadByteFromFlatMemory(16).ToString("X");
                            tb_ByteAddressDecimal.Text = "" + 16;

                        }
                        else if (Int32.TryParse(tb_ByteAddressDecimal.Text, out int address) && tbox_pageNum.Text == "ff")
                        {
                            // Text that is not a decimal integer takes neither branch: in this
                            // loop the try covers only the HostCMDGetFlat call.
                            tb_SingleByteMEmoryContentbinary.Text = "" + fwinfo.ReadByteFromFlatMemory(address);
                            tb_SingleByteHexadecimal.Text = "0x" + fwinfo.ReadByteFromFlatMemory(address).ToString("X");
                        }

                        // Both grid views are redrawn with argument 0 on every periodic refresh,
                        // after the single-byte boxes.
                        this.UpdateGridViewFlatMemory(0);
                        this.UpdateGridViewFlatMemory2(0);

                        // txt_txB1 is used here to show fwinfo.ModulePower as "ON" or "OFF". The
                        // value is set directly on the control rather than through SetTextBoxt.
                        if (fwinfo.ModulePower) this.txt_txB1.Text = "ON"; else this.txt_txB1.Text = "OFF";

                        runtime = 0;
                    }


                    // Each lane's status is taken from the ChannelMonitorValues byte that
                    // ByteOffsetChannelMonitoringTable names for that lane. The table must
                    // therefore hold at least NumberOfLanes entries.
                    for (int i = 0; i < fwinfo.NumberOfLanes; i++)
                    {
                        fwinfo.ChannelStatus[i] = fwinfo.ChannelMonitorValues[fwinfo.ByteOffsetChannelMonitoringTable[i]];
                    }

                    // For every bit where LPmodeSetState differs from LPmode, the bit is copied
                    // from LPmode into LPmodeSetState. A bit that switches off also clears
                    // FlatMemory entries 0 to 255. Example: LPmode 0b01 and state 0b11 differ at
                    // bit 1, so memory is cleared and the state becomes 0b01.
                    for (int liCnt = 0; liCnt < 128; liCnt++)
                        if ((fwinfo.LPmodeSetState & (1 << liCnt)) != (fwinfo.LPmode & (1 << liCnt)))
                        {
                            if (((fwinfo.LPmode >> liCnt) % 2) == 1)
                            {
                                fwinfo.LPmodeSetState = fwinfo.LPmodeSetState | (0x01 << liCnt);
                            }
                            else
                            {
                                // The clear happens before the LED code below reads FlatMemory
                                // indexes under 256 (4, 7 to 51, 129 and 212 to 220). On that pass
                                // those indicators are painted from zeros.
                                for (int a = 0; a < 256; a++) fwinfo.FlatMemory[a] = 0x00;
                                fwinfo.LPmodeSetState = fwinfo.LPmodeSetState & ~(0x01 << liCnt);
                            }
                        }


                    // VDhint and VDlint start as flag bytes and are turned into a 1-based index of
                    // the lowest set bit. A value of 0 stays 0. Only the results 1 to 4 drive LEDs
                    // further down.
                    int VDhint = 0;
                    int VDlint = 0;

                    VDhint = fwinfo.VendorSpecificAlarms2Flags;
                    VDlint = fwinfo.VendorSpecificAlarms2LowFlags;


                    // Once a set bit is found, the variable holds i + 1, and no higher bit of that
                    // small number can be set, so later iterations leave it alone. Example: 0x0C
                    // sets bit 2 first, giving 3; at i = 3, 3 >> 3 is 0, so the result stays 3.
                    for (int i = 0; i < 8; i++)
                    {
                        if ((VDhint >> i & 0x01) == 1) VDhint = i + 1;
                        if ((VDlint >> i & 0x01) == 1) VDlint = i + 1;
                    }

                    // The eight per-lane indicators are rebuilt from scratch every pass. A bit
                    // seen on an earlier pass is not kept.
                    for (int i = 0; i < fwinfo.Audit20202HDInt.Length; i++)
                        fwinfo.Audit20202HDInt[i] = 0;

                    // Bit 0x40 of FlatMemory[4] marks all eight lanes at once. The per-lane tests
                    // below can only add marks, never remove them.
                    if ((fwinfo.FlatMemory[0x4] & 0x40) > 0)
                    {
                        fwinfo.Audit20202HDInt[0] = 0x01; fwinfo.Audit20202HDInt[1] = 0x01; fwinfo.Audit20202HDInt[2] = 0x01;
                        fwinfo.Audit20202HDInt[3] = 0x01; fwinfo.Audit20202HDInt[4] = 0x01; fwinfo.Audit20202HDInt[5] = 0x01;
                        fwinfo.Audit20202HDInt[6] = 0x01; fwinfo.Audit20202HDInt[7] = 0x01;
                    }

                    // Lane i tests byte 7 + 4i and byte 23 + 4i. Taken together, a lane is marked
                    // when (first byte & 0xBB) or (second byte & 0x3F) is non-zero. Byte 23 is
                    // both lane 4's first byte and lane 0's second byte, so a change there can
                    // mark two lanes. Example: lane 0 reads bytes 7 and 23, lane 7 reads bytes 35
                    // and 51.
                    for (int i = 0; i < 8; i++)
                    {
                        if ((fwinfo.FlatMemory[0x7 + i * 4] & 0x20) > 0 || (fwinfo.FlatMemory[0x7 + i * 4] & 0x80) > 0 || (fwinfo.FlatMemory[0x7 + i * 4] & 0x08) > 0)
                            fwinfo.Audit20202HDInt[i] = 0x01;

                        if ((fwinfo.FlatMemory[0x7 + 16 + i * 4] & 0x01) > 0)
                            fwinfo.Audit20202HDInt[i] = 0x01;

                        if ((fwinfo.FlatMemory[0x7 + i * 4] & 0x02) > 0 || (fwinfo.FlatMemory[0x7 + i * 4] & 0x10) > 0 || (fwinfo.FlatMemory[0x7 + i * 4] & 0x01) > 0)
                            fwinfo.Audit20202HDInt[i] = 0x01;

                        if ((fwinfo.FlatMemory[0x7 + 16 + i * 4] & 0x08) > 0 || (fwinfo.FlatMemory[0x7 + 16 + i * 4] & 0x02) > 0 || (fwinfo.FlatMemory[0x7 + 16 + i * 4] & 0x04) > 0)
                            fwinfo.Audit20202HDInt[i] = 0x01;

                        if ((fwinfo.FlatMemory[0x7 + 16 + i * 4] & 0x20) > 0 || (fwinfo.FlatMemory[0x7 + 16 + i * 4] & 0x10) > 0)
                            fwinfo.Audit20202HDInt[i] = 0x01;
                    }

                    // Packs the eight marks into one value shown as two hex digits. Example: lanes
                    // 0 and 3 marked gives 0x09, shown as "09".
                    int HDINT = 0;
                    for (int i = 7; i >= 0; i--)
                    {
                        if (fwinfo.Audit20202HDInt[i] == 0x01) HDINT = HDINT + (1 << i);
                    }
                    lbl_192.Content = "" + HDINT.ToString("X2");

                    // These fills test single bits of FlatMemory 213, 220, 212, 214 and 217 (0x55,
                    // 0x5c, 0x54, 0x56 and 0x59 plus 128). They are assigned on the calling
                    // thread, not through the Dispatcher.
                    if ((fwinfo.FlatMemory[0x55 + 128] & ((0x01) << 1)) > 0) elps_Txsqu.Fill = Ellipse_On; else elps_Txsqu.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x55 + 128] & ((0x01) << 2)) > 0) elps_squDis.Fill = Ellipse_On; else elps_squDis.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x55 + 128] & ((0x01) << 4)) > 0) elps_TxBias.Fill = Ellipse_On; else elps_TxBias.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x5c + 128] & ((0x01) << 3)) > 0) elps_TxPol.Fill = Ellipse_On; else elps_TxPol.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x5c + 128] & ((0x01) << 2)) > 0) elps_RxSquDis.Fill = Ellipse_On; else elps_RxSquDis.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x5c + 128] & ((0x01) << 1)) > 0) elps_Rxpol.Fill = Ellipse_On; else elps_Rxpol.Fill = Ellipse_Off;
                    // Bit 0 is tested with == 0x01, which gives the same result as the > 0 tests
                    // used for the other bits.
                    if ((fwinfo.FlatMemory[0x5c + 128] & ((0x01) << 0)) == 0x01) elps_RxCDRLOL.Fill = Ellipse_On; else elps_RxCDRLOL.Fill = Ellipse_Off;

                    if ((fwinfo.FlatMemory[0x54 + 128] & ((0x01) << 3)) > 0) elps_TxEqu.Fill = Ellipse_On; else elps_TxEqu.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x54 + 128] & ((0x01) << 4)) > 0) elps_TxLOS.Fill = Ellipse_On; else elps_TxLOS.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x54 + 128] & ((0x01) << 5)) > 0) elps_TxCDRB.Fill = Ellipse_On; else elps_TxCDRB.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x54 + 128] & ((0x01) << 6)) > 0) elps_TxCDR.Fill = Ellipse_On; else elps_TxCDR.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x55 + 128] & ((0x01) << 6)) > 0) elps_TxAdp.Fill = Ellipse_On; else elps_TxAdp.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x56 + 128] & ((0x01) << 2)) > 0) elps_RxLOS.Fill = Ellipse_On; else elps_RxLOS.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x56 + 128] & ((0x01) << 3)) > 0) elps_RxCDRb.Fill = Ellipse_On; else elps_RxCDRb.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x56 + 128] & ((0x01) << 4)) > 0) elps_RxCDR.Fill = Ellipse_On; else elps_RxCDR.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x59 + 128] & ((0x01) << 3)) > 0) elps_RxoutAmp.Fill = Ellipse_On; else elps_RxoutAmp.Fill = Ellipse_Off;

                    // Byte 129 (0x81) drives two more fills. elps_squDis was already set from byte
                    // 213 just above, and this line replaces that result.
                    if ((fwinfo.FlatMemory[0x81] & ((0x01) << 1)) > 0) elps_Rxpwrmeas.Fill = Ellipse_On; else elps_Rxpwrmeas.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[0x81] & ((0x01) << 2)) > 0) elps_squDis.Fill = Ellipse_On; else elps_squDis.Fill = Ellipse_Off;


                    // Offsets: 256 + 128 + 1 = 385, + 4 = 388, + 5 = 389; 512 + 128 + 6 = 646, + 9
                    // = 649. These lines set elps_Txsqu, elps_squDis, elps_TxLOS, elps_TxCDR,
                    // elps_TxAdp, elps_RxLOS, elps_RxCDR and elps_RxoutAmp again, so for those
                    // eight ellipses the fill from this group is the one that stays.
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 1] & 0x02) == 0x02) elps_Txsqu.Fill = Ellipse_On; else elps_Txsqu.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 1] & 0x04) == 0x04) elps_squDis.Fill = Ellipse_On; else elps_squDis.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 4] & 0x10) == 0x10) elps_TxLOS.Fill = Ellipse_On; else elps_TxLOS.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 5] & 0x40) == 0x40) elps_TxCDR.Fill = Ellipse_On; else elps_TxCDR.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 5] & 0x80) == 0x80) elps_TxAdp.Fill = Ellipse_On; else elps_TxAdp.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 6] & 0x02) == 0x02) elps_RxLOS.Fill = Ellipse_On; else elps_RxLOS.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 6] & 0x10) == 0x10) elps_RxCDR.Fill = Ellipse_On; else elps_RxCDR.Fill = Ellipse_Off;
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x08) == 0x08) elps_RxoutAmp.Fill = Ellipse_On; else elps_RxoutAmp.Fill = Ellipse_Off;

                    ///now the interrupts

                    bool flag = false;


                    // The rxLOL ellipses first get the per-lane marks built above. The same eight
                    // ellipses are painted again from byte 649 further down, and because Invoke is
                    // synchronous that later call is the one that remains.
                    if (fwinfo.Audit20202HDInt[0] == 0) flag = false; else flag = true;
                    // Every lambda reads the single shared flag variable. Dispatcher.Invoke waits
                    // until the lambda has run on the UI thread, so each LED sees the value flag
                    // had at its own call. Switching to BeginInvoke would let later assignments
                    // reach earlier LEDs.
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL0, 0, flag)));
                    if (fwinfo.Audit20202HDInt[1] == 0) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL1, 0, flag)));
                    if (fwinfo.Audit20202HDInt[2] == 0) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL2, 0, flag)));
                    if (fwinfo.Audit20202HDInt[3] == 0) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL3, 0, flag)));
                    if (fwinfo.Audit20202HDInt[4] == 0) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL4, 0, flag)));
                    if (fwinfo.Audit20202HDInt[5] == 0) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL5, 0, flag)));
                    if (fwinfo.Audit20202HDInt[6] == 0) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL6, 0, flag)));
                    if (fwinfo.Audit20202HDInt[7] == 0) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL7, 0, flag)));

                    // Byte 393 (256 + 128 + 9), inverted: a set bit turns the txLOL LED off and a
                    // clear bit turns it on. Example: 0x05 turns lanes 0 and 2 off and the other
                    // six on.
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 9] & 0x01) == 0x01) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txLOL0, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 9] & 0x02) == 0x02) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txLOL1, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 9] & 0x04) == 0x04) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txLOL2, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 9] & 0x08) == 0x08) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txLOL3, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 9] & 0x10) == 0x10) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txLOL4, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 9] & 0x20) == 0x20) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txLOL5, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 9] & 0x40) == 0x40) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txLOL6, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 9] & 0x80) == 0x80) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txLOL7, 0, flag)));

                    // Byte 394 (256 + 128 + 10), with the same inverted rule as the txLOL block.
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 10] & 0x01) == 0x01) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txFault0, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 10] & 0x02) == 0x02) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txFault1, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 10] & 0x04) == 0x04) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txFault2, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 10] & 0x08) == 0x08) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txFault3, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 10] & 0x10) == 0x10) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txFault4, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 10] & 0x20) == 0x20) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txFault5, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 10] & 0x40) == 0x40) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txFault6, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 10] & 0x80) == 0x80) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_txFault7, 0, flag)));


                    // Byte 649 (512 + 128 + 9), not inverted: a set bit turns the rxLOS LED on.
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x01) == 0x01) flag = true; else flag = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOS0, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x02) == 0x02) flag = true; else flag = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOS1, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x04) == 0x04) flag = true; else flag = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOS2, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x08) == 0x08) flag = true; else flag = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOS3, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x10) == 0x10) flag = true; else flag = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOS4, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x20) == 0x20) flag = true; else flag = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOS5, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x40) == 0x40) flag = true; else flag = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOS6, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x80) == 0x80) flag = true; else flag = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOS7, 0, flag)));

                    // The same byte 649 drives rxLOL inverted. For every lane the rxLOS and rxLOL
                    // ellipses end each pass in opposite states, and this block replaces the rxLOL
                    // fills from the per-lane marks above.
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x01) == 0x01) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL0, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x02) == 0x02) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL1, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x04) == 0x04) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL2, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x08) == 0x08) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL3, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x10) == 0x10) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL4, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x20) == 0x20) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL5, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x40) == 0x40) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL6, 0, flag)));
                    if ((fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 9] & 0x80) == 0x80) flag = false; else flag = true;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_rxLOL7, 0, flag)));


                    ///// HW therms
                    bool isHighWarn = false;
                    // Each warning LED mirrors one entry of ValidModuleStatusBit, where 1 means
                    // on. Mapping: 55 temp high, 47 vcc high, 39 to 37 AUX high 1 to 3, 36 vendor
                    // high; 54 temp low, 46 vcc low, 35 to 33 AUX low 1 to 3.
                    if (fwinfo.ValidModuleStatusBit[55] == 0x01) isHighWarn = true; else isHighWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_tempHW, 0, isHighWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[47] == 0x01) isHighWarn = true; else isHighWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_vccHW, 0, isHighWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[39] == 0x01) isHighWarn = true; else isHighWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_HW1, 0, isHighWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[38] == 0x01) isHighWarn = true; else isHighWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_HW2, 0, isHighWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[37] == 0x01) isHighWarn = true; else isHighWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_HW3, 0, isHighWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[36] == 0x01) isHighWarn = true; else isHighWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_vendorHW, 0, isHighWarn))); //done


                    bool isLowWarn = false;
                    if (fwinfo.ValidModuleStatusBit[54] == 0x01) isLowWarn = true; else isLowWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_tempLW, 0, isLowWarn))); //done


                    if (fwinfo.ValidModuleStatusBit[46] == 0x01) isLowWarn = true; else isLowWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(elps_vccLW, 0, isLowWarn))); //done


                    if (fwinfo.ValidModuleStatusBit[35] == 0x01) isLowWarn = true; else isLowWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_LW1, 0, isLowWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[34] == 0x01) isLowWarn = true; else isLowWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_LW2, 0, isLowWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[33] == 0x01) isLowWarn = true; else isLowWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_LW3, 0, isLowWarn))); //done



                    // Only the lane 0 and lane 1 power and bias LEDs are driven from
                    // ValidModuleStatusBit here. Mapping: 53 and 45 txpwrLW, 52 and 44 txBLW, 51
                    // and 43 txpwrHW, 50 and 42 txBHW, 49 and 48 rxpwrLW, 41 and 40 rxpwrHW. The
                    // isHighWarn and isLowWarn names are reused as plain temporaries.
                    if (fwinfo.ValidModuleStatusBit[53] == 0x01) isHighWarn = true; else isHighWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_txpwrLW0, 0, isHighWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[52] == 0x01) isHighWarn = true; else isHighWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_txBLW0, 0, isHighWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[45] == 0x01) isHighWarn = true; else isHighWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_txpwrLW1, 0, isHighWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[44] == 0x01) isHighWarn = true; else isHighWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_txBLW1, 0, isHighWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[51] == 0x01) isLowWarn = true; else isLowWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_txpwrHW0, 0, isLowWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[50] == 0x01) isLowWarn = true; else isLowWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_txBHW0, 0, isLowWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[43] == 0x01) isLowWarn = true; else isLowWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_txpwrHW1, 0, isLowWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[42] == 0x01) isLowWarn = true; else isLowWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_txBHW1, 0, isLowWarn))); //done


                    if (fwinfo.ValidModuleStatusBit[49] == 0x01) isHighWarn = true; else isHighWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_rxpwrLW0, 0, isHighWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[48] == 0x01) isHighWarn = true; else isHighWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_rxpwrLW1, 0, isHighWarn)));

                    if (fwinfo.ValidModuleStatusBit[41] == 0x01) isLowWarn = true; else isLowWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_rxpwrHW0, 0, isLowWarn))); //done

                    if (fwinfo.ValidModuleStatusBit[40] == 0x01) isLowWarn = true; else isLowWarn = false;
                    Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_rxpwrHW1, 0, isLowWarn)));

                    // A VDhint index of 1 to 4 turns on the vendor or AUX 1 to 3 high LED and
                    // turns off its low partner. This overrides what the status bits set above.
                    // Any other value changes nothing.
                    if (VDhint == 1) { Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_vendorHW, 0, true))); Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_vendorLW, 0, false))); }//done
                    else if (VDhint == 2) { Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_HW1, 0, true))); Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_LW1, 0, false))); } //done
                    else if (VDhint == 3) { Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_HW2, 0, true))); Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_LW2, 0, false))); }  //done
                    else if (VDhint == 4) { Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_HW3, 0, true))); Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_LW3, 0, false))); }  //done

                    // This runs after the VDhint block, so it wins on a tie. Example: VDhint = 2
                    // and VDlint = 2 first leave AUX_HW1 on and AUX_LW1 off, then end with AUX_LW1
                    // on and AUX_HW1 off.
                    if (VDlint == 1) { Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_vendorLW, 0, true))); Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_vendorHW, 0, false))); } //done
                    else if (VDlint == 2) { Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_LW1, 0, true))); Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_HW1, 0, false))); } //done
                    else if (VDlint == 3) { Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_LW2, 0, true))); Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_HW2, 0, false))); }  //done
                    else if (VDlint == 4) { Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_LW3, 0, true))); Dispatcher.Invoke(new Action(() => changeLedStatus(this.elps_AUX_HW3, 0, false))); }  //done


                    // The supply reading is the raw OperValue scaled by LSB_VCC. Values inside the
                    // 3.3 V minus and plus 5 percent band, 3.135 to 3.465, are shown with two
                    // decimals, an exact 0 with four, and anything else with six.
                    double hold = fwinfo.OperValue * fwinfo.LSB_VCC;
                    int formatChoice = 0;
                    // Example: hold 3.3 gives "3.30 V", hold 0 gives "0.0000 V", and hold 2.5
                    // gives "2.500000 V". Case 2 is never chosen.
                    if (hold >= 3.135 && hold <= 3.465) formatChoice = 3; else if (hold == 0) formatChoice = 0; else formatChoice = 1;
                    switch (formatChoice)
                    {
                        case 0: SetTextBoxt(this.txt_supply3_3, hold.ToString("F4") + " V"); break;
                        case 1: SetTextBoxt(this.txt_supply3_3, hold.ToString("F6") + " V"); break;
                        case 3: SetTextBoxt(this.txt_supply3_3, hold.ToString("F2") + " V"); break;
                    }
                }
                else
                {
                    // Failure path: any non-zero result from the per-pass read counts toward the
                    // next reinitialisation.
                    count1_1++;

                    // On the seventh counted failure the counter resets and the startup wait is
                    // repeated, with a 200 ms retry and the current code followed by "REINIT"
                    // shown in txt_temp on every try.
                    if (count1_1 == 7)
                    {
                        count1_1 = 0;
                        SetTextBoxt(txt_temp, hresult.ToString() + " REINIT");

                        // Forces the reinit loop to run even though hresult already holds a
                        // non-zero failure code.
                        hresult = 1;

                        while (hresult != 0) //-- until BCI read site link is locked
                        {
                            //-- thread calls to the dll to ready the 64 bytes in the EEPOM
                            int val;

                            if (SWInterrupt == true) return;
                            val = APIMSAFunctions.HostInit();
                            if (val == 0)
                                hresult =
                                    APIMSAFunctions.HostCMDGetFlat(0x55, eSMBusBlock.BLOCK_0, new byte[256],
                                        new byte[256]); //-- ERR 556

                            if (SWInterrupt == true) return;
                            // Longer pause than the 100 ms of the first wait. Like that loop, it
                            // ends only on a 0 result or on SWInterrupt.
                            Thread.Sleep(200);
                            SetTextBoxt(txt_temp, hresult.ToString() + " REINIT");

                        }
                    }

                    if (SWInterrupt == true) return;

                    //short delay to prevent crazy API commands when things fail
                    Thread.Sleep(250);
                }


                // Counts every completed pass, including failed ones.
                runtime++;

                if (SWInterrupt == true) return;
            }

        }

        /// <summary>
        /// For elps_initCompl only: true gives On or Off depending on bit passedChannel of
        /// fwinfo.LPmode, false gives Ellipse_Disabled, and the method returns. For any other
        /// ellipse, channels 0 to 7 give On or Off from passedLedAction, and any other channel
        /// leaves the fill unchanged. It sets a UI property, so it must run on the window's thread,
        /// which is why the callers wrap it in Dispatcher.Invoke.
        /// </summary>
        void changeLedStatus(System.Windows.Shapes.Ellipse passedEllipse, int passedChannel, bool passedLedAction)
        {
            if (passedEllipse == elps_initCompl)
                if (passedLedAction == true)
                {

                    // Example: LPmode 0b10 with channel 1 gives (2 >> 1) % 2 = 1, so the ellipse
                    // is filled with Ellipse_On.
                    if (((fwinfo.LPmode >> passedChannel) % 2) == 1)
                    {
                        passedEllipse.Fill = Ellipse_On;
                    }
                    else
                    {
                        passedEllipse.Fill = Ellipse_Off;
                    }

                }
                else passedEllipse.Fill = Ellipse_Disabled;

            // Stops elps_initCompl from falling into the general switch below, which would replace
            // the LPmode-based fill with a plain On or Off.
            if (passedEllipse == elps_initCompl) return;

            // All eight cases do the same thing, so the switch acts only as a range check: a
            // channel outside 0 to 7 is ignored. Every call in this file passes 0.
            if (passedLedAction == true)
                switch (passedChannel)
                {
                    case (0):
                        passedEllipse.Fill = Ellipse_On;
                        break;
                    case (1):
                        passedEllipse.Fill = Ellipse_On;
                        break;
                    case (2):
                        passedEllipse.Fill = Ellipse_On;
                        break;
                    case (3):
                        passedEllipse.Fill = Ellipse_On;
                        break;
                    case (4):
                        passedEllipse.Fill = Ellipse_On;
                        break;
                    case (5):
                        passedEllipse.Fill = Ellipse_On;
                        break;
                    case (6):
                        passedEllipse.Fill = Ellipse_On;
                        break;
                    case (7):
                        passedEllipse.Fill = Ellipse_On;
                        break;
                    default:
                        break;
                }
            else
                switch (passedChannel)
                {
                    case (0):
                        passedEllipse.Fill = Ellipse_Off;
                        break;
                    case (1):
                        passedEllipse.Fill = Ellipse_Off;
                        break;
                    case (2):
                        passedEllipse.Fill = Ellipse_Off;
                        break;
                    case (3):
                        passedEllipse.Fill = Ellipse_Off;
                        break;
                    case (4):
                        passedEllipse.Fill = Ellipse_Off;
                        break;
                    case (5):
                        passedEllipse.Fill = Ellipse_Off;
                        break;
                    case (6):
                        passedEllipse.Fill = Ellipse_Off;
                        break;
                    case (7):
                        passedEllipse.Fill = Ellipse_Off;
                        break;
                    default:
                        break;
                }
        }

        /// <summary>
        /// Only passedLedAction matters: true gives Ellipse_On and false gives Ellipse_Off,
        /// whatever channel is passed.
        /// </summary>
        void ExecutChangeLedStatus_FlagAssert(System.Windows.Shapes.Ellipse passedEllipse, int passedChannel, bool passedLedAction)
        {
            if (passedLedAction == true)
                passedEllipse.Fill = Ellipse_On;
            else
                passedEllipse.Fill = Ellipse_Off;
        }


        /// <summary>
        /// Acts only on channel 0. A true action gives On or Off from bit 0 of fwinfo.LPmode, and
        /// false gives Ellipse_Disabled. Any other channel leaves the ellipse unchanged.
        /// </summary>
        void ExecuteChangeLedStatus(System.Windows.Shapes.Ellipse passedEllipse, int passedChannel, bool passedLedAction)
        {
            if (passedChannel == 0)
                if (passedLedAction == true)
                {

                    if (((fwinfo.LPmode >> passedChannel) % 2) == 1)
                    {
                        passedEllipse.Fill = Ellipse_On;
                    }
                    else
                    {
                        passedEllipse.Fill = Ellipse_Off;
                    }

                }
                else passedEllipse.Fill = Ellipse_Disabled;
        }

        void ExecuteUpdateTextBox(System.Windows.Controls.TextBox passed_textbox, string passed_text)
        {
        }

        #endregion


        #region WPF_Close_Open_Controls_Functions
        /// <summary>
        /// Disables every Button, ComboBox, CheckBox, TextBox and RadioButton below parent,
        /// recursing through the logical tree. Afterwards it enables the five controls that must
        /// stay usable: initialise, about, port choice, stop and refresh.
        /// </summary>
        private void Close_Controls(DependencyObject parent)
        {
            foreach (object c in LogicalTreeHelper.GetChildren(parent))
            {
                // LogicalTreeHelper.GetChildren can also yield plain content such as strings. The
                // DependencyObject test skips those before recursing.
                if (c is DependencyObject)
                {
                    // The as cast gives null for children that are not Controls. The exact type
                    // checks below match Control types only, so childc is used only when it is
                    // non-null.
                    Control childc = c as Control;
                    // GetType() == typeof(...) matches the exact type only. Subclasses of these
                    // controls, and Labels, keep their state.
                    if (c.GetType() == typeof(Button))
                        childc.IsEnabled = false; //-- close buttons
                    if (c.GetType() == typeof(ComboBox))
                        childc.IsEnabled = false; //-- close combobox
                    if (c.GetType() == typeof(CheckBox))
                        childc.IsEnabled = false; //-- close check boxes
                    if (c.GetType() == typeof(TextBox))
                        childc.IsEnabled = false; //-- close text boxes
                    if (c.GetType() == typeof(RadioButton))
                        childc.IsEnabled = false; //-- close radio buttons

                    Close_Controls((DependencyObject)c);
                }
            }


            // This runs at every level of the recursion, after that level's subtree. The five
            // controls therefore end enabled even if a deeper call disabled them.
            b_Initialize.IsEnabled = true;
            b_AboutUs.IsEnabled = true;
            cb_usb.IsEnabled = true;
            b_StopMonitoring.IsEnabled = true;
            b_RefreshData.IsEnabled = true;
        }

        /// <summary>
        /// Mirror of Close_Controls: it enables the same five exact types throughout the tree. At
        /// each level it then disables b_Initialize, so that button ends disabled once the walk is
        /// over.
        /// </summary>
        private void Open_Controls(DependencyObject parent)
        {
            foreach (object c in LogicalTreeHelper.GetChildren(parent))
            {
                if (c is DependencyObject)
                {
                    Control childc = c as Control;
                    if (c.GetType() == typeof(Button))
                        childc.IsEnabled = true; //-- open buttons
                    if (c.GetType() == typeof(ComboBox))
                        childc.IsEnabled = true; //-- open combobox
                    if (c.GetType() == typeof(CheckBox))
                        childc.IsEnabled = true; //-- open check boxes
                    if (c.GetType() == typeof(TextBox))
                        childc.IsEnabled = true; //-- open text boxes
                    if (c.GetType() == typeof(RadioButton))
                        childc.IsEnabled = true; //-- open radio buttons

                    Open_Controls((DependencyObject)c);
                }
            }

            b_Initialize.IsEnabled = false;
        }
        #endregion


        #region WPF_close_open_controlsbypage
        /// <summary>
        /// Like Close_Controls but also disables Labels. The recursion calls Close_Controls,
        /// though, so Labels are disabled only among parent's direct children. Deeper levels follow
        /// Close_Controls' rules, including its re-enabling of five controls after each subtree.
        /// </summary>
        private void Close_Controls_CTLE(DependencyObject parent)
        {
            foreach (object c in LogicalTreeHelper.GetChildren(parent))
            {
                if (c is DependencyObject)
                {
                    Control childc = c as Control;
                    if (c.GetType() == typeof(Button))
                        childc.IsEnabled = false; //-- close buttons
                    if (c.GetType() == typeof(ComboBox))
                        childc.IsEnabled = false; //-- close combobox
                    if (c.GetType() == typeof(CheckBox))
                        childc.IsEnabled = false; //-- close check boxes
                    if (c.GetType() == typeof(TextBox))
                        childc.IsEnabled = false; //-- close text boxes
                    if (c.GetType() == typeof(Label))
                        childc.IsEnabled = false; //-- close labels
                    if (c.GetType() == typeof(RadioButton))
                        childc.IsEnabled = false; //-- close radio buttons

                    Close_Controls((DependencyObject)c);
                }
            }

            // Re-enables the refresh, load, save, write and single- or multi-byte buttons after
            // the sweep, so these stay usable while everything else under parent is disabled.
            b_RefreshInterrupt.IsEnabled = true; b_RefreshIdentification.IsEnabled = true;
            b_LoadMSA.IsEnabled = true; b_Refresh10h.IsEnabled = true;
            b_LoadMSA10h.IsEnabled = true; b_SaveMSA10h.IsEnabled = true; b_WriteMSAtoHW10h.IsEnabled = true;
            b_SaveMSA.IsEnabled = true; b_WriteMSAtoHW.IsEnabled = true; b_RefreshLoadSave.IsEnabled = true; b_refreshOptions.IsEnabled = true;
            b_refreshControls2.IsEnabled = true;
            b_ReadSingleByte.IsEnabled = true; b_WriteSingleByte.IsEnabled = true; b_ReadMultiByte.IsEnabled = true; b_SaveMultiByte.IsEnabled = true;

            b_RefreshInterrupt.IsEnabled = true; b_RefreshIdentification.IsEnabled = true;
            b_LoadMSA.IsEnabled = true; b_Refresh10h.IsEnabled = true;
            b_LoadMSA10h.IsEnabled = true; b_SaveMSA10h.IsEnabled = true; b_WriteMSAtoHW10h.IsEnabled = true;
            b_SaveMSA.IsEnabled = true; b_WriteMSAtoHW.IsEnabled = true; b_RefreshLoadSave.IsEnabled = true; b_refreshOptions.IsEnabled = true;
            b_refreshControls2.IsEnabled = true;
            b_ReadSingleByte.IsEnabled = true; b_WriteSingleByte.IsEnabled = true; b_ReadMultiByte.IsEnabled = true; b_SaveMultiByte.IsEnabled = true;

            // b_get and the initialise, stop and refresh buttons are enabled last. This overrides
            // the sweep even if they are inside parent.
            b_get.IsEnabled = true;
            b_Initialize.IsEnabled = true; b_StopMonitoring.IsEnabled = true; b_RefreshData.IsEnabled = true;
            b_StopMonitoring.IsEnabled = true;
        }

        /// <summary>
        /// Mirror of Close_Controls_CTLE. Labels are enabled only among the direct children,
        /// because the recursion goes through Open_Controls. Each level of that recursion also
        /// disables b_Initialize.
        /// </summary>
        private void Open_Controls_CTLE(DependencyObject parent)
        {
            foreach (object c in LogicalTreeHelper.GetChildren(parent))
            {
                if (c is DependencyObject)
                {
                    Control childc = c as Control;
                    if (c.GetType() == typeof(Button))
                        childc.IsEnabled = true; //-- open buttons
                    if (c.GetType() == typeof(ComboBox))
                        childc.IsEnabled = true; //-- open combobox
                    if (c.GetType() == typeof(CheckBox))
                        childc.IsEnabled = true; //-- open check boxes
                    if (c.GetType() == typeof(TextBox))
                        childc.IsEnabled = true; //-- open text boxes
                    if (c.GetType() == typeof(Label))
                        childc.IsEnabled = true; //-- open labels
                    if (c.GetType() == typeof(RadioButton))
                        childc.IsEnabled = true; //-- open radio buttons

                    // Deeper levels use Open_Controls, which ignores Labels and disables
                    // b_Initialize after each subtree.
                    Open_Controls((DependencyObject)c);
                }
            }

            b_Initialize.IsEnabled = false;
        }

        #endregion


        #region Alarms_and_Warnings
        /// <summary>
        /// Builds Audit values and ValidationCheck fields for each lane, reads each lane's
        /// interrupt flags through fwinfo, packs the per-lane interrupt bits, and then turns the
        /// vendor and aux checks into one summary line. The summary also switches elps_ModuleFound
        /// and elps_OK. The out strings end up holding only the results of the last
        /// ReadInterruptFlags call of each kind.
        /// </summary>
        private void UpdateAlarmsIndicators_OnetimeOnly_Debug(bool force_update, out string returnstr, out string returnstr2) //-- used to update flags that are derived from other indicator LEDs and therefore should 
        //-- only be drawn after all other indicator LEDs have been updated
        {
            int a, b;

            returnstr = "";
            returnstr2 = "";

            // a is the lane count divided by 8, rounded up: 8 lanes give 1, 4 give 1 and 9 give 2.
            // Lanes below a read their flags through the first offset table and the rest through
            // the second.
            if (fwinfo.NumberOfLanes % 8 == 0)
                a = fwinfo.NumberOfLanes / 8;
            else
                a = fwinfo.NumberOfLanes / 8 + 1;
            b = fwinfo.NumberOfLanes % 8;

            // The mask (1<<7)+(1<<6)+(1<<5)+(1<<4)+(1<<3) is 0xF8, so only bits 3 to 7 of each
            // lane's status are kept. Example: status 0x9A gives 0x98. Lanes at or above
            // NumberOfLanes get 0.
            for (int rdcnt = 0; rdcnt < 8; rdcnt++)
            {
                if (rdcnt < fwinfo.NumberOfLanes)
                {
                    fwinfo.Audit[rdcnt] = fwinfo.ChannelStatus[rdcnt] & ((0x1 << 7) + (0x1 << 6) + (0x1 << 5) + (0x1 << 4) + (0x1 << 3));
                    fwinfo.Audit10[rdcnt] = fwinfo.Audit[rdcnt];
                    fwinfo.Audit12[rdcnt] = fwinfo.Audit[rdcnt];
                }
                else
                {
                    fwinfo.Audit[rdcnt] = 0;
                    fwinfo.Audit10[rdcnt] = fwinfo.Audit[rdcnt];
                    fwinfo.Audit12[rdcnt] = fwinfo.Audit[rdcnt];
                }
            }

            // Every lane pass overwrites the same scalar ValidationCheck fields on fwinfo. After
            // the loop they describe only the last lane below both 8 and NumberOfLanes.
            for (int rdcnt = 0; rdcnt < 8; rdcnt++)
            {
                if (rdcnt < fwinfo.NumberOfLanes)
                {
                    // The check is 0 only when both Audit bits 7 and 6 are clear and bit 4 of
                    // ChannelMonitorValues[42] is clear. The P1 variant below tests Audit10, which
                    // equals Audit, against bit 5 instead.
                    if (((fwinfo.Audit[rdcnt] & ((0x1 << 7) + (0x1 << 6))) == 0) && ((fwinfo.ChannelMonitorValues[42] & (0x1 << 4)) == 0))
                        fwinfo.ValidationCheck42 = 0;
                    else
                        fwinfo.ValidationCheck42 = 1;

                    if (((fwinfo.Audit10[rdcnt] & ((0x1 << 7) + (0x1 << 6))) == 0) && ((fwinfo.ChannelMonitorValues[42] & (0x1 << 5)) == 0))
                        fwinfo.ValidationCheck42P1 = 0;
                    else
                        fwinfo.ValidationCheck42P1 = 1;

                    if (((fwinfo.Audit[rdcnt] & ((0x1 << 5) + (0x1 << 4) + (0x1 << 3))) == 0) && ((fwinfo.ChannelMonitorValues[42] & (0x1 << 6)) == 0))
                        fwinfo.ValidationCheck43 = 0;
                    else
                        fwinfo.ValidationCheck43 = 1;

                    if (((fwinfo.Audit10[rdcnt] & ((0x1 << 5) + (0x1 << 4) + (0x1 << 3))) == 0) && ((fwinfo.ChannelMonitorValues[42] & (0x1 << 7)) == 0))
                        fwinfo.ValidationCheck43P1 = 0;
                    else
                        fwinfo.ValidationCheck43P1 = 1;

                    // Audit keeps only bits 3 to 7, so of the bits 1, 2 and 3 tested here only bit
                    // 3 can be set. In effect the check combines Audit bit 3 with bit 6 (or bit 7
                    // for P1) of ChannelMonitorValues[47].
                    if (((fwinfo.Audit[rdcnt] & ((0x1 << 1) + (0x1 << 2) + (0x1 << 3))) == 0) && ((fwinfo.ChannelMonitorValues[47] & (0x1 << 6)) == 0))
                        fwinfo.ValidationCheck47 = 0;
                    else
                        fwinfo.ValidationCheck47 = 1;

                    if (((fwinfo.Audit12[rdcnt] & ((0x1 << 1) + (0x1 << 2) + (0x1 << 3))) == 0) && ((fwinfo.ChannelMonitorValues[47] & (0x1 << 7)) == 0))
                        fwinfo.ValidationCheck47P1 = 0;
                    else
                        fwinfo.ValidationCheck47P1 = 1;

                    // Set before the ReadInterruptFlags call so fwinfo knows which lane it is
                    // reading for.
                    this.fwinfo.currentindex = rdcnt;

                    // Example with 8 lanes: a = 1, so lane 0 uses ByteOffsetFlagsTable[0] with
                    // ReadInterruptFlags(false), and lanes 1 to 7 use ByteOffsetFlagsTable2[0..6]
                    // with ReadInterruptFlags(true). The second table therefore needs
                    // NumberOfLanes - a entries.
                    if ((rdcnt >= 0) && (rdcnt < a))
                    {
                        fwinfo.ByteOffset = fwinfo.ByteOffsetFlagsTable[rdcnt];
                        fwinfo.ReadInterruptFlags(false, out returnstr2);
                    }
                    else if (rdcnt >= a && rdcnt < fwinfo.NumberOfLanes)
                    {
                        fwinfo.ByteOffset = fwinfo.ByteOffsetFlagsTable2[rdcnt - a];
                        fwinfo.ReadInterruptFlags(true, out returnstr);
                    }


                    ///// HW therms

                    fwinfo.FlagEnableVendorSpecificAlarms2HighFlags = fwinfo.FlatMemory[0x142];
                    // These fields are copied from fixed FlatMemory bytes and do not depend on the
                    // lane, so every lane pass stores the same values.
                    fwinfo.FlagVendorSpecificAlarms2HighFlags = fwinfo.FlatMemory[0x146];

                    fwinfo.FlagEnableVendorSpecificAlarms2LowFlags = fwinfo.FlatMemory[0x146];
                    fwinfo.FlagVendorSpecificAlarms2LowFlags = fwinfo.FlatMemory[0x143];

                    // Each masked value is a flag byte ANDed with an enable byte: 0x142 for the
                    // high set and 0x146 for the low set. Example: 0x14e = 0x03 and 0x142 = 0x01
                    // give a mask of 0x01.
                    fwinfo.Aux1AlarmsHighFlagsMasked = (uint)(fwinfo.FlatMemory[0x14e]) & (uint)(fwinfo.FlatMemory[0x142]);
                    fwinfo.Aux2AlarmsHighFlagsMasked = (uint)(fwinfo.FlatMemory[0x14f]) & (uint)(fwinfo.FlatMemory[0x142]);
                    fwinfo.Aux3AlarmsHighFlagsMasked = (uint)(fwinfo.FlatMemory[0x150]) & (uint)(fwinfo.FlatMemory[0x142]);
                    fwinfo.VendorSpecificAlarms2FlagsMasked = (uint)(fwinfo.FlatMemory[0x144]) & (uint)(fwinfo.FlatMemory[0x146]);

                    fwinfo.Aux1AlarmsLowFlagsMasked = (uint)(fwinfo.FlatMemory[0x14e]) & (uint)(fwinfo.FlatMemory[0x146]);
                    fwinfo.Aux2AlarmsLowFlagsMasked = (uint)(fwinfo.FlatMemory[0x14f]) & (uint)(fwinfo.FlatMemory[0x146]);
                    fwinfo.Aux3AlarmsLowFlagsMasked = (uint)(fwinfo.FlatMemory[0x150]) & (uint)(fwinfo.FlatMemory[0x146]);
                    fwinfo.VendorSpecificAlarms2FlagsMaskedLow = (uint)(fwinfo.FlatMemory[0x147]) & (uint)(fwinfo.FlatMemory[0x143]);

                    // Each check tests the bit whose number equals the lane index. With the
                    // example mask 0x01, ValidationCheckVl is 1 on the lane 0 pass and 0 on every
                    // later pass, and the last pass's value is the one the summary sees.
                    if ((((fwinfo.Aux1AlarmsHighFlagsMasked) & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVl = 1; else fwinfo.ValidationCheckVl = 0;
                    if ((((fwinfo.Aux2AlarmsHighFlagsMasked) & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVl2 = 1; else fwinfo.ValidationCheckVl2 = 0;
                    if ((((fwinfo.Aux3AlarmsHighFlagsMasked) & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVl3 = 1; else fwinfo.ValidationCheckVl3 = 0;


                    // The bit tested is chosen by the low nibble of LowerMemoryMap[130], not by
                    // the lane. Example: a nibble of 3 tests 0x08. A nibble of 8 to 15 names a bit
                    // above 0xFF, which the & 0xFF has already cleared, so the check is then
                    // always 0.
                    if ((((fwinfo.VendorSpecificAlarms2FlagsMasked) & 0xFF) & ((1 << ((fwinfo.LowerMemoryMap[130]) & 0x0F)))) > 0) fwinfo.ValidationCheckVDH = 1; else fwinfo.ValidationCheckVDH = 0;

                    if ((((fwinfo.Aux1AlarmsLowFlagsMasked) & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVL = 1; else fwinfo.ValidationCheckVL = 0;
                    if ((((fwinfo.Aux2AlarmsLowFlagsMasked) & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVL2 = 1; else fwinfo.ValidationCheckVL2 = 0;
                    if ((((fwinfo.Aux3AlarmsLowFlagsMasked) & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVL3 = 1; else fwinfo.ValidationCheckVL3 = 0;

                    if ((((fwinfo.VendorSpecificAlarms2FlagsMaskedLow) & 0xFF) & ((1 << ((fwinfo.LowerMemoryMap[130]) & 0x0F)))) > 0) fwinfo.ValidationCheckVDL = 1; else fwinfo.ValidationCheckVDL = 0;


                    ///now the interrupts
                    fwinfo.FlagTxLOSPresentInt = ((fwinfo.ChannelMonitorValues[0x2a] & 0x1) | (fwinfo.ChannelMonitorValues[0x2a] >> 1 & 0x1) << 1) |
                                                 ((fwinfo.ChannelMonitorValues[0x2b] & 0x1) << 2 |
                                                 (fwinfo.ChannelMonitorValues[0x2b] >> 1 & 0x1) << 3) |
                                                 ((fwinfo.ChannelMonitorValues[0x2c] & 0x1) << 4 |
                                                 (fwinfo.ChannelMonitorValues[0x2c] >> 1 & 0x1) << 5) |
                                                 ((fwinfo.ChannelMonitorValues[0x2d] & 0x1) << 6 |
                                                 (fwinfo.ChannelMonitorValues[0x2d] >> 1 & 0x1) << 7);

                    // With the TxLOS value just above, bits 0 and 1 of bytes 0x2a..0x2d fill the
                    // result bit pairs 0-1, 2-3, 4-5 and 6-7. Example: TxLOS with 0x2a = 0x02 and
                    // 0x2b = 0x01 gives 0x06. TxLOL does the same with bits 2 and 3. None of these
                    // values depends on rdcnt, so every lane
                    // pass computes the same result.
                    fwinfo.FlagTxLOLInt = (((fwinfo.ChannelMonitorValues[0x2a] >> 2) & 0x1) | (fwinfo.ChannelMonitorValues[0x2a] >> 3 & 0x1) << 1) |
                                          ((((fwinfo.ChannelMonitorValues[0x2b] >> 2) & 0x1) << 2) |
                                          (fwinfo.ChannelMonitorValues[0x2b] >> 3 & 0x1) << 3) |
                                          (((fwinfo.ChannelMonitorValues[0x2c] >> 2) & 0x1) << 4) |
                                          (fwinfo.ChannelMonitorValues[0x2c] >> 3 & 0x1) << 5 |
                                          (((fwinfo.ChannelMonitorValues[0x2d] >> 2) & 0x1) << 6) |
                                          (((fwinfo.ChannelMonitorValues[0x2d] >> 3) & 0x1) << 7);

                    // Unlike the pairs layout used for LOS and LOL, bit 4 of bytes 0x2a to 0x2d
                    // fills result bits 0 to 3 and bit 5 fills bits 4 to 7. Example: 0x2a = 0x30
                    // gives 0x11.
                    fwinfo.FlagTxFaultInt = ((fwinfo.ChannelMonitorValues[0x2a]) >> 4 & 0x1) |
                                            ((fwinfo.ChannelMonitorValues[0x2b] >> 4 & 0x1) << 1) |
                                            ((fwinfo.ChannelMonitorValues[0x2c] >> 4 & 0x1) << 2) |
                                            ((fwinfo.ChannelMonitorValues[0x2d] >> 4 & 0x1) << 3) |
                                            ((fwinfo.ChannelMonitorValues[0x2a] >> 5 & 0x1) << 4) |
                                            ((fwinfo.ChannelMonitorValues[0x2b] >> 5 & 0x1) << 5) |
                                            ((fwinfo.ChannelMonitorValues[0x2c] >> 5 & 0x1) << 6) |
                                            ((fwinfo.ChannelMonitorValues[0x2d] >> 5 & 0x1) << 7);

                    // Bits 0 and 1 of bytes 0x2e to 0x31 fill the result bit pairs 0-1, 2-3, 4-5
                    // and 6-7. Example: 0x2f = 0x03 gives 0x0C.
                    fwinfo.FlagRxLOSInt = (fwinfo.ChannelMonitorValues[0x2e]) & 0x1 |
                                          (fwinfo.ChannelMonitorValues[0x2e] >> 1 & 0x1) << 1 |
                                          (fwinfo.ChannelMonitorValues[0x2f] >> 0 & 0x1) << 2 |
                                          (fwinfo.ChannelMonitorValues[0x2f] >> 1 & 0x1) << 3 |
                                          (fwinfo.ChannelMonitorValues[0x30] >> 0 & 0x1) << 4 |
                                          (fwinfo.ChannelMonitorValues[0x30] >> 1 & 0x1) << 5 |
                                          (fwinfo.ChannelMonitorValues[0x31] >> 0 & 0x1) << 6 |
                                          (fwinfo.ChannelMonitorValues[0x31] >> 1 & 0x1) << 7;

                    // Same pairs layout as RxLOS, using bits 2 and 3 of bytes 0x2e to 0x31.
                    // Example: 0x2e = 0x0C gives 0x03.
                    fwinfo.FlagRxLOLInt = ((fwinfo.ChannelMonitorValues[0x2e]) >> 2 & 0x1) |
                                                 ((fwinfo.ChannelMonitorValues[0x2e] >> 3 & 0x1) << 1) |
                                                 ((fwinfo.ChannelMonitorValues[0x2f] >> 2 & 0x1) << 2) |
                                                 ((fwinfo.ChannelMonitorValues[0x2f] >> 3 & 0x1) << 3) |
                                                 ((fwinfo.ChannelMonitorValues[0x30] >> 2 & 0x1) << 4) |
                                                 ((fwinfo.ChannelMonitorValues[0x30] >> 3 & 0x1) << 5) |
                                                 ((fwinfo.ChannelMonitorValues[0x31] >> 2 & 0x1) << 6) |
                                                 ((fwinfo.ChannelMonitorValues[0x31] >> 3 & 0x1) << 7);
                }
            }
            // The conditions do not depend on i, so each active phrase is added once for every
            // true entry in enableMonitor. Example: three enabled entries with ValidationCheckVDH
            // = 1 repeat that phrase three times.
            string strwrite = "";
            for (int i = 0; i < 8; i++)
            {
                // ValidationCheck133, 132 and 110 are read but not set in this method. They hold
                // whatever fwinfo last stored in them.
                if (fwinfo.ValidationCheck133 == 1 || fwinfo.ValidationCheck132 == 1 || fwinfo.ValidationCheck110 == 1)
                {
                    if (enableMonitor[i])
                    {
                        strwrite = strwrite + "Vendor-specific High Alarm (Flag), ";
                    }

                }

                if (fwinfo.ValidationCheckVl == 1 || fwinfo.ValidationCheckVl2 == 1 || fwinfo.ValidationCheckVl3 == 1)
                {
                    if (enableMonitor[i])
                    {
                        strwrite = strwrite + "Vendor-specific High Warning (Flag), ";
                    }
                }

                if (fwinfo.ValidationCheckVDH == 1)
                {
                    if (enableMonitor[i])
                    {
                        strwrite = strwrite + "Vendor-specific High Alarm (MSA Defined) (Flag), ";
                    }
                }

                if (fwinfo.ValidationCheckVDL == 1)
                {
                    if (enableMonitor[i])
                    {
                        strwrite = strwrite + "Vendor-specific Low Alarm (MSA Defined) (Flag), ";
                    }
                }

                if (fwinfo.ValidationCheckVL == 1 || fwinfo.ValidationCheckVL2 == 1 || fwinfo.ValidationCheckVL3 == 1)
                {
                    if (enableMonitor[i])
                    {
                        strwrite = strwrite + "Vendor-specific Low Alarm (Flag), ";
                    }
                }
            }

            // A non-empty summary always ends in ", ", so two characters are removed. It then
            // turns elps_ModuleFound on, elps_OK off and appends the line to lb_DisplayStatus. An
            // empty summary turns elps_ModuleFound off and elps_OK on and adds nothing.
            if (strwrite != "")
            {
                int c = strwrite.Length - 2;
                strwrite = strwrite.Remove(c, 2);
                this.Dispatcher.Invoke(new Action(() => changeLedStatus(elps_ModuleFound, 0, true)));
                this.Dispatcher.Invoke(new Action(() => changeLedStatus(elps_OK, 0, false)));
                // One list entry is added on every call that finds an alarm, so the list grows by
                // a line on each such pass, and by two on the periodic pass when both summary
                // methods find one.
                Dispatcher.Invoke(new Action(delegate { lb_DisplayStatus.Items.Add(strwrite); }));
            }
            else
            {
                this.Dispatcher.Invoke(new Action(() => changeLedStatus(elps_ModuleFound, 0, false)));
                this.Dispatcher.Invoke(new Action(() => changeLedStatus(elps_OK, 0, true)));
            }
        }

        /// <summary>
        /// Same structure as UpdateAlarmsIndicators_OnetimeOnly_Debug, but the vendor and aux masks
        /// come from FlatMemory bytes 0x8c to 0x92, and per-lane power and bias bytes add warning
        /// checks. The summary wording differs. It runs only on the periodic refresh of
        /// EnableMonitoring2.
        /// </summary>
        private void UpdateAlarmsIndicators_Debug(bool force_update, out string returnstr, out string returnstr2) //-- used to update flags that are derived from other indicator LEDs and therefore should 
        //-- only be drawn after all other indicator LEDs have been updated
        {
            int a, b;

            returnstr = "";
            returnstr2 = "";

            // Same rounding as the other summary method: with NumberOfLanes = 9, a = 2, so lanes 0
            // and 1 use the first offset table.
            if (fwinfo.NumberOfLanes % 8 == 0)
                a = fwinfo.NumberOfLanes / 8;
            else
                a = fwinfo.NumberOfLanes / 8 + 1;

            b = fwinfo.NumberOfLanes % 8;

            // Rebuilds Audit from the ChannelStatus values current at this call. On the periodic
            // pass this happens before ChannelStatus is refreshed, so the values come from the
            // previous pass.
            for (int rdcnt = 0; rdcnt < 8; rdcnt++)
            {
                if (rdcnt < fwinfo.NumberOfLanes)
                {
                    fwinfo.Audit[rdcnt] = fwinfo.ChannelStatus[rdcnt] &
                                          ((0x1 << 7) + (0x1 << 6) + (0x1 << 5) + (0x1 << 4) + (0x1 << 3));
                    fwinfo.Audit10[rdcnt] = fwinfo.Audit[rdcnt];
                    fwinfo.Audit12[rdcnt] = fwinfo.Audit[rdcnt];
                }
                else
                {
                    fwinfo.Audit[rdcnt] = 0;
                    fwinfo.Audit10[rdcnt] = fwinfo.Audit[rdcnt];
                    fwinfo.Audit12[rdcnt] = fwinfo.Audit[rdcnt];
                }
            }

            for (int rdcnt = 0; rdcnt < 8; rdcnt++)
            {
                if (rdcnt < fwinfo.NumberOfLanes)
                {
                    if (((fwinfo.Audit[rdcnt] & ((0x1 << 7) + (0x1 << 6))) == 0) &&
                        ((fwinfo.ChannelMonitorValues[42] & (0x1 << 4)) == 0))
                        fwinfo.ValidationCheck42 = 0;
                    else
                        fwinfo.ValidationCheck42 = 1;

                    if (((fwinfo.Audit10[rdcnt] & ((0x1 << 7) + (0x1 << 6))) == 0) &&
                        ((fwinfo.ChannelMonitorValues[42] & (0x1 << 5)) == 0))
                        fwinfo.ValidationCheck42P1 = 0;
                    else
                        fwinfo.ValidationCheck42P1 = 1;

                    if (((fwinfo.Audit[rdcnt] & ((0x1 << 5) + (0x1 << 4) + (0x1 << 3))) == 0) &&
                        ((fwinfo.ChannelMonitorValues[42] & (0x1 << 6)) == 0))
                        fwinfo.ValidationCheck43 = 0;
                    else
                        fwinfo.ValidationCheck43 = 1;

                    if (((fwinfo.Audit10[rdcnt] & ((0x1 << 5) + (0x1 << 4) + (0x1 << 3))) == 0) &&
                        ((fwinfo.ChannelMonitorValues[42] & (0x1 << 7)) == 0))
                        fwinfo.ValidationCheck43P1 = 0;
                    else
                        fwinfo.ValidationCheck43P1 = 1;

                    if (((fwinfo.Audit[rdcnt] & ((0x1 << 1) + (0x1 << 2) + (0x1 << 3))) == 0) &&
                        ((fwinfo.ChannelMonitorValues[47] & (0x1 << 6)) == 0))
                        fwinfo.ValidationCheck47 = 0;
                    else
                        fwinfo.ValidationCheck47 = 1;

                    if (((fwinfo.Audit12[rdcnt] & ((0x1 << 1) + (0x1 << 2) + (0x1 << 3))) == 0) &&
                        ((fwinfo.ChannelMonitorValues[47] & (0x1 << 7)) == 0))
                        fwinfo.ValidationCheck47P1 = 0;
                    else
                        fwinfo.ValidationCheck47P1 = 1;

                    // As in the other summary method, the scalar checks are overwritten on each
                    // lane pass and only the last lane's values reach the summary.
                    fwinfo.currentindex = rdcnt;

                    // The table selection and the true or false argument to ReadInterruptFlags
                    // match the other summary method, so both produce the same ByteOffset
                    // sequence.
                    if ((rdcnt >= 0) && (rdcnt < a))
                    {
                        fwinfo.ByteOffset = fwinfo.ByteOffsetFlagsTable[rdcnt];
                        fwinfo.ReadInterruptFlags(false, out returnstr2);
                    }
                    else if (rdcnt >= a && rdcnt < fwinfo.NumberOfLanes)
                    {
                        fwinfo.ByteOffset = fwinfo.ByteOffsetFlagsTable2[rdcnt - a];
                        fwinfo.ReadInterruptFlags(true, out returnstr);
                    }


                    ///// HW therms

                    fwinfo.FlagEnableVendorSpecificAlarms2HighFlags = fwinfo.FlatMemory[0x8f];
                    // Copies fixed bytes 0x8f to 0x91 into the flag fields. The values are the
                    // same on every lane pass.
                    fwinfo.FlagVendorSpecificAlarms2HighFlags = fwinfo.FlatMemory[0x91];

                    fwinfo.FlagEnableVendorSpecificAlarms2LowFlags = fwinfo.FlatMemory[0x91];
                    fwinfo.FlagVendorSpecificAlarms2LowFlags = fwinfo.FlatMemory[0x90];

                    // High masks use enable byte 0x8f and low masks use 0x91. The vendor low mask
                    // ANDs 0x90 with 0x92 instead.
                    fwinfo.Aux1AlarmsHighFlagsMasked = (uint)(fwinfo.FlatMemory[0x8c]) &
                                                       (uint)(fwinfo.FlatMemory[0x8f]);
                    fwinfo.Aux2AlarmsHighFlagsMasked = (uint)(fwinfo.FlatMemory[0x8d]) &
                                                       (uint)(fwinfo.FlatMemory[0x8f]);
                    fwinfo.Aux3AlarmsHighFlagsMasked = (uint)(fwinfo.FlatMemory[0x8e]) &
                                                       (uint)(fwinfo.FlatMemory[0x8f]);
                    fwinfo.VendorSpecificAlarms2FlagsMasked = (uint)(fwinfo.FlatMemory[0x90]) &
                                                              (uint)(fwinfo.FlatMemory[0x91]);



                    fwinfo.Aux1AlarmsLowFlagsMasked = (uint)(fwinfo.FlatMemory[0x8c]) &
                                                      (uint)(fwinfo.FlatMemory[0x91]);
                    fwinfo.Aux2AlarmsLowFlagsMasked = (uint)(fwinfo.FlatMemory[0x8d]) &
                                                      (uint)(fwinfo.FlatMemory[0x91]);
                    fwinfo.Aux3AlarmsLowFlagsMasked = (uint)(fwinfo.FlatMemory[0x8e]) &
                                                      (uint)(fwinfo.FlatMemory[0x91]);
                    fwinfo.VendorSpecificAlarms2FlagsMaskedLow = (uint)(fwinfo.FlatMemory[0x90]) &
                                                                 (uint)(fwinfo.FlatMemory[0x92]);
                    // Per-lane power and bias bytes: 398 and 399 (256 + 128 + 14 and + 15) and 654
                    // (512 + 128 + 14). FlatMemory must hold at least 655 entries. High variants
                    // are ANDed with byte 0x8f, low variants with 0x92.
                    fwinfo.txpwrHA = (uint)(fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 14]) &
                                     (uint)(fwinfo.FlatMemory[0x8f]);
                    fwinfo.txBiasHA = (uint)(fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 15]) &
                                      (uint)(fwinfo.FlatMemory[0x8f]);
                    fwinfo.rxpwrHA = (uint)(fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 14]) &
                                     (uint)(fwinfo.FlatMemory[0x8f]);


                    fwinfo.txpwrLA = (uint)(fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 14]) &
                                     (uint)(fwinfo.FlatMemory[0x92]);
                    fwinfo.txBiasLA = (uint)(fwinfo.FlatMemory[((0x1 * 256) + 0x80) + 15]) &
                                      (uint)(fwinfo.FlatMemory[0x92]);
                    fwinfo.rxpwrLA = (uint)(fwinfo.FlatMemory[((0x2 * 256) + 0x80) + 14]) &
                                     (uint)(fwinfo.FlatMemory[0x92]);

                    // Tests the lane's own bit of each aux mask. Example:
                    // Aux1AlarmsHighFlagsMasked = 0x04 sets ValidationCheckVA only on the lane 2
                    // pass.
                    if ((((fwinfo.Aux1AlarmsHighFlagsMasked) & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVA = 1;
                    else fwinfo.ValidationCheckVA = 0;
                    if ((((fwinfo.Aux2AlarmsHighFlagsMasked) & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVA2 = 1;
                    else fwinfo.ValidationCheckVA2 = 0;
                    if ((((fwinfo.Aux3AlarmsHighFlagsMasked) & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVA3 = 1;
                    else fwinfo.ValidationCheckVA3 = 0;


                    // As in the other summary method, the bit comes from the low nibble of
                    // LowerMemoryMap[130], and nibbles 8 to 15 always give 0.
                    if ((((fwinfo.VendorSpecificAlarms2FlagsMasked) & 0xFF) & ((1 << ((fwinfo.LowerMemoryMap[130]) & 0x0F)))) > 0)
                        fwinfo.ValidationCheckVHDV = 1;
                    else fwinfo.ValidationCheckVHDV = 0;



                    if ((((fwinfo.Aux1AlarmsLowFlagsMasked) & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVLV = 1;
                    else fwinfo.ValidationCheckVLV = 0;
                    if ((((fwinfo.Aux2AlarmsLowFlagsMasked) & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVL2V = 1;
                    else fwinfo.ValidationCheckVL2V = 0;
                    if ((((fwinfo.Aux3AlarmsLowFlagsMasked) & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVL3V = 1;
                    else fwinfo.ValidationCheckVL3V = 0;



                    if ((((fwinfo.VendorSpecificAlarms2FlagsMaskedLow) & 0xFF) & ((1 << ((fwinfo.LowerMemoryMap[130]) & 0x0F)))) > 0)
                        fwinfo.ValidationCheckVLDV = 1;
                    else fwinfo.ValidationCheckVLDV = 0;


                    // ValidationCheckVL, VL2 and VL3 are the same fwinfo fields that the other
                    // summary method fills from aux masks. Here they are overwritten from the low
                    // power and bias masks, so any code reading them sees whichever method ran
                    // last.
                    if (((fwinfo.txpwrLA & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVL = 1;
                    else fwinfo.ValidationCheckVL = 0;

                    if (((fwinfo.txBiasLA & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVL2 = 1;
                    else fwinfo.ValidationCheckVL2 = 0;

                    if (((fwinfo.rxpwrLA & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVL3 = 1;
                    else fwinfo.ValidationCheckVL3 = 0;

                    if (((fwinfo.txpwrHA & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVH = 1;
                    else fwinfo.ValidationCheckVH = 0;

                    if (((fwinfo.txBiasHA & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVH2 = 1;
                    else fwinfo.ValidationCheckVH2 = 0;

                    if (((fwinfo.rxpwrHA & 0xFF) & (1 << rdcnt)) > 0) fwinfo.ValidationCheckVH3 = 1;
                    else fwinfo.ValidationCheckVH3 = 0;


                    ///now the interrupts
                    fwinfo.FlagTxLOSPresentInt = ((fwinfo.ChannelMonitorValues[0x2a] & 0x1) | (fwinfo.ChannelMonitorValues[0x2a] >> 1 & 0x1) << 1) |
                                                 ((fwinfo.ChannelMonitorValues[0x2b] & 0x1) << 2 |
                                                 (fwinfo.ChannelMonitorValues[0x2b] >> 1 & 0x1) << 3) |
                                                 ((fwinfo.ChannelMonitorValues[0x2c] & 0x1) << 4 |
                                                 (fwinfo.ChannelMonitorValues[0x2c] >> 1 & 0x1) << 5) |
                                                 ((fwinfo.ChannelMonitorValues[0x2d] & 0x1) << 6 |
                                                 (fwinfo.ChannelMonitorValues[0x2d] >> 1 & 0x1) << 7);

                    // These five packings repeat the bit layouts of the other summary method
                    // exactly. Change both places together to keep them the same.
                    fwinfo.FlagTxLOLInt = (((fwinfo.ChannelMonitorValues[0x2a] >> 2) & 0x1) |
                                           (fwinfo.ChannelMonitorValues[0x2a] >> 3 & 0x1) << 1) |
                                          ((((fwinfo.ChannelMonitorValues[0x2b] >> 2) & 0x1) << 2) |
                                           (fwinfo.ChannelMonitorValues[0x2b] >> 3 & 0x1) << 3) |
                                          (((fwinfo.ChannelMonitorValues[0x2c] >> 2) & 0x1) << 4) |
                                          (fwinfo.ChannelMonitorValues[0x2c] >> 3 & 0x1) << 5 |
                                          (((fwinfo.ChannelMonitorValues[0x2d] >> 2) & 0x1) << 6) |
                                          (((fwinfo.ChannelMonitorValues[0x2d] >> 3) & 0x1) << 7);

                    fwinfo.FlagTxFaultInt = ((fwinfo.ChannelMonitorValues[0x2a]) >> 4 & 0x1) |
                                            ((fwinfo.ChannelMonitorValues[0x2b] >> 4 & 0x1) << 1) |
                                            ((fwinfo.ChannelMonitorValues[0x2c] >> 4 & 0x1) << 2) |
                                            ((fwinfo.ChannelMonitorValues[0x2d] >> 4 & 0x1) << 3) |
                                            ((fwinfo.ChannelMonitorValues[0x2a] >> 5 & 0x1) << 4) |
                                            ((fwinfo.ChannelMonitorValues[0x2b] >> 5 & 0x1) << 5) |
                                            ((fwinfo.ChannelMonitorValues[0x2c] >> 5 & 0x1) << 6) |
                                            ((fwinfo.ChannelMonitorValues[0x2d] >> 5 & 0x1) << 7);

                    fwinfo.FlagRxLOSInt = (fwinfo.ChannelMonitorValues[0x2e]) & 0x1 |
                                          (fwinfo.ChannelMonitorValues[0x2e] >> 1 & 0x1) << 1 |
                                          (fwinfo.ChannelMonitorValues[0x2f] >> 0 & 0x1) << 2 |
                                          (fwinfo.ChannelMonitorValues[0x2f] >> 1 & 0x1) << 3 |
                                          (fwinfo.ChannelMonitorValues[0x30] >> 0 & 0x1) << 4 |
                                          (fwinfo.ChannelMonitorValues[0x30] >> 1 & 0x1) << 5 |
                                          (fwinfo.ChannelMonitorValues[0x31] >> 0 & 0x1) << 6 |
                                          (fwinfo.ChannelMonitorValues[0x31] >> 1 & 0x1) << 7;

                    fwinfo.FlagRxLOLInt = ((fwinfo.ChannelMonitorValues[0x2e]) >> 2 & 0x1) |
                                          ((fwinfo.ChannelMonitorValues[0x2e] >> 3 & 0x1) << 1) |
                                          ((fwinfo.ChannelMonitorValues[0x2f] >> 2 & 0x1) << 2) |
                                          ((fwinfo.ChannelMonitorValues[0x2f] >> 3 & 0x1) << 3) |
                                          ((fwinfo.ChannelMonitorValues[0x30] >> 2 & 0x1) << 4) |
                                          ((fwinfo.ChannelMonitorValues[0x30] >> 3 & 0x1) << 5) |
                                          ((fwinfo.ChannelMonitorValues[0x31] >> 2 & 0x1) << 6) |
                                          ((fwinfo.ChannelMonitorValues[0x31] >> 3 & 0x1) << 7);
                }
            }
            // As in the other method, the phrases do not depend on i, so each active phrase
            // appears once per true entry in enableMonitor. Mapping: aux high gives High Alarm,
            // aux low gives Low Alarm, power and bias high give High Warning, power and bias low
            // give Low Warning, and the nibble-selected bits give the two MSA Defined phrases.
            string strwrite = "";
            for (int i = 0; i < 8; i++)
            {
                if (fwinfo.ValidationCheckVA == 1 || fwinfo.ValidationCheckVA2 == 1 ||
                    fwinfo.ValidationCheckVA3 == 1)
                {
                    if (enableMonitor[i])
                    {
                        strwrite = strwrite + "Vendor-specific High Alarm (Flag), ";
                    }
                }

                if (fwinfo.ValidationCheckVLV == 1 || fwinfo.ValidationCheckVL2V == 1 ||
                    fwinfo.ValidationCheckVL3V == 1)
                {
                    if (enableMonitor[i])
                    {
                        strwrite = strwrite + "Vendor-specific Low Alarm (Flag), ";
                    }
                }

                if (fwinfo.ValidationCheckVH == 1 || fwinfo.ValidationCheckVH2 == 1 ||
                    fwinfo.ValidationCheckVH3 == 1)
                {
                    if (enableMonitor[i])
                    {
                        strwrite = strwrite + "Vendor-specific High Warning (Flag), ";
                    }
                }

                if (fwinfo.ValidationCheckVL == 1 || fwinfo.ValidationCheckVL2 == 1 ||
                    fwinfo.ValidationCheckVL3 == 1)
                {
                    if (enableMonitor[i])
                    {
                        strwrite = strwrite + "Vendor-specific Low Warning (Flag), ";
                    }
                }

                if (fwinfo.ValidationCheckVHDV == 1)
                {
                    if (enableMonitor[i])
                    {
                        strwrite = strwrite + "Vendor-specific High (MSA Defined) (Flag), ";
                    }
                }

                if (fwinfo.ValidationCheckVLDV == 1)
                {
                    if (enableMonitor[i])
                    {
                        strwrite = strwrite + "Vendor-specific Low (MSA Defined) (Flag), ";
                    }
                }
            }

            // Trims the trailing ", ", then switches the two status ellipses and appends the line,
            // exactly as the other summary method does. Both methods drive the same
            // elps_ModuleFound and elps_OK, so the last one to run decides their state.
            if (strwrite != "")
            {
                int c = strwrite.Length - 2;
                strwrite = strwrite.Remove(c, 2);
                this.Dispatcher.Invoke(new Action(() => changeLedStatus(elps_ModuleFound, 0, true)));
                this.Dispatcher.Invoke(new Action(() => changeLedStatus(elps_OK, 0, false)));
                Dispatcher.Invoke(new Action(delegate { lb_DisplayStatus.Items.Add(strwrite); }));
            }
            else
            {
                this.Dispatcher.Invoke(new Action(() => changeLedStatus(elps_ModuleFound, 0, false)));
                this.Dispatcher.Invoke(new Action(() => changeLedStatus(elps_OK, 0, true)));
            }
        }
        #endregion
    }
}
