using System.Windows.Media;

namespace Jaldevo.App.Markup
{
    public static class BrushExtensions
    {
        /// <summary>
        /// The frozen brush of a colour written as text, e.g. "#E7E7E7".
        /// </summary>
        public static Brush Brush(this string color)
        {
            var brush = new SolidColorBrush((Color)ColorConverter.ConvertFromString(color));
            brush.Freeze();
            return brush;
        }
    }
}
