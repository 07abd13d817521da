using System;

namespace QSFP_DD_Host
{
    /// <summary>
    /// Board firmware info filled by Ping, and the module image with the values the earlier
    /// monitor (EnableMonitoring2) derives from it.
    /// </summary>
    public class FWInfo
    {
        public int FWDeviceID;
        public int FWRev;
        public string DateAndTime = "";

        /// <summary>
        /// Module image: lower memory at 0-127, upper page p byte b (128-255) at p * 256 + b.
        /// Pages 00h-03h, 10h and 11h are used, so it ends with page 11h.
        /// </summary>
        public byte[] FlatMemory = new byte[0x12 * 256];
        /// <summary>
        /// Bytes 0-255 with page 00h selected (identity and vendor data), from GetManufacturerInformation.
        /// </summary>
        public byte[] LowerMemoryMap = new byte[256];
        /// <summary>
        /// Bytes 0-255 with page 11h selected (lane flags and monitors), from UpdateChannelMonitorValues.
        /// </summary>
        public byte[] ChannelMonitorValues = new byte[256];
        /// <summary>
        /// Lanes the module advertises (1-8).
        /// </summary>
        public int NumberOfLanes = 8;

        /// <summary>
        /// Page 11h address of each lane's Tx power monitor MSB.
        /// </summary>
        public int[] ByteOffsetChannelMonitoringTable = { 154, 156, 158, 160, 162, 164, 166, 168 };
        /// <summary>
        /// Page 11h lane flag bytes: the state-changed flags, then TxFault to Tx power high warning.
        /// </summary>
        public int[] ByteOffsetFlagsTable = { 134 };
        public int[] ByteOffsetFlagsTable2 = { 135, 136, 137, 138, 139, 140, 141 };
        /// <summary>
        /// Page 11h address of the lane flag byte that ReadInterruptFlags(bool, out string) reads.
        /// </summary>
        public int ByteOffset = 134;
        /// <summary>
        /// Lane being checked by the alarm methods.
        /// </summary>
        public int currentindex;

        /// <summary>
        /// Module flags byte 8 (bit 0 state changed, 1 and 2 firmware faults) as last read.
        /// </summary>
        public int FlagChange;
        /// <summary>
        /// Module flags bytes 8 (low byte) and 9 (temperature and Vcc alarms, high byte).
        /// </summary>
        public int ValidModuleStatus;
        public byte[] ValidModuleStatusBit = new byte[128];
        /// <summary>
        /// Bit 0 is set while the module is in ModuleLowPwr state (byte 3 bits 3-1 = 1).
        /// </summary>
        public int LPmode;
        public int LPmodeSetState;
        /// <summary>
        /// True while the module is powering up or ready (high power).
        /// </summary>
        public bool ModulePower;

        /// <summary>
        /// Raw supply monitor (bytes 16-17); times LSB_VCC (100 µV) it is volts.
        /// </summary>
        public int OperValue;
        public readonly double LSB_VCC = 0.0001;

        /// <summary>
        /// Bits 0-3: custom (vendor), Aux1, Aux2 and Aux3 high warnings; the low warnings likewise.
        /// </summary>
        public int VendorSpecificAlarms2Flags, VendorSpecificAlarms2LowFlags;
        /// <summary>
        /// Aux1, Aux2 and Aux3 high alarms (bytes 10 and 11), 1 when set.
        /// </summary>
        public int ValidationCheck110, ValidationCheck132, ValidationCheck133;

        public byte[] ChannelStatus = new byte[8];
        public int[] Audit = new int[8], Audit10 = new int[8], Audit12 = new int[8];
        public int[] Audit20202HDInt = new int[8];
        public int ValidationCheck42, ValidationCheck42P1, ValidationCheck43, ValidationCheck43P1, ValidationCheck47, ValidationCheck47P1;
        public int ValidationCheckVl, ValidationCheckVl2, ValidationCheckVl3, ValidationCheckVL, ValidationCheckVL2, ValidationCheckVL3;
        public int ValidationCheckVLV, ValidationCheckVL2V, ValidationCheckVL3V, ValidationCheckVA, ValidationCheckVA2, ValidationCheckVA3;
        public int ValidationCheckVH, ValidationCheckVH2, ValidationCheckVH3, ValidationCheckVDH, ValidationCheckVDL, ValidationCheckVHDV, ValidationCheckVLDV;
        public byte FlagEnableVendorSpecificAlarms2HighFlags, FlagVendorSpecificAlarms2HighFlags;
        public byte FlagEnableVendorSpecificAlarms2LowFlags, FlagVendorSpecificAlarms2LowFlags;
        public uint Aux1AlarmsHighFlagsMasked, Aux2AlarmsHighFlagsMasked, Aux3AlarmsHighFlagsMasked;
        public uint Aux1AlarmsLowFlagsMasked, Aux2AlarmsLowFlagsMasked, Aux3AlarmsLowFlagsMasked;
        public uint VendorSpecificAlarms2FlagsMasked, VendorSpecificAlarms2FlagsMaskedLow;
        public uint txpwrHA, txpwrLA, txBiasHA, txBiasLA, rxpwrHA, rxpwrLA;
        public int FlagTxLOSPresentInt, FlagTxLOLInt, FlagTxFaultInt, FlagRxLOSInt, FlagRxLOLInt;

        public byte ReadByteFromFlatMemory(int address)
        {
            return FlatMemory[address];
        }

        /// <summary>
        /// Reads the module flags (bytes 8 and 9) into FlagChange and ValidModuleStatus, and the
        /// module state (byte 3) into LPmode and ModulePower. With masked, flags whose mask bit
        /// (bytes 31 and 32) is set are left out, so only those that raise IntL remain.
        /// </summary>
        public void ReadInterruptFlags(bool masked)
        {
            FlagChange = Flags(8, 31, masked);
            ValidModuleStatus = FlagChange | Flags(9, 32, masked) << 8;
            int state = FlatMemory[3] >> 1 & 0x07;
            LPmode = state == 1 ? 1 : 0;
            ModulePower = state == 2 || state == 3;
        }

        /// <summary>
        /// Lists the lanes whose flag is set in page 11h byte ByteOffset, e.g. "Page 11h byte 136:
        /// lanes 1 3", or "" when none is. With masked, lanes masked in page 10h (byte + 79) are
        /// left out.
        /// </summary>
        public void ReadInterruptFlags(bool masked, out string flags)
        {
            int value = Flags(0x11 * 256 + ByteOffset, 0x10 * 256 + ByteOffset + 79, masked);
            flags = "";
            for (int lane = 0; lane < NumberOfLanes; lane++)
                if ((value >> lane & 1) == 1) flags += " " + (lane + 1);
            if (flags != "") flags = "Page 11h byte " + ByteOffset + ": lanes" + flags;
        }

        /// <summary>
        /// Copies lower memory and page 00h into LowerMemoryMap and takes NumberOfLanes from the
        /// first application's host lane count (byte 88 bits 7-4), 8 when it is not 1-8.
        /// </summary>
        public void GetManufacturerInformation()
        {
            Array.Copy(FlatMemory, LowerMemoryMap, 256);
            int lanes = LowerMemoryMap[88] >> 4;
            NumberOfLanes = lanes >= 1 && lanes <= 8 ? lanes : 8;
        }

        /// <summary>
        /// Decodes the aux and custom monitor flags (byte 10: Aux1 bits 0-3, Aux2 bits 4-7; byte
        /// 11: Aux3 bits 0-3, custom bits 4-7; each HA, LA, HW, LW) into ValidationCheck110, 132,
        /// 133, VendorSpecificAlarms2Flags and VendorSpecificAlarms2LowFlags.
        /// </summary>
        public void ReadAlarmsChannelMonitor()
        {
            int aux = FlatMemory[10] | FlatMemory[11] << 8;
            ValidationCheck110 = aux & 1;
            ValidationCheck132 = aux >> 4 & 1;
            ValidationCheck133 = aux >> 8 & 1;
            VendorSpecificAlarms2Flags = (aux >> 14 & 1) | (aux >> 2 & 1) << 1 | (aux >> 6 & 1) << 2 | (aux >> 10 & 1) << 3;
            VendorSpecificAlarms2LowFlags = (aux >> 15 & 1) | (aux >> 3 & 1) << 1 | (aux >> 7 & 1) << 2 | (aux >> 11 & 1) << 3;
        }

        /// <summary>
        /// Copies lower memory and page 11h into ChannelMonitorValues and the supply monitor into
        /// OperValue.
        /// </summary>
        public void UpdateChannelMonitorValues()
        {
            Array.Copy(FlatMemory, ChannelMonitorValues, 128);
            Array.Copy(FlatMemory, 0x11 * 256 + 128, ChannelMonitorValues, 128, 128);
            OperValue = FlatMemory[16] << 8 | FlatMemory[17];
        }

        /// <summary>
        /// The flag byte at FlatMemory[index]; with masked, the bits set in FlatMemory[mask] are cleared.
        /// </summary>
        private int Flags(int index, int mask, bool masked)
        {
            return masked ? FlatMemory[index] & ~FlatMemory[mask] & 0xFF : FlatMemory[index];
        }
    }
}
