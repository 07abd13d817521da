using System;

namespace QSFP_DD_Host
{
    /// <summary>
    /// Bridges MSAManager's USB instance to the board's Wrapper. Every call returns true when the
    /// board answers MPUSB_SUCCES. All I2C traffic goes to the module at slave address 0xA0.
    /// </summary>
    internal class ConnectionManager
    {
        private const byte moduleAddress = 0xA0;
        private Wrapper wrapper = new Wrapper();

        /// <summary>
        /// Counts the boards; Wrapper needs the count before a port is opened or closed.
        /// </summary>
        public int GetDeviceCount()
        {
            return (int)wrapper.GetDeviceCount();
        }
        public bool IsConnected(ushort instance)
        {
            return wrapper.IsConnected(instance);
        }
        /// <summary>
        /// Wrapper keeps its connection flags per board, so the boards are counted first.
        /// </summary>
        public bool Connect(ushort instance)
        {
            GetDeviceCount();
            return wrapper.OpenUSBPort(instance) == MPResult.MPUSB_SUCCES;
        }
        /// <summary>
        /// Closes only an instance that Wrapper holds open (its flags were made when it was
        /// opened); one that is not open answers false.
        /// </summary>
        public bool Disconnect(ushort instance)
        {
            return wrapper.IsConnected(instance) && wrapper.CloseUSBPort(instance) == MPResult.MPUSB_SUCCES;
        }
        public bool Ping(ushort instance, ref FWInfo pingInfo)
        {
            return wrapper.Ping(instance, ref pingInfo) == MPResult.MPUSB_SUCCES;
        }
        public bool SetDeviceID(ushort instance, byte deviceID)
        {
            return wrapper.SetDeviceID(instance, deviceID) == MPResult.MPUSB_SUCCES;
        }
        public bool SetPort(ushort instance, byte port, byte value)
        {
            return wrapper.SetPort(instance, port, value) == MPResult.MPUSB_SUCCES;
        }
        public byte GetPort(ushort instance, byte port)
        {
            byte value = 0;
            wrapper.GetPort(instance, port, ref value);
            return value;
        }
        /// <summary>
        /// Returns the 32 bytes read from the module starting at the register.
        /// </summary>
        public byte[] I2CRead(ushort instance, int register)
        {
            byte[] readBuff = new byte[32];
            return I2CReadd(instance, register, ref readBuff);
        }
        /// <summary>
        /// Reads readBuff.Length bytes starting at the register into the caller's buffer.
        /// </summary>
        public byte[] I2CReadd(ushort instance, int register, ref byte[] readBuff)
        {
            wrapper.I2C_Read(instance, moduleAddress, (byte)register, ref readBuff);
            return readBuff;
        }
        public bool I2CWrite(ushort instance, int register, int value)
        {
            return wrapper.I2C_write(instance, moduleAddress, (byte)register, (byte)value) == MPResult.MPUSB_SUCCES;
        }
        public bool SetPE(ushort instance, byte slaveAdd, byte value)
        {
            return wrapper.SetPE(instance, slaveAdd, value) == MPResult.MPUSB_SUCCES;
        }
        public bool GetPE(ushort instance, byte slaveAdd, ref byte value)
        {
            return wrapper.GetPE(instance, slaveAdd, ref value) == MPResult.MPUSB_SUCCES;
        }
        public bool EEPROM_Write(ushort instance, byte block, byte address, byte data)
        {
            return wrapper.EEPROM_Write(instance, block, address, data) == MPResult.MPUSB_SUCCES;
        }
        public bool EEPROM_Read(ushort instance, byte block, byte address, ref byte data)
        {
            return wrapper.EEPROM_Read(instance, block, address, ref data) == MPResult.MPUSB_SUCCES;
        }
        public bool GetIntADC(ushort instance, byte adcChannel, ref byte receiveBuffer)
        {
            return wrapper.GetIntADC(instance, adcChannel, ref receiveBuffer) == MPResult.MPUSB_SUCCES;
        }
        public bool SetPower(ushort instance, byte rate)
        {
            return wrapper.SetPower(instance, rate) == MPResult.MPUSB_SUCCES;
        }
        public bool SetFan_ON_OFF(ushort instance, byte enable)
        {
            return wrapper.SetFan_ON_OFF(instance, enable) == MPResult.MPUSB_SUCCES;
        }
        public bool Set_PWM(ushort instance, byte channel, byte value)
        {
            return wrapper.Set_PWM(instance, channel, value) == MPResult.MPUSB_SUCCES;
        }
        public bool GetCurrent_sens(ushort instance, ushort address, ref double data)
        {
            return wrapper.GetCurrent_sens(instance, address, ref data) == MPResult.MPUSB_SUCCES;
        }
        public bool Get_VCC(ushort instance, ref double data)
        {
            return wrapper.Get_VCC(instance, ref data) == MPResult.MPUSB_SUCCES;
        }
        public bool Get_VCC1(ushort instance, ref double data)
        {
            return wrapper.Get_VCC1(instance, ref data) == MPResult.MPUSB_SUCCES;
        }
        public bool Get_VCCTX(ushort instance, ref double data)
        {
            return wrapper.Get_VCCTX(instance, ref data) == MPResult.MPUSB_SUCCES;
        }
        public bool Get_VCCRX(ushort instance, ref double data)
        {
            return wrapper.Get_VCCRX(instance, ref data) == MPResult.MPUSB_SUCCES;
        }
        public bool Get_temperature(ushort instance, ref double data)
        {
            return wrapper.Get_temperature(instance, ref data) == MPResult.MPUSB_SUCCES;
        }
        public bool Set_Module_VCC(ushort instance, float voltage)
        {
            return wrapper.Set_Module_VCC(instance, voltage) == MPResult.MPUSB_SUCCES;
        }
        public bool Set_VCC_noise_amplitude(ushort instance, byte amplitude)
        {
            return wrapper.Set_VCC_noise_amplitude(instance, amplitude) == MPResult.MPUSB_SUCCES;
        }
        public bool Set_VCC_noise_frequency(ushort instance, int frequency)
        {
            return wrapper.Set_VCC_noise_frequency(instance, frequency) == MPResult.MPUSB_SUCCES;
        }
    }
}
