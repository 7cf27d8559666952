using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// Sets a window's title or a button's caption from the application's resource texts.
    /// </summary>
    public static class ResourceExtensions
    {
        public static void SetResource(this Window window, string key) => window.Title = ResourceLookup.Lookup(key);

        public static void SetResource(this ContentControl control, string key) => control.Content = ResourceLookup.Lookup(key);
    }
}
