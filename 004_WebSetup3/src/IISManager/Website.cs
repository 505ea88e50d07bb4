namespace IISManager
{
    /// <summary>An IIS site (Name = SiteName) or a virtual folder (Name) of the site SiteName, with the serials of the copy of the program it holds.</summary>
    public class Website
    {
        /// <summary>
        /// Name equal to SiteName means a whole site; any other name means a virtual folder of that
        /// site.
        /// </summary>
        public Website(int identity, string name, string physicalPath, ServerState state, int port, string siteName)
        {
            Identity = identity;
            Name = name;
            PhysicalPath = physicalPath;
            State = state;
            Port = port;
            SiteName = siteName;
        }

        public int Identity { get; private set; }
        public string Name { get; private set; }
        /// <summary>
        /// Settable, unlike the other identity fields, because the wizard replaces it with the
        /// chosen folder for a fresh install.
        /// </summary>
        public string PhysicalPath { get; set; }
        public ServerState State { get; private set; }
        public int Port { get; private set; }
        public string SiteName { get; private set; }

        public bool IsVirtualDir
        {
            get { return Name != SiteName; }
        }

        /// <summary>
        /// The serials, Company, VersionNO and SeldaFenType are not set by the constructor; they
        /// stay 0 or null until assigned.
        /// </summary>
        public long WorkFlowSerial { get; set; }
        public long ZaltavelSerial { get; set; }
        public string Company { get; set; }
        public string VersionNO { get; set; }
        public byte SeldaFenType { get; set; }
    }
}
