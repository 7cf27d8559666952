/*
 * Walks an element's visual tree depth-first and hides each DelayedWaitIndicator it finds, at any
 * depth.
 */
using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    public static class WaitIndicator
    {
        /// <summary>
        /// Hides every wait indicator inside the element.
        /// </summary>
        public static void Dismiss(DependencyObject element)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                if (child is DelayedWaitIndicator indicator)
                {
                    indicator.Hide();
                }
                // Recurses into every child, indicators included, so nested indicators are hidden
                // too; the element passed in is never checked itself.
                Dismiss(child);
            }
        }
    }
}
