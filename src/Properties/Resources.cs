using System.Drawing;

namespace pos.Properties
{
    /// <summary>
    /// Images of the forms. The pictures themselves are missing, so each is a blank placeholder
    /// of the original size.
    /// </summary>
    internal class Resources
    {
        /// <summary>Close cross, 40x40.</summary>
        internal static Bitmap krzyzyk => new Bitmap(40, 40);
        /// <summary>Magnifier of myFind, 24x24.</summary>
        internal static Bitmap lupka => new Bitmap(24, 24);
        /// <summary>Logo, 64x56.</summary>
        internal static Bitmap szop64 => new Bitmap(64, 56);
    }
}
