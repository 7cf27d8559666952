using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class VisualTreeExtensions
    {
        /// <summary>
        /// The elements <paramref name="element" /> sits in, nearest first; the element itself first when <paramref name="includeSelf" />.
        /// </summary>
        public static IEnumerable<DependencyObject> GetVisualParents(this DependencyObject element, bool includeSelf)
        {
            if (includeSelf)
                yield return element;
            var parent = GetParent(element);
            while (parent != null)
            {
                yield return parent;
                parent = GetParent(parent);
            }
        }

        private static DependencyObject GetParent(DependencyObject element) =>
            element is Visual ? VisualTreeHelper.GetParent(element) ?? LogicalTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);

        /// <summary>
        /// Where the element's top left corner lies in <paramref name="relativeTo" />.
        /// </summary>
        public static Point GetPosition(this UIElement element, UIElement relativeTo) => element.TranslatePoint(new Point(0, 0), relativeTo);
    }
}
