using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class ColumnFocusCheck
    {
        /// <summary>
        /// True when the column is shown and can take the focus.
        /// </summary>
        internal static bool CanFocus(GridColumn column) => column.Visible && column.AllowFocus;
    }
}
