using System.Windows;
using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Windows
{
    public static class GridControlExtensions
    {
        /// <summary>
        /// The shown cell of the row <paramref name="rowName" /> in the column <paramref name="columnName" />;
        /// null when no such cell is shown.
        /// </summary>
        public static FrameworkElement GetNamedColumnTableViewCell(this GridControl grid, string rowName, string columnName)
        {
            return grid.FindName($"{rowName}_{columnName}") as FrameworkElement;
        }
    }
}
