using System;
using Xunit;

// The board stand-in keeps its boards in process-wide state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QSFP_DD_Host.Tests
{
    /// <summary>
    /// Board 0 opened as b_Initialize_Click opens it: the instance selected, connected and the
    /// module selected. The board is closed again after each test.
    /// </summary>
    public abstract class ConnectedBoard : IDisposable
    {
        internal readonly MSAManager msa = new MSAManager();

        protected ConnectedBoard()
        {
            msa.MSAUsbInstance = 0;
            Assert.True(msa.Connect());
            msa.SelectModule();
        }

        public void Dispose()
        {
            msa.Disconnect();
        }

        /// <summary>
        /// Writes bytes from start on, with the page selected first (bytes 128 to 255 go to it).
        /// </summary>
        protected void Write(int page, int start, params int[] values)
        {
            Assert.True(msa.I2CWrite(127, page));
            for (int i = 0; i < values.Length; i++)
            {
                Assert.True(msa.I2CWrite(start + i, values[i]));
            }
        }

        protected static int[] Ascii(string text)
        {
            int[] values = new int[text.Length];
            for (int i = 0; i < text.Length; i++)
            {
                values[i] = text[i];
            }
            return values;
        }
    }
}
