using System.Windows.Media;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The images a column header shows for its sort order; headers are compared with them by reference.
    /// </summary>
    public static class Images
    {
        public static ImageSource SortAsc => GeneralTableView.SortOrderImageSource;

        public static ImageSource SortDesc => GeneralTableView.SortOrderDescendingImageSource;

        public static ImageSource GridColumnHeaderAscending => GeneralTableView.SortOrderImageSource;

        public static ImageSource GridColumnHeaderDescending => GeneralTableView.SortOrderDescendingImageSource;
    }
}
