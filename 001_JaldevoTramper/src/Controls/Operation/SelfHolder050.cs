using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SelfHolder050
    {
        /// <summary>
        /// Lets the column take the focus or not.
        /// </summary>
        internal static void axag(GridColumn column, bool allowFocus) => column.AllowFocus = allowFocus;
    }
}
