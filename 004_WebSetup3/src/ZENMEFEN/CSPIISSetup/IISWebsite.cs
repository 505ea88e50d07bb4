using System.Collections.Generic;
using System.IO;
using IISManager;
using Microsoft.Web.Administration;

namespace ZENMEFEN.CSPIISSetup
{
    /// <summary>The sites and virtual folders of IIS (Microsoft.Web.Administration) as Website.</summary>
    public static class IISWebsite
    {
        /// <summary>Every IIS site and every virtual folder of each site.</summary>
        public static List<Website> GetAllVirtualDir()
        {
            var websites = new List<Website>();
            using (var manager = new ServerManager())
            {
                foreach (Site site in manager.Sites)
                {
                    // A site entry uses the site name for both Name and SiteName. The state is
                    // always Started and is not read from IIS.
                    websites.Add(new Website((int)site.Id, site.Name, site.PhysicalPath, ServerState.Started, site.Port, site.Name));
                    foreach (VirtualDirectory directory in site.VirtualDirectories)
                        if (directory.Path != "/")
                            websites.Add(new Website((int)site.Id, directory.Path.TrimStart('/'), directory.PhysicalPath, ServerState.Started, site.Port, site.Name));
                }
            }
            return websites;
        }

        /// <summary>Creates the site or the virtual folder of an existing site, or points it at the website's folder.</summary>
        public static void CreateWebsite(Website website)
        {
            using (var manager = new ServerManager())
            {
                Site site = manager.Sites[website.SiteName];
                if (!website.IsVirtualDir)
                {
                    // An existing site is reused and only its physical path is changed; Port is
                    // used only when the site is created.
                    if (site == null)
                        site = manager.Sites.Add(website.SiteName, website.PhysicalPath, website.Port);
                    site.PhysicalPath = website.PhysicalPath;
                }
                else
                {
                    if (site == null)
                        throw new DirectoryNotFoundException("سايت " + website.SiteName + " در IIS وجود ندارد");
                    // An existing virtual folder is reused and pointed at the new path.
                    VirtualDirectory directory = site.VirtualDirectories["/" + website.Name] ?? site.VirtualDirectories.Add("/" + website.Name, website.PhysicalPath);
                    directory.PhysicalPath = website.PhysicalPath;
                }
                // Nothing reaches IIS until this commit; an exception before it leaves IIS
                // unchanged.
                manager.CommitChanges();
            }
        }

        /// <summary>Removes the site or the virtual folder.</summary>
        public static void DeleteWebsite(Website website)
        {
            using (var manager = new ServerManager())
            {
                Site site = manager.Sites[website.SiteName];
                // A missing site makes this a no-op, so removal can be repeated.
                if (site == null)
                    return;
                if (!website.IsVirtualDir)
                    manager.Sites.Remove(site);
                else if (site.VirtualDirectories["/" + website.Name] != null)
                    site.VirtualDirectories.Remove(site.VirtualDirectories["/" + website.Name]);
                manager.CommitChanges();
            }
        }
    }
}
