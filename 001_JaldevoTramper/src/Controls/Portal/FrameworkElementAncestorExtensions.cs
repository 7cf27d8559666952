using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class FrameworkElementAncestorExtensions
    {
        /// <summary>
        /// The nearest element of type <typeparamref name="T" /> above the element in the visual
        /// tree, or null when there is none.
        /// </summary>
        public static T FindAncestor<T>(this DependencyObject element) where T : DependencyObject
        {
            var current = element;
            while (current != null)
            {
                current = current is Visual ? VisualTreeHelper.GetParent(current) : LogicalTreeHelper.GetParent(current);
                if (current is T found)
                    return found;
            }

            return null;
        }
    }
}
