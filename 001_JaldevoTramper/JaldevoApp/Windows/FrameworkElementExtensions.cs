using System.Windows;

namespace Jaldevo.App.Windows
{
    public static class FrameworkElementExtensions
    {
        public static void SetDataContext(this FrameworkElement element, object dataContext)
        {
            element.DataContext = dataContext;
        }

        /// <summary>
        /// The screen point at the fractions <paramref name="x" />, <paramref name="y" /> of the element's size.
        /// </summary>
        public static Point GetRelativePoint(this FrameworkElement element, double x, double y)
        {
            return element.PointToScreen(new Point(element.ActualWidth * x, element.ActualHeight * y));
        }
    }
}
