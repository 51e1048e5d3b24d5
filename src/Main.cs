/*
 * A five-page wizard that collects a domain name, a SharePoint web application and site collection
 * from the local farm, and a PFX certificate, then generates a PowerShell script from them. Each
 * page's Next button moves the tab control forward by one. The web application chosen on page two
 * is what the site lookup on page three uses, and the site collection chosen there goes into the
 * script. The .CER button writes STS_Base64.cer to the current directory, and the script refers to
 * a file of that name in that same directory. Save stays hidden until a script has been created.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Microsoft.SharePoint.Administration;

namespace IdManager
{
    public partial class Main : Form
    {
        public Main()
        {
            InitializeComponent();
            try
            {
                // Prefills the domain with the machine's own IP domain name, so the user can
                // usually just confirm it.
                iDomainName.Text = IPGlobalProperties.GetIPGlobalProperties().DomainName;
            }
            catch (NetworkInformationException ex)
            {
                // If the lookup fails, the domain box stays empty and only the message is shown;
                // the user can still type a domain.
                MessageBox.Show(ex.Message, "Network Exception", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
            }
            // Save is hidden until CreateScript has put a script in the output box.
            mSave.Visible = false;
        }

        private void ButtonNext1(object sender, EventArgs e)
        {
            // Advances one tab; the modulo wraps the last tab back to the first. For example, with
            // 5 tabs, index 1 becomes 2 and index 4 becomes 0.
            pControl.SelectedIndex = (pControl.SelectedIndex + 1) % pControl.TabCount;
        }

        private void GetWebApps(object sender, EventArgs e)
        {
            pBar1.Visible = true;
            // With Minimum 1, Maximum 10 and Step 10, the first PerformStep takes the value to 11,
            // which is clamped to 10, so the bar is full after the first web application.
            pBar1.Minimum = 1;
            pBar1.Maximum = 10;
            pBar1.Value = 1;
            pBar1.Step = 10;
            SPFarm farm = SPFarm.Local;
            // Reads the web applications of the farm this process runs in, so the tool must run on
            // a SharePoint server with access to the farm.
            SPWebService spWebService = farm.Services.GetValue<SPWebService>(string.Empty);
            // Clearing first means that pressing the button again replaces the list instead of
            // adding duplicates.
            cWebApplication.Items.Clear();
            foreach (SPWebApplication webApplication in spWebService.WebApplications)
            {
                // Stores each application's default-zone URL as a string; GetSites later parses
                // the selected string back into a Uri for its lookup.
                cWebApplication.Items.Add(webApplication.GetResponseUri(SPUrlZone.Default).AbsoluteUri);
                // These run once per item. With no web applications, the style is left as it was
                // and nothing is selected.
                cWebApplication.DropDownStyle = ComboBoxStyle.DropDownList;
                // Selecting index 0 on every pass keeps the first URL selected.
                cWebApplication.SelectedIndex = 0;
                pBar1.PerformStep();
            }
            lstatusStrip.Text = "Retrieved Web Application List";
        }

        private void ButtonNext2(object sender, EventArgs e)
        {
            pControl.SelectedIndex = (pControl.SelectedIndex + 1) % pControl.TabCount;
        }

        private void GetSites(object sender, EventArgs e)
        {
            pBar2.Visible = true;
            pBar2.Minimum = 1;
            pBar2.Maximum = 5000;
            pBar2.Value = 1;
            pBar2.Step = 5000;
            // Requires a web application to be selected on the previous page; with none selected,
            // SelectedItem is null and the call throws before the list is touched.
            SPWebApplication webApplication = SPWebApplication.Lookup(new Uri(cWebApplication.SelectedItem.ToString()));
            cSiteCollections.Items.Clear();
            // Lists every site collection in the chosen web application by its URL. As with the
            // web application list, the drop-down style and selection change only if at least one
            // site exists.
            foreach (Microsoft.SharePoint.SPSite siteCollection in webApplication.Sites)
            {
                cSiteCollections.Items.Add(siteCollection.Url);
                cSiteCollections.DropDownStyle = ComboBoxStyle.DropDownList;
                // Keeps the first site collection selected, which is the value CreateScript uses
                // unless the user picks another.
                cSiteCollections.SelectedIndex = 0;
                pBar2.PerformStep();
            }
            lstatusStrip.Text = "Retrieved Site Collection List";
        }

        private void ButtonNext3(object sender, EventArgs e)
        {
            pControl.SelectedIndex = (pControl.SelectedIndex + 1) % pControl.TabCount;
        }

        private void OpenPFX(object sender, EventArgs e)
        {
            // Only the chosen path is stored in the text box here; the file is not opened until
            // the .CER button or the generated script uses it.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Personal Information Exchange (*.pfx)|*.pfx";
            ofd.FilterIndex = 1;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                iPFXCertificate.Text = ofd.FileName;
            }
        }

        private void CreateBase64(object sender, EventArgs e)
        {
            string filePath = iPFXCertificate.Text;
            // Opens the PFX with the typed password. A missing file or a wrong password makes this
            // constructor throw, and then no .cer file is written.
            X509Certificate pfxCert = new X509Certificate(filePath, iPFXCertificatePassword.Text);
            var path = Directory.GetCurrentDirectory();
            // Exports only the public certificate, without the private key, as DER bytes. These
            // are Base64-encoded with a line break every 76 characters and written to
            // STS_Base64.cer in the current directory, replacing any earlier file.
            File.WriteAllText(path + "\\STS_Base64.cer", Convert.ToBase64String(pfxCert.Export(X509ContentType.Cert), Base64FormattingOptions.InsertLineBreaks));
            lstatusStrip.Text = "Base64 Encoded Certificate Created";
        }

        private void ButtonNext4(object sender, EventArgs e)
        {
            pControl.SelectedIndex = (pControl.SelectedIndex + 1) % pControl.TabCount;
        }

        /// <summary>
        /// Makes text safe inside a PowerShell double-quoted string. Backticks are doubled first,
        /// so the backticks added for quotes and dollar signs are not doubled again. For example,
        /// a"b$c becomes a`"b`$c.
        /// </summary>
        private static string EscapeScriptValue(string value)
        {
            return value.Replace("`", "``").Replace("\"", "`\"").Replace("$", "`$");
        }

        /// <summary>
        /// The box is cleared first, so pressing Create again leaves just the script for the
        /// current fields.
        /// </summary>
        private void CreateScript(object sender, EventArgs e)
        {
            oScriptOutput.Clear();
            oScriptOutput.AppendText("# Replace STS Certificate");
            oScriptOutput.AppendText(Environment.NewLine);
            // The PFX path and password are written literally into the script, escaped and quoted,
            // so the script runs without asking for them.
            oScriptOutput.AppendText("$pfxPath = " + '"' + EscapeScriptValue(iPFXCertificate.Text) + '"' + ";");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$pfxPass = " + '"' + EscapeScriptValue(iPFXCertificatePassword.Text) + '"' + ";");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$stsCertificate = New-Object System.Security.Cryptography.X509Certificates.X509Certificate2 $pfxPath, $pfxPass, 20");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("Set-SPSecurityTokenServiceConfig -ImportSigningCertificate $stsCertificate");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("# Install Online Service Management Tools and Configure the Windows PowerShell Window");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("Add-PSSnapin Microsoft.SharePoint.PowerShell");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("Import-Module Microsoft.PowerShell.Utility");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("Import-Module MSOnline -force");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("Import-Module MSOnlineExtended -force");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("Import-Module Microsoft.Online.SharePoint.PowerShell -force");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("Enable-PSRemoting");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("New-PSSession");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$Credentials = Get-Credential");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("Connect-MsolService -Credential $Credentials");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("# Configure Server-To-Server (S2S) Authentication");
            oScriptOutput.AppendText(Environment.NewLine);
            // Builds a wildcard name from the domain. For example, example.com gives
            // "*.example.com"; the script then adds it as a service principal name.
            oScriptOutput.AppendText("$spcn = " + '"' + "*." + EscapeScriptValue(iDomainName.Text) + '"' + ";");
            oScriptOutput.AppendText(Environment.NewLine);
            // Requires a site collection to be selected on the Site Collection page, because
            // SelectedItem is dereferenced here. The URL is written unquoted as the Get-SPSite
            // argument.
            oScriptOutput.AppendText("$spsite = Get-SPSite " + cSiteCollections.SelectedItem.ToString());
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$site = Get-SPSite $spsite");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$spoappid = \"00000003-0000-0ff1-ce00-000000000000\"");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$spocontextID = (Get-MsolCompanyInformation).ObjectID");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$metadataEndpoint = \"https://accounts.accesscontrol.windows.net/\" + $spocontextID + \"/metadata/json/1\"");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("# Upload the STS Certificate to SharePoint Online");
            oScriptOutput.AppendText(Environment.NewLine);
            // Points the script at the file CreateBase64 writes: the current directory plus
            // STS_Base64.cer. It matches only if the current directory has not changed between the
            // two steps.
            oScriptOutput.AppendText("$cerPath = " + '"' + EscapeScriptValue(Directory.GetCurrentDirectory()) + "\\STS_Base64.cer" + '"' + ";");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$cer = New-Object System.Security.Cryptography.X509Certificates.X509Certificate2 $pfxPath, $pfxPass, 20"); 
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$cer.Import($cerPath)");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$binCert = $cer.GetRawCertData()");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$credValue = [System.Convert]::ToBase64String($binCert)");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("New-MsolServicePrincipalCredential -AppPrincipalId $spoappid -Type asymmetric -Usage Verify -Value $credValue");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("# Add a SPN for your public domain name to Windows Azure AD");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$msp = Get-MsolServicePrincipal -AppPrincipalId $spoappid");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$spns = $msp.ServicePrincipalNames");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$spns.Add(\"$spoappid/$spcn\")");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("Set-MsolServicePrincipal -AppPrincipalId $spoappid -ServicePrincipalNames $spns");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("#  Register the SharePoint Online application principal object ID with SharePoint Server");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$spoappprincipalID = (Get-MsolServicePrincipal -ServicePrincipalName $spoappid).ObjectID");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$sponameidentifier = \"$spoappprincipalID@$spocontextID\"");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("$appPrincipal = Register-SPAppPrincipal -site $site.rootweb -nameIdentifier $sponameidentifier -displayName \"SharePoint Online\"");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("# Set the SharePoint Authentication Realm");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("Set-SPAuthenticationRealm -realm $spocontextID");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("# Configure an On-Premises Proxy for Windows Azure AD");
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("New-SPAzureAccessControlServiceApplicationProxy -Name \"ACS\" -MetadataServiceEndpointUri $metadataEndpoint -DefaultProxyGroup" );
            oScriptOutput.AppendText(Environment.NewLine);
            oScriptOutput.AppendText("New-SPTrustedSecurityTokenIssuer -MetadataEndpoint $metadataEndpoint -IsTrustBroker:$true -Name \"ACS\"");
            lstatusStrip.Text = "Script Completed";
            // Shows Save only now, so a script exists in the box before it can be saved.
            mSave.Visible = true;
        }

        private void CopyScript(object sender, EventArgs e)
        {
            // With nothing selected, the whole script is copied.
            if (oScriptOutput.SelectionLength == 0)
            {
                oScriptOutput.SelectAll();
            }
            oScriptOutput.Copy();
            lstatusStrip.Text = "Copied to Clipboard";
        }

        private void ExitMenu(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void AboutMenu(object sender, EventArgs e)
        {
            // The version, company and runtime version shown here come from the assembly metadata
            // and the running .NET runtime.
            MessageBox.Show(this, "Id Management Configuration Tool\nVersion " + Application.ProductVersion + "\nCopyright © 2014 " + Application.CompanyName + ".\nAll Rights Reserved.\n\nMicrosoft .NET Framework " + Environment.Version, "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void SaveMenu(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "PowerShell Files (*.ps1, *.psm1, *.psd1, *.ps1xml, *.pssc, *.cdxml)|*.ps1, *.psm1, *.psd1, *.ps1xml, *.pssc, *.cdxml";
            sfd.DefaultExt = "ps1";
            sfd.FilterIndex = 2;
            // Opens in the user's Documents folder; RestoreDirectory puts the current directory
            // back afterward, which keeps the STS_Base64.cer path used by the other steps the
            // same.
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            sfd.RestoreDirectory = true;
            sfd.OverwritePrompt = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Writes the box's text exactly as shown; OverwritePrompt has already asked before
                // an existing file is replaced.
                File.WriteAllText(sfd.FileName, oScriptOutput.Text);
                // Hides Save again after a successful save; the next Create shows it again.
                mSave.Visible = false;
            }
        }
    }
}
