using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Helpers that the statement cards share.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Shows the row again and puts the focus back on it.
        /// </summary>
        public static void ResetFocusToGridCell(GridControl grid, int rowHandle)
        {
            grid.RefreshRow(rowHandle);
            grid.View.FocusedRowHandle = rowHandle;
            grid.View.Focus();
        }
    }
}
