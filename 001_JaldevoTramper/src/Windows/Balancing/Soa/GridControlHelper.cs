using System.Windows;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public static class GridControlHelper
    {
        /// <summary>
        /// Moves the focus onto <paramref name="element" />, so an open cell editor below it closes and keeps its value.
        /// </summary>
        public static void ChangeFocusToCloseEditor(UIElement element) => element?.Focus();
    }
}
