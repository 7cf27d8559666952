using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class ResourceTextFinder
    {
        /// <summary>
        /// The text the window's resources hold under the first key, else under the second; null
        /// when neither holds one.
        /// </summary>
        internal static string FindText(FrameworkElement element, string key, string fallbackKey) =>
            element.TryFindResource(key) as string ?? element.TryFindResource(fallbackKey) as string;
    }
}
