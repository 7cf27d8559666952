using System.Windows;
using System.Windows.Media;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The images a column header shows for its sort order; headers are compared with them by reference.
    /// </summary>
    public static class SortImageHelper
    {
        public static ImageSource AscendingImage => GeneralTableView.SortOrderImageSource;

        public static ImageSource DescendingImage => GeneralTableView.SortOrderDescendingImageSource;

        public static ImageSource GetSortImage(DependencyObject column) => GeneralTableView.GetSortImage(column);

        public static void SetSortImage(DependencyObject column, ImageSource image) => GeneralTableView.SetSortImage(column, image);
    }
}
