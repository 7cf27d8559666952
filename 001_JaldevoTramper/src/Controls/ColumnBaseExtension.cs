using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls
{
    public static class ColumnBaseExtension
    {
        /// <summary>
        /// Whether the column is shown and may take the focus.
        /// </summary>
        public static bool IsColumnFocusable(this ColumnBase column) => column.Visible && column.AllowFocus;
    }
}
