using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class GridControlExtensions
    {
        /// <summary>
        /// Scrolls the grid's view so that the row of <paramref name="row" /> is visible.
        /// </summary>
        public static void ScrollIntoView(this GridControl grid, object row) => grid.View?.ScrollIntoView(row);
    }
}
