using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Extensions
{
    public static class VisualTreeExtensions
    {
        /// <summary>
        /// The nearest ancestor of the given type in the visual tree; null when there is none.
        /// </summary>
        public static T FindParent<T>(this DependencyObject element) where T : DependencyObject
        {
            var parent = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            while (parent != null && !(parent is T))
            {
                parent = parent is Visual ? VisualTreeHelper.GetParent(parent) : LogicalTreeHelper.GetParent(parent);
            }
            return (T)parent;
        }
    
        /// <summary>
        /// The nearest ancestor of the given type; null when there is none.
        /// </summary>
        public static T GetParent<T>(this DependencyObject element) where T : DependencyObject => element.FindParent<T>();
    }
}
