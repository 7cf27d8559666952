using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Portal.Operation
{
    public static class VisualTreeHelpers
    {
        /// <summary>
        /// The element itself or its nearest visual ancestor of the type; null when there is none.
        /// </summary>
        public static T FindAncestorByType<T>(DependencyObject element) where T : DependencyObject
        {
            while (element != null && !(element is T))
            {
                element = VisualTreeHelper.GetParent(element);
            }
            return element as T;
        }
    }
}
