/*
 * Exposes the embedded logo bitmap and looks it up by name in the assembly's resources on every
 * access, so each read can return a new Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace PellaTor.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceManager = new ResourceManager("PellaTor.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap logo
        {
            get { return (Bitmap)resourceManager.GetObject("logo"); }
        }
    }
}
