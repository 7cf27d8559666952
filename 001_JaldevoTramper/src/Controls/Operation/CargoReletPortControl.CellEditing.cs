/*
 * Handles keyboard-driven editing in the cargo relet port grid. A static constructor registers two
 * dependency properties, and two helpers check row handles and find the focused port item.
 * ConfigureCellEditor decides whether a key opens an editor, jumps to another cell in the row, or
 * commits and moves to the next row. HandleCellCommit clears the current cell's value. Both key
 * handlers act on the grid's current column.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel.Operation;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class CargoReletPortControl : UserControl
    {
        static CargoReletPortControl()
        {
            // Changes to FocusedPortSyncId run FocusedPortSyncIdChanged, while InitialSheet is
            // registered without a change callback.
            FocusedPortSyncIdProperty =
                DependencyProperty.Register("FocusedPortSyncId", typeof(string), typeof(CargoReletPortControl), new PropertyMetadata(FocusedPortSyncIdChanged));

            InitialSheetProperty =
                DependencyProperty.Register("InitialSheet", typeof(Tramper.ViewModel.ISheetVM), typeof(CargoReletPortControl));
        }

        private bool IsValidRowHandle(int rowHandle)
        {
            // Only handles from 0 to VisibleRowCount minus one pass, so negative handles are
            // rejected.
            return rowHandle >= 0 && rowHandle < gcGridControl.VisibleRowCount;
        }

        private Tramper.Types.CargoRelet.CargoReletPortItem GetFocusedPortItem()
        {
            // Any other kind of ItemsSource makes this return null.
            if (gcGridControl.ItemsSource is System.Collections.ObjectModel.ObservableCollection<Tramper.Types.CargoRelet.CargoReletPortItem> list)
            {
                // If several items are flagged as focused, the last one wins.
                Tramper.Types.CargoRelet.CargoReletPortItem portItem = list.LastOrDefault(p => p.IsFocusedPort);
                // A linked port is replaced by the item whose SyncId equals its LinkedSyncId,
                // giving null when no item matches.
                if (portItem != null && portItem.HasLinked)
                    portItem = list.FirstOrDefault(p => p.SyncId == portItem.LinkedSyncId);

                return portItem;
            }

            return null;
        }

        private void ConfigureCellEditor(KeyEventArgs e)
        {
            // With no editor open, only the arrival and departure columns react, each through its
            // own edit handler, and other columns leave the key unhandled.
            if (tvTableView.ActiveEditor == null)
            {
                if (gcGridControl.CurrentColumn == gcArrival)
                {
                    arrivalEditHandler.Invoke(this, e);
                    e.Handled = true;
                }
                else if (gcGridControl.CurrentColumn == gcDeparture)
                {
                    departureEditHandler.Invoke(this, e);
                    e.Handled = true;
                }
                return;
            }

            if (gcGridControl.CurrentColumn == gcHeadDem)
            {
                // Empty text leaves the key to default handling, while typed text sends focus to
                // the sub load rate cell in the same row.
                if (string.IsNullOrEmpty(((TextBox)e.OriginalSource).Text))
                    return;

                gcGridControl.CurrentColumn = gcSubLdRate;
                e.Handled = true;
                return;
            }

            if (gcGridControl.CurrentColumn == gcSubDem)
            {
                if (string.IsNullOrEmpty(((TextBox)e.OriginalSource).Text))
                    return;

                gcGridControl.CurrentColumn = gcSubPortIdle;
                e.Handled = true;
                return;
            }

            // The port and rotation type columns keep the key for their own editors.
            if (gcGridControl.CurrentColumn == gcPort || gcGridControl.CurrentColumn == gcRotationType)
                return;

            // A failed commit or a validation error keeps focus on the current cell.
            if (!tvTableView.CommitEditing() || tvTableView.HasValidationError)
                return;

            tvTableView.FocusedRowHandle += 1;

            // The next row's column is the first visible one in this order, for example
            // gcSubPortIdle when gcHeadLdRate is hidden, falling back to gcSea.
            if (gcHeadLdRate.Visible)
                gcGridControl.CurrentColumn = gcHeadLdRate;
            else if (gcSubPortIdle.Visible)
                gcGridControl.CurrentColumn = gcSubPortIdle;
            else if (gcPort.Visible)
                gcGridControl.CurrentColumn = gcPort;
            else
                gcGridControl.CurrentColumn = gcSea;

            e.Handled = true;
        }

        private void HandleCellCommit(object sender, KeyEventArgs e)
        {
            // Nothing is cleared while an editor is open or on a read-only column.
            if (tvTableView.IsEditing || gcGridControl.CurrentColumn.AllowEditing == DefaultBoolean.False)
                return;

            if (gcGridControl.CurrentColumn == gcPort)
            {
                PortEdit_PortDeleting(sender, e);
            }
            else if (gcGridControl.CurrentColumn == gcPortConsumptionOption
                || gcGridControl.CurrentColumn == gcArrival
                || gcGridControl.CurrentColumn == gcRoutingPoint
                || gcGridControl.CurrentColumn == gcDeparture)
            {
                return;
            }
            else if (gcGridControl.CurrentColumn == gcRotationType)
            {
                // The rotation type is cleared only when the row has no port.
                if (gcGridControl.GetFocusedRowCellValue(gcPort) != null)
                    return;

                gcGridControl.SetFocusedRowCellValue(gcRotationType, null);
            }
            else
            {
                gcGridControl.SetFocusedRowCellValue((GridColumn)gcGridControl.CurrentColumn, null);
            }

            e.Handled = true;
            // The row is redrawn so the cleared value shows at once.
            gcGridControl.RefreshRow(tvTableView.FocusedRowHandle);
        }
    }
}
