using System.Windows.Media;

namespace Jaldevo.Drawing
{
    public static class CommonFn
    {
        /// <summary>
        /// A frozen solid brush of the colour 0xRRGGBB.
        /// </summary>
        public static Brush CreateFrozenBrush(int rgb)
        {
            var brush = new SolidColorBrush(Color.FromRgb((byte)(rgb >> 16), (byte)(rgb >> 8), (byte)rgb));
            brush.Freeze();
            return brush;
        }
    }
}
