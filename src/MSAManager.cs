/*
 * Wraps a ConnectionManager for one device instance and builds module register operations on its
 * I2C, port and EEPROM calls. Many readers first write a page number to register 127, then read a
 * block at an address and take bytes from it, turning each byte into a two-digit hex string and
 * back into an int. Multi-byte values are put together high byte first, signed ones through a
 * 16-bit two's complement, then scaled to floats. Checksum methods add up a page's bytes and
 * either return the low byte as hex or write the sum back to the module. Readers that skip the
 * register 127 write read from whichever page was last selected. Two small UserControls each host
 * a docked TextBox or ListBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime;
using System.Threading;
using System.Globalization;
using System.Drawing.Drawing2D;

namespace QSFP_DD_Host
{
    /// <summary>
    /// Every method runs synchronously on the calling thread, and SWInterrupt and HWInterrupt block
    /// that thread for 10 ms when they return true.
    /// </summary>
    internal class MSAManager
    {
        /// <summary>
        /// The fields from tempPort to asciiResult are scratch values shared by many methods. Each
        /// call overwrites them, so a value holds only until the next call, and callers on two
        /// threads would overwrite each other's readings.
        /// </summary>
        int tempPort = 0;
        /// <summary>
        /// Both buffers are replaced by the array that I2CRead returns, so their first 32-byte
        /// allocation matters only until the first read.
        /// </summary>
        byte[] tempReadBuff1 = new byte[32];
        byte[] tempReadBuff2  = new byte[32];
        string tempReadString;
        int tempValue;
        float tempFloat;
        
        /// <summary>
        /// Holds the last raw register value or running checksum sum; the checksum methods set it
        /// to 0 before adding.
        /// </summary>
        int tempInt;
        string ReadString = "";
        string asciiResult = "";
        /// <summary>
        /// Passed as the first argument of every ConnectionManager call in this class except
        /// GetDeviceCount, so setting it before Connect sends all later calls to that instance. It
        /// starts at 0.
        /// </summary>
        public ushort MSAUsbInstance = 0x0000;
        ConnectionManager cn;

        /// <summary>
        /// Each MSAManager creates its own ConnectionManager, so two managers do not share state
        /// held in that object.
        /// </summary>
        public MSAManager()
        {
            cn = new ConnectionManager();
        }

        #region ConnectionsFunctions

        public bool IsConnected()
        {
            return cn.IsConnected(MSAUsbInstance);
        }
        public bool Connect()
        {
            return cn.Connect(MSAUsbInstance);
        }
        public bool Disconnect()
        {
            return cn.Disconnect(MSAUsbInstance);
        }
        public bool SetPort(byte port, byte value)
        {
            return cn.SetPort(MSAUsbInstance, port, value);
        }
        public byte GetPort(byte port)
        {
            return cn.GetPort(MSAUsbInstance, port);
        }
        /// <summary>
        /// Returns the block that cn reads at registerAdress. Several methods below index it up to
        /// position 31, so they rely on it holding at least 32 bytes.
        /// </summary>
        public byte[] I2CRead(int registerAdress)
        {
            return cn.I2CRead(MSAUsbInstance, registerAdress);
        }
        public bool I2CWrite(int registerAdress, int registerValue)
        {
            return cn.I2CWrite(MSAUsbInstance, registerAdress, registerValue);
        }
        public bool SetPE(byte SlaveAdd, byte Val)
        {
            return cn.SetPE(MSAUsbInstance, SlaveAdd, Val);
        }
        public bool GetPE(byte SlaveAdd, ref byte Val)
        {
            return cn.GetPE(MSAUsbInstance, SlaveAdd, ref Val);
        }
        public bool EEPROM_Write(byte block, byte Address, byte Data)
        {
            return cn.EEPROM_Write(MSAUsbInstance, block, Address, Data);
        }
        public bool EEPROM_Read(byte block, byte Address, ref byte Data)
        {
            return cn.EEPROM_Read(MSAUsbInstance, block, Address, ref Data);
        }
        public bool GetIntADC(byte ADCchannel, ref byte receive_buffer)
        {
            return cn.GetIntADC(MSAUsbInstance, ADCchannel, ref receive_buffer);
        }
        public bool SetPower(byte rate)
        {
            return cn.SetPower(MSAUsbInstance, rate);
        }
        public bool SetFan_ON_OFF(byte Enable)
        {
            return cn.SetFan_ON_OFF(MSAUsbInstance, Enable);
        }
        public bool Set_PWM(byte channel, byte value)
        {
            return cn.Set_PWM(MSAUsbInstance, channel, value);
        }
        /// <summary>
        /// The bool that cn returns is discarded, so callers see only the value cn leaves in DD,
        /// which starts at 0. The VCC readers below follow the same pattern.
        /// </summary>
        public double GetCurrent_sens(UInt16 Address)
        {
            double DD = 0;
            cn.GetCurrent_sens(MSAUsbInstance, Address, ref DD);
            return DD;
        }
        public double Get_VCC()
        {
            double DD = 0;
            cn.Get_VCC(MSAUsbInstance, ref DD);
            return DD;
        }
        public double Get_VCC1()
        {
            double DD = 0;
            cn.Get_VCC1(MSAUsbInstance, ref DD);
            return DD;
        }
        public double Get_VCCTX()
        {
            double DD = 0;
            cn.Get_VCCTX(MSAUsbInstance, ref DD);
            return DD;
        }
        public double Get_VCCRX()
        {
            double DD = 0;
            cn.Get_VCCRX(MSAUsbInstance, ref DD);
            return DD;
        }
        public bool Get_temperature(ref double Data)
        {
            return cn.Get_temperature(MSAUsbInstance, ref Data);
        }
        public bool Set_Module_VCC(float voltage)
        {
            return cn.Set_Module_VCC(MSAUsbInstance, voltage);
        }
        /// <summary>
        /// Forwards to Set_VCC_noise_amplitude, so the amplitude goes to the VCC noise setting.
        /// </summary>
        public bool Set_Noise_Amplitude(byte amp)
        {
            return cn.Set_VCC_noise_amplitude(MSAUsbInstance, amp);
        }
        public bool Set_VCC_Noise_frequency(int Frequency)
        {
            return cn.Set_VCC_noise_frequency(MSAUsbInstance, Frequency);
        }
        #endregion

        #region AccessfunctionsForMiddleman
        /// <summary>
        /// Formats the byte at index as two hex digits and parses them back, so the result equals
        /// the byte's value, 0 to 255; for example, 0xA5 becomes "A5" and then 165. An index past
        /// the array's end throws IndexOutOfRangeException.
        /// </summary>
        public int ReadBuffer(byte[] tempReadBuff,int index)
        {
            tempReadString = tempReadBuff[index].ToString("X2");
            return StringIntoValue(tempReadString);
        }
        /// <summary>
        /// NumberStyles.HexNumber accepts no 0x prefix, so "FF" gives 255, while empty or non-hex
        /// text throws FormatException.
        /// </summary>
        public int StringIntoValue(string textvalue)
        {
            return Int32.Parse(textvalue, NumberStyles.HexNumber);
        }
        /// <summary>
        /// The mask is cast to byte, so only the low eight bits of the BITS value reach val; bits
        /// already set in val stay set.
        /// </summary>
        public void SetBit(ref int val, BITS bitToSet)
        {
            val |= (byte)bitToSet;
            // turns on any bits that are (bitToSet==1) | (val==0)
        }
        /// <summary>
        /// Only bits in the mask's low byte are cleared. The ~ widens the byte to an int whose
        /// upper bits are all 1, so bits of val above bit 7 are kept.
        /// </summary>
        public void ClearBit(ref int val, BITS bitToClr)
        {
            val &= ~(byte)bitToClr;
            // turns off any bits that are (bitToClr==1) and (val==1)
        }
        /// <summary>
        /// Returns true only when every bit of the mask is set in val; a zero mask always tests
        /// true.
        /// </summary>
        public bool IsBitSet(int val, BITS bitToCheck)
        {
            if ((val & (byte)bitToCheck) == (byte)bitToCheck)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Parses the hex text as an Int32 and writes it in base 2 without leading zeros, so "0A"
        /// gives "1010"; invalid hex throws FormatException.
        /// </summary>
        public string hex2binary(string hexvalue)
        {
            return Convert.ToString(Convert.ToInt32(hexvalue, 16), 2);
        }
        /// <summary>
        /// Empty text and text that is not a decimal number return false, as an address outside
        /// 0 to 255 does.
        /// </summary>
        public bool VerifyAddress(ref string textEntry)
        {
            int addressInt = 0;

            // textEntry must not be null, because Length is read before any parsing.
            if (textEntry.Length < 1)
                return false;

            // TryParse with its default style accepts surrounding whitespace and a leading sign,
            // so " 7 " and "+7" pass, while "0x07" fails.
            if (!Int32.TryParse(textEntry, out addressInt) || addressInt < 0 || addressInt > 255)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Longer text keeps its first length characters, and shorter text is padded with zeros on
        /// the left. For example, "ABC" with 2 gives "AB", "5" gives "05", and empty text gives
        /// "00"; a null string throws.
        /// </summary>
        public string ReturnStringWithSpecificLength(string str, int length)
        {
            if (str.Length > length)
            {
                str = str.Remove(length, str.Length - length);
            }
            else if (str.Length < length)
            {
                for (int i = str.Length; i < length; i++)
                {
                    str = str.Insert(0, "0");
                }
            }
            return str;
        }
        /// <summary>
        /// Every character that is not a hex digit (0-9, A-F, a-f) becomes '0'. Replace changes all
        /// copies of that character in the string, not only the one at index i.
        /// </summary>
        public string HexString(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                // Replace returns a string of the same length, so index i stays valid for the rest
                // of the loop; "G1G" becomes "010" on the first pass.
                if (!Uri.IsHexDigit(str[i]))
                {
                    str = str.Replace(str[i], '0');
                }
            }
            return str;
        }
        /// <summary>
        /// Returns true when BIT0 of portHA reads clear, so a set bit there makes the method report
        /// no module.
        /// </summary>
        public bool IsModulePresent()
        {
            tempPort = cn.GetPort(MSAUsbInstance, QSFPDDCmd.portHA);
            if (IsBitSet(tempPort, BITS.BIT0))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Reads the signed 16-bit word at register 20 and scales it so that 0x7FFF gives 100 and
        /// 0x8000 gives about -100.003.
        /// </summary>
        public float TECSuplyCurrent2()
        {
            this.tempInt = ReadXBuffer(20, 2);
            return (Calculate2sComplement16((ushort)tempInt) / 32767.0f) * 100;
        }
        /// <summary>
        /// Reads two bytes at register 23, high byte first, and divides by 10000 with no sign
        /// handling; 0x80E8 (33000) gives 3.3.
        /// </summary>
        public float SuplyVoltageMeasurements2()
        {
            this.tempInt = ReadXBuffer(23, 1);
            return this.tempInt / (10000.0f);
        }
        public void SelectModule()
        {
            cn.SetPort(MSAUsbInstance, QSFPDDCmd.portLC, 2);
        }
        /// <summary>
        /// True when BIT1 of portHA is set. Only that path waits 10 ms before returning, so polling
        /// a set flag takes at least 10 ms per call.
        /// </summary>
        public bool SWInterrupt()
        {
            tempPort = cn.GetPort(MSAUsbInstance, QSFPDDCmd.portHA);

            // Check for AP Interrupt Requested
            if (IsBitSet(tempPort, BITS.BIT1))
            {
                System.Threading.Thread.Sleep(10);
                return true;
            }
            else 
                return false;
        }
        public bool Ping(ref FWInfo PingInfo)
        {
            return cn.Ping(MSAUsbInstance, ref PingInfo);
        }
        public int GetDeviceCount()
        {
            return cn.GetDeviceCount();
        }
        /// <summary>
        /// Casts D_ID to byte, so only its low eight bits are sent; in the default unchecked
        /// context, 258 becomes 2.
        /// </summary>
        public bool SetDeviceID(int D_ID)
        {
            return cn.SetDeviceID(MSAUsbInstance, (byte)D_ID);
        }
        /// <summary>
        /// Reads register 2 without writing register 127 and tests BIT1 of its first byte, with the
        /// same 10 ms wait on the true path as SWInterrupt.
        /// </summary>
        public bool HWInterrupt()
        {
            tempReadBuff1 = cn.I2CRead(MSAUsbInstance, 2);
            tempReadString = tempReadBuff1[0].ToString("X2");
            tempValue = StringIntoValue(tempReadString);
            if (IsBitSet(tempValue, BITS.BIT1))
            {
                System.Threading.Thread.Sleep(10);
                return true;
            }
            else 
                return false;
        }
        /// <summary>
        /// Writes 0 to register 127 to select page 0, as ReadSquelch's comment marks, then returns
        /// BIT5 of register 195.
        /// </summary>
        public bool NoRateSelected()
        {
            cn.I2CWrite(MSAUsbInstance, 127, 0);
            if (IsBitSet(ReadBuffer(cn.I2CRead(MSAUsbInstance, 195), 0), BITS.BIT5))
            {
                return true;
            }
            else
            { 
                return false;
            }
        }
        /// <summary>
        /// Uses the page already selected and issues a separate I2C read for each test, reading
        /// register 221 twice. &amp;&amp; stops reading once a test fails. Returns true only when
        /// bit 2 of 221 is clear, bit 3 of 221 is set and bit 0 of 141 is set.
        /// </summary>
        public bool ExtendedRateSelected()
        {
            if ((!IsBitSet(ReadBuffer(cn.I2CRead(MSAUsbInstance, 221), 0), BITS.BIT2) &&
                    IsBitSet(ReadBuffer(cn.I2CRead(MSAUsbInstance, 221), 0), BITS.BIT3) &&
                    IsBitSet(ReadBuffer(cn.I2CRead(MSAUsbInstance, 141), 0), BITS.BIT0)))
            {
                return true;
            }
            else
            { 
                return false;
            }
        }
        /// <summary>
        /// True only when bit 2 is set and bit 3 is clear in register 221. For any one value of
        /// that register, this is the opposite of ExtendedRateSelected's first test, so the two
        /// methods cannot both be true for it.
        /// </summary>
        public bool RateByApplicationSelected()
        {
            if ((IsBitSet(ReadBuffer(cn.I2CRead(MSAUsbInstance, 221), 0), BITS.BIT2) &&
                    !IsBitSet(ReadBuffer(cn.I2CRead(MSAUsbInstance, 221), 0), BITS.BIT3)))
            {
                return true;
            }
            else
            { 
                return false;
            }
        }
        /// <summary>
        /// Reads the block starting at address on the current page and returns its byte at index as
        /// 0 to 255.
        /// </summary>
        public int ReadAddress(int address, int index)
        {
            return ReadBuffer(cn.I2CRead(MSAUsbInstance, address), index);
        }
        /// <summary>
        /// Replaces the caller's array with a new 32-byte one before passing it to I2CReadd, so any
        /// array the caller passed in is dropped. The result is the byte at index of what I2CReadd
        /// returns.
        /// </summary>
        public int ReadAddresses(int address, int index, ref byte[] ReadBuff)
        {
            ReadBuff = new byte[32];
            return ReadBuffer(cn.I2CReadd(MSAUsbInstance, address, ref ReadBuff), index);
        }
        /// <summary>
        /// Builds a big-endian word from the first two bytes of the block, so [0x12, 0x34] gives
        /// 0x1234. The block must hold at least two bytes.
        /// </summary>
        public UInt16 ReadXBuffer(int address, int length)
        {
            byte lowByte = 0x00;
            byte highByte = 0x00;

            tempReadBuff1 = cn.I2CRead(MSAUsbInstance, address);
            lowByte = tempReadBuff1[1];
            highByte = tempReadBuff1[0];

            return (UInt16)(highByte << 8 | lowByte);
        }
        /// <summary>
        /// Reads a signed 16-bit word and divides by 256, so 0x1980 gives 25.5 and 0xFF00 gives
        /// -1.0.
        /// </summary>
        public float TemperatureMeasurement(int address, int length)
        {
            this.tempInt = ReadXBuffer(address, length);
            return Calculate2sComplement16((ushort)tempInt) / (256.0f);
        }
        /// <summary>
        /// When the top bit is set, ~value widens to int; adding 1 and casting back to UInt16 gives
        /// the magnitude, which is then negated. For example, 0xFF38 yields 200 and returns -200,
        /// and 0x8000 returns -32768. Values below 0x8000 come back unchanged.
        /// </summary>
        public int Calculate2sComplement16(UInt16 value)
        {
            bool minus = (value & 0x8000) != 0;
            if (minus)
            {
                return -((UInt16)(~value + 1));
            }
            else
            {
                return value;
            }
        }
        /// <summary>
        /// Unsigned word at register 16 divided by 10000, so 33000 gives 3.3.
        /// </summary>
        public float SuplyVoltageMeasurements()
        {
            this.tempInt = ReadXBuffer(16, 2);
            return tempInt / (10000.0f);
        }
        /// <summary>
        /// Unsigned word at register 28 divided by 1000, so 1500 gives 1.5 and the range is 0 to
        /// 65.535.
        /// </summary>
        public float SuplyCurrent()
        {
            this.tempInt = ReadXBuffer(28, 2);
            return tempInt / (1000.0f);
        }
        /// <summary>
        /// Selects page 0 first, then returns the first byte read at address; the ushort widens to
        /// int for I2CRead.
        /// </summary>
        public int ReadSquelch(ushort address)
        {
            cn.I2CWrite(MSAUsbInstance, 127, 0);  //Page 0
            return ReadBuffer(cn.I2CRead(MSAUsbInstance, address),0);
        }
        /// <summary>
        /// Read-modify-write on one byte of the current page: the byte is read, only the given bit
        /// is set or cleared, and the whole byte is written back, so its other bits keep their
        /// values. Both branches write, even when the bit already had the wanted state.
        /// </summary>
        public void RxTxTempVccCheckBox(int Address, BITS bit, bool cbChecked)
        {
            this.tempInt = ReadAddress(Address, 0);
            if (cbChecked)
            {
                SetBit(ref tempInt, bit);
                this.I2CWrite(Address, tempInt);
            }
            else
            {
                ClearBit(ref tempInt, bit);
                this.I2CWrite(Address, tempInt);
            }
        }
        /// <summary>
        /// Same as the overload above, but it writes page to register 127 first, so the read and
        /// the write both go to that page.
        /// </summary>
        public void RxTxTempVccCheckBox(int Address, BITS bit, bool cbChecked,int page)
        {
            this.I2CWrite(127, page);
            this.tempInt = ReadAddress(Address, 0);
            if (cbChecked)
            {
                SetBit(ref tempInt, bit);
                this.I2CWrite(Address, tempInt);
            }
            else
            {
                ClearBit(ref tempInt, bit);
                this.I2CWrite(Address, tempInt);
            }
        }
        /// <summary>
        /// Checked sets both bit1 and bit2; unchecked clears bit1 and sets bit2, so bit2 ends set
        /// either way. Other bits of the byte are kept.
        /// </summary>
        public void LimitedPower(int Address, BITS bit1, BITS bit2, bool cbChecked)
        {
            this.tempInt = ReadAddress(Address, 0);
            if (cbChecked)
            {
                SetBit(ref tempInt, bit1);
                SetBit(ref tempInt, bit2);
                this.I2CWrite(Address, tempInt);
            }
            else
            {
                ClearBit(ref tempInt, bit1);
                SetBit(ref tempInt, bit2);
                this.I2CWrite(Address, tempInt);
            }
        }
        /// <summary>
        /// Checked sets bit1 and clears bit2; unchecked sets both, so bit1 ends set either way.
        /// Other bits of the byte are kept.
        /// </summary>
        public void FullPower(int Address, BITS bit1, BITS bit2, bool cbChecked)
        {
            this.tempInt = ReadAddress(Address, 0);
            if (cbChecked)
            {
                SetBit(ref tempInt, bit1);
                ClearBit(ref tempInt, bit2);
                this.I2CWrite(Address, tempInt);
            }
            else
            {
                SetBit(ref tempInt, bit1);
                SetBit(ref tempInt, bit2);
                this.I2CWrite(Address, tempInt);
            }
        }
        /// <summary>
        /// Trims or pads the text to two characters, then turns non-hex characters into '0', so the
        /// parse always sees two hex digits and the written value is 0 to 255. For example, "A"
        /// writes 10, and "1Z3" becomes "1Z", then "10", and writes 16.
        /// </summary>
        public void RxApplicationSelect(int Address, string str)
        {
            str = ReturnStringWithSpecificLength(str, 2);
            str = HexString(str);
            this.I2CWrite(Address, Int32.Parse(str, System.Globalization.NumberStyles.HexNumber));
        }
        /// <summary>
        /// Selects the page, reads a block at Address and maps each of the first length bytes to
        /// the char with that code, so 0x41 0x42 gives "AB". length must not exceed the block's
        /// size, or indexing throws.
        /// </summary>
        public string AscciiDisplay(int Address, int length, int page)
        {
            ReadString = "";
            asciiResult = "";
            I2CWrite(127, page);
            tempReadBuff1 = I2CRead(Address);
            for (int i = 0; i < length; i++)
            {
                ReadString += tempReadBuff1[i].ToString("X2");
                tempInt = (StringIntoValue(tempReadBuff1[i].ToString("X2")));
                asciiResult += Convert.ToChar(tempInt);
            }
            return asciiResult;
        }
        /// <summary>
        /// Joins the three bytes at 0x91 on page 0 as six hex digits, so 0x12 0x34 0x56 gives
        /// "123456".
        /// </summary>
        public string vendorOUI()
        {
            ReadString = "";
            this.I2CWrite(127, 0);
            tempReadBuff1 = I2CRead(0x0091);
            for (int i = 0; i < 3; i++)
            {
                ReadString += tempReadBuff1[i].ToString("X2");
            }
            return ReadString;

        }
        /// <summary>
        /// Joins two bytes at 0x8A on page 1, high byte first, and divides by 20 with integer
        /// division, so 0x6758 (26456) gives "1322" with the fraction dropped.
        /// </summary>
        public string CenteredWavelength()
        {
            ReadString = "";
            this.I2CWrite(127, 1);
            tempReadBuff1 = I2CRead(0x8A);
            for (int i = 0; i < 2; i++)
            {
                ReadString += tempReadBuff1[i].ToString("X2");
            }
            tempInt = StringIntoValue(ReadString);
            tempInt = tempInt / 20;
            return tempInt.ToString();
        }
        /// <summary>
        /// Same join from 0x8C on page 1, divided by 200 with integer division; 1000 gives "5", and
        /// anything under 200 gives "0".
        /// </summary>
        public string WavelengthTolerance()
        {
            ReadString = "";
            this.I2CWrite(127, 1);
            tempReadBuff1 = I2CRead(0x8C);
            for (int i = 0; i < 2; i++)
            {
                ReadString += tempReadBuff1[i].ToString("X2");
            }
            tempInt = StringIntoValue(ReadString);
            tempInt = tempInt / 200;
            return tempInt.ToString();
        }
        /// <summary>
        /// Adds 32 bytes from 0x80 and 31 bytes from 0xA0 on page 0, covering 128 to 190. The sum
        /// is at most 63 × 255 = 16065, so X4 always gives four digits and Substring(2, 2) is the
        /// low byte: 0x1A3C returns "3C".
        /// </summary>
        public string CheckSum128190Val()
        {
            int ActualCSum = 0;
            string tempstring = "";
            this.I2CWrite(127, 0);   //selecting the Lower Page      
            tempReadBuff1 = this.I2CRead(0x80);
            this.I2CWrite(127, 0);   //selecting the Lower Page
            tempReadBuff2 = this.I2CRead(0xA0);
            tempInt = 0;
            tempValue = 0;
            for (int i = 0; i < 32; i++)
            {
                tempInt += StringIntoValue(tempReadBuff1[i].ToString("X2"));
            }
            for (int i = 0; i < 31; i++)
            {
                tempValue += StringIntoValue(tempReadBuff2[i].ToString("X2"));
            }
            ActualCSum = tempValue + tempInt;
            tempstring = (ActualCSum).ToString("X4");
            return tempstring.Substring(2, 2);
        }

        /// <summary>
        /// Returns the 32 bytes at 0xE0 on page 0 as 64 hex digits.
        /// </summary>
        public string VendorSpecific()
        {
            ReadString = "";
            this.I2CWrite(127, 0);
            tempReadBuff1 = I2CRead(0xE0);
            for (int i = 0; i < 32; i++)
            {
                ReadString += tempReadBuff1[i].ToString("X2");
            }
            return ReadString;

        }
        /// <summary>
        /// Reads three 32-byte blocks at 0x80, 0xA0 and 0xC0 into one 96-byte array, so each read
        /// must supply 32 bytes for its slice. The sum is at most 94 × 255 = 23970, which keeps X4
        /// to four digits, so the text returned is the sum's low byte.
        /// </summary>
        public string calc_CheckSum128_221val()
        {
            string PageHexVal = "";
            byte[] bytearray1 = new byte[32];
            byte[] bytearray4 = new byte[96];
            tempInt = 0;
            this.I2CWrite(127, 0);
            for (int i = 0; i < 96; i = i + 32)
            {
                bytearray1 = I2CRead(0x80 + i);
                bytearray1.CopyTo(bytearray4, i);
            }
            // 94 bytes starting at 0x80 cover addresses 128 to 221; the sum is then written to
            // 0xDE, which is 222.
            for (int i = 0; i < 94; i++)
            {
                tempInt += StringIntoValue(bytearray4[i].ToString("X2"));
            }
            PageHexVal = tempInt.ToString("X4");
            return PageHexVal.Substring(2, 2);
        }
        /// <summary>
        /// Same sum as calc_CheckSum128_221val, but the full int, not only its low byte, goes to
        /// I2CWrite at 0xDE and is returned.
        /// </summary>
        public int store_CheckSum128_221val()
        {
            byte[] bytearray1 = new byte[32];
            byte[] bytearray4 = new byte[96];
            tempInt = 0;
            this.I2CWrite(127, 0);
            for (int i = 0; i < 96; i = i + 32)
            {
                bytearray1 = I2CRead(0x80 + i);
                bytearray1.CopyTo(bytearray4, i);
            }
            for (int i = 0; i < 94; i++)
            {
                tempInt += StringIntoValue(bytearray4[i].ToString("X2"));
            }
            this.I2CWrite(0xde, tempInt);
            return (tempInt);
        }
        /// <summary>
        /// Reads page 1 from 0x80 into a 128-byte array and adds indexes 2 to 126, which are
        /// addresses 130 to 254. The sum is at most 125 × 255 = 31875, so the text is again the low
        /// byte.
        /// </summary>
        public string calc_CheckSum130_254valPage01()
        {
            string PageHexVal = "";
            byte[] bytearray1 = new byte[32];
            byte[] bytearray5 = new byte[128];
            tempInt = 0;
            this.I2CWrite(127, 1);
            for (int i = 0; i < 128; i = i + 32)
            {
                bytearray1 = I2CRead(0x80 + i);
                bytearray1.CopyTo(bytearray5, i);
            }
            for (int i = 2; i < 127; i++)
            {
                tempInt += StringIntoValue(bytearray5[i].ToString("X2"));
            }
            PageHexVal = tempInt.ToString("X4");
            return PageHexVal.Substring(2, 2);
        }
        /// <summary>
        /// Same page 1 sum of addresses 130 to 254, with the full int written to register 255 and
        /// returned.
        /// </summary>
        public int store_CheckSum130_254valPage01()
        {
            byte[] bytearray1 = new byte[32];
            byte[] bytearray5 = new byte[128];
            tempInt = 0;
            this.I2CWrite(127, 1);
            for (int i = 0; i < 128; i = i + 32)
            {
                bytearray1 = I2CRead(0x80 + i);
                bytearray1.CopyTo(bytearray5, i);
            }
            for (int i = 2; i < 127; i++)
            {
                tempInt += StringIntoValue(bytearray5[i].ToString("X2"));
            }
            this.I2CWrite(255, tempInt);
            return (tempInt);
        }
        /// <summary>
        /// Page 2 sum of indexes 0 to 126, which are addresses 128 to 254. The sum is at most 127 ×
        /// 255 = 32385, and its low byte is returned as two hex digits.
        /// </summary>
        public string calc_CheckSum128_254valPage02()
        {
            string PageHexVal = "";
            byte[] bytearray1 = new byte[32];
            byte[] bytearray5 = new byte[128];
            tempInt = 0;
            this.I2CWrite(127, 2);
            for (int i = 0; i < 128; i = i + 32)
            {
                bytearray1 = I2CRead(0x80 + i);
                bytearray1.CopyTo(bytearray5, i);
            }
            for (int i = 0; i < 127; i++)
            {
                tempInt += StringIntoValue(bytearray5[i].ToString("X2"));
            }
            PageHexVal = tempInt.ToString("X4");
            return PageHexVal.Substring(2, 2);
        }
        /// <summary>
        /// Same page 2 sum, with the full int written to register 255 and returned.
        /// </summary>
        public int store_CheckSum128_254valPage02()
        {
            byte[] bytearray1 = new byte[32];
            byte[] bytearray5 = new byte[128];
            tempInt = 0;
            this.I2CWrite(127, 2);
            for (int i = 0; i < 128; i = i + 32)
            {
                bytearray1 = I2CRead(0x80 + i);
                bytearray1.CopyTo(bytearray5, i);
            }
            for (int i = 0; i < 127; i++)
            {
                tempInt += StringIntoValue(bytearray5[i].ToString("X2"));
            }
            this.I2CWrite(255, tempInt);
            return (tempInt);
        }
        /// <summary>
        /// Reads byte 128 on page 0. Values 25 to 127 map to CXP and 128 to 255 map to
        /// VENDOR_SPECIFIC; any other value uses the Identifier member's name, or its bare number
        /// when no member has that value.
        /// </summary>
        public string ModuleID()
        {
            cn.I2CWrite(MSAUsbInstance, 127, 0);
            tempInt = ReadAddress(128, 0);
            Identifier tempIdentifier = (Identifier)tempInt;
            if (tempInt >= 25 && tempInt <= 127)
            {
                return Identifier.CXP.ToString();
            }
            else if (tempInt >= 128 && tempInt <= 255)
            {
                return Identifier.VENDOR_SPECIFIC.ToString();
            }
            else
            {
                return (tempIdentifier).ToString();
            }
        }
        /// <summary>
        /// Reads byte 203 on page 0. Values 14–31 and 37–127 report Reserved and 128–255 report
        /// Vendor_specific; the rest use the Connector name, or the bare number when no member
        /// matches.
        /// </summary>
        public string ConnectorID()
        {
            cn.I2CWrite(MSAUsbInstance, 127, 0);
            tempInt = ReadAddress(203, 0);
            Connector tempID = (Connector)tempInt;
            if ((tempInt >= 14 && tempInt <= 31) || (tempInt >= 37 && tempInt <= 127))
            {
                return Connector.Reserved.ToString();
            }
            else if (tempInt >= 128 && tempInt <= 255)
            {
                return Connector.Vendor_specific.ToString();
            }
            else
            {
                return (tempID).ToString();
            }
        }
        /// <summary>
        /// A value of 0xFF at byte 140 switches to byte 222 in steps of 250, so 64 there gives
        /// "16000". Otherwise byte 140 is read again and multiplied by 100, so 103 gives "10300".
        /// </summary>
        public string BitrateVal()
        {
            cn.I2CWrite(MSAUsbInstance, 127, 0);
            tempInt = ReadAddress(140, 0);// Bit_rate_Nominal val
            if (tempInt == 0xFF) // 0xFF shows Bit_rate_Nominal val is in other place
            {
                tempFloat = ReadAddress(222, 0);
                return (tempFloat * 250).ToString();
            }
            else
            {
                tempFloat = ReadAddress(140, 0);
                return (tempFloat * 100).ToString();
            }
        }
        /// <summary>
        /// Builds hex for bytenumber bytes but returns only the first four digits, which are the
        /// first two bytes. A bytenumber under 2 makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public string ReadxByte(int address, int page, int bytenumber)
        {
            ReadString = "";
            this.I2CWrite(127, page);
            tempReadBuff1 = I2CRead(address);
            for (int i = 0; i < bytenumber; i++)
            {
                ReadString += tempReadBuff1[i].ToString("X2");
            }
            return ReadString.Substring(0, 2) + ReadString.Substring(2, 2);
        }
        /// <summary>
        /// Signed word at register 18, scaled like TECSuplyCurrent2, so 0x4000 gives about 50.0015.
        /// </summary>
        public float TECSuplyCurrent1()       
        {
            this.tempInt = ReadXBuffer(18, 2);
            return (Calculate2sComplement16((ushort)tempInt) / 32767.0f) * 100;

        }
        #endregion
    }
    public class TextBoxUserControl : UserControl
    {
        /// <summary>
        /// Public so the owning form can read and set the text directly.
        /// </summary>
        public TextBox textBox;
        private System.ComponentModel.IContainer components = null;

        public TextBoxUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container if one was created, then the base control, which
        /// disposes its child TextBox.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the TextBox docked to Fill so it tracks the control's size; layout is suspended
        /// while both are set up and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox.Location = new System.Drawing.Point(0, 0);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(241, 20);
            this.textBox.TabIndex = 0;
            // 
            // TextBoxUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox);
            this.Name = "TextBoxUserControl";
            this.Size = new System.Drawing.Size(241, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

    /// <summary>
    /// Hosts the memory tab's multi-byte listing in the window, as TextBoxUserControl does for
    /// the single-byte ASCII box.
    /// </summary>
    public class ListBoxUserControl : UserControl
    {
        /// <summary>
        /// Created in the field initializer, so the ListBox exists before the constructor body
        /// docks it and adds it.
        /// </summary>
        public ListBox listBox = new ListBox();

        /// <summary>
        /// Dock set to Fill makes the ListBox cover the control's whole area as it resizes.
        /// </summary>
        public ListBoxUserControl()
        {
            this.listBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.listBox);
        }
    }
}
