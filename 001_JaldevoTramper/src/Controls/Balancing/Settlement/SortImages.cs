using System.Windows.Media;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Settlement
{
    /// <summary>
    /// The images a column header shows for its sort order.
    /// </summary>
    public static class SortImages
    {
        public static ImageSource Ascending => GeneralTableView.SortOrderImageSource;

        public static ImageSource Descending => GeneralTableView.SortOrderDescendingImageSource;
    }
}
