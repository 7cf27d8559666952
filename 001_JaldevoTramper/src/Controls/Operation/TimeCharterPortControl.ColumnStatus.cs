/*
 * Decides which cells of the time-charter port grid can be focused or edited, and routes the
 * grid's mouse, keyboard, appearance and drag events. Each change of current column or row goes
 * through ChangeColumnStatus, which moves focus off the first and last ports and redraws the
 * focused row. IsEditableCell applies a few column overrides and otherwise defers to
 * IsFocusableCell. The mouse handler and RaiseEditButtonEventAndKeepFocus use it to decide whether
 * a click on arrival or departure goes to its edit handler and where focus returns afterwards.
 * Colouring, key actions and drag permission are passed to helpers such as SetBackground, the
 * Handle*Key methods and CanDragRows.
 */
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Jaldevo.App.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class TimeCharterPortControl : UserControl
    {
        /// <summary>
        /// Places the gTcOut overlay just below the ballast port row, spanning four rows. It is
        /// collapsed first, so a null TcPorts leaves it hidden.
        /// </summary>
        private void DrawTcOutSection()
        {
            Grid tcSection = gTcOut;

            tcSection.Visibility = Visibility.Collapsed;

            if (TcPorts == null)
                return;

            var ballastPort = TcPorts.Where((i) => i.Rotation == PortRotationType.Ballast).FirstOrDefault();
            // The ballast port's position is counted among valid ports only. Example: as the third
            // valid port (index 2) with rowHeight 20, top = 3 * 20 + 9 = 69. Without a ballast
            // port, IndexOf returns -1, so top falls back to 9.
            double top = (TcPorts.Where(IsPortItemValid).ToList().IndexOf(ballastPort) + 1) * rowHeight + 9;
            double height = rowHeight * 4 - 9;

            tcSection.Margin = new Thickness(1598, top, 2, 2);
            // The height is kept at least 2, since rowHeight * 4 - 9 can drop below that when
            // rowHeight is small.
            tcSection.Height = (height < 2) ? 2 : height;
            tcSection.Visibility = Visibility.Visible;
        }

        private void GcGridControl_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeColumnStatus();
        }

        private void GcGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeColumnStatus();
        }

        /// <summary>
        /// The first and last ports cannot stay current. Landing on the last moves focus one row up
        /// to the last editable port, and landing on the first moves it one row down to the first
        /// editable port.
        /// </summary>
        private void ChangeColumnStatus()
        {
            if (ViewModel == null)
                return;

            if (gcGridControl.CurrentItem is TimeCharterPortItem current)
            {
                if (current.IsLast())
                {
                    tvTableView.FocusedRowHandle -= 1;
                    gcGridControl.CurrentItem = TcPorts.GetLastEditablePort();
                }
                else if (current.IsFirst())
                {
                    tvTableView.FocusedRowHandle += 1;
                    gcGridControl.CurrentItem = TcPorts.GetFirstEditablePort();
                }
            }

            // The row handle is read after that adjustment, so every column's cell is redrawn on
            // the row that finally holds focus.
            int rowHandle = tvTableView.FocusedRowHandle;
            tvTableView.Columns.ForEach((column) => gcGridControl.RefreshCell(column.FieldName, rowHandle));
        }

        /// <summary>
        /// Cells in rows that are not loaded yet count as focusable. After that, first and last
        /// ports and the row-number column are never focusable. Each listed column has its own
        /// rule, and any other column is focusable.
        /// </summary>
        private bool IsFocusableCell(GridColumn column, int rowHandle)
        {
            var index = gcGridControl.GetListIndexByRowHandle(rowHandle);

            if (!TcPorts.IsCellLoaded(index))
                return true; ;

            //Get the port entity
            var port = TcPorts.SafeElementAt(index);

            // These values are computed before any column check because several branches below
            // share them.
            bool isSpeedControl = TcPorts.IsSpeedControl(port);
            bool canEditDistance = TcPorts.CanEditDistance(index);
            TimeCharterPortItem portArrival = TcPorts.GetArrivalPort(index, true);
            bool isArrivalCalculateType = TcPorts.IsArrivalCalculateType(port);
            bool isCellReadOnly = TcPorts.IsCellReadOnly(port);

            if (port.IsLast() || port.IsFirst() || column == gcRowNumber)
            {
                return false;
            }

            if (column == gcRotationType)
            {
                return !TcPorts.IsCellReadOnlyOfRotationType(port);
            }

            if (column == gcPort)
            {
                return !port.IsFromCIIController;
            }

            if (column == gcPortConsumptionOption || column == gcRoutingPoint)
            {
                return port.CanRotate();
            }

            // Speed consumption on a rotatable port is blocked while speed control applies. For
            // example, a rotatable port under speed control gives false.
            if (column == gcSpeedConsumptionOption)
            {
                if (port.CanRotate())
                    return !isSpeedControl;
                else
                    return false;
            }

            if (column == gcDistance)
            {
                return canEditDistance;
            }

            //ECA cell
            if (column == gcEcaDistance)
            {
                return canEditDistance && (port.IsECASailing() || !port.IsEcaSpeedControl());
            }

            if (column == gcWeatherFactor || column == gcSpeed)
            {
                return canEditDistance && !port.IsDepartureCalculateType();
            }

            if (column == gcSea)
            {
                return port.IsFromCIIController;
            }

            if (column == gcPortIdle)
            {
                // Port idle is closed under speed control or arrival calculation. Otherwise it
                // needs a rotatable port or one that comes from the CII controller.
                if (isSpeedControl || port.IsArrivalCalculateType())
                    return false;

                return port.CanRotate() || port.IsFromCIIController;
            }

            if (column == gcArrival)
            {
                // Arrival needs a rotatable port and an arrival port from GetArrivalPort(index,
                // true). Either that port or this one must be of the arrival-calculate type.
                if (port.CanRotate() && portArrival != null)
                {
                    return isArrivalCalculateType || portArrival.IsArrivalCalculateType();
                }

                return false;
            }
            if (column == gcDeparture)
            {
                if (port.CanRotate())
                {
                    // On a rotatable port, departure is focusable under speed control, a read-only
                    // cell or the departure-calculate type.
                    return isSpeedControl || isCellReadOnly || port.IsDepartureCalculateType();
                }

                return false;
            }

            return true;
        }


        /// <summary>
        /// Overrides the focus rules for some columns. Routing and consumption options are never
        /// edited in place, the port column also excludes the origin port, and arrival and
        /// departure always count as editable so their clicks reach the mouse handler.
        /// </summary>
        private bool IsEditableCell(GridColumn column, int rowHandle)
        {
            var index = gcGridControl.GetListIndexByRowHandle(rowHandle);

            if (!TcPorts.IsCellLoaded(index))
                return true; ;

            //Get the port
            var port = TcPorts.SafeElementAt(index);

            if (column == gcRoutingPoint || column == gcPortConsumptionOption || column == gcSpeedConsumptionOption)
            {
                return false;
            }

            if (column == gcPort)
            {
                return (!port.IsOrigin && !port.IsFromCIIController);
            }

            if (column == gcArrival || column == gcDeparture)
            {
                return true;
            }

            return IsFocusableCell(column, rowHandle);
        }


        private void GcGridControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var tvHitInfo = tvTableView.CalcHitInfo(e.OriginalSource as DependencyObject);
            // Clicks outside data cells are left to the grid.
            if (!tvHitInfo.InCell)
                return;

            if (IsEditableCell(tvHitInfo.Column, tvHitInfo.RowHandle))
            {
                if (tvHitInfo.Column == gcArrival)
                {
                    int p_index = gcGridControl.GetListIndexByRowHandle(tvHitInfo.RowHandle);
                    var port = TcPorts.ElementAtOrDefault(p_index);
                    // When this port is of the arrival-calculate type but the last editable port
                    // is not, the click is not taken over and the grid handles it normally.
                    if (TcPorts.IsArrivalCalculateType(port) && !TcPorts.GetLastEditablePort().IsArrivalCalculateType())
                        return;

                    // The mouse-down is marked handled before the handler runs, so the grid does
                    // not act on the same click.
                    e.Handled = true;
                    RaiseEditButtonEventAndKeepFocus(ArrivalChangedHandler, e);
                }
                else if (tvHitInfo.Column == gcDeparture)
                {
                    int p_index = gcGridControl.GetListIndexByRowHandle(tvHitInfo.RowHandle);
                    var port = TcPorts.ElementAtOrDefault(p_index);
                    if (TcPorts.IsCellReadOnly(port) && !port.IsDepartureCalculateType())
                        return;

                    e.Handled = true;
                    RaiseEditButtonEventAndKeepFocus(DepartureChangedHandler, e);
                }
            }
            else if (tvHitInfo.Column == gcPortIdle && tvHitInfo.RowHandle == 0)
            {
                var item = gcGridControl.SelectedItem as TimeCharterPortItem;

                if (item == null || !TcPorts.CanRotate(item))
                    return;

                if (!ConfirmationDialog.Show(this, Tramper.Properties.Resources.Balancing_IsEditable))
                    return;

                e.Handled = true;

                // For an arrival-calculate item, focus moves one row down, OnPortIdleEdit runs,
                // and the current column switches to departure. Otherwise only the port idle
                // column is selected.
                if (item.IsArrivalCalculateType())
                {
                    tvTableView.FocusedRowHandle += 1;
                    OnPortIdleEdit(e);
                    gcGridControl.CurrentColumn = gcDeparture;
                }
                else
                {
                    gcGridControl.CurrentColumn = gcPortIdle;
                }
            }
        }

        /// <summary>
        /// The column and row are captured before the handler runs, and pending edits are committed
        /// so the handler reads the new value. Afterwards the column is restored if it is still
        /// editable, otherwise focus falls back to gcPort, and the grid gets focus back. A null
        /// handler only restores focus.
        /// </summary>
        private void RaiseEditButtonEventAndKeepFocus(EventHandler handler, EventArgs e)
        {
            var currentColumn = (GridColumn)gcGridControl.CurrentColumn;
            int rowHandle = tvTableView.FocusedRowHandle;

            if (handler != null)
            {
                tvTableView.CommitEditing();
                handler.Invoke(this, e);
            }

            gcGridControl.CurrentColumn = (IsEditableCell(currentColumn, rowHandle)) ? currentColumn : gcPort;
            gcGridControl.Focus();
        }

        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = gcGridControl.GetRow(e.RowHandle) as TimeCharterPortItem;
            if (item == null)
                return;

            int index = gcGridControl.GetListIndexByRowHandle(e.RowHandle);

            // Only background and foreground are computed here. The event is still marked handled
            // for any property of a port row.
            if (e.Property == TextBlock.BackgroundProperty)
                SetBackground(index, item, e);
            else if (e.Property == TextBlock.ForegroundProperty)
                SetForeground(index, item, e);

            e.Handled = true;
        }

        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    HandleLineFeedKey(sender, e);
                    break;
                case Key.Delete:
                case Key.Back:
                    HandleDeleteKey(sender, e);
                    break;
                case Key.ImeNonConvert:
                    HandleImeNonConvertKey(sender, e);
                    break;
                case Key.NumPad5:
                    HandleNumPad5Key(sender, e);
                    break;
                case Key.D1:
                    HandleD1Key(sender, e);
                    break;
                case Key.Insert:
                    HandleInsertKey(sender, e);
                    break;
                case Key.Clear:
                    HandleClearKey(sender, e);
                    break;
                default:
                    break;
            }

            // Keys that no case above handled pass to HandleKeyDown with focusChangedHandler.
            // Delete and Back share one handler.
            if (!e.Handled)
            {
                tvTableView.HandleKeyDown(e, this, focusChangedHandler);
            }

        }

        private void SetCurrentCellValue(object value)
        {
            // Writes the value into the focused row at the current column.
            gcGridControl.SetFocusedRowCellValue((gcGridControl.CurrentColumn as GridColumn), value);
        }

        private void GridDragDropManager_StartDrag(object sender, GridStartDragEventArgs e)
        {
            // Whether a drag can start depends on CanDragRows for the dragged rows.
            e.CanStartDrag = CanDragRows(e.DraggedRows);
        }

        private void GridDragDropManager_DragOver(object sender, GridDragOverEventArgs e)
        {
            e.AllowDrop = CanDragRows(e.DraggedRows);
            // DragOver is marked handled so the grid's own drop check does not replace the
            // CanDragRows result.
            e.Handled = true;
        }
    }
}
