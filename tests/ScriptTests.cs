/*
 * Checks the PowerShell script that the form builds from its fields. Each test gets a new form
 * whose constructor fills in the domain, one site collection and a PFX path and password, then
 * presses Create. The tests check the script's lines, copying to the clipboard, and saving through
 * the Save menu.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace IdManager.Tests
{
    public class ScriptTests : IDisposable
    {
        /// <summary>
        /// A new form is made for each test and disposed in Dispose.
        /// </summary>
        private readonly Main main = new Main();
        private readonly TextBox script;

        /// <summary>
        /// A filled form: domain, site collection, and a PFX path and password that need escaping.
        /// </summary>
        public ScriptTests()
        {
            Directory.SetCurrentDirectory(Path.GetTempPath());
            main.Show();
            main.Controls.Find("iDomainName", true)[0].Text = "contoso.com";
            ComboBox sites = (ComboBox)main.Controls.Find("cSiteCollections", true)[0];
            sites.Items.Add("http://team.test:81/sites/a");
            sites.SelectedIndex = 0;
            // The backtick, quote and dollar sign each get a backtick in front of them in the
            // script: a`b"c$d becomes a``b`"c`$d.
            main.Controls.Find("iPFXCertificate", true)[0].Text = "C:\\certs\\a`b\"c$d.pfx";
            main.Controls.Find("iPFXCertificatePassword", true)[0].Text = "p`w\"x$y";
            script = (TextBox)main.Controls.Find("oScriptOutput", true)[0];
            Press.Button(main, "bCreateScript");
        }

        public void Dispose()
        {
            main.Dispose();
        }

        [Fact]
        public void CreateWritesTheScriptForTheFields()
        {
            string first = script.Text;
            string[] lines = first.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Contains("$pfxPath = \"C:\\certs\\a``b`\"c`$d.pfx\";", lines);
            Assert.Contains("$pfxPass = \"p``w`\"x`$y\";", lines);
            // The domain contoso.com turns into the wildcard *.contoso.com.
            Assert.Contains("$spcn = \"*.contoso.com\";", lines);
            Assert.Contains("$spsite = Get-SPSite http://team.test:81/sites/a", lines);
            Assert.Contains("$cerPath = \"" + Directory.GetCurrentDirectory() + "\\STS_Base64.cer\";", lines);
            Assert.Contains("$cer.Import($cerPath)", lines);
            Assert.Contains("$binCert = $cer.GetRawCertData()", lines);
            Assert.Contains("Enable-PSRemoting", lines);
            Assert.Contains("New-PSSession", lines);
            Assert.Equal("Script Completed", Press.Status(main));
            // Save becomes available once a script exists.
            Assert.True(Press.Menu(main, "mFile", "mSave").Available);
            Press.Button(main, "bCreateScript");
            // A second Create gives identical text, so the output is replaced, not appended.
            Assert.Equal(first, script.Text);
        }

        [Fact]
        public void CopyTakesTheSelectionOrTheWholeScript()
        {
            // With nothing selected, the whole script is copied.
            Press.Button(main, "bCopyScriptOutput");
            Assert.Equal(script.Text, Clipboard.GetText());
            Assert.Equal("Copied to Clipboard", Press.Status(main));
            // Select(2, 7) selects the characters at indexes 2 through 8, and only those are
            // copied.
            script.Select(2, 7);
            Press.Button(main, "bCopyScriptOutput");
            Assert.Equal(script.Text.Substring(2, 7), Clipboard.GetText());
        }

        [Fact]
        public void SaveWritesTheScriptAndHidesSave()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ps1");
            // The answer is queued first, because the menu click blocks in the Save dialog.
            Press.FileDialog(file);
            Press.Menu(main, "mFile", "mSave").PerformClick();
            Assert.Equal(script.Text, File.ReadAllText(file));
            // After a save, Save is hidden again.
            Assert.False(Press.Menu(main, "mFile", "mSave").Available);
        }
    }
}
