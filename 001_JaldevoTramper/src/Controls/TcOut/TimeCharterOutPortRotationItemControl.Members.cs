using System.Collections;
using System.Linq;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.TcOut
{
    public partial class TimeCharterOutPortRotationItemControl
    {
        /// <summary>
        /// While set, changes of the port collection do not refresh the grid.
        /// </summary>
        public bool IsRefreshSuspended { get; set; }

        /// <summary>
        /// The last port whose record is locked, where the status line is drawn; null when none is.
        /// </summary>
        private TimeCharterOutPortItem GetApplyPortItem()
        {
            return this.ViewModel?.Model.Ports.LastOrDefault(port => port.IsLocked);
        }

        private TimeCharterOutPortItem GetPortItem(int rowHandle) => this.gcGridControl.GetRow(rowHandle) as TimeCharterOutPortItem;

        /// <summary>
        /// A cell is read-only in a read-only rotation and on a locked port.
        /// </summary>
        private bool IsReadOnlyCell(ColumnBase column, int rowHandle)
        {
            if (this.ViewModel == null || this.ViewModel.IsReadOnly)
                return true;

            var portItem = this.GetPortItem(rowHandle);
            return portItem != null && portItem.IsLocked;
        }

        private bool CanEditCellValue(ColumnBase column, int rowHandle) => !this.IsReadOnlyCell(column, rowHandle);

        private bool CanDeleteCellValue(ColumnBase column, int rowHandle) => !this.IsReadOnlyCell(column, rowHandle);

        private bool CanDragDropRows(IList rows) => rows != null && rows.Count > 0 && rows.Cast<object>().All(this.CanDragDrop);

        /// <summary>
        /// Locked and blocked ports are greyed, ports on a dynamic fix get the fixed colour, the
        /// charter's own ports the time charter out colour and calculated values the calculated
        /// colour.
        /// </summary>
        private void SetCellBackground(CustomCellAppearanceEventArgs e, TimeCharterOutPortItem portItem)
        {
            if (portItem.IsLocked || portItem.IsArrBlocked)
                e.Result = this.blockedBrush;
            else if (portItem.IsDynamicFixApply)
                e.Result = this.fixedBrush;
            else if (portItem.IsTcOutStart == true || portItem.IsCp == true)
                e.Result = this.tcOutBrush;
            else if (portItem.IsSpeedCalculated || portItem.IsTimeCalculated)
                e.Result = this.calculatedBrush;
            else
                return;

            e.Handled = true;
        }

        /// <summary>
        /// Values taken from the reference speed show in the invalid colour.
        /// </summary>
        private void SetCellForeground(CustomCellAppearanceEventArgs e, TimeCharterOutPortItem portItem)
        {
            if (!portItem.IsReferenceSpeedMode || portItem.IsUseReferenceSpeedCalc)
                return;

            e.Result = this.invalidBrush;
            e.Handled = true;
        }

        /// <summary>
        /// The change of a port goes on unless it is cancelled; nothing here cancels it.
        /// </summary>
        private void ProcessPortChanging(EditValueChangingEventArgs e)
        {
        }
    }
}
