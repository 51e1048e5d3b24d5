using System.Net.NetworkInformation;
using System.Windows.Forms;
using IdManager;
using Xunit;

namespace IdManager.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensWithDomainNameAndInstructionsAndHidesSave()
        {
            using (Main main = new Main())
            {
                Assert.Equal("Id Management Configuration Tool", main.Text);
                Assert.Contains("...", main.Controls.Find("textBox1", true)[0].Text);
                Assert.Contains("STS_Base64.cer", main.Controls.Find("xPFXCertificateInformation", true)[0].Text);
                Assert.Equal(IPGlobalProperties.GetIPGlobalProperties().DomainName, main.Controls.Find("iDomainName", true)[0].Text);
                ToolStripMenuItem file = (ToolStripMenuItem)main.MainMenuStrip.Items["mFile"];
                Assert.False(file.DropDownItems["mSave"].Available);
            }
        }
    }
}
