// Stand-in for IIS administration (namespace Microsoft.Web.Administration, ServerManager), for the installer
// (004_WebSetup3). Written from its callers: IIS sites (name, id, folder, port) and their virtual folders, kept in an XML
// file (<sites><site><virtualDirectory/></site></sites>): the path given to ServerManager, else $IIS_APPLICATIONHOST_CONFIG,
// else <CommonApplicationData>/IIS/applicationHost.config. CommitChanges writes it. Nothing is served: a site here is its
// record only. The installer's UCWelcome imports this namespace beside System.Windows.Forms and calls Application.Exit,
// so nothing here is named Application.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public sealed class ServerManager : IDisposable
    {
        private readonly string path;
        private readonly XDocument document;

        public ServerManager()
            : this(Environment.GetEnvironmentVariable("IIS_APPLICATIONHOST_CONFIG")
                   ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IIS", "applicationHost.config"))
        {
        }

        public ServerManager(string applicationHostConfigurationPath)
        {
            path = applicationHostConfigurationPath;
            document = File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("sites"));
            Sites = new SiteCollection(document.Root);
        }

        public SiteCollection Sites { get; private set; }

        public void CommitChanges()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            document.Save(path);
        }

        /// <summary>
        /// Dispose is empty here, unlike the library class, which releases the resources it holds.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public sealed class SiteCollection : IEnumerable<Site>
    {
        private readonly XElement sites;

        internal SiteCollection(XElement sites)
        {
            this.sites = sites;
        }

        public Site this[string name]
        {
            get { return this.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public Site Add(string name, string physicalPath, int port)
        {
            long id = this.Select(s => s.Id).DefaultIfEmpty(0).Max() + 1;
            var site = new XElement("site", new XAttribute("id", id), new XAttribute("name", name), new XAttribute("physicalPath", physicalPath), new XAttribute("port", port));
            sites.Add(site);
            return new Site(site);
        }

        public void Remove(Site site)
        {
            site.Element.Remove();
        }

        public IEnumerator<Site> GetEnumerator()
        {
            return sites.Elements("site").Select(e => new Site(e)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// The library's Site has no Port, PhysicalPath or VirtualDirectories members. It keeps ports
    /// in Bindings and virtual directories, with their paths, under its applications. This stub
    /// holds all three directly on the site record.
    /// </summary>
    public sealed class Site
    {
        internal readonly XElement Element;

        internal Site(XElement element)
        {
            Element = element;
            VirtualDirectories = new VirtualDirectoryCollection(element);
        }

        public long Id
        {
            get { return (long)Element.Attribute("id"); }
        }

        public string Name
        {
            get { return (string)Element.Attribute("name"); }
        }

        public string PhysicalPath
        {
            get { return (string)Element.Attribute("physicalPath"); }
            set { Element.SetAttributeValue("physicalPath", value); }
        }

        public int Port
        {
            get { return (int)Element.Attribute("port"); }
        }

        public VirtualDirectoryCollection VirtualDirectories { get; private set; }
    }

    public sealed class VirtualDirectoryCollection : IEnumerable<VirtualDirectory>
    {
        private readonly XElement site;

        internal VirtualDirectoryCollection(XElement site)
        {
            this.site = site;
        }

        public VirtualDirectory this[string path]
        {
            get { return this.FirstOrDefault(v => string.Equals(v.Path, path, StringComparison.OrdinalIgnoreCase)); }
        }

        public VirtualDirectory Add(string path, string physicalPath)
        {
            var directory = new XElement("virtualDirectory", new XAttribute("path", path), new XAttribute("physicalPath", physicalPath));
            site.Add(directory);
            return new VirtualDirectory(directory);
        }

        public void Remove(VirtualDirectory directory)
        {
            directory.Element.Remove();
        }

        public IEnumerator<VirtualDirectory> GetEnumerator()
        {
            return site.Elements("virtualDirectory").Select(e => new VirtualDirectory(e)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public sealed class VirtualDirectory
    {
        internal readonly XElement Element;

        internal VirtualDirectory(XElement element)
        {
            Element = element;
        }

        public string Path
        {
            get { return (string)Element.Attribute("path"); }
        }

        public string PhysicalPath
        {
            get { return (string)Element.Attribute("physicalPath"); }
            set { Element.SetAttributeValue("physicalPath", value); }
        }
    }
}
