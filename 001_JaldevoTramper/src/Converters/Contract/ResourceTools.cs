/*
 * Gives a fixed red warning brush and looks up application resources by key, returning null when
 * there is no application or no such resource.
 */
using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Converters.Contract
{
    public static class ResourceTools
    {
        public static Brush WarningBrush => Brushes.Red;

        public static object GetResource(string key)
        {
            return Application.Current?.TryFindResource(key);
        }
    }
}
