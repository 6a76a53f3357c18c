using System.Drawing;
using DevExpress.Utils.Svg;

namespace velveVia.Properties
{
    /// <summary>
    /// The ribbon images the main window names. The first commit holds no image files: each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static SvgImage security_personalid => null;
        internal static Bitmap recurrence_16x16 => new Bitmap(16, 16);
        internal static Bitmap recurrence_32x32 => new Bitmap(32, 32);
        internal static Bitmap reset_16x16 => new Bitmap(16, 16);
        internal static Bitmap reset_32x32 => new Bitmap(32, 32);
    }
}
