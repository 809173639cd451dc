/*
 * Opens MainFrm with no device attached and checks the title prefix, that the device search has
 * finished and that no port was chosen.
 */
using System.Windows.Forms;
using Xunit;

namespace Prolink.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensAndTheSearchEndsWithNoDevice()
        {
            using (MainFrm frm = Session.Main())
            {
                Assert.StartsWith("RALLETIX Prolink v", frm.Text);
                Assert.False(GlbVar.SearchingDevice);
                Assert.Equal("", GlbVar.Port_Name);
            }
        }
    }
}
