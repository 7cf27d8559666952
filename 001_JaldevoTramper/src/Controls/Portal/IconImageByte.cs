using System.Windows.Media;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The icons a column header shows for its sort order; headers are compared with them by reference.
    /// </summary>
    public static class IconImageByte
    {
        public static ImageSource GetSortAscendingIcon() => GeneralTableView.SortOrderImageSource;

        public static ImageSource GetSortDescendingIcon() => GeneralTableView.SortOrderDescendingImageSource;
    }
}
