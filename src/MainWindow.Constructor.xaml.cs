/*
 * Sets up the main window: it creates the device and monitor state, the UI delegates and the LED
 * brushes, places WinForms controls inside WPF host elements, and fills two memory-map grids with
 * address labels and descriptions. The first grid holds 640 rows: low memory bytes 0–127, then
 * pages 00, 01, 02 and 03 as 128-row blocks, each labelled with byte addresses 128–255. The second
 * grid holds the 128 upper bytes of page 10. ChangeLedStatus turns a status code into a red, lime
 * or transparent fill on an LED ellipse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;




namespace QSFP_DD_Host
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window
    {
        private int fwRev = 0;

        public bool threadIsSleep = false;
        public bool requestSleep = false;

        public byte MemPage = 0;
        private TextBoxUserControl tb_SingleByteASCII = new TextBoxUserControl();
        private ListBoxUserControl lb_MultiByteDisplay = new ListBoxUserControl();
        /// <summary>
        /// WinForms grids are used here, so they are shown through WindowsFormsHost children rather
        /// than as WPF controls.
        /// </summary>
        private System.Windows.Forms.DataGridView msaGrid = new System.Windows.Forms.DataGridView();
        private System.Windows.Forms.DataGridView msaGrid2 = new System.Windows.Forms.DataGridView();
        private DataTable msaTable2 = new System.Data.DataTable();
        private DataTable msaTable = new System.Data.DataTable();
        private bool softwarePause = false;
        private int intval = 0;
        private int usbConTimesLost = 0;
        private int devId = 0;
        private bool initialized = false;
        /// <summary>
        /// True while b_refreshControls2_Click shows the module's Rx amplitudes, so the Rx_amp
        /// handlers do not write them back; a user's choice still writes.
        /// </summary>
        private bool isRxAmpReadBack = false;
        /// <summary>
        /// Maps keys 0..14 to 100 + 50 × key, so key 4 gives 300 and key 14 gives 800.
        /// </summary>
        private Dictionary<int, int> tick = new Dictionary<int, int>() { { 0, 100 }, { 1, 150 }, { 2, 200 }, { 3, 250 }, { 4, 300 }, { 5, 350 }, { 6, 400 }, { 7, 450 }, { 8, 500 }, { 9, 550 }, { 10, 600 }, { 11, 650 }, { 12, 700 }, { 13, 750 }, { 14, 800 }};

        public MainWindow()
        {
            this.InitializeComponent();
            this.isDetectHWdone = false;
            this.deviceCount = 0;

            msaManager = new MSAManager();

            fwinfo = new FWInfo();

            enableMonitor = new bool[1];

            ReadBuff = new byte[18];

            this.FlagParameters = new object[2];

            this.parameters = new object[2];

            this.UpdateTextBox = new SetTextBoxDelegate(SetTextBoxt);

            this.SetActionFlagAssertedLed = new SetActionDelegate(FlagAssertedLed);

            this.Ellipse_On = new System.Windows.Media.RadialGradientBrush(System.Windows.Media.Colors.Lime, System.Windows.Media.Colors.LightGray);

            this.Ellipse_Off = new System.Windows.Media.RadialGradientBrush(System.Windows.Media.Colors.Red, System.Windows.Media.Colors.LightGray);

            this.Ellipse_Disabled = new System.Windows.Media.RadialGradientBrush(System.Windows.Media.Colors.Transparent, System.Windows.Media.Colors.LightGray);

            this.SetActionChangeLedStatus = new SetActionDelegate(ChangeLedStatus);

            wfh_AsciiSingleByte.Child = tb_SingleByteASCII;
            wfh_MultiByteDisplay.Child = lb_MultiByteDisplay;

            msaGrid.CellValueChanged += msaGrid_CellValueChanged;
            // The table-filling loops below use these RowCount values, so 640 and 128 must match
            // the label loops' ranges.
            msaGrid.RowCount = 640;
            msaGrid.ColumnCount = 5;
            msaTable.Columns.Clear();
            msaTable.Columns.Add("Address");
            msaTable.Columns.Add("Data(Hex)");
            msaTable.Columns.Add("Data(Dec.)");
            msaTable.Columns.Add("Data(Ascii)");
            msaTable.Columns.Add("MSA Description");

            msaGrid2.CellValueChanged += msaGrid2_CellValueChanged;
            msaGrid2.RowCount = 128;
            msaGrid2.ColumnCount = 5;
            msaTable2.Columns.Clear();
            msaTable2.Columns.Add("Address");
            msaTable2.Columns.Add("Data(Hex)");
            msaTable2.Columns.Add("Data(Dec.)");
            msaTable2.Columns.Add("Data(Ascii)");
            msaTable2.Columns.Add("MSA Description");


            for (int i = 0; i < msaGrid.RowCount; i++)
            {
                // Every row starts with zero placeholders and an empty description, and the
                // description column is filled after this.
                msaTable.Rows.Add(0x00, 0x00, 0x00, 0x00, "");
            }

            FillMSADescription();

            for (int i = 0; i < msaGrid2.RowCount; i++)
            {
                msaTable2.Rows.Add(0x00, 0x00, 0x00, 0x00, "");
            }

            FillMSADescription2();

            //-----fill page10 target address
            for (int i = 0; i < 128; i++)
            {
                // Page 10 labels use the upper-page byte address, so row 0 reads "Page10
                // 128(80h)" and row 127 reads "Page10  255(FFh)".
                msaTable2.Rows[i][0] = "Page10  " + (i + 128).ToString() + "(" + (i + 128).ToString("X2") + "h)";
            }


            //-----fill low memroy target address
            for (int i = 0; i < 128; i++)
            {
                msaTable.Rows[i][0] = "LowMem  " + (i).ToString() + "(" + (i).ToString("X2") + "h)";
            }


            //-----fill page00 target address
            for (int i = 128; i < 256; i++)
            {
                msaTable.Rows[i][0] = "Page00  " + (i).ToString() + "(" + (i).ToString("X2") + "h)";
            }

            //-----fill page01 target address
            for (int i = 256; i < 384; i++)
            {
                // The offset shifts each 128-row block back onto 128–255: row 256 minus 128 gives
                // "Page01 128(80h)".
                msaTable.Rows[i][0] = "Page01 " + (i - 128).ToString() + "(" + (i - 128).ToString("X2") + "h)";
            }

            //-----fill page02 target address
            for (int i = 384; i < 512; i++)
            {
                // Row 384 minus 256 gives 128, so page 02 also starts at 128(80h).
                msaTable.Rows[i][0] = "Page02 " + (i - 256).ToString() + "(" + (i - 256).ToString("X2") + "h)";
            }
            //-----fill page03 target address
            for (int i = 512; i < 640; i++)
            {
                // Row 512 minus 384 gives 128, and the last row, 639, gives 255(FFh).
                msaTable.Rows[i][0] = "Page03 " + (i - 384).ToString() + "(" + (i - 384).ToString("X2") + "h)";
            }

            msaGrid.Columns.Clear();
            // The grid is bound to a copy, so changes made to msaTable later do not show in
            // msaGrid unless it is bound again.
            msaGrid.DataSource = msaTable.Copy();
            wfh_DataGridView.Child = msaGrid;

            msaGrid2.Columns.Clear();
            msaGrid2.DataSource = msaTable2.Copy();
            wfh_DataGridView2.Child = msaGrid2;

            // This slider value is set while initialized is still false.
            sld_1.Value = 3.3;

            // This flag is set only after all grids, hosts and the slider are prepared.
            this.initialized = true;
        }





        /// <summary>
        /// The delegate hands over an object array: element 0 must be an Ellipse and element 1 a
        /// boxed int, or the casts throw InvalidCastException.
        /// </summary>
        public void ChangeLedStatus(Object[] objects)
        {
            var ellipse = (Ellipse)objects[0];
            var status = (int)objects[1];

            switch (status)
            {
                case 0: //low
                    ellipse.Fill = this.Ellipse_Off;
                    break;

                case 1: //high
                    ellipse.Fill = this.Ellipse_On;
                    break;

                // Code 9 and any code other than 0 or 1 both give the transparent brush, so an
                // unknown status looks the same as a blank LED.
                case 9: //blank
                    ellipse.Fill = this.Ellipse_Disabled;
                    break;

                default: //blank
                    ellipse.Fill = this.Ellipse_Disabled;
                    break;
            }
        }

}
}
