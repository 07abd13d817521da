using System;
using Xunit;

namespace QSFP_DD_Host.Tests
{
    public class ConnectionTests : IDisposable
    {
        private readonly MSAManager msa = new MSAManager();

        /// <summary>
        /// The board that msa opened is closed after each test, even one that failed half way.
        /// </summary>
        public void Dispose()
        {
            msa.Disconnect();
        }

        /// <summary>
        /// Issue 8: Window_Closed disconnects whether or not a board was opened. A manager that
        /// opened none answers false without an exception, and the board another one opened stays
        /// open.
        /// </summary>
        [Fact]
        public void ManagerThatOpenedNoBoardDisconnectsWithoutClosingIt()
        {
            Assert.True(msa.Connect());
            Assert.False(new MSAManager().Disconnect());
            Assert.True(msa.I2CWrite(64, 0x11));
        }

        /// <summary>
        /// Issue 2: a manager that opened no board is not connected, and its I2C write is refused
        /// by Wrapper before it reaches the bus: the byte on the (otherwise open) board is unchanged.
        /// </summary>
        [Fact]
        public void BeforeAnyBoardIsOpenedTheWriteDoesNotReachTheBus()
        {
            MSAManager fresh = new MSAManager();
            Assert.False(fresh.IsConnected());

            Assert.True(msa.Connect());
            Assert.True(msa.I2CWrite(64, 0x11));
            Assert.False(fresh.I2CWrite(64, 0x5A));
            Assert.Equal(0x11, msa.I2CRead(64)[0]);
        }

        [Theory]
        [InlineData("", false)]
        [InlineData("2A", false)]
        [InlineData("256", false)]
        [InlineData("-1", false)]
        [InlineData("0", true)]
        [InlineData("255", true)]
        public void VerifyAddressAcceptsOnly0To255(string address, bool accepted)
        {
            Assert.Equal(accepted, new MSAManager().VerifyAddress(ref address));
        }

        /// <summary>
        /// b_Initialize_Click: the board list, connect, device ID and the firmware information of
        /// Ping; then the disconnect.
        /// </summary>
        [Fact]
        public void ConnectShowsTheFirmwareInformationAndDisconnects()
        {
            string setting = Environment.GetEnvironmentVariable("ML4062MCB_DEVICES");
            Assert.Equal(string.IsNullOrEmpty(setting) ? 1 : int.Parse(setting), msa.GetDeviceCount());

            msa.MSAUsbInstance = 0;
            Assert.True(msa.Connect());
            Assert.True(msa.IsConnected());
            Assert.True(msa.SetDeviceID(7));
            FWInfo fwinfo = new FWInfo();
            Assert.True(msa.Ping(ref fwinfo));
            Assert.Equal(7, fwinfo.FWDeviceID);
            Assert.Equal(3, fwinfo.FWRev);
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", fwinfo.DateAndTime);
            // The monitor pings the same FWInfo on every pass: the date does not pile up.
            Assert.True(msa.Ping(ref fwinfo));
            Assert.Equal(19, fwinfo.DateAndTime.Length);

            Assert.True(msa.Disconnect());
            Assert.False(msa.IsConnected());
        }

        /// <summary>
        /// Calls that Wrapper passes straight to the board are refused by it while the instance
        /// is not open.
        /// </summary>
        [Fact]
        public void InstanceThatIsNotOpenRefusesBoardCalls()
        {
            Assert.True(msa.GetDeviceCount() > 0);
            Assert.False(msa.IsConnected());
            Assert.False(msa.SetPort(QSFPDDCmd.portLC, 0x02));
            Assert.False(msa.SetDeviceID(5));
            Assert.False(msa.Set_Module_VCC(3.4f));
            double temperature = 0;
            Assert.False(msa.Get_temperature(ref temperature));
        }

        /// <summary>
        /// After Disconnect the module is out of reach: a write and a ping fail, and the byte keeps
        /// its value for the next connection.
        /// </summary>
        [Fact]
        public void ClosedConnectionRefusesTheModule()
        {
            Assert.True(msa.Connect());
            Assert.True(msa.I2CWrite(100, 0x3C));
            Assert.True(msa.Disconnect());

            Assert.False(msa.IsConnected());
            Assert.False(msa.I2CWrite(100, 0xC3));
            FWInfo fwinfo = new FWInfo();
            Assert.False(msa.Ping(ref fwinfo));

            Assert.True(msa.Connect());
            Assert.Equal(0x3C, msa.I2CRead(100)[0]);
            Assert.True(msa.Disconnect());
        }

        [Fact]
        public void InstanceBeyondTheBoardListDoesNotConnect()
        {
            msa.MSAUsbInstance = (ushort)msa.GetDeviceCount();
            Assert.False(msa.Connect());
            Assert.False(msa.IsConnected());
            Assert.False(msa.SetPort(QSFPDDCmd.portLC, 0x02));
        }
    }
}
