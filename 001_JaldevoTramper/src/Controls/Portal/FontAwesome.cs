using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The icons the portal draws from the Font Awesome set, drawn here with the nearest symbol the
    /// system fonts have.
    /// </summary>
    public static class FontAwesome
    {
        public static class Solid
        {
            public static readonly Icon ArrowsRotate = new Icon("\u21BB");
        }

        public class Icon
        {
            private readonly string symbol;

            public Icon(string symbol)
            {
                this.symbol = symbol;
            }

            /// <summary>
            /// The icon as an image of the size (16 when none) in the colour (black when none).
            /// </summary>
            public ImageSource GetImageSource(double? size, Brush lightBrush, Color? iconColor)
            {
                double emSize = size ?? 16;
                var brush = iconColor.HasValue ? new SolidColorBrush(iconColor.Value) : lightBrush ?? Brushes.Black;
                var text = new FormattedText(symbol, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, new Typeface("Segoe UI Symbol"), emSize, brush, 1.0);
                var image = new DrawingImage(new GeometryDrawing(brush, null, text.BuildGeometry(new Point(0, 0))));
                image.Freeze();
                return image;
            }
        }
    }
}
