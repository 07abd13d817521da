// Stand-in for the outside host-board API WinFormsTestPlatform, which cannot be had. It holds
// only the members that MainWindow.xaml.cs calls and answers as a host with no board attached:
// every call returns a non-zero error code and leaves the buffers untouched.
namespace WinFormsTestPlatform
{
    /// <summary>
    /// SMBus block that HostCMDGetFlat reads.
    /// </summary>
    public enum eSMBusBlock
    {
        BLOCK_0 = 0
    }

    public static class APIMSAFunctions
    {
        /// <summary>
        /// Result code of every call: no host board is attached.
        /// </summary>
        public const int NoHost = -1;

        public static int HostInit()
        {
            return NoHost;
        }

        public static int HostCMDGetFlat(int command, eSMBusBlock block, byte[] readBuffer, byte[] writeBuffer)
        {
            return NoHost;
        }

        public static int HostTWIReadData(int page)
        {
            return NoHost;
        }
    }
}
