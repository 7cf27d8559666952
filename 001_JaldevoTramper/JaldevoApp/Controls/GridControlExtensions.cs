using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Controls
{
    public static class GridControlExtensions
    {
        /// <summary>
        /// Makes <paramref name="row" /> the grid's current row and gives the grid the focus.
        /// </summary>
        public static void SetFocus(this GridControl grid, object row)
        {
            grid.CurrentItem = row;
            grid.Focus();
        }
    }
}
