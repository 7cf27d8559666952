using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class VisualExtensions
    {
        /// <summary>
        /// The visual that shows the element, for printing and exporting it.
        /// </summary>
        public static Visual GetVisual(this FrameworkElement element) => element;
    }
}
