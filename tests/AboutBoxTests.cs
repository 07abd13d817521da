using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QSFP_DD_Host.Tests
{
    public class AboutBoxTests
    {
        /// <summary>
        /// b_AboutUs_Click: the box shows the program's title, version, copyright and
        /// description, and OK closes it.
        /// </summary>
        [Fact]
        public void AboutBoxShowsTheProgramAndOkClosesIt()
        {
            AboutBox1 about = new AboutBox1();
            about.Show();
            Control[] controls = about.Controls[0].Controls.Cast<Control>().ToArray();
            Assert.Equal("About QSFP-DD Host", about.Text);
            Assert.Equal(new[] { "QSFP-DD Host", "Version 1.0.0.0", "Copyright © QSFP-DD Host developers" },
                controls.OfType<Label>().Select(label => label.Text));
            Assert.StartsWith("Tests QSFP-DD optical modules", controls.OfType<TextBox>().Single().Text);

            controls.OfType<Button>().Single().PerformClick();
            Assert.True(about.IsDisposed);
        }
    }
}
