using System.Drawing;
using System.Resources;

namespace GalroNex.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("GalroNex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap Alert => (Bitmap)ResourceManager.GetObject("Alert");
        internal static Bitmap Info => (Bitmap)ResourceManager.GetObject("Info");
        internal static Bitmap Error => (Bitmap)ResourceManager.GetObject("Error");
        internal static Bitmap floppy_disk => (Bitmap)ResourceManager.GetObject("floppy_disk");
        internal static Bitmap back_arrow => (Bitmap)ResourceManager.GetObject("back_arrow");
    }
}
