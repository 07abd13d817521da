using System.Windows;
using WinForms = System.Windows.Forms;

namespace QSFP_DD_Host
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region MSA memory grid

        /// <summary>
        /// Fills the description column of msaTable with the CMIS name of each byte. Row r is
        /// lower memory byte r for r &lt; 128, otherwise byte (r % 128) + 128 of page (r / 128) - 1,
        /// so byte b of page p (or of lower memory, p = 0) is row p * 128 + b. Column widths are
        /// sized after the text is in place. Names hold no commas: b_SaveMSA_Click writes them
        /// unquoted into its CSV.
        /// </summary>
        public void FillMSADescription()
        {
            // Set names bytes first..last of page p; Word names a 2-byte value at b, b + 1.
            void Set(int p, int first, int last, string name)
            {
                for (int b = first; b <= last; b++) msaTable.Rows[p * 128 + b][4] = name;
            }
            void Word(int p, int b, string name)
            {
                Set(p, b, b, name + " MSB");
                Set(p, b + 1, b + 1, name + " LSB");
            }

            //-----lower memory
            Set(0, 0, 0, "SFF8024 Identifier");
            Set(0, 1, 1, "CMIS Revision");
            Set(0, 2, 2, "Memory Model (Flat Memory) / MCI Max Speed / Config Options");
            Set(0, 3, 3, "Module State and Interrupt Deasserted");
            for (int i = 0; i < 4; i++) Set(0, 4 + i, 4 + i, "Lane Flags Summary Bank " + i);
            Set(0, 8, 8, "Module Flags: State Changed and Firmware Errors");
            Set(0, 9, 9, "Module Flags: Temperature and Vcc Alarms/Warnings");
            Set(0, 10, 10, "Module Flags: Aux1 and Aux2 Alarms/Warnings");
            Set(0, 11, 11, "Module Flags: Aux3 and Custom Monitor Alarms/Warnings");
            Set(0, 12, 12, "Module Flags: Reserved");
            Set(0, 13, 13, "Module Flags: Custom");
            Word(0, 14, "Module Temperature Monitor");
            Word(0, 16, "Supply Voltage 3.3V Monitor");
            Word(0, 18, "Aux1 Monitor");
            Word(0, 20, "Aux2 Monitor");
            Word(0, 22, "Aux3 Monitor");
            Word(0, 24, "Custom Monitor");
            Set(0, 26, 27, "Module Global Controls");
            Set(0, 28, 30, "Reserved");
            Set(0, 31, 31, "Module Mask: State Changed and Firmware Errors");
            Set(0, 32, 32, "Module Mask: Temperature and Vcc Alarms/Warnings");
            Set(0, 33, 33, "Module Mask: Aux1 and Aux2 Alarms/Warnings");
            Set(0, 34, 34, "Module Mask: Aux3 and Custom Monitor Alarms/Warnings");
            Set(0, 35, 35, "Module Mask: Reserved");
            Set(0, 36, 36, "Module Mask: Custom");
            Set(0, 37, 38, "CDB Status");
            Set(0, 39, 39, "Active Firmware Version Major");
            Set(0, 40, 40, "Active Firmware Version Minor");
            Set(0, 41, 41, "Fault Information");
            Set(0, 42, 63, "Reserved");
            Set(0, 64, 84, "Custom");
            Set(0, 85, 85, "Media Type Encoding");
            string[] appFields = { "Host Electrical Interface ID", "Media Interface ID", "Host/Media Lane Count", "Host Lane Assignment Options" };
            for (int i = 0; i < 32; i++) Set(0, 86 + i, 86 + i, "Application Descriptor " + (i / 4 + 1) + ": " + appFields[i % 4]);
            Set(0, 118, 121, "Password Change Entry");
            Set(0, 122, 125, "Password Entry");
            Set(0, 126, 126, "Bank Select");
            Set(0, 127, 127, "Page Select");

            //-----page 00h
            Set(0, 128, 128, "SFF8024 Identifier (copy)");
            Set(0, 129, 144, "Vendor Name");
            Set(0, 145, 147, "Vendor OUI");
            Set(0, 148, 163, "Vendor Part Number");
            Set(0, 164, 165, "Vendor Revision");
            Set(0, 166, 181, "Vendor Serial Number");
            Set(0, 182, 189, "Date Code");
            Set(0, 190, 199, "CLEI Code");
            Set(0, 200, 200, "Module Power Class");
            Set(0, 201, 201, "Max Power (0.25 W units)");
            Set(0, 202, 202, "Cable Assembly Length");
            Set(0, 203, 203, "Connector Type");
            Set(0, 204, 209, "Copper Cable Attenuation");
            Set(0, 210, 210, "Media Lane Information");
            Set(0, 211, 211, "Cable Assembly Information (Far End)");
            Set(0, 212, 212, "Media Interface Technology");
            Set(0, 213, 220, "Reserved");
            Set(0, 221, 221, "Custom");
            Set(0, 222, 222, "Page Checksum (bytes 128-221)");
            Set(0, 223, 255, "Custom Info (Non-Volatile)");

            //-----page 01h
            Set(1, 128, 128, "Inactive Firmware Revision Major");
            Set(1, 129, 129, "Inactive Firmware Revision Minor");
            Set(1, 130, 130, "Hardware Revision Major");
            Set(1, 131, 131, "Hardware Revision Minor");
            string[] fibres = { "SMF (km)", "OM5 (2 m)", "OM4 (2 m)", "OM3 (2 m)", "OM2 (1 m)" };
            for (int i = 0; i < 5; i++) Set(1, 132 + i, 132 + i, "Link Length " + fibres[i]);
            Set(1, 137, 137, "Reserved");
            Word(1, 138, "Nominal Wavelength");
            Word(1, 140, "Wavelength Tolerance");
            Set(1, 142, 142, "Supported Pages Advertising");
            Set(1, 143, 144, "Durations Advertising");
            Set(1, 145, 154, "Module Characteristics Advertising");
            Set(1, 155, 156, "Supported Controls Advertising");
            Set(1, 157, 158, "Supported Flags Advertising");
            Set(1, 159, 160, "Supported Monitors Advertising");
            Set(1, 161, 162, "Supported Signal Integrity Controls Advertising");
            Set(1, 163, 166, "CDB Messaging Advertising");
            Set(1, 167, 175, "Additional Durations Advertising");
            for (int i = 0; i < 15; i++) Set(1, 176 + i, 176 + i, "Media Lane Assignment Options for Application " + (i + 1));
            Set(1, 191, 222, "Reserved");
            for (int i = 0; i < 28; i++) Set(1, 223 + i, 223 + i, "Application Descriptor " + (i / 4 + 9) + ": " + appFields[i % 4]);
            Set(1, 251, 254, "Reserved");
            Set(1, 255, 255, "Page Checksum (bytes 130-254)");

            //-----page 02h: 9 monitors, each with 4 two-byte thresholds
            string[] monitors = { "Temperature", "Supply Voltage", "Aux1", "Aux2", "Aux3", "Custom Monitor", "Tx Optical Power", "Tx Bias Current", "Rx Optical Power" };
            string[] levels = { "High Alarm", "Low Alarm", "High Warning", "Low Warning" };
            for (int i = 0; i < 36; i++) Word(2, 128 + 2 * i, monitors[i / 4] + " " + levels[i % 4] + " Threshold");
            Set(2, 200, 229, "Reserved");
            Set(2, 230, 254, "Custom");
            Set(2, 255, 255, "Page Checksum (bytes 128-254)");

            //-----page 03h
            Set(3, 128, 255, "User EEPROM (Non-Volatile)");

            msaGrid.AutoSizeColumnsMode = WinForms.DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Refreshes msaGrid from fwinfo.FlatMemory, from row firstRow to the last row. Row r is
        /// lower memory byte r for r &lt; 128, otherwise byte (r % 128) + 128 of page
        /// (r / 128) - 1, which FlatMemory holds at page * 256 + byte.
        /// </summary>
        public void UpdateGridViewFlatMemory(int firstRow)
        {
            for (int r = firstRow; r < msaTable.Rows.Count; r++)
            {
                byte value = fwinfo.FlatMemory[(r < 128) ? r : ((r / 128) - 1) * 256 + 128 + (r % 128)];
                msaTable.Rows[r][1] = value.ToString("X2");//hex
                msaTable.Rows[r][2] = (int)value;//decimal
                msaTable.Rows[r][3] = System.Convert.ToChar(value);//ascii
            }
            msaGrid.DataSource = msaTable.Copy();
        }

        /// <summary>
        /// Refreshes msaGrid2 from fwinfo.FlatMemory, from row firstRow to the last row. Row r is
        /// page 10h byte 128 + r, which FlatMemory holds at 0x10 * 256 + 128 + r.
        /// </summary>
        public void UpdateGridViewFlatMemory2(int firstRow)
        {
            for (int r = firstRow; r < msaTable2.Rows.Count; r++)
            {
                byte value = fwinfo.FlatMemory[0x10 * 256 + 128 + r];
                msaTable2.Rows[r][1] = value.ToString("X2");
                msaTable2.Rows[r][2] = (int)value;
                msaTable2.Rows[r][3] = System.Convert.ToChar(value);
            }
            msaGrid2.DataSource = msaTable2.Copy();
        }

        #endregion
    }
}
