using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// Makes the windows the invoice controls open.
    /// </summary>
    public static class EventUtility
    {
        /// <summary>
        /// A new window of type <typeparamref name="T" />, placed at <paramref name="windowPosition" />.
        /// </summary>
        public static T CreateWindow<T>(WindowPosition windowPosition) where T : Window, new()
        {
            var window = new T();
            windowPosition?.SetWindow(window);
            return window;
        }
    }
}
