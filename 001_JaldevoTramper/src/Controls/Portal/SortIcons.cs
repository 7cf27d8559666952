using System.Windows;
using System.Windows.Media;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The icons a column header shows for its sort order; headers are compared with them by reference.
    /// </summary>
    public static class SortIcons
    {
        public static ImageSource Asc => GeneralTableView.SortOrderImageSource;

        public static ImageSource Desc => GeneralTableView.SortOrderDescendingImageSource;

        public static ImageSource GetIcon(DependencyObject column) => GeneralTableView.GetSortImage(column);

        public static void SetIcon(DependencyObject column, ImageSource icon) => GeneralTableView.SetSortImage(column, icon);
    }
}
