using System.Configuration;

namespace Core.Properties
{
    /// <summary>
    /// Settings of the library: the database is the one every caller names, ZaltaVelConnection
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        public string ZaltaVelZenrizaConnectionString
        {
            // Looked up on every read. A missing entry makes the indexer return null, and this
            // line then throws.
            get { return ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString; }
        }
    }
}
