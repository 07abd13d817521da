namespace QSFP_DD_Host
{
    /// <summary>
    /// Result code of every call into the board's native DLL.
    /// </summary>
    public enum MPResult
    {
        MPUSB_FAIL = 0,
        MPUSB_SUCCES = 1
    }

    /// <summary>
    /// Single-bit masks of a register byte.
    /// </summary>
    public enum BITS
    {
        BIT0 = 0x01,
        BIT1 = 0x02,
        BIT2 = 0x04,
        BIT3 = 0x08,
        BIT4 = 0x10,
        BIT5 = 0x20,
        BIT6 = 0x40,
        BIT7 = 0x80
    }

    /// <summary>
    /// Status passed to ChangeLedStatus: error paints red, on green and off blank.
    /// </summary>
    public enum ledStatus
    {
        error = 0,
        on = 1,
        off = 2
    }

    /// <summary>
    /// SFF-8024 identifier codes (page 00h byte 128).
    /// </summary>
    public enum Identifier
    {
        UNKNOWN = 0x00,
        GBIC = 0x01,
        SOLDERED_MODULE = 0x02,
        SFP = 0x03,
        XBI_300_PIN = 0x04,
        XENPAK = 0x05,
        XFP = 0x06,
        XFF = 0x07,
        XFP_E = 0x08,
        XPAK = 0x09,
        X2 = 0x0A,
        DWDM_SFP = 0x0B,
        QSFP = 0x0C,
        QSFP_PLUS = 0x0D,
        CXP = 0x0E,
        SHIELDED_MINI_MULTILANE_HD_4X = 0x0F,
        SHIELDED_MINI_MULTILANE_HD_8X = 0x10,
        QSFP28 = 0x11,
        CXP2 = 0x12,
        CDFP = 0x13,
        SHIELDED_MINI_MULTILANE_HD_4X_FANOUT = 0x14,
        SHIELDED_MINI_MULTILANE_HD_8X_FANOUT = 0x15,
        CDFP_STYLE_3 = 0x16,
        MICRO_QSFP = 0x17,
        QSFP_DD = 0x18,
        VENDOR_SPECIFIC = 0x80
    }

    /// <summary>
    /// SFF-8024 connector codes (page 00h byte 203).
    /// </summary>
    public enum Connector
    {
        Unknown = 0x00,
        SC = 0x01,
        FC_Style_1_copper = 0x02,
        FC_Style_2_copper = 0x03,
        BNC_TNC = 0x04,
        FC_coax_headers = 0x05,
        Fiberjack = 0x06,
        LC = 0x07,
        MT_RJ = 0x08,
        MU = 0x09,
        SG = 0x0A,
        Optical_pigtail = 0x0B,
        MPO_1x12 = 0x0C,
        MPO_2x16 = 0x0D,
        Reserved = 0x0E,
        HSSDC_II = 0x20,
        Copper_pigtail = 0x21,
        RJ45 = 0x22,
        No_separable_connector = 0x23,
        MXC_2x16 = 0x24,
        Vendor_specific = 0x80
    }

    /// <summary>
    /// CMIS media interface technology codes (page 00h byte 212).
    /// </summary>
    public enum DeviceTechnology
    {
        VCSEL_850nm = 0x00,
        VCSEL_1310nm = 0x01,
        VCSEL_1550nm = 0x02,
        FP_1310nm = 0x03,
        DFB_1310nm = 0x04,
        DFB_1550nm = 0x05,
        EML_1310nm = 0x06,
        EML_1550nm = 0x07,
        Others = 0x08,
        DFB_1490nm = 0x09,
        Copper_unequalized = 0x0A,
        Copper_passive_equalized = 0x0B,
        Copper_near_and_far_end_limiting_active_equalizers = 0x0C,
        Copper_far_end_limiting_active_equalizers = 0x0D,
        Copper_near_end_limiting_active_equalizers = 0x0E,
        Copper_linear_active_equalizers = 0x0F,
        C_band_tunable_laser = 0x10,
        L_band_tunable_laser = 0x11
    }

    /// <summary>
    /// Flag and mask registers of the module memory.
    /// </summary>
    public static class PageFlags
    {
        /// <summary>
        /// Module state-changed mask, lower memory byte 31 bit 0.
        /// </summary>
        public const int Page00_00 = 31;
    }

    /// <summary>
    /// Ports of the host board.
    /// </summary>
    public static class QSFPDDCmd
    {
        /// <summary>
        /// Status port: bit 0 is ModPrsL.
        /// </summary>
        public const byte portHA = 1;
        /// <summary>
        /// Low-speed control port: ResetL bit 1, ModSelL bit 2, LPMode bit 3, IntL bit 4.
        /// </summary>
        public const byte portLC = 3;
    }
}
