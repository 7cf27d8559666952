using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder2206
    {
        /// <summary>
        /// True when the cell may be edited: its port row is not locked.
        /// </summary>
        internal static bool ceff(TimeCharterPortControl control, GridColumn column, int rowHandle) => control.gcGridControl.GetRow(rowHandle) is TimeCharterPortItem item && !item.IsLocked;
    }
}
