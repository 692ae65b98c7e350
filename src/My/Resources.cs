using System.Drawing;
using System.Globalization;
using System.Resources;

namespace LORDALIA.My.Resources
{
    /// <summary>
    /// The program's images, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("LORDALIA.My.Resources.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap GetImage(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, Culture);
        }

        internal static Bitmap C1 => GetImage("C1");

        internal static Bitmap C2 => GetImage("C2");

        internal static Bitmap Delete24 => GetImage("Delete24");

        internal static Bitmap Export16 => GetImage("Export16");

        internal static Bitmap Mark24 => GetImage("Mark24");

        internal static Bitmap Mark32 => GetImage("Mark32");

        internal static Bitmap Min1 => GetImage("Min1");

        internal static Bitmap Min2 => GetImage("Min2");

        internal static Bitmap Move24 => GetImage("Move24");

        internal static Bitmap New32 => GetImage("New32");

        internal static Bitmap S1 => GetImage("S1");

        internal static Bitmap S2 => GetImage("S2");

        internal static Bitmap S3 => GetImage("S3");

        internal static Bitmap Save32 => GetImage("Save32");

        internal static Bitmap X1 => GetImage("X1");

        internal static Bitmap X2 => GetImage("X2");

        internal static Bitmap _5_stars => GetImage("_5_stars");

        internal static Bitmap alert1 => GetImage("alert1");

        internal static Bitmap bluebk => GetImage("bluebk");

        internal static Bitmap buynow => GetImage("buynow");

        internal static Bitmap canel2 => GetImage("canel2");

        internal static Bitmap cnetrating => GetImage("cnetrating");

        internal static Bitmap copy24 => GetImage("copy24");

        internal static Bitmap dropfolders => GetImage("dropfolders");

        internal static Bitmap edit20 => GetImage("edit20");

        internal static Bitmap idea => GetImage("idea");

        internal static Bitmap max1 => GetImage("max1");

        internal static Bitmap max2 => GetImage("max2");

        internal static Bitmap pro => GetImage("pro");

        internal static Bitmap Rename48 => GetImage("Rename48");

        internal static Bitmap Exclamation => GetImage("Exclamation");
    }
}
