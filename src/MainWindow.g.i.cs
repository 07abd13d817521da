namespace QSFP_DD_Host {
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 775 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.GroupBox gb_MemoryLocation;
        
        #line default
        #line hidden
        
        
        #line 776 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rb_UpperPage00;
        
        #line default
        #line hidden
        
        
        #line 777 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rb_UpperPage01;
        
        #line default
        #line hidden
        
        
        #line 778 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rb_UpperPage02;
        
        #line default
        #line hidden
        
        
        #line 779 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rb_UpperPage03;
        
        #line default
        #line hidden
        
        
        #line 780 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rb_none;
        
        #line default
        #line hidden
        
        
        #line 781 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox tbox_pageNum;
        
        #line default
        #line hidden
        
        
        #line 782 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_setPageNum;
        
        #line default
        #line hidden
        
        
        #line 783 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox tb_ByteAddressDecimal;
        
        #line default
        #line hidden
        
        
        #line 784 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label92;
        
        #line default
        #line hidden
        
        
        #line 785 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox tb_SingleByteHexadecimal;
        
        #line default
        #line hidden
        
        
        #line 786 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox tb_SingleByteMEmoryContentbinary;
        
        #line default
        #line hidden
        
        
        #line 787 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label93;
        
        #line default
        #line hidden
        
        
        #line 788 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label94;
        
        #line default
        #line hidden
        
        
        #line 789 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button b_ReadSingleByte;
        
        #line default
        #line hidden
        
        
        #line 790 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button b_WriteSingleByte;
        
        #line default
        #line hidden
        
        
        #line 791 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label92_Copy;
        
        #line default
        #line hidden
        
        
        #line 792 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label93_Copy;
        
        #line default
        #line hidden
        
        
        #line 793 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label94_Copy;
        
        #line default
        #line hidden
        
        
        #line 794 "..\..\MainWindow.xaml"
        internal System.Windows.Forms.Integration.WindowsFormsHost wfh_AsciiSingleByte;
        
        #line default
        #line hidden
        
        
        #line 795 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label95;
        
        #line default
        #line hidden
        
        
        #line 796 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox tb_StartingAddressDecimal;
        
        #line default
        #line hidden
        
        
        #line 797 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox tb_EndAddress;
        
        #line default
        #line hidden
        
        
        #line 798 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button b_ReadMultiByte;
        
        #line default
        #line hidden
        
        
        #line 799 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label104;
        
        #line default
        #line hidden
        
        
        #line 800 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label105;
        
        #line default
        #line hidden
        
        
        #line 801 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label106;
        
        #line default
        #line hidden
        
        
        #line 802 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label107;
        
        #line default
        #line hidden
        
        
        #line 803 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label108;
        
        #line default
        #line hidden
        
        
        #line 804 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label109;
        
        #line default
        #line hidden
        
        
        #line 805 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label110;
        
        #line default
        #line hidden
        
        
        #line 806 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button b_SaveMultiByte;
        
        #line default
        #line hidden
        
        
        #line 807 "..\..\MainWindow.xaml"
        internal System.Windows.Forms.Integration.WindowsFormsHost wfh_MultiByteDisplay;
        
        #line default
        #line hidden
        
        
        #line 808 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label111;
        
        #line default
        #line hidden
        
        
        #line 809 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.CheckBox chk_lpmodeL;
        
        #line default
        #line hidden
        
        
        #line 810 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.CheckBox chk_resetL;
        
        #line default
        #line hidden
        
        
        #line 811 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.CheckBox chk_modeselL;
        
        #line default
        #line hidden
        
        
        #line 812 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.CheckBox chk_intL;
        
        #line default
        #line hidden
        
        
        #line 813 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.CheckBox chk_modPRS;
        
        #line default
        #line hidden
        
        
        #line 814 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button b_get;
        
        #line default
        #line hidden
        
        
        #line 815 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.GroupBox gb_noise;
        
        #line default
        #line hidden
        
        
        #line 816 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lbl_amp;
        
        #line default
        #line hidden
        
        
        #line 817 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lbl_freq;
        
        #line default
        #line hidden
        
        
        #line 818 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Slider sld_amp;
        
        #line default
        #line hidden
        
        
        #line 819 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox ampVal;
        
        #line default
        #line hidden
        
        
        #line 820 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox ampVal_Copy;
        
        #line default
        #line hidden
        
        
        #line 821 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_reset;
        
        #line default
        #line hidden
        
        
        #line 823 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.GroupBox gb_noise_Copy;
        
        #line default
        #line hidden
        
        
        #line 824 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lbl_amp1;
        
        #line default
        #line hidden
        
        
        #line 825 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Slider sld_1;
        
        #line default
        #line hidden
        
        
        #line 826 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox ampVal1;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/QSFP_DD_Host;component/mainwindow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MainWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            
            #line 16 "..\..\MainWindow.xaml"
            ((QSFP_DD_Host.MainWindow)(target)).Closed += new System.EventHandler(this.Window_Closed);
            
            #line default
            #line hidden
            
            #line 20 "..\..\MainWindow.xaml"
            ((QSFP_DD_Host.MainWindow)(target)).Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            
            #line default
            #line hidden
            return;
            case 2:
            this.cb_usb = ((System.Windows.Controls.ComboBox)(target));
            
            #line 96 "..\..\MainWindow.xaml"
            this.cb_usb.DropDownOpened += new System.EventHandler(this.cb_usb_DropDownOpened);
            
            #line default
            #line hidden
            
            #line 97 "..\..\MainWindow.xaml"
            this.cb_usb.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cb_usb_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 3:
            this.elps_connection = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 4:
            this.b_Initialize = ((System.Windows.Controls.Button)(target));
            
            #line 123 "..\..\MainWindow.xaml"
            this.b_Initialize.Click += new System.Windows.RoutedEventHandler(this.b_Initialize_Click);
            
            #line default
            #line hidden
            return;
            case 5:
            this.lb_DisplayStatus = ((System.Windows.Controls.ListBox)(target));
            return;
            case 6:
            this.b_RefreshData = ((System.Windows.Controls.Button)(target));
            return;
            case 7:
            this.b_StopMonitoring = ((System.Windows.Controls.Button)(target));
            
            #line 159 "..\..\MainWindow.xaml"
            this.b_StopMonitoring.Click += new System.Windows.RoutedEventHandler(this.b_StopMonitoring_Click);
            
            #line default
            #line hidden
            return;
            case 8:
            this.b_AboutUs = ((System.Windows.Controls.Button)(target));
            
            #line 203 "..\..\MainWindow.xaml"
            this.b_AboutUs.Click += new System.Windows.RoutedEventHandler(this.b_AboutUs_Click);
            
            #line default
            #line hidden
            return;
            case 9:
            this.elps_ModuleFound = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 10:
            this.elps_ModuleNotFound = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 11:
            this.elps_OK = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 12:
            this.elps_Warning = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 13:
            this.label2 = ((System.Windows.Controls.Label)(target));
            return;
            case 14:
            this.label3 = ((System.Windows.Controls.Label)(target));
            return;
            case 15:
            this.label4 = ((System.Windows.Controls.Label)(target));
            return;
            case 16:
            this.label5 = ((System.Windows.Controls.Label)(target));
            return;
            case 17:
            this.label134 = ((System.Windows.Controls.Label)(target));
            return;
            case 18:
            this.image3 = ((System.Windows.Controls.Image)(target));
            return;
            case 19:
            this.gb_InterruptFlagsChannelMonitor = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 20:
            this.gb_Alarms = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 21:
            this.label87_Copy = ((System.Windows.Controls.Label)(target));
            return;
            case 22:
            this.label86_Copy = ((System.Windows.Controls.Label)(target));
            return;
            case 23:
            this.elps_rxpwrHA0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 24:
            this.elps_rxpwrHA1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 25:
            this.elps_rxpwrHA2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 26:
            this.elps_rxpwrHA3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 27:
            this.elps_rxpwrHA4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 28:
            this.elps_rxpwrHA5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 29:
            this.elps_rxpwrHA6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 30:
            this.elps_rxpwrHA7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 31:
            this.elps_rxpwrLA0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 32:
            this.elps_rxpwrLA1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 33:
            this.elps_rxpwrLA2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 34:
            this.elps_rxpwrLA3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 35:
            this.elps_rxpwrLA4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 36:
            this.elps_rxpwrLA5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 37:
            this.elps_rxpwrLA6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 38:
            this.elps_rxpwrLA7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 39:
            this.label87_Copy1 = ((System.Windows.Controls.Label)(target));
            return;
            case 40:
            this.label87_Copy3 = ((System.Windows.Controls.Label)(target));
            return;
            case 41:
            this.label87_Copy4 = ((System.Windows.Controls.Label)(target));
            return;
            case 42:
            this.label87_Copy5 = ((System.Windows.Controls.Label)(target));
            return;
            case 43:
            this.label86_Copy1 = ((System.Windows.Controls.Label)(target));
            return;
            case 44:
            this.elps_txBHA0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 45:
            this.elps_txBHA1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 46:
            this.elps_txBHA2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 47:
            this.elps_txBHA3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 48:
            this.elps_txBHA4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 49:
            this.elps_txBHA5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 50:
            this.elps_txBHA6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 51:
            this.elps_txBHA7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 52:
            this.elps_txBLA0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 53:
            this.elps_txBLA1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 54:
            this.elps_txBLA2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 55:
            this.elps_txBLA3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 56:
            this.elps_txBLA4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 57:
            this.elps_txBLA5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 58:
            this.elps_txBLA6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 59:
            this.elps_txBLA7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 60:
            this.label87_Copy6 = ((System.Windows.Controls.Label)(target));
            return;
            case 61:
            this.label87_Copy7 = ((System.Windows.Controls.Label)(target));
            return;
            case 62:
            this.label86_Copy2 = ((System.Windows.Controls.Label)(target));
            return;
            case 63:
            this.elps_txpwrHA0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 64:
            this.elps_txpwrHA1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 65:
            this.elps_txpwrHA2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 66:
            this.elps_txpwrHA3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 67:
            this.elps_txpwrHA4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 68:
            this.elps_txpwrHA5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 69:
            this.elps_txpwrHA6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 70:
            this.elps_txpwrHA7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 71:
            this.elps_txpwrLA0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 72:
            this.elps_txpwrLA1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 73:
            this.elps_txpwrLA2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 74:
            this.elps_txpwrLA3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 75:
            this.elps_txpwrLA4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 76:
            this.elps_txpwrLA5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 77:
            this.elps_txpwrLA6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 78:
            this.elps_txpwrLA7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 79:
            this.label87_Copy8 = ((System.Windows.Controls.Label)(target));
            return;
            case 80:
            this.elps_tempHA = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 81:
            this.elps_vccHA = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 82:
            this.label87_Copy74 = ((System.Windows.Controls.Label)(target));
            return;
            case 83:
            this.label86_Copy20 = ((System.Windows.Controls.Label)(target));
            return;
            case 84:
            this.elps_tempLA = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 85:
            this.elps_vccLA = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 86:
            this.label87_Copy75 = ((System.Windows.Controls.Label)(target));
            return;
            case 87:
            this.elps_AUX_HA1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 88:
            this.elps_AUX_LA1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 89:
            this.label87_Copy76 = ((System.Windows.Controls.Label)(target));
            return;
            case 90:
            this.label86_Copy21 = ((System.Windows.Controls.Label)(target));
            return;
            case 91:
            this.label87_Copy77 = ((System.Windows.Controls.Label)(target));
            return;
            case 92:
            this.elps_AUX_HA2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 93:
            this.elps_AUX_LA2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 94:
            this.label87_Copy78 = ((System.Windows.Controls.Label)(target));
            return;
            case 95:
            this.elps_AUX_HA3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 96:
            this.elps_AUX_LA3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 97:
            this.label87_Copy96 = ((System.Windows.Controls.Label)(target));
            return;
            case 98:
            this.elps_vendorHA = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 99:
            this.elps_vendorLA = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 100:
            this.gb_Alarms_Copy = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 101:
            this.label87_Copy10 = ((System.Windows.Controls.Label)(target));
            return;
            case 102:
            this.label86_Copy4 = ((System.Windows.Controls.Label)(target));
            return;
            case 103:
            this.elps_rxpwrHW0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 104:
            this.elps_rxpwrHW1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 105:
            this.elps_rxpwrHW2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 106:
            this.elps_rxpwrHW3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 107:
            this.elps_rxpwrHW4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 108:
            this.elps_rxpwrHW5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 109:
            this.elps_rxpwrHW6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 110:
            this.elps_rxpwrHW7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 111:
            this.elps_rxpwrLW0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 112:
            this.elps_rxpwrLW1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 113:
            this.elps_rxpwrLW2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 114:
            this.elps_rxpwrLW3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 115:
            this.elps_rxpwrLW4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 116:
            this.elps_rxpwrLW5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 117:
            this.elps_rxpwrLW6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 118:
            this.elps_rxpwrLW7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 119:
            this.VCC = ((System.Windows.Controls.Label)(target));
            return;
            case 120:
            this.label87_Copy11 = ((System.Windows.Controls.Label)(target));
            return;
            case 121:
            this.label87_Copy14 = ((System.Windows.Controls.Label)(target));
            return;
            case 122:
            this.label87_Copy15 = ((System.Windows.Controls.Label)(target));
            return;
            case 123:
            this.label86_Copy5 = ((System.Windows.Controls.Label)(target));
            return;
            case 124:
            this.elps_txBHW0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 125:
            this.elps_txBHW1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 126:
            this.elps_txBHW2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 127:
            this.elps_txBHW3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 128:
            this.elps_txBHW4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 129:
            this.elps_txBHW5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 130:
            this.elps_txBHW6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 131:
            this.elps_txBHW7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 132:
            this.elps_txBLW0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 133:
            this.elps_txBLW1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 134:
            this.elps_txBLW2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 135:
            this.elps_txBLW3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 136:
            this.elps_txBLW4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 137:
            this.elps_txBLW5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 138:
            this.elps_txBLW6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 139:
            this.elps_txBLW7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 140:
            this.label87_Copy16 = ((System.Windows.Controls.Label)(target));
            return;
            case 141:
            this.label87_Copy17 = ((System.Windows.Controls.Label)(target));
            return;
            case 142:
            this.label86_Copy6 = ((System.Windows.Controls.Label)(target));
            return;
            case 143:
            this.elps_txpwrHW0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 144:
            this.elps_txpwrHW1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 145:
            this.elps_txpwrHW2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 146:
            this.elps_txpwrHW3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 147:
            this.elps_txpwrHW4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 148:
            this.elps_txpwrHW5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 149:
            this.elps_txpwrHW6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 150:
            this.elps_txpwrHW7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 151:
            this.elps_txpwrLW0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 152:
            this.elps_txpwrLW1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 153:
            this.elps_txpwrLW2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 154:
            this.elps_txpwrLW3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 155:
            this.elps_txpwrLW4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 156:
            this.elps_txpwrLW5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 157:
            this.elps_txpwrLW6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 158:
            this.elps_txpwrLW7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 159:
            this.label87_Copy18 = ((System.Windows.Controls.Label)(target));
            return;
            case 160:
            this.elps_tempHW = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 161:
            this.elps_vccHW = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 162:
            this.elps_vccLW = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 163:
            this.label87_Copy19 = ((System.Windows.Controls.Label)(target));
            return;
            case 164:
            this.label86_Copy7 = ((System.Windows.Controls.Label)(target));
            return;
            case 165:
            this.elps_tempLW = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 166:
            this.AUX = ((System.Windows.Controls.Label)(target));
            return;
            case 167:
            this.elps_AUX_HW1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 168:
            this.elps_AUX_LW1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 169:
            this.label87_Copy86 = ((System.Windows.Controls.Label)(target));
            return;
            case 170:
            this.label86_Copy25 = ((System.Windows.Controls.Label)(target));
            return;
            case 171:
            this.hightcopy = ((System.Windows.Controls.Label)(target));
            return;
            case 172:
            this.lowcopy = ((System.Windows.Controls.Label)(target));
            return;
            case 173:
            this.AUX_Copy = ((System.Windows.Controls.Label)(target));
            return;
            case 174:
            this.elps_AUX_HW2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 175:
            this.elps_AUX_LW2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 176:
            this.AUX_Copy1 = ((System.Windows.Controls.Label)(target));
            return;
            case 177:
            this.elps_AUX_HW3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 178:
            this.elps_AUX_LW3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 179:
            this.VCC1_Copy = ((System.Windows.Controls.Label)(target));
            return;
            case 180:
            this.elps_vendorHW = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 181:
            this.elps_vendorLW = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 182:
            this.elps_rxLOS0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 183:
            this.elps_rxLOS1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 184:
            this.elps_rxLOS2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 185:
            this.elps_rxLOS3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 186:
            this.elps_rxLOS4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 187:
            this.elps_rxLOS5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 188:
            this.elps_rxLOS6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 189:
            this.elps_rxLOS7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 190:
            this.elps_txLOS0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 191:
            this.elps_txLOS1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 192:
            this.elps_txLOS2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 193:
            this.elps_txLOS3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 194:
            this.elps_txLOS4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 195:
            this.elps_txLOS5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 196:
            this.elps_txLOS6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 197:
            this.elps_txLOS7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 198:
            this.elps_rxLOL0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 199:
            this.elps_rxLOL1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 200:
            this.elps_rxLOL2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 201:
            this.elps_rxLOL3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 202:
            this.elps_rxLOL4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 203:
            this.elps_rxLOL5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 204:
            this.elps_rxLOL6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 205:
            this.elps_rxLOL7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 206:
            this.elps_txLOL0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 207:
            this.elps_txLOL1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 208:
            this.elps_txLOL2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 209:
            this.elps_txLOL3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 210:
            this.elps_txLOL4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 211:
            this.elps_txLOL5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 212:
            this.elps_txLOL6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 213:
            this.elps_txLOL7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 214:
            this.elps_txFault0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 215:
            this.elps_txFault1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 216:
            this.elps_txFault2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 217:
            this.elps_txFault3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 218:
            this.elps_txFault4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 219:
            this.elps_txFault5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 220:
            this.elps_txFault6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 221:
            this.elps_txFault7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 222:
            this.elps_sttch0 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 223:
            this.elps_sttch1 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 224:
            this.elps_sttch2 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 225:
            this.elps_sttch3 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 226:
            this.elps_sttch4 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 227:
            this.elps_sttch5 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 228:
            this.elps_sttch6 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 229:
            this.elps_sttch7 = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 230:
            this.groupBox5 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 231:
            this.label87_Copy87 = ((System.Windows.Controls.Label)(target));
            return;
            case 232:
            this.label87_Copy88 = ((System.Windows.Controls.Label)(target));
            return;
            case 233:
            this.label87_Copy89 = ((System.Windows.Controls.Label)(target));
            return;
            case 234:
            this.txt_rxpwr0 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 235:
            this.txt_txpwr0 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 236:
            this.txt_rxpwr1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 237:
            this.txt_txB1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 238:
            this.txt_txpwr1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 239:
            this.txt_rxpwr2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 240:
            this.txt_txB2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 241:
            this.txt_txpwr2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 242:
            this.txt_rxpwr3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 243:
            this.txt_txB3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 244:
            this.txt_txpwr3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 245:
            this.txt_rxpwr4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 246:
            this.txt_txB4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 247:
            this.txt_txpwr4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 248:
            this.txt_rxpwr5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 249:
            this.txt_txB5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 250:
            this.txt_txpwr5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 251:
            this.txt_rxpwr6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 252:
            this.txt_txB6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 253:
            this.txt_txpwr6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 254:
            this.txt_rxpwr7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 255:
            this.txt_txB7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 256:
            this.txt_txpwr7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 257:
            this.txt_txB0 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 258:
            this.txt_temp = ((System.Windows.Controls.TextBox)(target));
            return;
            case 259:
            this.txt_supply3_3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 260:
            this.label87_Copy90 = ((System.Windows.Controls.Label)(target));
            return;
            case 261:
            this.label87_Copy91 = ((System.Windows.Controls.Label)(target));
            return;
            case 262:
            this.label87_Copy94 = ((System.Windows.Controls.Label)(target));
            return;
            case 263:
            this.txt_TECsupplyCurr1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 264:
            this.label87_Copy95 = ((System.Windows.Controls.Label)(target));
            return;
            case 265:
            this.txt_TECsupplyCurr2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 266:
            this.label87_Copy97 = ((System.Windows.Controls.Label)(target));
            return;
            case 267:
            this.txt_LaserTemp = ((System.Windows.Controls.TextBox)(target));
            return;
            case 268:
            this.val_VCC = ((System.Windows.Controls.TextBox)(target));
            return;
            case 269:
            this.val_VCC_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 270:
            this.val_VCC_RX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 271:
            this.val_VCC_1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 272:
            this.elps_initCompl = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 273:
            this.label87_Copy98 = ((System.Windows.Controls.Label)(target));
            return;
            case 274:
            this.txt_vcc2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 275:
            this.label87_Copy100 = ((System.Windows.Controls.Label)(target));
            return;
            case 276:
            this.label87_Copy101 = ((System.Windows.Controls.Label)(target));
            return;
            case 277:
            this.label87_Copy102 = ((System.Windows.Controls.Label)(target));
            return;
            case 278:
            this.label87_Copy103 = ((System.Windows.Controls.Label)(target));
            return;
            case 279:
            this.txt_vcc3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 280:
            this.txt_vcctx1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 281:
            this.txt_vccrx1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 282:
            this.txt_current2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 283:
            this.label87_Copy104 = ((System.Windows.Controls.Label)(target));
            return;
            case 284:
            this.label87_Copy105 = ((System.Windows.Controls.Label)(target));
            return;
            case 285:
            this.label87_Copy106 = ((System.Windows.Controls.Label)(target));
            return;
            case 286:
            this.label87_Copy107 = ((System.Windows.Controls.Label)(target));
            return;
            case 287:
            this.txt_current3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 288:
            this.txt_currenttx1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 289:
            this.txt_currentrx1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 290:
            this.chk_sttchn = ((System.Windows.Controls.CheckBox)(target));
            
            #line 989 "..\..\MainWindow.xaml"
            this.chk_sttchn.Click += new System.Windows.RoutedEventHandler(this.chk_sttchn_Click);
            
            #line default
            #line hidden
            return;
            case 291:
            this.gb_InterruptFlagsChannelMonitor_Copy1 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 292:
            this.gb_Alarms3 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 293:
            this.label87_Copy109 = ((System.Windows.Controls.Label)(target));
            return;
            case 294:
            this.label86_Copy26 = ((System.Windows.Controls.Label)(target));
            return;
            case 295:
            this.label87_Copy110 = ((System.Windows.Controls.Label)(target));
            return;
            case 296:
            this.label87_Copy112 = ((System.Windows.Controls.Label)(target));
            return;
            case 297:
            this.label87_Copy113 = ((System.Windows.Controls.Label)(target));
            return;
            case 298:
            this.label87_Copy114 = ((System.Windows.Controls.Label)(target));
            return;
            case 299:
            this.label86_Copy27 = ((System.Windows.Controls.Label)(target));
            return;
            case 300:
            this.label87_Copy115 = ((System.Windows.Controls.Label)(target));
            return;
            case 301:
            this.label87_Copy116 = ((System.Windows.Controls.Label)(target));
            return;
            case 302:
            this.label86_Copy28 = ((System.Windows.Controls.Label)(target));
            return;
            case 303:
            this.label87_Copy117 = ((System.Windows.Controls.Label)(target));
            return;
            case 304:
            this.label87_Copy118 = ((System.Windows.Controls.Label)(target));
            return;
            case 305:
            this.label86_Copy29 = ((System.Windows.Controls.Label)(target));
            return;
            case 306:
            this.chk_rxpwrHA0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1049 "..\..\MainWindow.xaml"
            this.chk_rxpwrHA0.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHA0_Click);
            
            #line default
            #line hidden
            return;
            case 307:
            this.chk_rxpwrHA1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1050 "..\..\MainWindow.xaml"
            this.chk_rxpwrHA1.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHA1_Click);
            
            #line default
            #line hidden
            return;
            case 308:
            this.chk_rxpwrHA2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1051 "..\..\MainWindow.xaml"
            this.chk_rxpwrHA2.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHA2_Click);
            
            #line default
            #line hidden
            return;
            case 309:
            this.chk_rxpwrHA3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1052 "..\..\MainWindow.xaml"
            this.chk_rxpwrHA3.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHA3_Click);
            
            #line default
            #line hidden
            return;
            case 310:
            this.chk_rxpwrHA4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1053 "..\..\MainWindow.xaml"
            this.chk_rxpwrHA4.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHA4_Click);
            
            #line default
            #line hidden
            return;
            case 311:
            this.chk_rxpwrHA5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1054 "..\..\MainWindow.xaml"
            this.chk_rxpwrHA5.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHA5_Click);
            
            #line default
            #line hidden
            return;
            case 312:
            this.chk_rxpwrHA6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1055 "..\..\MainWindow.xaml"
            this.chk_rxpwrHA6.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHA6_Click);
            
            #line default
            #line hidden
            return;
            case 313:
            this.chk_rxpwrHA7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1056 "..\..\MainWindow.xaml"
            this.chk_rxpwrHA7.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHA7_Click);
            
            #line default
            #line hidden
            return;
            case 314:
            this.chk_rxpwrLA0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1057 "..\..\MainWindow.xaml"
            this.chk_rxpwrLA0.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLA0_Click);
            
            #line default
            #line hidden
            return;
            case 315:
            this.chk_rxpwrLA1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1058 "..\..\MainWindow.xaml"
            this.chk_rxpwrLA1.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLA1_Click);
            
            #line default
            #line hidden
            return;
            case 316:
            this.chk_rxpwrLA2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1059 "..\..\MainWindow.xaml"
            this.chk_rxpwrLA2.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLA2_Click);
            
            #line default
            #line hidden
            return;
            case 317:
            this.chk_rxpwrLA3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1060 "..\..\MainWindow.xaml"
            this.chk_rxpwrLA3.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLA3_Click);
            
            #line default
            #line hidden
            return;
            case 318:
            this.chk_rxpwrLA4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1061 "..\..\MainWindow.xaml"
            this.chk_rxpwrLA4.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLA4_Click);
            
            #line default
            #line hidden
            return;
            case 319:
            this.chk_rxpwrLA5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1062 "..\..\MainWindow.xaml"
            this.chk_rxpwrLA5.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLA5_Click);
            
            #line default
            #line hidden
            return;
            case 320:
            this.chk_rxpwrLA6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1063 "..\..\MainWindow.xaml"
            this.chk_rxpwrLA6.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLA6_Click);
            
            #line default
            #line hidden
            return;
            case 321:
            this.chk_rxpwrLA7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1064 "..\..\MainWindow.xaml"
            this.chk_rxpwrLA7.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLA7_Click);
            
            #line default
            #line hidden
            return;
            case 322:
            this.chk_txBHA0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1065 "..\..\MainWindow.xaml"
            this.chk_txBHA0.Click += new System.Windows.RoutedEventHandler(this.chk_txBHA0_Click);
            
            #line default
            #line hidden
            return;
            case 323:
            this.chk_txBHA1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1066 "..\..\MainWindow.xaml"
            this.chk_txBHA1.Click += new System.Windows.RoutedEventHandler(this.chk_txBHA1_Click);
            
            #line default
            #line hidden
            return;
            case 324:
            this.chk_txBHA2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1067 "..\..\MainWindow.xaml"
            this.chk_txBHA2.Click += new System.Windows.RoutedEventHandler(this.chk_txBHA2_Click);
            
            #line default
            #line hidden
            return;
            case 325:
            this.chk_txBHA3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1068 "..\..\MainWindow.xaml"
            this.chk_txBHA3.Click += new System.Windows.RoutedEventHandler(this.chk_txBHA3_Click);
            
            #line default
            #line hidden
            return;
            case 326:
            this.chk_txBHA4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1069 "..\..\MainWindow.xaml"
            this.chk_txBHA4.Click += new System.Windows.RoutedEventHandler(this.chk_txBHA4_Click);
            
            #line default
            #line hidden
            return;
            case 327:
            this.chk_txBHA5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1070 "..\..\MainWindow.xaml"
            this.chk_txBHA5.Click += new System.Windows.RoutedEventHandler(this.chk_txBHA5_Click);
            
            #line default
            #line hidden
            return;
            case 328:
            this.chk_txBHA6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1071 "..\..\MainWindow.xaml"
            this.chk_txBHA6.Click += new System.Windows.RoutedEventHandler(this.chk_txBHA6_Click);
            
            #line default
            #line hidden
            return;
            case 329:
            this.chk_txBHA7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1072 "..\..\MainWindow.xaml"
            this.chk_txBHA7.Click += new System.Windows.RoutedEventHandler(this.chk_txBHA7_Click);
            
            #line default
            #line hidden
            return;
            case 330:
            this.chk_txBLA0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1073 "..\..\MainWindow.xaml"
            this.chk_txBLA0.Click += new System.Windows.RoutedEventHandler(this.chk_txBLA0_Click);
            
            #line default
            #line hidden
            return;
            case 331:
            this.chk_txBLA1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1074 "..\..\MainWindow.xaml"
            this.chk_txBLA1.Click += new System.Windows.RoutedEventHandler(this.chk_txBLA1_Click);
            
            #line default
            #line hidden
            return;
            case 332:
            this.chk_txBLA2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1075 "..\..\MainWindow.xaml"
            this.chk_txBLA2.Click += new System.Windows.RoutedEventHandler(this.chk_txBLA2_Click);
            
            #line default
            #line hidden
            return;
            case 333:
            this.chk_txBLA3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1076 "..\..\MainWindow.xaml"
            this.chk_txBLA3.Click += new System.Windows.RoutedEventHandler(this.chk_txBLA3_Click);
            
            #line default
            #line hidden
            return;
            case 334:
            this.chk_txBLA4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1077 "..\..\MainWindow.xaml"
            this.chk_txBLA4.Click += new System.Windows.RoutedEventHandler(this.chk_txBLA4_Click);
            
            #line default
            #line hidden
            return;
            case 335:
            this.chk_txBLA5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1078 "..\..\MainWindow.xaml"
            this.chk_txBLA5.Click += new System.Windows.RoutedEventHandler(this.chk_txBLA5_Click);
            
            #line default
            #line hidden
            return;
            case 336:
            this.chk_txBLA6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1079 "..\..\MainWindow.xaml"
            this.chk_txBLA6.Click += new System.Windows.RoutedEventHandler(this.chk_txBLA6_Click);
            
            #line default
            #line hidden
            return;
            case 337:
            this.chk_txBLA7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1080 "..\..\MainWindow.xaml"
            this.chk_txBLA7.Click += new System.Windows.RoutedEventHandler(this.chk_txBLA7_Click);
            
            #line default
            #line hidden
            return;
            case 338:
            this.chk_txpwrHA0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1081 "..\..\MainWindow.xaml"
            this.chk_txpwrHA0.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHA0_Click);
            
            #line default
            #line hidden
            return;
            case 339:
            this.chk_txpwrHA1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1082 "..\..\MainWindow.xaml"
            this.chk_txpwrHA1.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHA1_Click);
            
            #line default
            #line hidden
            return;
            case 340:
            this.chk_txpwrHA2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1083 "..\..\MainWindow.xaml"
            this.chk_txpwrHA2.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHA2_Click);
            
            #line default
            #line hidden
            return;
            case 341:
            this.chk_txpwrHA3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1084 "..\..\MainWindow.xaml"
            this.chk_txpwrHA3.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHA3_Click);
            
            #line default
            #line hidden
            return;
            case 342:
            this.chk_txpwrHA4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1085 "..\..\MainWindow.xaml"
            this.chk_txpwrHA4.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHA4_Click);
            
            #line default
            #line hidden
            return;
            case 343:
            this.chk_txpwrHA5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1086 "..\..\MainWindow.xaml"
            this.chk_txpwrHA5.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHA5_Click);
            
            #line default
            #line hidden
            return;
            case 344:
            this.chk_txpwrHA6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1087 "..\..\MainWindow.xaml"
            this.chk_txpwrHA6.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHA6_Click);
            
            #line default
            #line hidden
            return;
            case 345:
            this.chk_txpwrHA7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1088 "..\..\MainWindow.xaml"
            this.chk_txpwrHA7.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHA7_Click);
            
            #line default
            #line hidden
            return;
            case 346:
            this.chk_txpwrLA0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1089 "..\..\MainWindow.xaml"
            this.chk_txpwrLA0.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLA0_Click);
            
            #line default
            #line hidden
            return;
            case 347:
            this.chk_txpwrLA1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1090 "..\..\MainWindow.xaml"
            this.chk_txpwrLA1.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLA1_Click);
            
            #line default
            #line hidden
            return;
            case 348:
            this.chk_txpwrLA2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1091 "..\..\MainWindow.xaml"
            this.chk_txpwrLA2.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLA2_Click);
            
            #line default
            #line hidden
            return;
            case 349:
            this.chk_txpwrLA3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1092 "..\..\MainWindow.xaml"
            this.chk_txpwrLA3.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLA3_Click);
            
            #line default
            #line hidden
            return;
            case 350:
            this.chk_txpwrLA4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1093 "..\..\MainWindow.xaml"
            this.chk_txpwrLA4.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLA4_Click);
            
            #line default
            #line hidden
            return;
            case 351:
            this.chk_txpwrLA5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1094 "..\..\MainWindow.xaml"
            this.chk_txpwrLA5.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLA5_Click);
            
            #line default
            #line hidden
            return;
            case 352:
            this.chk_txpwrLA6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1095 "..\..\MainWindow.xaml"
            this.chk_txpwrLA6.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLA6_Click);
            
            #line default
            #line hidden
            return;
            case 353:
            this.chk_txpwrLA7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1096 "..\..\MainWindow.xaml"
            this.chk_txpwrLA7.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLA7_Click);
            
            #line default
            #line hidden
            return;
            case 354:
            this.chk_tempHA = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1097 "..\..\MainWindow.xaml"
            this.chk_tempHA.Click += new System.Windows.RoutedEventHandler(this.chk_tempHA_Click);
            
            #line default
            #line hidden
            return;
            case 355:
            this.chk_vccHA = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1098 "..\..\MainWindow.xaml"
            this.chk_vccHA.Click += new System.Windows.RoutedEventHandler(this.chk_vccHA_Click);
            
            #line default
            #line hidden
            return;
            case 356:
            this.chk_tempLA = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1099 "..\..\MainWindow.xaml"
            this.chk_tempLA.Click += new System.Windows.RoutedEventHandler(this.chk_tempLA_Click);
            
            #line default
            #line hidden
            return;
            case 357:
            this.chk_vccLA = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1100 "..\..\MainWindow.xaml"
            this.chk_vccLA.Click += new System.Windows.RoutedEventHandler(this.chk_vccLA_Click);
            
            #line default
            #line hidden
            return;
            case 358:
            this.label87_Copy108 = ((System.Windows.Controls.Label)(target));
            return;
            case 359:
            this.chk_auxHA = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1102 "..\..\MainWindow.xaml"
            this.chk_auxHA.Click += new System.Windows.RoutedEventHandler(this.chk_auxHA_Click);
            
            #line default
            #line hidden
            return;
            case 360:
            this.chk_auxLA = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1103 "..\..\MainWindow.xaml"
            this.chk_auxLA.Click += new System.Windows.RoutedEventHandler(this.chk_auxLA_Click);
            
            #line default
            #line hidden
            return;
            case 361:
            this.label87_Copy111 = ((System.Windows.Controls.Label)(target));
            return;
            case 362:
            this.chk_auxHA2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1105 "..\..\MainWindow.xaml"
            this.chk_auxHA2.Click += new System.Windows.RoutedEventHandler(this.chk_auxHA2_Click);
            
            #line default
            #line hidden
            return;
            case 363:
            this.chk_auxLA2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1106 "..\..\MainWindow.xaml"
            this.chk_auxLA2.Click += new System.Windows.RoutedEventHandler(this.chk_auxLA2_Click);
            
            #line default
            #line hidden
            return;
            case 364:
            this.label87_Copy122 = ((System.Windows.Controls.Label)(target));
            return;
            case 365:
            this.chk_auxHA3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1108 "..\..\MainWindow.xaml"
            this.chk_auxHA3.Click += new System.Windows.RoutedEventHandler(this.chk_auxHA3_Click);
            
            #line default
            #line hidden
            return;
            case 366:
            this.chk_auxLA3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1109 "..\..\MainWindow.xaml"
            this.chk_auxLA3.Click += new System.Windows.RoutedEventHandler(this.chk_auxLA3_Click);
            
            #line default
            #line hidden
            return;
            case 367:
            this.label87_Copy119 = ((System.Windows.Controls.Label)(target));
            return;
            case 368:
            this.chk_VDHA = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1111 "..\..\MainWindow.xaml"
            this.chk_VDHA.Click += new System.Windows.RoutedEventHandler(this.chk_VDHA_Click);
            
            #line default
            #line hidden
            return;
            case 369:
            this.chk_VDLA = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1112 "..\..\MainWindow.xaml"
            this.chk_VDLA.Click += new System.Windows.RoutedEventHandler(this.chk_VDLA_Click);
            
            #line default
            #line hidden
            return;
            case 370:
            this.gb_Alarms_Copy3 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 371:
            this.label87_Copy120 = ((System.Windows.Controls.Label)(target));
            return;
            case 372:
            this.label86_Copy30 = ((System.Windows.Controls.Label)(target));
            return;
            case 373:
            this.label87_Copy121 = ((System.Windows.Controls.Label)(target));
            return;
            case 374:
            this.label87_Copy123 = ((System.Windows.Controls.Label)(target));
            return;
            case 375:
            this.label87_Copy124 = ((System.Windows.Controls.Label)(target));
            return;
            case 376:
            this.label86_Copy31 = ((System.Windows.Controls.Label)(target));
            return;
            case 377:
            this.label87_Copy125 = ((System.Windows.Controls.Label)(target));
            return;
            case 378:
            this.label87_Copy126 = ((System.Windows.Controls.Label)(target));
            return;
            case 379:
            this.label86_Copy32 = ((System.Windows.Controls.Label)(target));
            return;
            case 380:
            this.label87_Copy127 = ((System.Windows.Controls.Label)(target));
            return;
            case 381:
            this.label87_Copy128 = ((System.Windows.Controls.Label)(target));
            return;
            case 382:
            this.label86_Copy33 = ((System.Windows.Controls.Label)(target));
            return;
            case 383:
            this.chk_tempHW = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1226 "..\..\MainWindow.xaml"
            this.chk_tempHW.Click += new System.Windows.RoutedEventHandler(this.chk_tempHW_Click);
            
            #line default
            #line hidden
            return;
            case 384:
            this.chk_tempLW = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1227 "..\..\MainWindow.xaml"
            this.chk_tempLW.Click += new System.Windows.RoutedEventHandler(this.chk_tempLW_Click);
            
            #line default
            #line hidden
            return;
            case 385:
            this.chk_rxpwrHW0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1228 "..\..\MainWindow.xaml"
            this.chk_rxpwrHW0.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHW0_Click);
            
            #line default
            #line hidden
            return;
            case 386:
            this.chk_rxpwrHW1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1229 "..\..\MainWindow.xaml"
            this.chk_rxpwrHW1.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHW1_Click);
            
            #line default
            #line hidden
            return;
            case 387:
            this.chk_rxpwrHW2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1230 "..\..\MainWindow.xaml"
            this.chk_rxpwrHW2.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHW2_Click);
            
            #line default
            #line hidden
            return;
            case 388:
            this.chk_rxpwrHW3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1231 "..\..\MainWindow.xaml"
            this.chk_rxpwrHW3.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHW3_Click);
            
            #line default
            #line hidden
            return;
            case 389:
            this.chk_rxpwrHW4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1232 "..\..\MainWindow.xaml"
            this.chk_rxpwrHW4.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHW4_Click);
            
            #line default
            #line hidden
            return;
            case 390:
            this.chk_rxpwrHW5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1233 "..\..\MainWindow.xaml"
            this.chk_rxpwrHW5.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHW5_Click);
            
            #line default
            #line hidden
            return;
            case 391:
            this.chk_rxpwrHW6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1234 "..\..\MainWindow.xaml"
            this.chk_rxpwrHW6.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHW6_Click);
            
            #line default
            #line hidden
            return;
            case 392:
            this.chk_rxpwrHW7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1235 "..\..\MainWindow.xaml"
            this.chk_rxpwrHW7.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrHW7_Click);
            
            #line default
            #line hidden
            return;
            case 393:
            this.chk_rxpwrLW0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1236 "..\..\MainWindow.xaml"
            this.chk_rxpwrLW0.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLW0_Click);
            
            #line default
            #line hidden
            return;
            case 394:
            this.chk_rxpwrLW1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1237 "..\..\MainWindow.xaml"
            this.chk_rxpwrLW1.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLW1_Click);
            
            #line default
            #line hidden
            return;
            case 395:
            this.chk_rxpwrLW2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1238 "..\..\MainWindow.xaml"
            this.chk_rxpwrLW2.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLW2_Click);
            
            #line default
            #line hidden
            return;
            case 396:
            this.chk_rxpwrLW3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1239 "..\..\MainWindow.xaml"
            this.chk_rxpwrLW3.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLW3_Click);
            
            #line default
            #line hidden
            return;
            case 397:
            this.chk_rxpwrLW4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1240 "..\..\MainWindow.xaml"
            this.chk_rxpwrLW4.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLW4_Click);
            
            #line default
            #line hidden
            return;
            case 398:
            this.chk_rxpwrLW5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1241 "..\..\MainWindow.xaml"
            this.chk_rxpwrLW5.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLW5_Click);
            
            #line default
            #line hidden
            return;
            case 399:
            this.chk_rxpwrLW6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1242 "..\..\MainWindow.xaml"
            this.chk_rxpwrLW6.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLW6_Click);
            
            #line default
            #line hidden
            return;
            case 400:
            this.chk_rxpwrLW7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1243 "..\..\MainWindow.xaml"
            this.chk_rxpwrLW7.Click += new System.Windows.RoutedEventHandler(this.chk_rxpwrLW7_Click);
            
            #line default
            #line hidden
            return;
            case 401:
            this.chk_txBHW0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1244 "..\..\MainWindow.xaml"
            this.chk_txBHW0.Click += new System.Windows.RoutedEventHandler(this.chk_txBHW0_Click);
            
            #line default
            #line hidden
            return;
            case 402:
            this.chk_txBHW1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1245 "..\..\MainWindow.xaml"
            this.chk_txBHW1.Click += new System.Windows.RoutedEventHandler(this.chk_txBHW1_Click);
            
            #line default
            #line hidden
            return;
            case 403:
            this.chk_txBHW2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1246 "..\..\MainWindow.xaml"
            this.chk_txBHW2.Click += new System.Windows.RoutedEventHandler(this.chk_txBHW2_Click);
            
            #line default
            #line hidden
            return;
            case 404:
            this.chk_txBHW3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1247 "..\..\MainWindow.xaml"
            this.chk_txBHW3.Click += new System.Windows.RoutedEventHandler(this.chk_txBHW3_Click);
            
            #line default
            #line hidden
            return;
            case 405:
            this.chk_txBHW4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1248 "..\..\MainWindow.xaml"
            this.chk_txBHW4.Click += new System.Windows.RoutedEventHandler(this.chk_txBHW4_Click);
            
            #line default
            #line hidden
            return;
            case 406:
            this.chk_txBHW5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1249 "..\..\MainWindow.xaml"
            this.chk_txBHW5.Click += new System.Windows.RoutedEventHandler(this.chk_txBHW5_Click);
            
            #line default
            #line hidden
            return;
            case 407:
            this.chk_txBHW6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1250 "..\..\MainWindow.xaml"
            this.chk_txBHW6.Click += new System.Windows.RoutedEventHandler(this.chk_txBHW6_Click);
            
            #line default
            #line hidden
            return;
            case 408:
            this.chk_txBHW7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1251 "..\..\MainWindow.xaml"
            this.chk_txBHW7.Click += new System.Windows.RoutedEventHandler(this.chk_txBHW7_Click);
            
            #line default
            #line hidden
            return;
            case 409:
            this.chk_txBLW0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1252 "..\..\MainWindow.xaml"
            this.chk_txBLW0.Click += new System.Windows.RoutedEventHandler(this.chk_txBLW0_Click);
            
            #line default
            #line hidden
            return;
            case 410:
            this.chk_txBLW1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1253 "..\..\MainWindow.xaml"
            this.chk_txBLW1.Click += new System.Windows.RoutedEventHandler(this.chk_txBLW1_Click);
            
            #line default
            #line hidden
            return;
            case 411:
            this.chk_txBLW2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1254 "..\..\MainWindow.xaml"
            this.chk_txBLW2.Click += new System.Windows.RoutedEventHandler(this.chk_txBLW2_Click);
            
            #line default
            #line hidden
            return;
            case 412:
            this.chk_txBLW3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1255 "..\..\MainWindow.xaml"
            this.chk_txBLW3.Click += new System.Windows.RoutedEventHandler(this.chk_txBLW3_Click);
            
            #line default
            #line hidden
            return;
            case 413:
            this.chk_txBLW4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1256 "..\..\MainWindow.xaml"
            this.chk_txBLW4.Click += new System.Windows.RoutedEventHandler(this.chk_txBLW4_Click);
            
            #line default
            #line hidden
            return;
            case 414:
            this.chk_txBLW5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1257 "..\..\MainWindow.xaml"
            this.chk_txBLW5.Click += new System.Windows.RoutedEventHandler(this.chk_txBLW5_Click);
            
            #line default
            #line hidden
            return;
            case 415:
            this.chk_txBLW6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1258 "..\..\MainWindow.xaml"
            this.chk_txBLW6.Click += new System.Windows.RoutedEventHandler(this.chk_txBLW6_Click);
            
            #line default
            #line hidden
            return;
            case 416:
            this.chk_txBLW7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1259 "..\..\MainWindow.xaml"
            this.chk_txBLW7.Click += new System.Windows.RoutedEventHandler(this.chk_txBLW7_Click);
            
            #line default
            #line hidden
            return;
            case 417:
            this.chk_txpwrHW0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1260 "..\..\MainWindow.xaml"
            this.chk_txpwrHW0.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHW0_Click);
            
            #line default
            #line hidden
            return;
            case 418:
            this.chk_txpwrHW1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1261 "..\..\MainWindow.xaml"
            this.chk_txpwrHW1.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHW1_Click);
            
            #line default
            #line hidden
            return;
            case 419:
            this.chk_txpwrHW2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1262 "..\..\MainWindow.xaml"
            this.chk_txpwrHW2.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHW2_Click);
            
            #line default
            #line hidden
            return;
            case 420:
            this.chk_txpwrHW3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1263 "..\..\MainWindow.xaml"
            this.chk_txpwrHW3.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHW3_Click);
            
            #line default
            #line hidden
            return;
            case 421:
            this.chk_txpwrHW4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1264 "..\..\MainWindow.xaml"
            this.chk_txpwrHW4.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHW4_Click);
            
            #line default
            #line hidden
            return;
            case 422:
            this.chk_txpwrHW5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1265 "..\..\MainWindow.xaml"
            this.chk_txpwrHW5.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHW5_Click);
            
            #line default
            #line hidden
            return;
            case 423:
            this.chk_txpwrHW6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1266 "..\..\MainWindow.xaml"
            this.chk_txpwrHW6.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHW6_Click);
            
            #line default
            #line hidden
            return;
            case 424:
            this.chk_txpwrHW7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1267 "..\..\MainWindow.xaml"
            this.chk_txpwrHW7.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrHW7_Click);
            
            #line default
            #line hidden
            return;
            case 425:
            this.chk_txpwrLW0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1268 "..\..\MainWindow.xaml"
            this.chk_txpwrLW0.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLW0_Click);
            
            #line default
            #line hidden
            return;
            case 426:
            this.chk_txpwrLW1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1269 "..\..\MainWindow.xaml"
            this.chk_txpwrLW1.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLW1_Click);
            
            #line default
            #line hidden
            return;
            case 427:
            this.chk_txpwrLW2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1270 "..\..\MainWindow.xaml"
            this.chk_txpwrLW2.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLW2_Click);
            
            #line default
            #line hidden
            return;
            case 428:
            this.chk_txpwrLW3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1271 "..\..\MainWindow.xaml"
            this.chk_txpwrLW3.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLW3_Click);
            
            #line default
            #line hidden
            return;
            case 429:
            this.chk_txpwrLW4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1272 "..\..\MainWindow.xaml"
            this.chk_txpwrLW4.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLW4_Click);
            
            #line default
            #line hidden
            return;
            case 430:
            this.chk_txpwrLW5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1273 "..\..\MainWindow.xaml"
            this.chk_txpwrLW5.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLW5_Click);
            
            #line default
            #line hidden
            return;
            case 431:
            this.chk_txpwrLW6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1274 "..\..\MainWindow.xaml"
            this.chk_txpwrLW6.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLW6_Click);
            
            #line default
            #line hidden
            return;
            case 432:
            this.chk_txpwrLW7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1275 "..\..\MainWindow.xaml"
            this.chk_txpwrLW7.Click += new System.Windows.RoutedEventHandler(this.chk_txpwrLW7_Click);
            
            #line default
            #line hidden
            return;
            case 433:
            this.label87_Copy93 = ((System.Windows.Controls.Label)(target));
            return;
            case 434:
            this.chk_VccHW = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1277 "..\..\MainWindow.xaml"
            this.chk_VccHW.Click += new System.Windows.RoutedEventHandler(this.chk_VccHW_Click);
            
            #line default
            #line hidden
            return;
            case 435:
            this.chk_VccLW = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1278 "..\..\MainWindow.xaml"
            this.chk_VccLW.Click += new System.Windows.RoutedEventHandler(this.chk_VccLW_Click);
            
            #line default
            #line hidden
            return;
            case 436:
            this.label87_Copy130 = ((System.Windows.Controls.Label)(target));
            return;
            case 437:
            this.chk_auxHW = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1280 "..\..\MainWindow.xaml"
            this.chk_auxHW.Click += new System.Windows.RoutedEventHandler(this.chk_auxHW_Click);
            
            #line default
            #line hidden
            return;
            case 438:
            this.chk_auxLW = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1281 "..\..\MainWindow.xaml"
            this.chk_auxLW.Click += new System.Windows.RoutedEventHandler(this.chk_auxLW_Click);
            
            #line default
            #line hidden
            return;
            case 439:
            this.label87_Copy131 = ((System.Windows.Controls.Label)(target));
            return;
            case 440:
            this.chk_auxHW2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1283 "..\..\MainWindow.xaml"
            this.chk_auxHW2.Click += new System.Windows.RoutedEventHandler(this.chk_auxHW2_Click);
            
            #line default
            #line hidden
            return;
            case 441:
            this.chk_auxLW2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1284 "..\..\MainWindow.xaml"
            this.chk_auxLW2.Click += new System.Windows.RoutedEventHandler(this.chk_auxLW2_Click);
            
            #line default
            #line hidden
            return;
            case 442:
            this.label87_Copy132 = ((System.Windows.Controls.Label)(target));
            return;
            case 443:
            this.chk_auxHW3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1286 "..\..\MainWindow.xaml"
            this.chk_auxHW3.Click += new System.Windows.RoutedEventHandler(this.chk_auxHW3_Click);
            
            #line default
            #line hidden
            return;
            case 444:
            this.chk_auxLW3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1287 "..\..\MainWindow.xaml"
            this.chk_auxLW3.Click += new System.Windows.RoutedEventHandler(this.chk_auxLW3_Click);
            
            #line default
            #line hidden
            return;
            case 445:
            this.label87_Copy133 = ((System.Windows.Controls.Label)(target));
            return;
            case 446:
            this.chk_VDHW = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1289 "..\..\MainWindow.xaml"
            this.chk_VDHW.Click += new System.Windows.RoutedEventHandler(this.chk_VDHW_Click);
            
            #line default
            #line hidden
            return;
            case 447:
            this.chk_VDLW = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1290 "..\..\MainWindow.xaml"
            this.chk_VDLW.Click += new System.Windows.RoutedEventHandler(this.chk_VDLW_Click);
            
            #line default
            #line hidden
            return;
            case 448:
            this.chk_rxLOS0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1294 "..\..\MainWindow.xaml"
            this.chk_rxLOS0.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOS0_Click);
            
            #line default
            #line hidden
            return;
            case 449:
            this.chk_rxLOS1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1295 "..\..\MainWindow.xaml"
            this.chk_rxLOS1.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOS1_Click);
            
            #line default
            #line hidden
            return;
            case 450:
            this.chk_rxLOS2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1296 "..\..\MainWindow.xaml"
            this.chk_rxLOS2.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOS2_Click);
            
            #line default
            #line hidden
            return;
            case 451:
            this.chk_rxLOS3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1297 "..\..\MainWindow.xaml"
            this.chk_rxLOS3.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOS3_Click);
            
            #line default
            #line hidden
            return;
            case 452:
            this.chk_rxLOS4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1298 "..\..\MainWindow.xaml"
            this.chk_rxLOS4.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOS4_Click);
            
            #line default
            #line hidden
            return;
            case 453:
            this.chk_rxLOS5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1299 "..\..\MainWindow.xaml"
            this.chk_rxLOS5.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOS5_Click);
            
            #line default
            #line hidden
            return;
            case 454:
            this.chk_rxLOS6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1300 "..\..\MainWindow.xaml"
            this.chk_rxLOS6.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOS6_Click);
            
            #line default
            #line hidden
            return;
            case 455:
            this.chk_rxLOS7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1301 "..\..\MainWindow.xaml"
            this.chk_rxLOS7.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOS7_Click);
            
            #line default
            #line hidden
            return;
            case 456:
            this.chk_txLOS0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1303 "..\..\MainWindow.xaml"
            this.chk_txLOS0.Click += new System.Windows.RoutedEventHandler(this.chk_txLOS0_Click);
            
            #line default
            #line hidden
            return;
            case 457:
            this.chk_txLOS1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1304 "..\..\MainWindow.xaml"
            this.chk_txLOS1.Click += new System.Windows.RoutedEventHandler(this.chk_txLOS1_Click);
            
            #line default
            #line hidden
            return;
            case 458:
            this.chk_txLOS2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1305 "..\..\MainWindow.xaml"
            this.chk_txLOS2.Click += new System.Windows.RoutedEventHandler(this.chk_txLOS2_Click);
            
            #line default
            #line hidden
            return;
            case 459:
            this.chk_txLOS3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1306 "..\..\MainWindow.xaml"
            this.chk_txLOS3.Click += new System.Windows.RoutedEventHandler(this.chk_txLOS3_Click);
            
            #line default
            #line hidden
            return;
            case 460:
            this.chk_txLOS4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1307 "..\..\MainWindow.xaml"
            this.chk_txLOS4.Click += new System.Windows.RoutedEventHandler(this.chk_txLOS4_Click);
            
            #line default
            #line hidden
            return;
            case 461:
            this.chk_txLOS5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1308 "..\..\MainWindow.xaml"
            this.chk_txLOS5.Click += new System.Windows.RoutedEventHandler(this.chk_txLOS5_Click);
            
            #line default
            #line hidden
            return;
            case 462:
            this.chk_txLOS6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1309 "..\..\MainWindow.xaml"
            this.chk_txLOS6.Click += new System.Windows.RoutedEventHandler(this.chk_txLOS6_Click);
            
            #line default
            #line hidden
            return;
            case 463:
            this.chk_txLOS7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1310 "..\..\MainWindow.xaml"
            this.chk_txLOS7.Click += new System.Windows.RoutedEventHandler(this.chk_txLOS7_Click);
            
            #line default
            #line hidden
            return;
            case 464:
            this.chk_rxLOL0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1311 "..\..\MainWindow.xaml"
            this.chk_rxLOL0.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOL0_Click);
            
            #line default
            #line hidden
            return;
            case 465:
            this.chk_rxLOL1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1312 "..\..\MainWindow.xaml"
            this.chk_rxLOL1.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOL1_Click);
            
            #line default
            #line hidden
            return;
            case 466:
            this.chk_rxLOL2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1313 "..\..\MainWindow.xaml"
            this.chk_rxLOL2.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOL2_Click);
            
            #line default
            #line hidden
            return;
            case 467:
            this.chk_rxLOL3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1314 "..\..\MainWindow.xaml"
            this.chk_rxLOL3.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOL3_Click);
            
            #line default
            #line hidden
            return;
            case 468:
            this.chk_rxLOL4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1315 "..\..\MainWindow.xaml"
            this.chk_rxLOL4.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOL4_Click);
            
            #line default
            #line hidden
            return;
            case 469:
            this.chk_rxLOL5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1316 "..\..\MainWindow.xaml"
            this.chk_rxLOL5.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOL5_Click);
            
            #line default
            #line hidden
            return;
            case 470:
            this.chk_rxLOL6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1317 "..\..\MainWindow.xaml"
            this.chk_rxLOL6.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOL6_Click);
            
            #line default
            #line hidden
            return;
            case 471:
            this.chk_rxLOL7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1318 "..\..\MainWindow.xaml"
            this.chk_rxLOL7.Click += new System.Windows.RoutedEventHandler(this.chk_rxLOL7_Click);
            
            #line default
            #line hidden
            return;
            case 472:
            this.chk_txLOL0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1320 "..\..\MainWindow.xaml"
            this.chk_txLOL0.Click += new System.Windows.RoutedEventHandler(this.chk_txLOL0_Click);
            
            #line default
            #line hidden
            return;
            case 473:
            this.chk_txLOL1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1321 "..\..\MainWindow.xaml"
            this.chk_txLOL1.Click += new System.Windows.RoutedEventHandler(this.chk_txLOL1_Click);
            
            #line default
            #line hidden
            return;
            case 474:
            this.chk_txLOL2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1322 "..\..\MainWindow.xaml"
            this.chk_txLOL2.Click += new System.Windows.RoutedEventHandler(this.chk_txLOL2_Click);
            
            #line default
            #line hidden
            return;
            case 475:
            this.chk_txLOL3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1323 "..\..\MainWindow.xaml"
            this.chk_txLOL3.Click += new System.Windows.RoutedEventHandler(this.chk_txLOL3_Click);
            
            #line default
            #line hidden
            return;
            case 476:
            this.chk_txLOL4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1324 "..\..\MainWindow.xaml"
            this.chk_txLOL4.Click += new System.Windows.RoutedEventHandler(this.chk_txLOL4_Click);
            
            #line default
            #line hidden
            return;
            case 477:
            this.chk_txLOL5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1325 "..\..\MainWindow.xaml"
            this.chk_txLOL5.Click += new System.Windows.RoutedEventHandler(this.chk_txLOL5_Click);
            
            #line default
            #line hidden
            return;
            case 478:
            this.chk_txLOL6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1326 "..\..\MainWindow.xaml"
            this.chk_txLOL6.Click += new System.Windows.RoutedEventHandler(this.chk_txLOL6_Click);
            
            #line default
            #line hidden
            return;
            case 479:
            this.chk_txLOL7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1327 "..\..\MainWindow.xaml"
            this.chk_txLOL7.Click += new System.Windows.RoutedEventHandler(this.chk_txLOL7_Click);
            
            #line default
            #line hidden
            return;
            case 480:
            this.chk_txFault0 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1328 "..\..\MainWindow.xaml"
            this.chk_txFault0.Click += new System.Windows.RoutedEventHandler(this.chk_txFault0_Click);
            
            #line default
            #line hidden
            return;
            case 481:
            this.chk_txFault1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1329 "..\..\MainWindow.xaml"
            this.chk_txFault1.Click += new System.Windows.RoutedEventHandler(this.chk_txFault1_Click);
            
            #line default
            #line hidden
            return;
            case 482:
            this.chk_txFault2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1330 "..\..\MainWindow.xaml"
            this.chk_txFault2.Click += new System.Windows.RoutedEventHandler(this.chk_txFault2_Click);
            
            #line default
            #line hidden
            return;
            case 483:
            this.chk_txFault3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1331 "..\..\MainWindow.xaml"
            this.chk_txFault3.Click += new System.Windows.RoutedEventHandler(this.chk_txFault3_Click);
            
            #line default
            #line hidden
            return;
            case 484:
            this.chk_txFault4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1332 "..\..\MainWindow.xaml"
            this.chk_txFault4.Click += new System.Windows.RoutedEventHandler(this.chk_txFault4_Click);
            
            #line default
            #line hidden
            return;
            case 485:
            this.chk_txFault5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1333 "..\..\MainWindow.xaml"
            this.chk_txFault5.Click += new System.Windows.RoutedEventHandler(this.chk_txFault5_Click);
            
            #line default
            #line hidden
            return;
            case 486:
            this.chk_txFault6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1334 "..\..\MainWindow.xaml"
            this.chk_txFault6.Click += new System.Windows.RoutedEventHandler(this.chk_txFault6_Click);
            
            #line default
            #line hidden
            return;
            case 487:
            this.chk_txFault7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1335 "..\..\MainWindow.xaml"
            this.chk_txFault7.Click += new System.Windows.RoutedEventHandler(this.chk_txFault7_Click);
            
            #line default
            #line hidden
            return;
            case 488:
            this.chk_sttCng = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1337 "..\..\MainWindow.xaml"
            this.chk_sttCng.Click += new System.Windows.RoutedEventHandler(this.chk_sttCng_Click);
            
            #line default
            #line hidden
            return;
            case 489:
            this.chk_sttCng1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1338 "..\..\MainWindow.xaml"
            this.chk_sttCng1.Click += new System.Windows.RoutedEventHandler(this.chk_sttCng1_Click);
            
            #line default
            #line hidden
            return;
            case 490:
            this.chk_sttCng2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1339 "..\..\MainWindow.xaml"
            this.chk_sttCng2.Click += new System.Windows.RoutedEventHandler(this.chk_sttCng2_Click);
            
            #line default
            #line hidden
            return;
            case 491:
            this.chk_sttCng3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1340 "..\..\MainWindow.xaml"
            this.chk_sttCng3.Click += new System.Windows.RoutedEventHandler(this.chk_sttCng3_Click);
            
            #line default
            #line hidden
            return;
            case 492:
            this.chk_sttCng4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1341 "..\..\MainWindow.xaml"
            this.chk_sttCng4.Click += new System.Windows.RoutedEventHandler(this.chk_sttCng4_Click);
            
            #line default
            #line hidden
            return;
            case 493:
            this.chk_sttCng5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1342 "..\..\MainWindow.xaml"
            this.chk_sttCng5.Click += new System.Windows.RoutedEventHandler(this.chk_sttCng5_Click);
            
            #line default
            #line hidden
            return;
            case 494:
            this.chk_sttCng6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1343 "..\..\MainWindow.xaml"
            this.chk_sttCng6.Click += new System.Windows.RoutedEventHandler(this.chk_sttCng6_Click);
            
            #line default
            #line hidden
            return;
            case 495:
            this.chk_sttCng7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1344 "..\..\MainWindow.xaml"
            this.chk_sttCng7.Click += new System.Windows.RoutedEventHandler(this.chk_sttCng7_Click);
            
            #line default
            #line hidden
            return;
            case 496:
            this.b_RefreshInterrupt = ((System.Windows.Controls.Button)(target));
            
            #line 1347 "..\..\MainWindow.xaml"
            this.b_RefreshInterrupt.Click += new System.Windows.RoutedEventHandler(this.b_RefreshInterrupt_Click);
            
            #line default
            #line hidden
            return;
            case 497:
            this.rb1 = ((System.Windows.Controls.RadioButton)(target));
            
            #line 1349 "..\..\MainWindow.xaml"
            this.rb1.Click += new System.Windows.RoutedEventHandler(this.rb_Click);
            
            #line default
            #line hidden
            return;
            case 498:
            this.rb3 = ((System.Windows.Controls.RadioButton)(target));
            
            #line 1350 "..\..\MainWindow.xaml"
            this.rb3.Click += new System.Windows.RoutedEventHandler(this.rb_Click);
            
            #line default
            #line hidden
            return;
            case 499:
            this.rb2 = ((System.Windows.Controls.RadioButton)(target));
            
            #line 1351 "..\..\MainWindow.xaml"
            this.rb2.Click += new System.Windows.RoutedEventHandler(this.rb_Click);
            
            #line default
            #line hidden
            return;
            case 500:
            this.label127_Copy = ((System.Windows.Controls.Label)(target));
            return;
            case 501:
            this.b_refreshControls2 = ((System.Windows.Controls.Button)(target));
            
            #line 1355 "..\..\MainWindow.xaml"
            this.b_refreshControls2.Click += new System.Windows.RoutedEventHandler(this.b_refreshControls2_Click);
            
            #line default
            #line hidden
            return;
            case 502:
            this.gb_TxOutputDisable_Copy12 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 503:
            this.chk_rxsquelsh8_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1360 "..\..\MainWindow.xaml"
            this.chk_rxsquelsh8_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxsquelsh8_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 504:
            this.chk_rxsquelsh9_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1361 "..\..\MainWindow.xaml"
            this.chk_rxsquelsh9_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxsquelsh9_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 505:
            this.chk_rxsquelsh10_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1362 "..\..\MainWindow.xaml"
            this.chk_rxsquelsh10_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxsquelsh10_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 506:
            this.chk_rxsquelsh11_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1363 "..\..\MainWindow.xaml"
            this.chk_rxsquelsh11_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxsquelsh11_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 507:
            this.chk_rxsquelsh12_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1364 "..\..\MainWindow.xaml"
            this.chk_rxsquelsh12_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxsquelsh12_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 508:
            this.chk_rxsquelsh13_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1365 "..\..\MainWindow.xaml"
            this.chk_rxsquelsh13_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxsquelsh13_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 509:
            this.chk_rxsquelsh14_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1366 "..\..\MainWindow.xaml"
            this.chk_rxsquelsh14_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxsquelsh14_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 510:
            this.chk_rxsquelsh15_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1367 "..\..\MainWindow.xaml"
            this.chk_rxsquelsh15_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxsquelsh15_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 511:
            this.groupBox3_Copy = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 512:
            this.chk_rxDIS8_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1369 "..\..\MainWindow.xaml"
            this.chk_rxDIS8_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxDIS8_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 513:
            this.chk_rxDIS9_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1370 "..\..\MainWindow.xaml"
            this.chk_rxDIS9_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxDIS9_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 514:
            this.chk_rxDIS10_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1371 "..\..\MainWindow.xaml"
            this.chk_rxDIS10_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxDIS10_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 515:
            this.chk_rxDIS11_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1372 "..\..\MainWindow.xaml"
            this.chk_rxDIS11_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxDIS11_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 516:
            this.chk_rxDIS12_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1373 "..\..\MainWindow.xaml"
            this.chk_rxDIS12_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxDIS12_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 517:
            this.chk_rxDIS13_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1374 "..\..\MainWindow.xaml"
            this.chk_rxDIS13_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxDIS13_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 518:
            this.chk_rxDIS14_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1375 "..\..\MainWindow.xaml"
            this.chk_rxDIS14_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxDIS14_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 519:
            this.chk_rxDIS15_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1376 "..\..\MainWindow.xaml"
            this.chk_rxDIS15_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxDIS15_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 520:
            this.gb_RxpolarityFlip_ms6 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 521:
            this.chk_rxpolarity0_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1378 "..\..\MainWindow.xaml"
            this.chk_rxpolarity0_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxpolarity0_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 522:
            this.chk_rxpolarity1_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1379 "..\..\MainWindow.xaml"
            this.chk_rxpolarity1_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxpolarity1_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 523:
            this.chk_rxpolarity2_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1380 "..\..\MainWindow.xaml"
            this.chk_rxpolarity2_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxpolarity2_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 524:
            this.chk_rxpolarity3_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1381 "..\..\MainWindow.xaml"
            this.chk_rxpolarity3_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxpolarity3_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 525:
            this.chk_rxpolarity4_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1382 "..\..\MainWindow.xaml"
            this.chk_rxpolarity4_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxpolarity4_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 526:
            this.chk_rxpolarity5_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1383 "..\..\MainWindow.xaml"
            this.chk_rxpolarity5_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxpolarity5_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 527:
            this.chk_rxpolarity6_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1384 "..\..\MainWindow.xaml"
            this.chk_rxpolarity6_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxpolarity6_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 528:
            this.chk_rxpolarity7_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1385 "..\..\MainWindow.xaml"
            this.chk_rxpolarity7_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_rxpolarity7_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 529:
            this.gb_TxOutputDisable_Copy11 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 530:
            this.chk_Forcesqu8_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1387 "..\..\MainWindow.xaml"
            this.chk_Forcesqu8_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_Forcesqu8_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 531:
            this.chk_Forcesqu9_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1388 "..\..\MainWindow.xaml"
            this.chk_Forcesqu9_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_Forcesqu9_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 532:
            this.chk_Forcesqu10_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1389 "..\..\MainWindow.xaml"
            this.chk_Forcesqu10_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_Forcesqu10_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 533:
            this.chk_Forcesqu11_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1390 "..\..\MainWindow.xaml"
            this.chk_Forcesqu11_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_Forcesqu11_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 534:
            this.chk_Forcesqu12_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1391 "..\..\MainWindow.xaml"
            this.chk_Forcesqu12_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_Forcesqu12_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 535:
            this.chk_Forcesqu13_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1392 "..\..\MainWindow.xaml"
            this.chk_Forcesqu13_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_Forcesqu13_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 536:
            this.chk_Forcesqu14_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1393 "..\..\MainWindow.xaml"
            this.chk_Forcesqu14_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_Forcesqu14_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 537:
            this.chk_Forcesqu15_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1394 "..\..\MainWindow.xaml"
            this.chk_Forcesqu15_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_Forcesqu15_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 538:
            this.gb_TxSquelchDis = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 539:
            this.chk_txsquelsh8_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1396 "..\..\MainWindow.xaml"
            this.chk_txsquelsh8_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txsquelsh8_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 540:
            this.chk_txsquelsh9_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1397 "..\..\MainWindow.xaml"
            this.chk_txsquelsh9_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txsquelsh9_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 541:
            this.chk_txsquelsh10_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1398 "..\..\MainWindow.xaml"
            this.chk_txsquelsh10_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txsquelsh10_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 542:
            this.chk_txsquelsh11_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1399 "..\..\MainWindow.xaml"
            this.chk_txsquelsh11_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txsquelsh11_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 543:
            this.chk_txsquelsh12_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1400 "..\..\MainWindow.xaml"
            this.chk_txsquelsh12_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txsquelsh12_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 544:
            this.chk_txsquelsh13_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1401 "..\..\MainWindow.xaml"
            this.chk_txsquelsh13_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txsquelsh13_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 545:
            this.chk_txsquelsh14_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1402 "..\..\MainWindow.xaml"
            this.chk_txsquelsh14_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txsquelsh14_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 546:
            this.chk_txsquelsh15_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1403 "..\..\MainWindow.xaml"
            this.chk_txsquelsh15_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txsquelsh15_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 547:
            this.gb_TxPolarity_ms6 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 548:
            this.chk_txpolarity0_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1405 "..\..\MainWindow.xaml"
            this.chk_txpolarity0_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txpolarity0_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 549:
            this.chk_txpolarity1_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1406 "..\..\MainWindow.xaml"
            this.chk_txpolarity1_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txpolarity1_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 550:
            this.chk_txpolarity2_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1407 "..\..\MainWindow.xaml"
            this.chk_txpolarity2_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txpolarity2_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 551:
            this.chk_txpolarity3_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1408 "..\..\MainWindow.xaml"
            this.chk_txpolarity3_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txpolarity3_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 552:
            this.chk_txpolarity4_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1409 "..\..\MainWindow.xaml"
            this.chk_txpolarity4_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txpolarity4_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 553:
            this.chk_txpolarity5_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1410 "..\..\MainWindow.xaml"
            this.chk_txpolarity5_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txpolarity5_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 554:
            this.chk_txpolarity6_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1411 "..\..\MainWindow.xaml"
            this.chk_txpolarity6_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txpolarity6_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 555:
            this.chk_txpolarity7_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1412 "..\..\MainWindow.xaml"
            this.chk_txpolarity7_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txpolarity7_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 556:
            this.gb_TxOutputDisable_Copy4 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 557:
            this.Rx_amp0 = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1416 "..\..\MainWindow.xaml"
            this.Rx_amp0.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Rx_amp0_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 558:
            this.Rx_amp1 = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1423 "..\..\MainWindow.xaml"
            this.Rx_amp1.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Rx_amp1_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 559:
            this.Rx_amp2 = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1430 "..\..\MainWindow.xaml"
            this.Rx_amp2.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Rx_amp2_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 560:
            this.Rx_amp3 = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1439 "..\..\MainWindow.xaml"
            this.Rx_amp3.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Rx_amp3_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 561:
            this.Rx_amp4 = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1446 "..\..\MainWindow.xaml"
            this.Rx_amp4.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Rx_amp4_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 562:
            this.Rx_amp5 = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1453 "..\..\MainWindow.xaml"
            this.Rx_amp5.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Rx_amp5_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 563:
            this.Rx_amp6 = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1460 "..\..\MainWindow.xaml"
            this.Rx_amp6.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Rx_amp6_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 564:
            this.Rx_amp7 = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1467 "..\..\MainWindow.xaml"
            this.Rx_amp7.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Rx_amp7_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 565:
            this.gb_TxOutputDisable_Copy2 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 566:
            this.s_equ0 = ((System.Windows.Controls.Slider)(target));
            
            #line 1471 "..\..\MainWindow.xaml"
            this.s_equ0.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_equ_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1475 "..\..\MainWindow.xaml"
            this.s_equ0.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_equ_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 567:
            this.s_equ1 = ((System.Windows.Controls.Slider)(target));
            
            #line 1488 "..\..\MainWindow.xaml"
            this.s_equ1.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_equ_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1489 "..\..\MainWindow.xaml"
            this.s_equ1.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_equ_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 568:
            this.s_equ2 = ((System.Windows.Controls.Slider)(target));
            
            #line 1502 "..\..\MainWindow.xaml"
            this.s_equ2.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_equ_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1503 "..\..\MainWindow.xaml"
            this.s_equ2.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_equ_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 569:
            this.s_equ3 = ((System.Windows.Controls.Slider)(target));
            
            #line 1516 "..\..\MainWindow.xaml"
            this.s_equ3.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_equ_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1517 "..\..\MainWindow.xaml"
            this.s_equ3.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_equ_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 570:
            this.s_equ4 = ((System.Windows.Controls.Slider)(target));
            
            #line 1530 "..\..\MainWindow.xaml"
            this.s_equ4.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_equ_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1531 "..\..\MainWindow.xaml"
            this.s_equ4.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_equ_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 571:
            this.s_equ5 = ((System.Windows.Controls.Slider)(target));
            
            #line 1544 "..\..\MainWindow.xaml"
            this.s_equ5.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_equ_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1545 "..\..\MainWindow.xaml"
            this.s_equ5.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_equ_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 572:
            this.s_equ6 = ((System.Windows.Controls.Slider)(target));
            
            #line 1558 "..\..\MainWindow.xaml"
            this.s_equ6.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_equ_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1559 "..\..\MainWindow.xaml"
            this.s_equ6.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_equ_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 573:
            this.s_equ7 = ((System.Windows.Controls.Slider)(target));
            
            #line 1572 "..\..\MainWindow.xaml"
            this.s_equ7.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_equ_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1573 "..\..\MainWindow.xaml"
            this.s_equ7.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_equ_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 574:
            this.tb_eq1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 575:
            this.tb_eq2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 576:
            this.tb_eq3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 577:
            this.tb_eq4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 578:
            this.tb_eq5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 579:
            this.tb_eq6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 580:
            this.tb_eq7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 581:
            this.tb_eq8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 582:
            this.gb_TxOutputDisable_Copy5 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 583:
            this.s_pre0 = ((System.Windows.Controls.Slider)(target));
            
            #line 1640 "..\..\MainWindow.xaml"
            this.s_pre0.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_pre_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1644 "..\..\MainWindow.xaml"
            this.s_pre0.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_pre_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 584:
            this.s_pre1 = ((System.Windows.Controls.Slider)(target));
            
            #line 1657 "..\..\MainWindow.xaml"
            this.s_pre1.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_pre_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1658 "..\..\MainWindow.xaml"
            this.s_pre1.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_pre_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 585:
            this.s_pre2 = ((System.Windows.Controls.Slider)(target));
            
            #line 1671 "..\..\MainWindow.xaml"
            this.s_pre2.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_pre_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1672 "..\..\MainWindow.xaml"
            this.s_pre2.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_pre_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 586:
            this.s_pre3 = ((System.Windows.Controls.Slider)(target));
            
            #line 1685 "..\..\MainWindow.xaml"
            this.s_pre3.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_pre_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1686 "..\..\MainWindow.xaml"
            this.s_pre3.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_pre_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 587:
            this.s_pre4 = ((System.Windows.Controls.Slider)(target));
            
            #line 1699 "..\..\MainWindow.xaml"
            this.s_pre4.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_pre_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1700 "..\..\MainWindow.xaml"
            this.s_pre4.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_pre_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 588:
            this.s_pre5 = ((System.Windows.Controls.Slider)(target));
            
            #line 1713 "..\..\MainWindow.xaml"
            this.s_pre5.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_pre_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1714 "..\..\MainWindow.xaml"
            this.s_pre5.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_pre_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 589:
            this.s_pre6 = ((System.Windows.Controls.Slider)(target));
            
            #line 1727 "..\..\MainWindow.xaml"
            this.s_pre6.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_pre_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1728 "..\..\MainWindow.xaml"
            this.s_pre6.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_pre_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 590:
            this.s_pre7 = ((System.Windows.Controls.Slider)(target));
            
            #line 1741 "..\..\MainWindow.xaml"
            this.s_pre7.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.s_pre_ValueChanged);
            
            #line default
            #line hidden
            
            #line 1742 "..\..\MainWindow.xaml"
            this.s_pre7.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.s_pre_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 591:
            this.tb_pre1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 592:
            this.tb_pre2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 593:
            this.tb_pre3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 594:
            this.tb_pre4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 595:
            this.tb_pre5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 596:
            this.tb_pre6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 597:
            this.tb_pre7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 598:
            this.tb_pre8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 599:
            this.rb_appinit = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 600:
            this.rb_appall = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 601:
            
            #line 1767 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Button_Click_1);
            
            #line default
            #line hidden
            return;
            case 602:
            
            #line 1768 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Button_Click_2);
            
            #line default
            #line hidden
            return;
            case 603:
            this.l1 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1777 "..\..\MainWindow.xaml"
            this.l1.Click += new System.Windows.RoutedEventHandler(this.l1_Click);
            
            #line default
            #line hidden
            return;
            case 604:
            this.l2 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1778 "..\..\MainWindow.xaml"
            this.l2.Click += new System.Windows.RoutedEventHandler(this.l2_Click);
            
            #line default
            #line hidden
            return;
            case 605:
            this.l3 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1779 "..\..\MainWindow.xaml"
            this.l3.Click += new System.Windows.RoutedEventHandler(this.l3_Click);
            
            #line default
            #line hidden
            return;
            case 606:
            this.l4 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1780 "..\..\MainWindow.xaml"
            this.l4.Click += new System.Windows.RoutedEventHandler(this.l4_Click);
            
            #line default
            #line hidden
            return;
            case 607:
            this.l5 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1781 "..\..\MainWindow.xaml"
            this.l5.Click += new System.Windows.RoutedEventHandler(this.l5_Click);
            
            #line default
            #line hidden
            return;
            case 608:
            this.l6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1782 "..\..\MainWindow.xaml"
            this.l6.Click += new System.Windows.RoutedEventHandler(this.l6_Click);
            
            #line default
            #line hidden
            return;
            case 609:
            this.l7 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1783 "..\..\MainWindow.xaml"
            this.l7.Click += new System.Windows.RoutedEventHandler(this.l7_Click);
            
            #line default
            #line hidden
            return;
            case 610:
            this.l8 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1784 "..\..\MainWindow.xaml"
            this.l8.Click += new System.Windows.RoutedEventHandler(this.l8_Click);
            
            #line default
            #line hidden
            return;
            case 611:
            this.gb_TxOutputDisable_Copy9 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 612:
            this.chk_dataPath8_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1786 "..\..\MainWindow.xaml"
            this.chk_dataPath8_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_dataPath8_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 613:
            this.chk_dataPath9_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1787 "..\..\MainWindow.xaml"
            this.chk_dataPath9_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_dataPath9_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 614:
            this.chk_dataPath10_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1788 "..\..\MainWindow.xaml"
            this.chk_dataPath10_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_dataPath10_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 615:
            this.chk_dataPath11_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1789 "..\..\MainWindow.xaml"
            this.chk_dataPath11_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_dataPath11_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 616:
            this.chk_dataPath12_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1790 "..\..\MainWindow.xaml"
            this.chk_dataPath12_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_dataPath12_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 617:
            this.chk_dataPath13_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1791 "..\..\MainWindow.xaml"
            this.chk_dataPath13_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_dataPath13_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 618:
            this.chk_dataPath14_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1792 "..\..\MainWindow.xaml"
            this.chk_dataPath14_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_dataPath14_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 619:
            this.chk_dataPath15_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1793 "..\..\MainWindow.xaml"
            this.chk_dataPath15_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_dataPath15_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 620:
            this.gb_TxOutputDisable_ms6 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 621:
            this.chk_txDIS0_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1796 "..\..\MainWindow.xaml"
            this.chk_txDIS0_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txDIS0_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 622:
            this.chk_txDIS1_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1797 "..\..\MainWindow.xaml"
            this.chk_txDIS1_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txDIS1_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 623:
            this.chk_txDIS2_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1798 "..\..\MainWindow.xaml"
            this.chk_txDIS2_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txDIS2_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 624:
            this.chk_txDIS3_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1799 "..\..\MainWindow.xaml"
            this.chk_txDIS3_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txDIS3_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 625:
            this.chk_txDIS4_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1800 "..\..\MainWindow.xaml"
            this.chk_txDIS4_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txDIS4_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 626:
            this.chk_txDIS5_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1801 "..\..\MainWindow.xaml"
            this.chk_txDIS5_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txDIS5_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 627:
            this.chk_txDIS6_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1802 "..\..\MainWindow.xaml"
            this.chk_txDIS6_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txDIS6_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 628:
            this.chk_txDIS7_ms6 = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1803 "..\..\MainWindow.xaml"
            this.chk_txDIS7_ms6.Click += new System.Windows.RoutedEventHandler(this.chk_txDIS7_ms6_Click);
            
            #line default
            #line hidden
            return;
            case 629:
            this.b_RefreshIdentification = ((System.Windows.Controls.Button)(target));
            
            #line 1808 "..\..\MainWindow.xaml"
            this.b_RefreshIdentification.Click += new System.Windows.RoutedEventHandler(this.b_RefreshIdentification_Click_1);
            
            #line default
            #line hidden
            return;
            case 630:
            this.gb_SupportedStandards = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 631:
            this.label47 = ((System.Windows.Controls.Label)(target));
            return;
            case 632:
            this.tb_SONET = ((System.Windows.Controls.TextBox)(target));
            return;
            case 633:
            this.gb_Ethernet = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 634:
            this.label48 = ((System.Windows.Controls.Label)(target));
            return;
            case 635:
            this.tb_10GEthernet = ((System.Windows.Controls.TextBox)(target));
            return;
            case 636:
            this.label49 = ((System.Windows.Controls.Label)(target));
            return;
            case 637:
            this.tb_1GEthernet = ((System.Windows.Controls.TextBox)(target));
            return;
            case 638:
            this.gb_InfiniBand = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 639:
            this.label51 = ((System.Windows.Controls.Label)(target));
            return;
            case 640:
            this.tb_InfiniBandSpeed = ((System.Windows.Controls.TextBox)(target));
            return;
            case 641:
            this.gb_FiberChannel = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 642:
            this.label52 = ((System.Windows.Controls.Label)(target));
            return;
            case 643:
            this.tb_LInkLengthFiberChannel = ((System.Windows.Controls.TextBox)(target));
            return;
            case 644:
            this.label53 = ((System.Windows.Controls.Label)(target));
            return;
            case 645:
            this.tb_TechnologyFiberCHannel = ((System.Windows.Controls.TextBox)(target));
            return;
            case 646:
            this.label54 = ((System.Windows.Controls.Label)(target));
            return;
            case 647:
            this.tb_MediumFiberChannel = ((System.Windows.Controls.TextBox)(target));
            return;
            case 648:
            this.label55 = ((System.Windows.Controls.Label)(target));
            return;
            case 649:
            this.tb_SpeedFiberChannel = ((System.Windows.Controls.TextBox)(target));
            return;
            case 650:
            this.tb_SAS_SATA = ((System.Windows.Controls.TextBox)(target));
            return;
            case 651:
            this.label47_Copy = ((System.Windows.Controls.Label)(target));
            return;
            case 652:
            this.gb_Vendor = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 653:
            this.label56 = ((System.Windows.Controls.Label)(target));
            return;
            case 654:
            this.tb_VendorName = ((System.Windows.Controls.TextBox)(target));
            return;
            case 655:
            this.label57 = ((System.Windows.Controls.Label)(target));
            return;
            case 656:
            this.tb_VendorOUI = ((System.Windows.Controls.TextBox)(target));
            return;
            case 657:
            this.label58 = ((System.Windows.Controls.Label)(target));
            return;
            case 658:
            this.tb_VendorPartNumber = ((System.Windows.Controls.TextBox)(target));
            return;
            case 659:
            this.label59 = ((System.Windows.Controls.Label)(target));
            return;
            case 660:
            this.tb_VendorRevision = ((System.Windows.Controls.TextBox)(target));
            return;
            case 661:
            this.label60 = ((System.Windows.Controls.Label)(target));
            return;
            case 662:
            this.tb_VendorSerialNumber = ((System.Windows.Controls.TextBox)(target));
            return;
            case 663:
            this.label61 = ((System.Windows.Controls.Label)(target));
            return;
            case 664:
            this.tb_VendorDataCode = ((System.Windows.Controls.TextBox)(target));
            return;
            case 665:
            this.label62 = ((System.Windows.Controls.Label)(target));
            return;
            case 666:
            this.tb_VendorLOTCode = ((System.Windows.Controls.TextBox)(target));
            return;
            case 667:
            this.label63 = ((System.Windows.Controls.Label)(target));
            return;
            case 668:
            this.tb_VendorMisc224_255 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 669:
            this.label31 = ((System.Windows.Controls.Label)(target));
            return;
            case 670:
            this.tb_MOduleID = ((System.Windows.Controls.TextBox)(target));
            return;
            case 671:
            this.label32 = ((System.Windows.Controls.Label)(target));
            return;
            case 672:
            this.tb_POwerClass = ((System.Windows.Controls.TextBox)(target));
            return;
            case 673:
            this.label33 = ((System.Windows.Controls.Label)(target));
            return;
            case 674:
            this.tb_ClEICode = ((System.Windows.Controls.TextBox)(target));
            return;
            case 675:
            this.label34 = ((System.Windows.Controls.Label)(target));
            return;
            case 676:
            this.tb_Connector = ((System.Windows.Controls.TextBox)(target));
            return;
            case 677:
            this.label35 = ((System.Windows.Controls.Label)(target));
            return;
            case 678:
            this.tb_DataEncoding = ((System.Windows.Controls.TextBox)(target));
            return;
            case 679:
            this.label36 = ((System.Windows.Controls.Label)(target));
            return;
            case 680:
            this.tb_BitRate = ((System.Windows.Controls.TextBox)(target));
            return;
            case 681:
            this.label37 = ((System.Windows.Controls.Label)(target));
            return;
            case 682:
            this.tb_ExtendedRateSelect = ((System.Windows.Controls.TextBox)(target));
            return;
            case 683:
            this.label38 = ((System.Windows.Controls.Label)(target));
            return;
            case 684:
            this.tb_DeviceTechnology = ((System.Windows.Controls.TextBox)(target));
            return;
            case 685:
            this.label39 = ((System.Windows.Controls.Label)(target));
            return;
            case 686:
            this.tb_WavelengthCenter = ((System.Windows.Controls.TextBox)(target));
            return;
            case 687:
            this.label40 = ((System.Windows.Controls.Label)(target));
            return;
            case 688:
            this.tb_WavelengthTolerance = ((System.Windows.Controls.TextBox)(target));
            return;
            case 689:
            this.label41 = ((System.Windows.Controls.Label)(target));
            return;
            case 690:
            this.tb_MaxPower = ((System.Windows.Controls.TextBox)(target));
            return;
            case 691:
            this.gb_CableLength = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 692:
            this.label42 = ((System.Windows.Controls.Label)(target));
            return;
            case 693:
            this.tb_SingleModeFiber = ((System.Windows.Controls.TextBox)(target));
            return;
            case 694:
            this.label43 = ((System.Windows.Controls.Label)(target));
            return;
            case 695:
            this.tTb_OM4MultiModeFiber = ((System.Windows.Controls.TextBox)(target));
            return;
            case 696:
            this.label44 = ((System.Windows.Controls.Label)(target));
            return;
            case 697:
            this.tb_OM3MultiModeFiber = ((System.Windows.Controls.TextBox)(target));
            return;
            case 698:
            this.tb_OM2MultiModeFiber = ((System.Windows.Controls.TextBox)(target));
            return;
            case 699:
            this.label46 = ((System.Windows.Controls.Label)(target));
            return;
            case 700:
            this.tb_Copper = ((System.Windows.Controls.TextBox)(target));
            return;
            case 701:
            this.label43_Copy = ((System.Windows.Controls.Label)(target));
            return;
            case 702:
            this.label43_Copy1 = ((System.Windows.Controls.Label)(target));
            return;
            case 703:
            this.tTb_OM5MultiModeFiber = ((System.Windows.Controls.TextBox)(target));
            return;
            case 704:
            this.label51_Copy = ((System.Windows.Controls.Label)(target));
            return;
            case 705:
            this.label51_Copy1 = ((System.Windows.Controls.Label)(target));
            return;
            case 706:
            this.tb_CDR_Tx = ((System.Windows.Controls.TextBox)(target));
            return;
            case 707:
            this.tb_CDR_Rx = ((System.Windows.Controls.TextBox)(target));
            return;
            case 708:
            this.label51_Copy2 = ((System.Windows.Controls.Label)(target));
            return;
            case 709:
            this.tb_MdioSupp = ((System.Windows.Controls.TextBox)(target));
            return;
            case 710:
            this.label51_Copy3 = ((System.Windows.Controls.Label)(target));
            return;
            case 711:
            this.tb_MaxtwoWireSpeed = ((System.Windows.Controls.TextBox)(target));
            return;
            case 712:
            this.label51_Copy4 = ((System.Windows.Controls.Label)(target));
            return;
            case 713:
            this.label38_Copy = ((System.Windows.Controls.Label)(target));
            return;
            case 714:
            this.tb_wavelengthControl = ((System.Windows.Controls.TextBox)(target));
            return;
            case 715:
            this.label38_Copy1 = ((System.Windows.Controls.Label)(target));
            return;
            case 716:
            this.tb_cooling = ((System.Windows.Controls.TextBox)(target));
            return;
            case 717:
            this.label38_Copy2 = ((System.Windows.Controls.Label)(target));
            return;
            case 718:
            this.tb_detectortype = ((System.Windows.Controls.TextBox)(target));
            return;
            case 719:
            this.tb_tunable = ((System.Windows.Controls.TextBox)(target));
            return;
            case 720:
            this.label38_Copy3 = ((System.Windows.Controls.Label)(target));
            return;
            case 721:
            this.lbl_192 = ((System.Windows.Controls.Label)(target));
            return;
            case 722:
            this.elps_Rxpwrmeas = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 723:
            this.elps_RxoutAmp = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 724:
            this.elps_Txsqu = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 725:
            this.elps_Txfrsqu = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 726:
            this.elps_squDis = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 727:
            this.elps_TxDis = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 728:
            this.elps_TxPol = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 729:
            this.elps_RxSquDis = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 730:
            this.elps_RxDis = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 731:
            this.elps_Rxpol = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 732:
            this.elps_TxCDRLOL = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 733:
            this.elps_TxFF = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 734:
            this.elps_RxCDRLOL = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 735:
            this.elps_RxLOS = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 736:
            this.elps_RxPwrMon = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 737:
            this.elps_TxPwrMon = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 738:
            this.elps_TxBias = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 739:
            this.elps_TxAdp = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 740:
            this.elps_TxEqu = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 741:
            this.elps_TxCDRB = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 742:
            this.elps_TxCDR = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 743:
            this.elps_Stag = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 744:
            this.elps_Rxcnt = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 745:
            this.b_refreshOptions = ((System.Windows.Controls.Button)(target));
            
            #line 2082 "..\..\MainWindow.xaml"
            this.b_refreshOptions.Click += new System.Windows.RoutedEventHandler(this.b_refreshOptions_Click);
            
            #line default
            #line hidden
            return;
            case 746:
            this.elps_RxCDRb = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 747:
            this.elps_RxCDR = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 748:
            this.elps_TxLOS = ((System.Windows.Shapes.Ellipse)(target));
            return;
            case 749:
            this.b_RefreshLoadSave = ((System.Windows.Controls.Button)(target));
            
            #line 2310 "..\..\MainWindow.xaml"
            this.b_RefreshLoadSave.Click += new System.Windows.RoutedEventHandler(this.b_RefreshLoadSave_Click);
            
            #line default
            #line hidden
            return;
            case 750:
            this.b_LoadMSA = ((System.Windows.Controls.Button)(target));
            
            #line 2341 "..\..\MainWindow.xaml"
            this.b_LoadMSA.Click += new System.Windows.RoutedEventHandler(this.b_LoadMSA_Click);
            
            #line default
            #line hidden
            return;
            case 751:
            this.b_SaveMSA = ((System.Windows.Controls.Button)(target));
            
            #line 2452 "..\..\MainWindow.xaml"
            this.b_SaveMSA.Click += new System.Windows.RoutedEventHandler(this.b_SaveMSA_Click);
            
            #line default
            #line hidden
            return;
            case 752:
            this.b_WriteMSAtoHW = ((System.Windows.Controls.Button)(target));
            
            #line 2553 "..\..\MainWindow.xaml"
            this.b_WriteMSAtoHW.Click += new System.Windows.RoutedEventHandler(this.b_WriteMSAtoHW_Click);
            
            #line default
            #line hidden
            return;
            case 753:
            this.wfh_DataGridView = ((System.Windows.Forms.Integration.WindowsFormsHost)(target));
            return;
            case 754:
            this.groupBox4_Copy = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 755:
            this.l_Stored1 = ((System.Windows.Controls.Label)(target));
            return;
            case 756:
            this.tb_StoredCheckSum128_254P2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 757:
            this.label1 = ((System.Windows.Controls.Label)(target));
            return;
            case 758:
            this.tb_CalculatedCheckSum128_254P2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 759:
            this.groupBox4 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 760:
            this.l_Stored = ((System.Windows.Controls.Label)(target));
            return;
            case 761:
            this.tb_StoredCheckSum128_254P1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 762:
            this.label29 = ((System.Windows.Controls.Label)(target));
            return;
            case 763:
            this.tb_CalculatedCheckSum128_254P1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 764:
            this.gb_CheckSum192_222 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 765:
            this.label28 = ((System.Windows.Controls.Label)(target));
            return;
            case 766:
            this.tb_StoredCheckSum128_222 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 767:
            this.label30 = ((System.Windows.Controls.Label)(target));
            return;
            case 768:
            this.tb_CalculatedCheckSum128_222 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 769:
            this.b_updateChecksum = ((System.Windows.Controls.Button)(target));
            
            #line 2776 "..\..\MainWindow.xaml"
            this.b_updateChecksum.Click += new System.Windows.RoutedEventHandler(this.b_updateChecksum_Click);
            
            #line default
            #line hidden
            return;
            case 770:
            this.b_Refresh10h = ((System.Windows.Controls.Button)(target));
            
            #line 2838 "..\..\MainWindow.xaml"
            this.b_Refresh10h.Click += new System.Windows.RoutedEventHandler(this.b_Refresh10h_Click);
            
            #line default
            #line hidden
            return;
            case 771:
            this.b_LoadMSA10h = ((System.Windows.Controls.Button)(target));
            
            #line 2852 "..\..\MainWindow.xaml"
            this.b_LoadMSA10h.Click += new System.Windows.RoutedEventHandler(this.b_LoadMSA10h_Click);
            
            #line default
            #line hidden
            return;
            case 772:
            this.b_SaveMSA10h = ((System.Windows.Controls.Button)(target));
            
            #line 2875 "..\..\MainWindow.xaml"
            this.b_SaveMSA10h.Click += new System.Windows.RoutedEventHandler(this.b_SaveMSA10h_Click);
            
            #line default
            #line hidden
            return;
            case 773:
            this.b_WriteMSAtoHW10h = ((System.Windows.Controls.Button)(target));
            
            #line 2898 "..\..\MainWindow.xaml"
            this.b_WriteMSAtoHW10h.Click += new System.Windows.RoutedEventHandler(this.b_WriteMSAtoHW10h_Click);
            
            #line default
            #line hidden
            return;
            case 774:
            this.wfh_DataGridView2 = ((System.Windows.Forms.Integration.WindowsFormsHost)(target));
            return;
            case 775:
            this.gb_MemoryLocation = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 776:
            this.rb_UpperPage00 = ((System.Windows.Controls.RadioButton)(target));
            
            #line 3006 "..\..\MainWindow.xaml"
            this.rb_UpperPage00.Checked += new System.Windows.RoutedEventHandler(this.rb_UpperPage00_Checked);
            
            #line default
            #line hidden
            return;
            case 777:
            this.rb_UpperPage01 = ((System.Windows.Controls.RadioButton)(target));
            
            #line 3009 "..\..\MainWindow.xaml"
            this.rb_UpperPage01.Checked += new System.Windows.RoutedEventHandler(this.rb_UpperPage01_Checked);
            
            #line default
            #line hidden
            return;
            case 778:
            this.rb_UpperPage02 = ((System.Windows.Controls.RadioButton)(target));
            
            #line 3012 "..\..\MainWindow.xaml"
            this.rb_UpperPage02.Checked += new System.Windows.RoutedEventHandler(this.rb_UpperPage02_Checked);
            
            #line default
            #line hidden
            return;
            case 779:
            this.rb_UpperPage03 = ((System.Windows.Controls.RadioButton)(target));
            
            #line 3015 "..\..\MainWindow.xaml"
            this.rb_UpperPage03.Checked += new System.Windows.RoutedEventHandler(this.rb_UpperPage03_Checked);
            
            #line default
            #line hidden
            return;
            case 780:
            this.rb_none = ((System.Windows.Controls.RadioButton)(target));
            
            #line 3018 "..\..\MainWindow.xaml"
            this.rb_none.Checked += new System.Windows.RoutedEventHandler(this.rb_none_Checked);
            
            #line default
            #line hidden
            return;
            case 781:
            this.tbox_pageNum = ((System.Windows.Controls.TextBox)(target));
            return;
            case 782:
            this.btn_setPageNum = ((System.Windows.Controls.Button)(target));
            
            #line 3025 "..\..\MainWindow.xaml"
            this.btn_setPageNum.Click += new System.Windows.RoutedEventHandler(this.btn_setPageNum_Click);
            
            #line default
            #line hidden
            return;
            case 783:
            this.tb_ByteAddressDecimal = ((System.Windows.Controls.TextBox)(target));
            return;
            case 784:
            this.label92 = ((System.Windows.Controls.Label)(target));
            return;
            case 785:
            this.tb_SingleByteHexadecimal = ((System.Windows.Controls.TextBox)(target));
            return;
            case 786:
            this.tb_SingleByteMEmoryContentbinary = ((System.Windows.Controls.TextBox)(target));
            return;
            case 787:
            this.label93 = ((System.Windows.Controls.Label)(target));
            return;
            case 788:
            this.label94 = ((System.Windows.Controls.Label)(target));
            return;
            case 789:
            this.b_ReadSingleByte = ((System.Windows.Controls.Button)(target));
            
            #line 3064 "..\..\MainWindow.xaml"
            this.b_ReadSingleByte.Click += new System.Windows.RoutedEventHandler(this.b_ReadSingleByte_Click);
            
            #line default
            #line hidden
            return;
            case 790:
            this.b_WriteSingleByte = ((System.Windows.Controls.Button)(target));
            
            #line 3069 "..\..\MainWindow.xaml"
            this.b_WriteSingleByte.Click += new System.Windows.RoutedEventHandler(this.b_WriteSingleByte_Click);
            
            #line default
            #line hidden
            return;
            case 791:
            this.label92_Copy = ((System.Windows.Controls.Label)(target));
            return;
            case 792:
            this.label93_Copy = ((System.Windows.Controls.Label)(target));
            return;
            case 793:
            this.label94_Copy = ((System.Windows.Controls.Label)(target));
            return;
            case 794:
            this.wfh_AsciiSingleByte = ((System.Windows.Forms.Integration.WindowsFormsHost)(target));
            return;
            case 795:
            this.label95 = ((System.Windows.Controls.Label)(target));
            return;
            case 796:
            this.tb_StartingAddressDecimal = ((System.Windows.Controls.TextBox)(target));
            return;
            case 797:
            this.tb_EndAddress = ((System.Windows.Controls.TextBox)(target));
            return;
            case 798:
            this.b_ReadMultiByte = ((System.Windows.Controls.Button)(target));
            
            #line 3100 "..\..\MainWindow.xaml"
            this.b_ReadMultiByte.Click += new System.Windows.RoutedEventHandler(this.b_ReadMultiByte_Click);
            
            #line default
            #line hidden
            return;
            case 799:
            this.label104 = ((System.Windows.Controls.Label)(target));
            return;
            case 800:
            this.label105 = ((System.Windows.Controls.Label)(target));
            return;
            case 801:
            this.label106 = ((System.Windows.Controls.Label)(target));
            return;
            case 802:
            this.label107 = ((System.Windows.Controls.Label)(target));
            return;
            case 803:
            this.label108 = ((System.Windows.Controls.Label)(target));
            return;
            case 804:
            this.label109 = ((System.Windows.Controls.Label)(target));
            return;
            case 805:
            this.label110 = ((System.Windows.Controls.Label)(target));
            return;
            case 806:
            this.b_SaveMultiByte = ((System.Windows.Controls.Button)(target));
            
            #line 3111 "..\..\MainWindow.xaml"
            this.b_SaveMultiByte.Click += new System.Windows.RoutedEventHandler(this.b_SaveMultiByte_Click);
            
            #line default
            #line hidden
            return;
            case 807:
            this.wfh_MultiByteDisplay = ((System.Windows.Forms.Integration.WindowsFormsHost)(target));
            return;
            case 808:
            this.label111 = ((System.Windows.Controls.Label)(target));
            return;
            case 809:
            this.chk_lpmodeL = ((System.Windows.Controls.CheckBox)(target));
            
            #line 3182 "..\..\MainWindow.xaml"
            this.chk_lpmodeL.Click += new System.Windows.RoutedEventHandler(this.chk_lpmodeL_Click);
            
            #line default
            #line hidden
            return;
            case 810:
            this.chk_resetL = ((System.Windows.Controls.CheckBox)(target));
            
            #line 3188 "..\..\MainWindow.xaml"
            this.chk_resetL.Click += new System.Windows.RoutedEventHandler(this.chk_resetL_Click);
            
            #line default
            #line hidden
            return;
            case 811:
            this.chk_modeselL = ((System.Windows.Controls.CheckBox)(target));
            
            #line 3194 "..\..\MainWindow.xaml"
            this.chk_modeselL.Click += new System.Windows.RoutedEventHandler(this.chk_modeselL_Click);
            
            #line default
            #line hidden
            return;
            case 812:
            this.chk_intL = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 813:
            this.chk_modPRS = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 814:
            this.b_get = ((System.Windows.Controls.Button)(target));
            
            #line 3331 "..\..\MainWindow.xaml"
            this.b_get.Click += new System.Windows.RoutedEventHandler(this.b_get_Click);
            
            #line default
            #line hidden
            return;
            case 815:
            this.gb_noise = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 816:
            this.lbl_amp = ((System.Windows.Controls.Label)(target));
            return;
            case 817:
            this.lbl_freq = ((System.Windows.Controls.Label)(target));
            return;
            case 818:
            this.sld_amp = ((System.Windows.Controls.Slider)(target));
            return;
            case 819:
            this.ampVal = ((System.Windows.Controls.TextBox)(target));
            return;
            case 820:
            this.ampVal_Copy = ((System.Windows.Controls.TextBox)(target));
            return;
            case 821:
            this.btn_reset = ((System.Windows.Controls.Button)(target));
            
            #line 3387 "..\..\MainWindow.xaml"
            this.btn_reset.Click += new System.Windows.RoutedEventHandler(this.btn_reset_Click);
            
            #line default
            #line hidden
            return;
            case 822:
            
            #line 3402 "..\..\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Button_Click);
            
            #line default
            #line hidden
            return;
            case 823:
            this.gb_noise_Copy = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 824:
            this.lbl_amp1 = ((System.Windows.Controls.Label)(target));
            return;
            case 825:
            this.sld_1 = ((System.Windows.Controls.Slider)(target));
            
            #line 3523 "..\..\MainWindow.xaml"
            this.sld_1.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.sld_1_PreviewMouseLeftButtonUp);
            
            #line default
            #line hidden
            return;
            case 826:
            this.ampVal1 = ((System.Windows.Controls.TextBox)(target));
            
            #line 3535 "..\..\MainWindow.xaml"
            this.ampVal1.KeyDown += new System.Windows.Input.KeyEventHandler(this.ampVal1_KeyDown);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}
