using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ElementExtensions
    {
        /// <summary>
        /// The application's resource of the key, or null when there is none.
        /// </summary>
        public static object FindResource(object key) => Application.Current?.TryFindResource(key);
    }
}
