using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class TramperQuery
    {
        /// <summary>
        /// The brush of a colour written as text; no colour gives no brush.
        /// </summary>
        public static Brush CreateBrush(string color)
        {
            return string.IsNullOrEmpty(color) ? null : (Brush)new BrushConverter().ConvertFromString(color);
        }
    }
}
