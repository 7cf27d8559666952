using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.App.Win.Tools
{
    public static class ScrollViewerExtensions
    {
        /// <summary>
        /// The height of the horizontal scroll bar while it is shown; 0 while it is not.
        /// </summary>
        public static double HorizontalScrollbarHeight(this ScrollViewer scrollViewer)
        {
            return scrollViewer.ComputedHorizontalScrollBarVisibility == Visibility.Visible
                ? SystemParameters.HorizontalScrollBarHeight
                : 0;
        }
    }
}
