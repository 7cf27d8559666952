using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder3143
    {
        /// <summary>
        /// True when the column is shown and can take the focus.
        /// </summary>
        internal static bool bwhl(GridColumn column) => column.Visible && column.AllowFocus;
    }
}
