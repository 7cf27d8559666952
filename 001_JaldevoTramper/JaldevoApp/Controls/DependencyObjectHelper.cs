using System.Windows;
using System.Windows.Media;
using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Controls
{
    public static class DependencyObjectHelper
    {
        /// <summary>
        /// Closes the open cell editor of every grid view inside <paramref name="element" />.
        /// </summary>
        public static void CloseEditor(DependencyObject element)
        {
            if (element is DataViewBase view)
            {
                view.CloseEditor();
            }
            if (element is Visual)
            {
                for (var i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
                {
                    CloseEditor(VisualTreeHelper.GetChild(element, i));
                }
            }
        }
    }
}
