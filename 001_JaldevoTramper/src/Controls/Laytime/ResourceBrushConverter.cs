using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// Gives the brush the application's resources hold under a key; a transparent brush when
    /// they hold none.
    /// </summary>
    public class ResourceBrushConverter
    {
        public object ConvertFromString(string key) => Application.Current?.TryFindResource(key) as Brush ?? Brushes.Transparent;
    }
}
