using System.Drawing;

namespace Jaldevo.Tramper.Properties
{
    /// <summary>
    /// The icons of the bunker simulator reports: the EU allowance options and whether a port
    /// allows bunkering. The first commit has no image files for them, so they are drawn: a square
    /// of one colour each. Each is one shared instance.
    /// </summary>
    internal partial class Resources
    {
        internal static Bitmap AllowanceLoad { get; } = Square(Color.SteelBlue);

        internal static Bitmap AllowanceDischarge { get; } = Square(Color.DarkOrange);

        internal static Bitmap AllowanceBoth { get; } = Square(Color.MediumPurple);

        internal static Icon PortAllowed { get; } = Icon.FromHandle(Square(Color.ForestGreen).GetHicon());

        internal static Icon PortRestricted { get; } = Icon.FromHandle(Square(Color.Goldenrod).GetHicon());

        internal static Icon PortProhibited { get; } = Icon.FromHandle(Square(Color.Firebrick).GetHicon());

        private static Bitmap Square(Color color)
        {
            var bitmap = new Bitmap(16, 16);
            using (var graphics = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(color))
            {
                graphics.FillRectangle(brush, 2, 2, 12, 12);
            }
            return bitmap;
        }
    }
}
