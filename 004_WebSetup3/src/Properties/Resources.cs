/*
 * Loads the installer's embedded resources through one ResourceManager, which is created on first
 * use and then cached.
 */
namespace ZENMEFEN.WebSetup.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("ZENMEFEN.WebSetup.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Complete
        {
            // GetObject returns null for a missing name, and the cast then passes null through.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Complete"); }
        }
    }
}
