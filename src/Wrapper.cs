/*
 * Wraps a native USB adapter library as instance methods that return its MPResult codes, and keeps
 * a table of which adapter instances are open. GetDeviceCount sizes that table, OpenUSBPort and
 * CloseUSBPort update it, and IsConnected reads it. Calls must therefore begin with
 * GetDeviceCount: until it returns a nonzero count the table is null or empty, so a successful
 * OpenUSBPort would throw when it records the result. Only the two I2C methods check the table
 * before calling the library; every other method passes its arguments straight through and returns
 * the library's result unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Threading;
using System.Resources;
namespace QSFP_DD_Host
{
    /// <summary>
    /// An instance holds its own connection table and device count, while the API message flag is
    /// static and shared by all instances.
    /// </summary>
    public class Wrapper
    {
        /// <summary>
        /// The count seen by the last GetDeviceCount call. It starts at 0, so the first nonzero
        /// count always allocates the connection table.
        /// </summary>
        private uint deviceCount = 0;
        /// <summary>
        /// The library is loaded from a path relative to the process's DLL search location.
        /// P/Invoke binds it at the first call, so a missing DLL shows up as an exception from that
        /// first wrapper call, not at construction.
        /// </summary>
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "OpenUSBPort")]
        private static extern MPResult apiOpenUSBPort(ushort Instance);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "CloseUSBPort")]
        private static extern bool apiCloseUSBPort(ushort Instance);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "About")]
        private static extern void apiAbout();
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "GetDeviceCount")]
        private static extern uint apiGetDeviceCount();
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "Ping")]
        private static extern MPResult apiPing(ushort Instance, byte[] inBuff);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "Reset_MCU")]
        private static extern MPResult apiReset_MCU(ushort Instance);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "Reset_MCU_Boot")]
        private static extern MPResult apiReset_MCU_Boot(ushort Instance);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "SetDeviceID")]
        private static extern MPResult apiSetDeviceID(ushort Instance, byte D_ID);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "SetPort")]
        private static extern MPResult apiSetPort(ushort Instance, byte t_Port, byte Val);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "GetPort")]
        private static extern MPResult apiGetPort(ushort Instance, byte t_Port, ref byte inBuff);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "I2C_Write")]
        private static extern MPResult apiI2C_Write(ushort Instance, byte SlaveAddress, byte[] DtBuff, byte Length, byte I2CStart, byte I2CStop);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "I2C_Read")]
        private static extern MPResult apiI2C_Read(ushort Instance, byte SlaveAddress, byte Length, byte[] DtBuff, byte I2CStart, byte I2CStop);
        /// <summary>
        /// From here on the imports take an int instance, not a ushort. Their wrappers also skip
        /// the connection check.
        /// </summary>
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "SetPE")]
        private static extern MPResult apiSetPE(int Instance, byte SlaveAdd, byte Val);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "GetPE")]
        private static extern MPResult apiGetPE(int Instance, byte SlaveAdd, ref byte Val);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "EEPROM_Write")]
        private static extern MPResult apiEEPROM_Write(int Instance, byte block, byte Address, byte Data);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "EEPROM_Read")]
        private static extern MPResult apiEEPROM_Read(int Instance, byte block, byte Address, ref byte Data);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "GetIntADC")]
        private static extern MPResult apiGetIntADC(int Instance, byte ADCchannel, ref byte receive_buffer);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "SetPower")]
        private static extern MPResult apiSetPower(int Instance, byte rate);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "SetFan_ON_OFF")]
        private static extern MPResult apiSetFan_ON_OFF(int Instance, byte Enable);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "Set_PWM")]
        private static extern MPResult apiSet_PWM(int Instance, byte channel, byte value);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "GetCurrent_sens")]
        private static extern MPResult apiGetCurrent_sens(int Instance, ushort Address, ref double Data);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "Get_VCC")]
        private static extern MPResult apiGet_VCC(int Instance,ref double Data);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "Get_VCC1")]
        private static extern MPResult apiGet_VCC1(int Instance, ref double Data);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "Get_VCCTX")]
        private static extern MPResult apiGet_VCCTX(int Instance, ref double Data);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "Get_VCCRX")]
        private static extern MPResult apiGet_VCCRX(int Instance, ref double Data);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "Get_temperature")]
        private static extern MPResult apiGet_temperature(int Instance, ref double Data);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "Set_Module_VCC")]
        private static extern MPResult apiSet_Module_VCC(int Instance,float voltage);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "Set_VCC_noise_amplitude")]
        private static extern MPResult apiSet_VCC_noise_amplitude(int Instance, byte amplitude);
        [DllImport(@"Dll\ML4062MCB.dll", EntryPoint = "Set_VCC_noise_frequency")]
        private static extern MPResult apiSet_VCC_noise_frequency(int Instance, int frequency);
        /// <summary>
        /// The field is static, so setting PrintAPIMessage on one Wrapper changes it for all of
        /// them.
        /// </summary>
        private static Boolean printAPIMessage = true;
        public Boolean PrintAPIMessage
        {
            get { return printAPIMessage; }
            set { printAPIMessage = value; }
        }
        private string apiMsg;
        public string APIMsg
        {
            get { return apiMsg; }
            set { apiMsg = value; }
        }
        /// <summary>
        /// Indexed by the adapter instance number. GetDeviceCount replaces it with a new all-false
        /// array whenever the device count changes.
        /// </summary>
        public bool[] isConnected;
        public Boolean IsConnected(UInt16 ClassInstance)
        {
            // An index past the end, or a table that GetDeviceCount has not yet allocated, reports
            // false instead of throwing.
            try
            {
                return this.isConnected[ClassInstance];
            }
            catch (Exception)
            {
                return false;
            }
        }
        public MPResult OpenUSBPort(UInt16 ClassInstance)
        {
            // The entry is set only on success. A failed open leaves whatever value the entry
            // already had.
            MPResult ret = apiOpenUSBPort(ClassInstance);
            if (ret == MPResult.MPUSB_SUCCES)
            {
                this.isConnected[ClassInstance] = true;
            }
            return ret;
        }
        public MPResult CloseUSBPort(UInt16 ClassInstance)
        {
            Boolean br;
            br = apiCloseUSBPort(ClassInstance);
            // The library returns true when the close succeeds, so the entry becomes false on
            // success and stays true when the close fails. The adapter is then still treated as
            // connected.
            this.isConnected[ClassInstance] = !br;
            if (br == false)
            {
                return MPResult.MPUSB_FAIL;
            }
            else
            {
                return MPResult.MPUSB_SUCCES;
            }
        }
        public UInt32 GetDeviceCount()
        {
            UInt32 ret;
            ret = apiGetDeviceCount();
            // For example, if the count goes from 1 to 2, a new bool[2] is made with both entries
            // false, even if instance 0 was open. An unchanged count keeps the existing array and
            // its flags.
            if (ret != deviceCount)
            {
                this.isConnected = new bool[ret];
                deviceCount = ret;
            }
            return ret;
        }
        public MPResult Ping(UInt16 ClassInstance, ref FWInfo PingInfo)
        {
            MPResult ret = MPResult.MPUSB_FAIL;
            try
            {
                // 25 bytes are given to the library. Byte 0 becomes the device ID, byte 1 the
                // revision, and bytes 2 through 20 (19 bytes) the date text. Bytes 21 to 24 are
                // not read.
                byte[] DataBuff = new byte[25];
                ret = apiPing(ClassInstance, DataBuff);
                if (ret == MPResult.MPUSB_SUCCES)
                {
                    PingInfo.FWDeviceID = DataBuff[0];
                    PingInfo.FWRev = DataBuff[1];
                    // DateAndTime is replaced, not added to, so a PingInfo can be pinged again.
                    PingInfo.DateAndTime = "";
                    for (int i = 2; i < 21; i++)
                    {
                        // Each byte becomes one character without any text decoding, so zero bytes
                        // are kept in the string as '\0' characters.
                        PingInfo.DateAndTime += (char)DataBuff[i];
                    }
                }
            }
            catch
            {
            }
            // All exceptions are swallowed. If the native call itself threw, ret is still
            // MPUSB_FAIL.
            return ret;
        }
        public MPResult Reset_MCU_Boot(UInt16 ClassInstance)
        {
            MPResult ret;
            ret = apiReset_MCU_Boot(ClassInstance);
            return ret;
        }
        public MPResult Reset_MCU(UInt16 ClassInstance)
        {
            MPResult ret;
            ret = apiReset_MCU(ClassInstance);
            return ret;
        }
        public MPResult SetDeviceID(UInt16 ClassInstance, byte D_ID)
        {
            MPResult ret;
            ret = apiSetDeviceID(ClassInstance, D_ID);
            return ret;
        }
        public MPResult SetPort(UInt16 ClassInstance, byte t_port, byte val)
        {
            MPResult ret;
            ret = apiSetPort(ClassInstance, t_port, val);
            return ret;
        }
        public MPResult GetPort(UInt16 ClassInstance, byte t_port, ref byte val)
        {
            MPResult ret;
            ret = apiGetPort(ClassInstance, t_port, ref val);
            return ret;
        }
        /// <summary>
        /// Writes one register: the buffer holds the register address followed by the value, sent
        /// as one transaction with both start and stop (1, 1).
        /// </summary>
        public MPResult I2C_write(UInt16 ClassInstance, byte SlaveAddress, byte Register, byte Val)
        {
            if (this.IsConnected(ClassInstance) == false)
                return MPResult.MPUSB_FAIL;
            MPResult ret;
            byte[] write_buffer = new byte[2];
            write_buffer[0] = Register;
            write_buffer[1] = Val;
            ret = apiI2C_Write(ClassInstance, SlaveAddress, write_buffer, (byte)write_buffer.Length, 1, 1);
            // The 5 ms pause runs after every write, whether it succeeded or failed, so each call
            // blocks the caller for at least that long.
            Thread.Sleep(5);
            return ret;
        }
        public MPResult I2C_Read(UInt16 ClassInstance, byte SlaveAddress, byte registerAddress, ref byte[] ReadBuff)
        {
            if (this.IsConnected(ClassInstance) == false)
                return MPResult.MPUSB_FAIL;
            MPResult ret;
            // Only the first byte of this 32-byte buffer is sent, because the length passed below
            // is 1.
            byte[] write_buffer = new byte[32];
            write_buffer[0] = registerAddress;
            // The register address goes out with a start but no stop (arguments 1, 0). The read
            // that follows issues its own start and then the stop, which makes a combined
            // write-then-read transaction. A failed address write ends it: the read would come
            // from another register.
            ret = apiI2C_Write(ClassInstance, SlaveAddress, write_buffer, 1, 1, 0);
            if (ret != MPResult.MPUSB_SUCCES)
                return ret;
            // The caller sets how many bytes to read by the size of ReadBuff, which must already
            // be allocated. The length is cast to byte, so a size over 255 wraps around: 300
            // becomes 44.
            ret = apiI2C_Read(ClassInstance, SlaveAddress, (byte)ReadBuff.Length, ReadBuff, 1, 1);
            Thread.Sleep(5);
            return ret;
        }
        /// <summary>
        /// The string comes back empty in every case. Whatever apiAbout does happens on the native
        /// side.
        /// </summary>
        public string About()
        {
            apiAbout();
            return "";
        }
        /// <summary>
        /// This and the following wrappers pass their arguments to the library unchanged and return
        /// its MPResult. They do not consult the connection table, so the library alone decides
        /// what happens for an instance that is not open.
        /// </summary>
        public MPResult SetPE(int Instance, byte SlaveAdd, byte Val)
        {
            MPResult ret;
            ret = apiSetPE(Instance, SlaveAdd, Val);
            return ret;
        }
        /// <summary>
        /// Val is passed by reference, so the value read lands in the caller's variable.
        /// </summary>
        public MPResult GetPE(int Instance, byte SlaveAdd, ref byte Val)
        {
            MPResult ret;
            ret = apiGetPE(Instance, SlaveAdd, ref Val);
            return ret;
        }
        public MPResult EEPROM_Write(int Instance, byte block, byte Address, byte Data)
        {
            MPResult ret;
            ret = apiEEPROM_Write(Instance, block, Address, Data);
            return ret;
        }
        /// <summary>
        /// Data is written through the ref parameter, so the caller's variable holds the byte read.
        /// </summary>
        public MPResult EEPROM_Read(int Instance, byte block, byte Address, ref byte Data)
        {
            MPResult ret;
            ret = apiEEPROM_Read(Instance, block, Address, ref Data);
            return ret;
        }
        public MPResult GetIntADC(int Instance, byte ADCchannel, ref byte receive_buffer)
        {
            MPResult ret;
            ret = apiGetIntADC(Instance, ADCchannel, ref receive_buffer);
            return ret;
        }
        public MPResult SetPower(int Instance, byte rate)
        {
            MPResult ret;
            ret = apiSetPower(Instance, rate);
            return ret;
        }
        public MPResult SetFan_ON_OFF(int Instance, byte Enable)
        {
            MPResult ret;
            ret = apiSetFan_ON_OFF(Instance, Enable);
            return ret;
        }
        public MPResult Set_PWM(int Instance, byte channel, byte value)
        {
            MPResult ret;
            ret = apiSet_PWM(Instance,channel, value);
            return ret;
        }
        /// <summary>
        /// Unlike the other readers, this one also takes a 16-bit address along with the instance.
        /// The measured value is returned through Data as a double.
        /// </summary>
        public MPResult GetCurrent_sens(int Instance, ushort Address,ref double Data)
        {
            MPResult ret;
            ret = apiGetCurrent_sens(Instance, Address,ref Data);
            return ret;
        }
        /// <summary>
        /// The four supply readers and the temperature reader all share this pattern: the value
        /// comes back through the ref double, and the MPResult tells whether it is valid.
        /// </summary>
        public MPResult Get_VCC(int Instance, ref double Data)
        {
            MPResult ret;
            ret = apiGet_VCC(Instance,ref Data);
            return ret;
        }
        public MPResult Get_VCC1(int Instance, ref double Data)
        {
            MPResult ret;
            ret = apiGet_VCC1(Instance, ref Data);
            return ret;
        }
        public MPResult Get_VCCTX(int Instance, ref double Data)
        {
            MPResult ret;
            ret = apiGet_VCCTX(Instance, ref Data);
            return ret;
        }
        public MPResult Get_VCCRX(int Instance, ref double Data)
        {
            MPResult ret;
            ret = apiGet_VCCRX(Instance, ref Data);
            return ret;
        }
        public MPResult Get_temperature(int Instance, ref double Data)
        {
            MPResult ret;
            ret = apiGet_temperature(Instance, ref Data);
            return ret;
        }
        /// <summary>
        /// The voltage is passed as a 32-bit float, matching the import, so a double from the
        /// caller must be narrowed before the call.
        /// </summary>
        public MPResult Set_Module_VCC(int Instance, float voltage)
        {
            MPResult ret;
            ret = apiSet_Module_VCC(Instance, voltage);
            return ret;
        }
        public MPResult Set_VCC_noise_amplitude(int Instance, byte amplitude)
        {
            MPResult ret;
            ret = apiSet_VCC_noise_amplitude(Instance, amplitude);
            return ret;
        }
        /// <summary>
        /// The frequency is a full int, unlike the byte-sized amplitude setter, so values above 255
        /// reach the library unchanged.
        /// </summary>
        public MPResult Set_VCC_noise_frequency(int Instance, int Frequency)
        {
            MPResult ret;
            ret = apiSet_VCC_noise_frequency(Instance, Frequency);
            return ret;
        }
    }
}
