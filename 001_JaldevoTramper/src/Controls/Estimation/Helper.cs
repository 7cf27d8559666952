/*
 * Turns colour text into a brush; text the converter cannot read throws.
 */
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class Helper
    {
        public static Brush GetBrushFromHex(string hex) => (Brush)new BrushConverter().ConvertFromString(hex);
    }
}
