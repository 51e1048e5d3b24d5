/*
 * Checks the form's starting state, the Next buttons moving between tabs, the About box text and
 * Exit closing the form.
 */
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IdManager.Tests
{
    public class WizardTests
    {
        [Fact]
        public void OpensWithDomainNameAndInstructionsAndHidesSave()
        {
            using (Main main = new Main())
            {
                Assert.Equal("Id Management Configuration Tool", main.Text);
                Assert.Contains("...", main.Controls.Find("textBox1", true)[0].Text);
                Assert.Contains("STS_Base64.cer", main.Controls.Find("xPFXCertificateInformation", true)[0].Text);
                // The domain box starts out with the machine's DNS domain name.
                Assert.Equal(IPGlobalProperties.GetIPGlobalProperties().DomainName, main.Controls.Find("iDomainName", true)[0].Text);
                Assert.False(Press.Menu(main, "mFile", "mSave").Available);
            }
        }

        [Fact]
        public void NextMovesToTheNextTabAndWrapsAfterTheLast()
        {
            using (Main main = new Main())
            {
                TabControl tabs = (TabControl)main.Controls.Find("pControl", true)[0];
                // The buttons bNext1 to bNext4 each move the selection to the index that matches
                // their number.
                for (int i = 1; i <= 4; i++)
                {
                    Press.Button(main, "bNext" + i);
                    Assert.Equal(i, tabs.SelectedIndex);
                }
                // Pressed from index 4, a Next button goes back to index 0.
                Press.Button(main, "bNext1");
                Assert.Equal(0, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            using (Main main = new Main())
            {
                main.Show();
                string message = null;
                Press.Dialog(box =>
                {
                    // Joins every private string field of the message box form, because its text
                    // is only held there. Non-string fields give null, which Concat treats as
                    // empty.
                    message = string.Concat(box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(box) as string));
                    // Closing the box lets PerformClick return.
                    box.Close();
                });
                Press.Menu(main, "mHelp", "mAbout").PerformClick();
                Assert.Contains("Id Management Configuration Tool", message);
                // The version must be the assembly's informational version.
                Assert.Contains("Version " + typeof(Main).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, message);
            }
        }

        [Fact]
        public void ExitClosesTheForm()
        {
            // No using block, because Exit itself must dispose the form.
            Main main = new Main();
            main.Show();
            Press.Menu(main, "mFile", "mExit").PerformClick();
            // Takes the quit message that Exit posts, so the next dialog on this thread still runs.
            Application.DoEvents();
            Assert.True(main.IsDisposed);
        }
    }
}
