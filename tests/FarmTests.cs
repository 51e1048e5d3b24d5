/*
 * Writes a four-line farm file and points SHAREPOINT_FARM at it. Then checks that Get Web Apps
 * lists one entry per scheme, host and port, and that Get Sites lists the site collections of the
 * selected entry. Both combos select their first item afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IdManager.Tests
{
    public class FarmTests
    {
        public FarmTests()
        {
            string farm = Path.GetTempFileName();
            File.WriteAllLines(farm, new[] { "https://portal.test/", "http://team.test:81/sites/a", "https://portal.test/sites/b", "http://team.test:81/sites/c" });
            // The variable is process-wide, and each test points it at a new temp file.
            Environment.SetEnvironmentVariable("SHAREPOINT_FARM", farm);
        }

        [Fact]
        public void ListsTheWebApplicationsAndSelectsTheFirst()
        {
            using (Main main = new Main())
            {
                // Pressed twice, the list holds each web application once.
                Press.Button(main, "bGetWebApps");
                Press.Button(main, "bGetWebApps");
                ComboBox webApplications = (ComboBox)main.Controls.Find("cWebApplication", true)[0];
                // Entries appear in the order they first occur in the file, as root URLs ending in
                // a slash.
                Assert.Equal(new object[] { "https://portal.test/", "http://team.test:81/" }, webApplications.Items.Cast<object>());
                Assert.Equal(0, webApplications.SelectedIndex);
                Assert.Equal("Retrieved Web Application List", Press.Status(main));
            }
        }

        [Fact]
        public void ListsTheSiteCollectionsOfTheSelectedWebApplication()
        {
            using (Main main = new Main())
            {
                Press.Button(main, "bGetWebApps");
                // The first web application's sites give way to those of the one selected next.
                Press.Button(main, "bGetSites");
                ((ComboBox)main.Controls.Find("cWebApplication", true)[0]).SelectedIndex = 1;
                Press.Button(main, "bGetSites");
                ComboBox sites = (ComboBox)main.Controls.Find("cSiteCollections", true)[0];
                // Only team.test's two sites remain, in file order, so the second press replaced
                // the list rather than adding to it.
                Assert.Equal(new object[] { "http://team.test:81/sites/a", "http://team.test:81/sites/c" }, sites.Items.Cast<object>());
                Assert.Equal(0, sites.SelectedIndex);
                Assert.Equal("Retrieved Site Collection List", Press.Status(main));
            }
        }
    }
}
