using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class BaseGridControl
    {
        /// <summary>
        /// Reloads the rows of <paramref name="grid" /> from its source.
        /// </summary>
        public static void RefreshData(GridControl grid)
        {
            grid?.RefreshData();
        }
    }
}
