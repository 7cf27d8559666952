using System.Collections.Generic;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Extensions
{
    public static class GridControlExtensions
    {
        /// <summary>
        /// The rows the grid shows, in the order it shows them.
        /// </summary>
        public static List<object> VisibleRows(this GridControl grid)
        {
            var rows = new List<object>();
            for (int visibleIndex = 0; visibleIndex < grid.VisibleRowCount; visibleIndex++)
            {
                rows.Add(grid.GetRow(grid.GetRowHandleByVisibleIndex(visibleIndex)));
            }

            return rows;
        }
    }
}
