// A stand-in for SharePoint Server's object model, which needs a farm and can't run here. The farm
// is the text file named by the environment variable SHAREPOINT_FARM: one site collection URL a
// line. Each distinct scheme, host and port among them is one web application.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.SharePoint
{
    public class SPSite
    {
        public SPSite(string url)
        {
            Url = url;
        }

        public string Url { get; }
    }
}

namespace Microsoft.SharePoint.Administration
{
    public enum SPUrlZone
    {
        Default
    }

    public class SPFarm
    {
        /// <summary>
        /// Null when SHAREPOINT_FARM is unset, as on a machine that is in no farm.
        /// </summary>
        public static SPFarm Local
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("SHAREPOINT_FARM");
                return path == null ? null : new SPFarm(new SPWebService(File.ReadAllLines(path)));
            }
        }

        private SPFarm(SPWebService webService)
        {
            Services = new SPServiceCollection(webService);
        }

        public SPServiceCollection Services { get; }
    }

    public class SPServiceCollection
    {
        private readonly object service;

        internal SPServiceCollection(object service)
        {
            this.service = service;
        }

        public T GetValue<T>(string name) where T : class
        {
            return service as T;
        }
    }

    public class SPWebService
    {
        internal SPWebService(IEnumerable<string> siteUrls)
        {
            WebApplications = new List<SPWebApplication>();
            foreach (string siteUrl in siteUrls)
            {
                if (siteUrl.Trim().Length == 0)
                {
                    continue;
                }
                Uri root = SPWebApplication.Root(new Uri(siteUrl));
                SPWebApplication webApplication = WebApplications.Find(w => w.GetResponseUri(SPUrlZone.Default) == root);
                if (webApplication == null)
                {
                    webApplication = new SPWebApplication(root);
                    WebApplications.Add(webApplication);
                }
                webApplication.Sites.Add(new SPSite(siteUrl));
            }
        }

        public List<SPWebApplication> WebApplications { get; }
    }

    public class SPWebApplication
    {
        private readonly Uri root;

        internal SPWebApplication(Uri root)
        {
            this.root = root;
            Sites = new List<SPSite>();
        }

        public List<SPSite> Sites { get; }

        public Uri GetResponseUri(SPUrlZone zone)
        {
            return root;
        }

        /// <summary>
        /// The web application of the local farm with the URI's scheme, host and port, or null.
        /// </summary>
        public static SPWebApplication Lookup(Uri uri)
        {
            SPFarm farm = SPFarm.Local;
            Uri root = Root(uri);
            return farm == null ? null : farm.Services.GetValue<SPWebService>(string.Empty).WebApplications.Find(w => w.root == root);
        }

        internal static Uri Root(Uri uri)
        {
            return new Uri(uri.GetLeftPart(UriPartial.Authority) + "/");
        }
    }
}
