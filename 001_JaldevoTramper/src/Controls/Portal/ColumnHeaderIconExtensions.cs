using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ColumnHeaderIconExtensions
    {
        /// <summary>
        /// The sort icon the column's header shows; null for none.
        /// </summary>
        public static ImageSource GetHeaderIcon(this ColumnBase column) => GeneralTableView.GetSortImage(column);

        public static void SetHeaderIcon(this ColumnBase column, ImageSource icon) => GeneralTableView.SetSortImage(column, icon);
    }
}
