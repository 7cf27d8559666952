using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder1796
    {
        /// <summary>
        /// True when the cell can take the focus: its row holds a port row.
        /// </summary>
        internal static bool cecb(TimeCharterPortControl control, GridColumn column, int rowHandle) => control.gcGridControl.GetRow(rowHandle) != null;
    }
}
