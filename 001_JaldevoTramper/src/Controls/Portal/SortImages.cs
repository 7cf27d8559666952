using System.Windows.Media;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The images a column header shows for its sort order; headers are compared with them by reference.
    /// </summary>
    public static class SortImages
    {
        public static ImageSource Ascending => GeneralTableView.SortOrderImageSource;

        public static ImageSource Descending => GeneralTableView.SortOrderDescendingImageSource;
    }
}
