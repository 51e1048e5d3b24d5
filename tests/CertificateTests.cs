/*
 * Tests how the form turns a PFX file into a public certificate. Browse puts the chosen path in
 * the box, and ".CER" writes the certificate as Base64 to STS_Base64.cer in the current folder.
 * With a wrong password the press throws and no file is written.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace IdManager.Tests
{
    public class CertificateTests
    {
        /// <summary>
        /// The PFX sits beside the test assembly, so its path does not depend on the current folder
        /// that each test changes.
        /// </summary>
        private static readonly string Pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sts.pfx");
        /// <summary>
        /// The password contains a backtick, a quote and a dollar sign, and the CER test shows it
        /// still opens the PFX.
        /// </summary>
        private const string Password = "pa$$`\"word";

        /// <summary>
        /// Each test starts in a new empty current folder, where ".CER" writes STS_Base64.cer.
        /// </summary>
        public CertificateTests()
        {
            // A new random folder means a file left by an earlier test cannot satisfy ReadAllText
            // or File.Exists.
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName);
        }

        [Fact]
        public void BrowsePutsTheChosenPfxPathInTheBox()
        {
            using (Main main = new Main())
            {
                main.Show();
                // The answer is queued before Browse is pressed, because the press blocks in the
                // modal dialog until the timer fills it in and clicks Open.
                Press.FileDialog(Pfx);
                Press.Button(main, "bGetPFXCertificate");
                Assert.Equal(Pfx, main.Controls.Find("iPFXCertificate", true)[0].Text);
            }
        }

        [Fact]
        public void CerHoldsThePublicCertificateInBase64()
        {
            using (Main main = new Main())
            {
                main.Controls.Find("iPFXCertificate", true)[0].Text = Pfx;
                main.Controls.Find("iPFXCertificatePassword", true)[0].Text = Password;
                Press.Button(main, "bCreateCERCertificate");
                string cer = File.ReadAllText("STS_Base64.cer");
                // The Base64 text is split over lines, and Convert.FromBase64String ignores the
                // line breaks.
                Assert.Contains(Environment.NewLine, cer);
                // The decoded bytes must equal the raw DER bytes of the certificate loaded
                // straight from the PFX.
                Assert.Equal(new X509Certificate2(Pfx, Password).RawData, Convert.FromBase64String(cer));
                Assert.Equal("Base64 Encoded Certificate Created", Press.Status(main));
            }
        }

        [Fact]
        public void WrongPasswordThrowsAndWritesNoFile()
        {
            using (Main main = new Main())
            {
                main.Controls.Find("iPFXCertificate", true)[0].Text = Pfx;
                main.Controls.Find("iPFXCertificatePassword", true)[0].Text = "wrong";
                // Any exception type passes, because only the failure matters.
                Assert.ThrowsAny<Exception>(() => Press.Button(main, "bCreateCERCertificate"));
                Assert.False(File.Exists("STS_Base64.cer"));
            }
        }
    }
}
