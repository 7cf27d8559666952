using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Seal
{
    public static class ElementExtensions
    {
        /// <summary>
        /// The logical parent of the element, or its visual parent when it has none.
        /// </summary>
        public static DependencyObject GetParent(this DependencyObject element)
        {
            if (element == null)
                return null;
            return LogicalTreeHelper.GetParent(element) ?? (element is Visual ? VisualTreeHelper.GetParent(element) : null);
        }
    }
}
