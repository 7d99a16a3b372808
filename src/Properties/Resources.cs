// The program's images. The art is not in the first commit: each image is a blank placeholder
// of the same name.
using System.Drawing;

namespace SolvaNix.Properties
{
    /// <summary>
    /// Every getter builds a new bitmap on each read, so each caller owns the image it gets and
    /// disposes it.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap Yellow_boccia_ball { get { return Blank(64, 64); } }
        internal static Bitmap Rød_Boccia_Ball { get { return Blank(64, 64); } }
        internal static Bitmap Blå_Boccia_Ball { get { return Blank(64, 64); } }
        internal static Bitmap Curling_Kjegle_blå { get { return Blank(64, 64); } }
        internal static Bitmap Curling_Kjegle_gul { get { return Blank(64, 64); } }
        internal static Bitmap Curling_Kjegle_rød { get { return Blank(64, 64); } }
        internal static Bitmap Curling_Kjegle_hvit { get { return Blank(64, 64); } }
        internal static Bitmap Dommerskjema { get { return Blank(827, 1169); } }
        internal static Bitmap Dommerskjema_DK { get { return Blank(827, 1169); } }
        internal static Bitmap Dommerskjema_S { get { return Blank(827, 1169); } }
        internal static Bitmap Dommerskjema_UK { get { return Blank(827, 1169); } }
        internal static Bitmap Dommerskjema_SF { get { return Blank(827, 1169); } }

        /// <summary>
        /// Gives a white image of the given size. The Graphics is disposed before returning, while
        /// the bitmap stays open for the caller.
        /// </summary>
        private static Bitmap Blank(int width, int height)
        {
            // A new bitmap starts fully transparent. Clearing it makes it opaque white.
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
                g.Clear(Color.White);
            return image;
        }
    }
}
