/*
 * Code-behind for a dialog with two price grids, consumption and supply, that lets the user edit
 * bunker quantities and daily unit prices for a time-charter sheet. Both grids share one set of
 * handlers, and each handler tells them apart by comparing the sender with a named grid or view.
 * For every cell, the row's price view type (RO, SUB, IFO, VLSFO, YP, AP) and the view model flags
 * IsUseOffHire, IsCalculated, IsEditable and IsAutoCalculated decide the shown text, the
 * background, whether adjacent cells merge, and whether the cell can take focus or be edited. The
 * grids' arrow, Tab and Enter handling is replaced so that focus only lands on focusable cells. OK
 * returns true as the dialog result once the view model's ConfirmChange reports a valid result.
 */
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Balancing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Common;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// TimeCharterBunkerCalculatorWindow.xaml
    /// </summary>
    public partial class TimeCharterBunkerCalculatorWindow : BaseWindow
    {
        /// <summary>
        /// The cast reads DataContext on every access. It only works once DataContext holds a
        /// TimeCharterBunkerCalculatorVM, so nothing may touch ViewModel before InitializeComponent
        /// has run.
        /// </summary>
        public TimeCharterBunkerCalculatorVM ViewModel => (TimeCharterBunkerCalculatorVM)DataContext;
        /// <summary>
        /// The new modifier hides the base window's Data member. Code that holds this window as a
        /// BaseWindow reaches the base member, not this section.
        /// </summary>
        public new TimeCharterConsumptionSection Data => ViewModel.TimeCharterConsumptionSection;
        public BunkerSimulatorData? BunkerSimulation => ViewModel.BunkerSimulation;
        public TimeCharterOutBunkerSimulation? OutBunkerSimulation => ViewModel.OutBunkerSimulation;
        /// <summary>
        /// The brushes are read once from application resources when the window is built. Blocked
        /// cells, computed cells and the price type column use them as backgrounds in the
        /// CustomCellAppearance handlers.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.Resources["Form.Readonly.Background"];
        private readonly Brush calculatedBrush = (Brush)Application.Current.Resources["Form.Add.Background"];
        private readonly Brush headerBackgroundBrush = (Brush)Application.Current.Resources["Tramper.SoaBackground"];

        /// <summary>
        /// isUseOffHire defaults to false. It is passed to ViewModel.Init, which stores the flag
        /// later read as ViewModel.IsUseOffHire.
        /// </summary>
        public TimeCharterBunkerCalculatorWindow(WindowPosition windowPosition, TimeCharterSheet sheet, bool isUseOffHire = false)
        {
            InitializeComponent();

            // 첫 시트에 필요한 데이터 세팅
            ViewModel.Init(sheet, isUseOffHire);

            // 창 위치 지정
            EventsManager.RegisterPositionChangedEvents(windowPosition, this);

            // ResetChanged is called last, after Init has filled the view model and the position
            // events are registered.
            ViewModel.ResetChanged();
        }

        private void WBunkerCalculator_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window without setting DialogResult.
            if (e.Key == Key.Escape)
                Close();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // The view model validates and applies the edits. An invalid result shows its errors
            // and leaves the dialog open for correction.
            Result result = ViewModel.ConfirmChange();

            if (!result.IsValid)
            {
                this.ShowErrors(result);
                return;
            }

            // A false answer from ConfirmChanged also keeps the dialog open, without setting
            // DialogResult.
            if (!ConfirmChanged())
                return;

            // In WPF, setting DialogResult on a window opened with ShowDialog closes it and hands
            // true back to the caller.
            DialogResult = true;
        }

        private bool ConfirmChanged()
        {
            List<string> errors = new List<string>();

            // A non-empty list is joined with a newline-and-dash separator and passed to Msg,
            // whose answer becomes the return value. An empty list returns true.
            if (errors.Count > 0)
            {
                return Msg(nameof(Resource.Msg_SimulationCalculationCheckList),
                    string.Join("\n - ", errors));
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Setting DialogResult to false closes the dialog and reports the cancel to the caller.
        /// </summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e) => DialogResult = false;

        /// <summary>
        /// AllowFocus and AllowEditing belong to a whole column, not to a cell. So each time the
        /// focused column, item or row changes, they are recomputed for the row now focused. Any
        /// sender other than the consumption grid is treated as the supply grid.
        /// </summary>
        private void GPrice_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            if (sender == gConsumptionPrice)
            {
                ChangeConsumptionColumnStatus(tvConsumptionPrice.FocusedRowHandle);
            }
            else
            {
                ChangeSupplyColumnStatus(tvSupplyPrice.FocusedRowHandle);
            }
        }

        private void GPrice_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (sender == gConsumptionPrice)
            {
                ChangeConsumptionColumnStatus(tvConsumptionPrice.FocusedRowHandle);
            }
            else
            {
                ChangeSupplyColumnStatus(tvSupplyPrice.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Only the Quantity and unit price columns change state here. Every other column always
        /// gets false from IsFocusableColumn, so it is never focused through the custom navigation.
        /// Example: an RO row makes both columns editable, and an IFO row with off-hire off makes
        /// both read-only.
        /// </summary>
        private void ChangeConsumptionColumnStatus(int rowHandle)
        {
            // 수량
            bool isQuantityEditable = IsFocusableColumn(gcConsumptionQuantity, rowHandle);
            SetColumnStatus(gcConsumptionQuantity, isQuantityEditable);

            // USD/일
            bool isUnitPriceEditable = IsFocusableColumn(gcConsumptionUnitPrice, rowHandle);
            SetColumnStatus(gcConsumptionUnitPrice, isUnitPriceEditable);
        }

        /// <summary>
        /// Does the same as ChangeConsumptionColumnStatus, but for the supply grid's Quantity and
        /// unit price columns.
        /// </summary>
        private void ChangeSupplyColumnStatus(int rowHandle)
        {
            // 수량
            bool isQuantityEditable = IsFocusableColumn(gcSupplyQuantity, rowHandle);
            SetColumnStatus(gcSupplyQuantity, isQuantityEditable);

            // USD/일
            bool isUnitPriceEditable = IsFocusableColumn(gcSupplyUnitPrice, rowHandle);
            SetColumnStatus(gcSupplyUnitPrice, isUnitPriceEditable);
        }

        /// <summary>
        /// 컬럼 속성 설정
        /// </summary>
        /// <param name="column"></param>
        /// <param name="status"></param>
        private void SetColumnStatus(GridColumn column, bool status)
        {
            // 컬럼 포커스 허용
            column.AllowFocus = status;

            // 컬럼 에디터 활성화 설정
            column.AllowEditing = status ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Supplies replacement cell text for both grids. Rows that are not
        /// TimeCharterBunkerCalculatorPriceViewItem, and columns not listed below, keep the grid's
        /// default text.
        /// </summary>
        private void GPrice_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (sender is not GridControl gridControl)
                return;

            int rowHandle = e.RowHandle;

            if (gridControl.GetRow(rowHandle) is not TimeCharterBunkerCalculatorPriceViewItem item)
                return;

            if (e.Column == gcConsumptionPriceType)
            {
                // Both price type columns use the same label rules, whichever grid the event comes
                // from.
                SetPriceTypeCellDisplayText(e, item);
            }
            else if (e.Column == gcSupplyPriceType)
            {
                SetPriceTypeCellDisplayText(e, item);
            }
            else if (e.Column == gcConsumptionQuantity || e.Column == gcSupplyQuantity)
            {
                // 수량
                SetQuantityCellDisplayText(e, item);
            }
            else if (e.Column == gcConsumptionUnitPrice || e.Column == gcSupplyUnitPrice ||
                e.Column == gcConsumptionPrice || e.Column == gcSupplyPrice ||
                e.Column == gcConsumptionTotalPrice || e.Column == gcSupplyTotalPrice)
            {
                // 가격
                SetPriceCellDisplayText(e, item);
            }
        }

        /// <summary>
        /// RO and SUB use their enum name as the resource key. IFO, VLSFO, YP and AP each map to a
        /// fixed resource name, looked up through GetResourceValue with the window's Resources. Any
        /// other type leaves the default text.
        /// </summary>
        private void SetPriceTypeCellDisplayText(CustomColumnDisplayTextEventArgs e, TimeCharterBunkerCalculatorPriceViewItem item)
        {
            TimeCharterBunkerCalculatorPriceViewType type = item.Type;

            switch (type)
            {
                case TimeCharterBunkerCalculatorPriceViewType.RO:
                case TimeCharterBunkerCalculatorPriceViewType.SUB:
                    e.DisplayText = type.ToString().GetResourceValue(Resources);
                    break;
                case TimeCharterBunkerCalculatorPriceViewType.IFO:
                    e.DisplayText = nameof(Resource.Total_TCBIFOAvgTitle).GetResourceValue(Resources);
                    break;
                case TimeCharterBunkerCalculatorPriceViewType.VLSFO:
                    e.DisplayText = nameof(Resource.Total_TCBVLSFOAvgTitle).GetResourceValue(Resources);
                    break;
                case TimeCharterBunkerCalculatorPriceViewType.YP:
                    e.DisplayText = nameof(Resource.Total_TCPriceTitle).GetResourceValue(Resources);
                    break;
                case TimeCharterBunkerCalculatorPriceViewType.AP:
                    e.DisplayText = nameof(Resource.Total_TCBAvgPriceTitle).GetResourceValue(Resources);
                    break;
            }
        }

        private void SetQuantityCellDisplayText(CustomColumnDisplayTextEventArgs e, TimeCharterBunkerCalculatorPriceViewItem item)
        {
            TimeCharterBunkerCalculatorPriceViewType type = item.Type;

            switch (type)
            {
                case TimeCharterBunkerCalculatorPriceViewType.IFO:
                case TimeCharterBunkerCalculatorPriceViewType.VLSFO:
                    // IFO and VLSFO quantities are blanked unless IsUseOffHire is exactly true.
                    // These are the same cells that SetQuantityCellBackground paints with the
                    // blocked brush.
                    if (ViewModel.IsUseOffHire != true)
                        e.DisplayText = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Covers the unit price, price and total price columns of both grids.
        /// </summary>
        private void SetPriceCellDisplayText(CustomColumnDisplayTextEventArgs e, TimeCharterBunkerCalculatorPriceViewItem item)
        {
            TimeCharterBunkerCalculatorPriceViewType type = item.Type;

            switch (type)
            {
                case TimeCharterBunkerCalculatorPriceViewType.IFO:
                    // IFO price cells are always blank, whatever the off-hire state.
                    e.DisplayText = string.Empty;
                    break;
                case TimeCharterBunkerCalculatorPriceViewType.VLSFO:
                    // VLSFO price cells show their value only in off-hire mode. All other row
                    // types keep their default text.
                    if (ViewModel.IsUseOffHire != true)
                        e.DisplayText = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Only the Background property is customized. Cells that are not handled here keep the
        /// grid's own appearance.
        /// </summary>
        private void TvConsumptionPrice_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            TimeCharterBunkerCalculatorPriceViewItem? currentItem = gConsumptionPrice.GetRow(e.RowHandle) as TimeCharterBunkerCalculatorPriceViewItem;

            if (currentItem == null)
                return;

            if (e.Property != BackgroundProperty)
                return;

            // The focused cell of the grid that has keyboard focus, when not yet handled, keeps
            // the grid's focus highlight instead of a state colour.
            if (e.Column == gConsumptionPrice.CurrentColumn && e.RowHandle == tvConsumptionPrice.FocusedRowHandle &&
                e.Handled == false && gConsumptionPrice.IsFocused == true)
            {
                return;
            }
            // The price type column always gets the header brush. The bunker type column is left
            // as is, and any column not named here gets no custom background.
            if (e.Column == gcConsumptionPriceType)
            {
                // 유류 종류(Price Type)
                SetCellProperty(e, headerBackgroundBrush);
            }
            else if (e.Column == gcConsumptionBunkerType)
            {
                // 벙커 종류
            }
            else if (e.Column == gcConsumptionQuantity)
            {
                SetQuantityCellBackground(e, currentItem);
                return;
            }
            else if (e.Column == gcConsumptionUnitPrice)
            {
                // 가격(USD/일)
                SetUnitPriceCellBackground(e, currentItem);
                return;
            }
            else if (e.Column == gcConsumptionPrice || e.Column == gcConsumptionTotalPrice)
            {
                SetPriceCellBackground(e, currentItem);
                return;
            }
        }

        /// <summary>
        /// Mirrors TvConsumptionPrice_CustomCellAppearance for the supply grid, using its own
        /// columns, current column and focused row.
        /// </summary>
        private void TvSupplyPrice_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            TimeCharterBunkerCalculatorPriceViewItem? currentItem = gSupplyPrice.GetRow(e.RowHandle) as TimeCharterBunkerCalculatorPriceViewItem;

            if (currentItem == null)
                return;

            if (e.Property != BackgroundProperty)
                return;

            if (e.Column == gSupplyPrice.CurrentColumn && e.RowHandle == tvSupplyPrice.FocusedRowHandle &&
                e.Handled == false && gSupplyPrice.IsFocused == true)
            {
                return;
            }
            if (e.Column == gcSupplyPriceType)
            {
                // 유류 종류(Price Type)
                SetCellProperty(e, headerBackgroundBrush);
            }
            else if (e.Column == gcSupplyBunkerType)
            {
                // 벙커 종류
            }
            else if (e.Column == gcSupplyQuantity)
            {
                SetQuantityCellBackground(e, currentItem);
                return;
            }
            else if (e.Column == gcSupplyUnitPrice)
            {
                // 가격(USD/일)
                SetUnitPriceCellBackground(e, currentItem);
                return;
            }
            else if (e.Column == gcSupplyPrice || e.Column == gcSupplyTotalPrice)
            {
                SetPriceCellBackground(e, currentItem);
                return;
            }
        }

        /// <summary>
        /// Background of Quantity cells, by row type. AP is coloured only when IsCalculated is
        /// true, while SUB is coloured only when IsCalculated is false. Types not listed keep the
        /// default background.
        /// </summary>
        private void SetQuantityCellBackground(CustomCellAppearanceEventArgs e,
            TimeCharterBunkerCalculatorPriceViewItem item)
        {
            TimeCharterBunkerCalculatorPriceViewType type = item.Type;

            switch (type)
            {
                case TimeCharterBunkerCalculatorPriceViewType.RO:
                    // RO is shown as computed only when the view model is not editable and
                    // IsAutoCalculated is set.
                    if (ViewModel.IsEditable == false && ViewModel.IsAutoCalculated)
                        SetCellProperty(e, calculatedBrush);
                    break;
                case TimeCharterBunkerCalculatorPriceViewType.IFO:
                case TimeCharterBunkerCalculatorPriceViewType.VLSFO:
                    // Without off-hire, IFO and VLSFO quantities are painted blocked, which
                    // matches IsFocusableColumn refusing them. The early return skips the computed
                    // check.
                    if (ViewModel.IsUseOffHire != true)
                    {
                        SetCellProperty(e, blockedBrush);
                        return;
                    }

                    if (ViewModel.IsCalculated)
                        SetCellProperty(e, calculatedBrush);
                    break;
                case TimeCharterBunkerCalculatorPriceViewType.AP:
                    if (ViewModel.IsCalculated)
                        SetCellProperty(e, calculatedBrush);
                    break;
                case TimeCharterBunkerCalculatorPriceViewType.YP:
                    // YP quantities are always painted as computed. IsFocusableColumn never lets
                    // them take focus.
                    SetCellProperty(e, calculatedBrush);
                    break;
                case TimeCharterBunkerCalculatorPriceViewType.SUB:
                    if (ViewModel.IsCalculated == false)
                        SetCellProperty(e, calculatedBrush);
                    break;
            }
        }

        /// <summary>
        /// Background of unit price cells. IFO is always blocked. VLSFO is blocked without off-hire
        /// and painted as computed when IsCalculated is set. AP, SUB and any other type keep the
        /// default.
        /// </summary>
        private void SetUnitPriceCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerCalculatorPriceViewItem item)
        {
            TimeCharterBunkerCalculatorPriceViewType type = item.Type;

            switch (type)
            {
                case TimeCharterBunkerCalculatorPriceViewType.RO:
                    if (ViewModel.IsEditable == false && ViewModel.IsAutoCalculated)
                        SetCellProperty(e, calculatedBrush);
                    return;
                case TimeCharterBunkerCalculatorPriceViewType.IFO:
                    SetCellProperty(e, blockedBrush);
                    return;
                case TimeCharterBunkerCalculatorPriceViewType.VLSFO:
                    if (ViewModel.IsUseOffHire != true)
                        SetCellProperty(e, blockedBrush);
                    else if (ViewModel.IsCalculated)
                        SetCellProperty(e, calculatedBrush);
                    return;
                case TimeCharterBunkerCalculatorPriceViewType.YP:
                    SetCellProperty(e, calculatedBrush);
                    return;
            }
        }

        /// <summary>
        /// Every price and total price cell is painted, either blocked or computed, so none of
        /// these cells shows the default background.
        /// </summary>
        private void SetPriceCellBackground(CustomCellAppearanceEventArgs e, TimeCharterBunkerCalculatorPriceViewItem item)
        {
            TimeCharterBunkerCalculatorPriceViewType type = item.Type;

            switch (type)
            {
                case TimeCharterBunkerCalculatorPriceViewType.IFO:
                    SetCellProperty(e, blockedBrush);
                    return;
                case TimeCharterBunkerCalculatorPriceViewType.VLSFO:
                    if (ViewModel.IsUseOffHire != true)
                    {
                        SetCellProperty(e, blockedBrush);
                        return;
                    }
                    SetCellProperty(e, calculatedBrush);
                    return;
                // The default branch covers RO, SUB, YP and AP.
                default:
                    SetCellProperty(e, calculatedBrush);
                    return;
            }
        }

        /// <summary>
        /// Setting Handled makes the grid use Result as the property value instead of its own.
        /// </summary>
        private void SetCellProperty(CustomCellAppearanceEventArgs e, object propertyValue)
        {
            e.Result = propertyValue;
            e.Handled = true;
        }

        /// <summary>
        /// Merging is decided only for the price type and total price columns. Two adjacent rows
        /// merge when GetMergeType gives equal non-null values for both. If either value is null,
        /// the event stays unhandled and the grid's default merge rule applies.
        /// </summary>
        private void TvConsumptionPrice_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (e.Column != gcConsumptionPriceType && e.Column != gcConsumptionTotalPrice)
                return;

            var currentType = GetMergeType(gConsumptionPrice.GetRow(e.RowHandle1));
            if (currentType == null)
                return;

            var nextType = GetMergeType(gConsumptionPrice.GetRow(e.RowHandle2));
            if (nextType == null)
                return;

            e.Merge = currentType.Equals(nextType);
            e.Handled = true;
        }

        /// <summary>
        /// Same merge rule as TvConsumptionPrice_CellMerge, applied to the supply grid's price type
        /// and total price columns.
        /// </summary>
        private void TvSupplyPrice_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (e.Column != gcSupplyPriceType && e.Column != gcSupplyTotalPrice)
                return;

            var currentType = GetMergeType(gSupplyPrice.GetRow(e.RowHandle1));
            if (currentType == null)
                return;

            var nextType = GetMergeType(gSupplyPrice.GetRow(e.RowHandle2));
            if (nextType == null)
                return;

            e.Merge = currentType.Equals(nextType);
            e.Handled = true;
        }

        /// <summary>
        /// Delete or Backspace while no editor is open clears the focused cell by setting it to
        /// null. The row is then refreshed so its display text and backgrounds are recomputed. The
        /// key is consumed only if a GridColumn is current.
        /// </summary>
        private void TvConsumptionPrice_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (IsDeleteCondition(e, tvConsumptionPrice))
            {
                if (gConsumptionPrice.CurrentColumn is GridColumn focusedColumn)
                {
                    gConsumptionPrice.SetFocusedRowCellValue(focusedColumn, null);
                    gConsumptionPrice.RefreshRow(tvConsumptionPrice.FocusedRowHandle);
                    e.Handled = true;
                }
            }

            // Keys not consumed above go to the shared navigation, so arrows, Tab and Enter skip
            // cells that cannot take focus.
            if (e.Handled == false)
                HandlePreviewKeyDown(e, gConsumptionPrice, tvConsumptionPrice);
        }

        /// <summary>
        /// Same delete-then-navigate handling as TvConsumptionPrice_PreviewKeyDown, for the supply
        /// grid.
        /// </summary>
        private void TvSupplyPrice_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (IsDeleteCondition(e, tvSupplyPrice))
            {
                if (gSupplyPrice.CurrentColumn is GridColumn focusedColumn)
                {
                    gSupplyPrice.SetFocusedRowCellValue(focusedColumn, null);
                    gSupplyPrice.RefreshRow(tvSupplyPrice.FocusedRowHandle);
                    e.Handled = true;
                }
            }

            if (e.Handled == false)
                HandlePreviewKeyDown(e, gSupplyPrice, tvSupplyPrice);
        }

        /// <summary>
        /// 키 다운시 포커스 이동
        /// </summary>
        private void HandlePreviewKeyDown(KeyEventArgs e, GridControl gridControl, Jaldevo.App.Controls.GeneralTableView tableView) 
        {
            // Whenever this method moves focus itself, it sets e.Handled so the grid does not move
            // focus again. An early return without Handled leaves the key to the grid or to an
            // open editor.
            switch (e.Key)
            {
                case Key.Up:
                    {
                        // While an editor popup is open, Up and Down belong to the popup.
                        if (tableView.IsEditorPopupOpen())
                            return;

                        // Up goes to the nearest focusable row above and keeps the current column
                        // if that row allows it, otherwise it takes the row's last focusable
                        // column. On the top focusable row, focus moves to the first focusable
                        // column of the current row instead.
                        int? handle = GetPrevFocusableRowHandle(tableView.FocusedRowHandle, gridControl);
                        if (handle != null)
                        {
                            tableView.FocusedRowHandle = handle.Value;
                            if (IsFocusableColumn(gridControl.CurrentColumn, handle.Value) == false)
                            {
                                var column = GetLastFocusableColumn(handle.Value, tableView);
                                if (column != null)
                                    gridControl.CurrentColumn = column;
                            }
                        }
                        else
                        {
                            var column = GetFirstFocusableColumn(tableView.FocusedRowHandle, tableView);
                            if (column != null)
                                gridControl.CurrentColumn = column;
                        }
                        e.Handled = true;
                        break;
                    }
                // Down mirrors Up. It takes the nearest focusable row below, falling back to its
                // first focusable column. On the last row it moves to the current row's last
                // focusable column.
                case Key.Down:
                    {
                        if (tableView.IsEditorPopupOpen())
                            return;

                        int? handle = GetPostFocusableRowHandle(tableView.FocusedRowHandle, gridControl);
                        if (handle != null)
                        {
                            tableView.FocusedRowHandle = handle.Value;
                            if (IsFocusableColumn(gridControl.CurrentColumn, handle.Value) == false)
                            {
                                var column = GetFirstFocusableColumn(handle.Value, tableView);
                                if (column != null)
                                    gridControl.CurrentColumn = column;
                            }
                        }
                        else
                        {
                            var column = GetLastFocusableColumn(tableView.FocusedRowHandle, tableView);
                            if (column != null)
                                gridControl.CurrentColumn = column;
                        }
                        e.Handled = true;
                        break;
                    }
                case Key.Left:
                    {
                        // CanMoveFocusByKey decides whether Left or Right should move between
                        // cells. When it returns false, the key stays with the editor, for example
                        // to move the caret.
                        if (tableView.CanMoveFocusByKey(e) == false)
                            return;

                        var column = GetPrevFocusableColumn(gridControl.CurrentColumn, tableView.FocusedRowHandle, tableView);
                        if (column != null)
                        {
                            gridControl.CurrentColumn = column;
                        }
                        else
                        {
                            // When no focusable column is left in the row, Left wraps to the last
                            // focusable column of the previous focusable row. On the first such
                            // cell nothing moves, but the key is still consumed.
                            int? handle = GetPrevFocusableRowHandle(tableView.FocusedRowHandle, gridControl);
                            if (handle != null)
                            {
                                column = GetLastFocusableColumn(handle.Value, tableView);
                                tableView.FocusedRowHandle = handle.Value;
                                if (column != null)
                                    gridControl.CurrentColumn = column;
                            }
                        }
                        e.Handled = true;
                        break;
                    }
                // Right mirrors Left. It takes the next focusable column in the row, or wraps to
                // the first focusable column of the next focusable row.
                case Key.Right:
                    {
                        if (tableView.CanMoveFocusByKey(e) == false)
                            return;

                        var column = GetPostFocusableColumn(gridControl.CurrentColumn, tableView.FocusedRowHandle, tableView);
                        if (column != null)
                        {
                            gridControl.CurrentColumn = column;
                        }
                        else
                        {
                            int? handle = GetPostFocusableRowHandle(tableView.FocusedRowHandle, gridControl);
                            if (handle != null)
                            {
                                column = GetFirstFocusableColumn(handle.Value, tableView);
                                tableView.FocusedRowHandle = handle.Value;
                                if (column != null)
                                    gridControl.CurrentColumn = column;
                            }
                        }
                        e.Handled = true;
                        break;
                    }
                case Key.Tab:
                    {
                        ModifierKeys modifierKeys = Keyboard.Modifiers;
                        // Only Shift on its own counts as reverse Tab. With any other modifier
                        // combination, the forward branch runs.
                        if (modifierKeys == ModifierKeys.Shift)
                        {
                            var column = GetPrevFocusableColumn(gridControl.CurrentColumn, tableView.FocusedRowHandle, tableView);
                            // While another focusable column remains in the row, the key is left
                            // unhandled and the grid's own Tab step is used. Only the wrap to
                            // another row is done here.
                            if (column != null)
                                return;

                            int? handle = GetPrevFocusableRowHandle(tableView.FocusedRowHandle, gridControl);
                            if (handle != null)
                            {
                                column = GetLastFocusableColumn(handle.Value, tableView);
                                tableView.FocusedRowHandle = handle.Value;
                                if (column != null)
                                    gridControl.CurrentColumn = column;
                            }
                            e.Handled = true;
                        }
                        else
                        {
                            var column = GetPostFocusableColumn(gridControl.CurrentColumn, tableView.FocusedRowHandle, tableView);
                            // Forward Tab likewise handles only the wrap to the first focusable
                            // column of the next focusable row.
                            if (column != null)
                                return;

                            int? handle = GetPostFocusableRowHandle(tableView.FocusedRowHandle, gridControl);
                            if (handle != null)
                            {
                                column = GetFirstFocusableColumn(handle.Value, tableView);
                                tableView.FocusedRowHandle = handle.Value;
                                if (column != null)
                                    gridControl.CurrentColumn = column;
                            }
                            e.Handled = true;
                        }
                        break;
                    }
                // Enter is only redirected while a cell editor is active and no popup is open.
                // Within a row, the grid's default Enter behaviour applies.
                case Key.Enter:
                    {
                        if (tableView.IsEditorPopupOpen())
                            return;

                        if (tableView.ActiveEditor == null)
                            return;

                        var column = GetPostFocusableColumn(gridControl.CurrentColumn, tableView.FocusedRowHandle, tableView);
                        if (column != null)
                            return;

                        int? handle = GetPostFocusableRowHandle(tableView.FocusedRowHandle, gridControl);
                        if (handle != null)
                        {
                            column = GetFirstFocusableColumn(handle.Value, tableView);
                            tableView.FocusedRowHandle = handle.Value;
                            if (column != null)
                                gridControl.CurrentColumn = column;
                        }
                        else
                        {
                            // After the last focusable row, Enter moves to the current row's last
                            // focusable column.
                            column = GetLastFocusableColumn(tableView.FocusedRowHandle, tableView);
                            if (column != null)
                                gridControl.CurrentColumn = column;
                        }
                        e.Handled = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Walks visible indexes upward from the row's own index and returns the first row
        /// IsFocusableRow accepts. It returns null at the top, or when the handle has no visible
        /// index, which gives a negative value.
        /// </summary>
        private int? GetPrevFocusableRowHandle(int rowHandle, GridControl gridControl)
        {
            int index = gridControl.GetRowVisibleIndexByHandle(rowHandle);
            if (index < 0)
                return null;

            int i = index - 1;
            while (i >= 0)
            {
                int handle = gridControl.GetRowHandleByVisibleIndex(i);
                if (IsFocusableRow(handle, gridControl) == true)
                {
                    return handle;
                }
                i--;
            }
            return null;
        }

        /// <summary>
        /// Walks visible indexes downward. Example with visible rows 0 to 3, where row 1 is YP and
        /// row 2 is IFO without off-hire: from row 0 it returns the handle at index 3.
        /// </summary>
        private int? GetPostFocusableRowHandle(int rowHandle, GridControl gridControl)
        {
            int index = gridControl.GetRowVisibleIndexByHandle(rowHandle);
            if (index < 0)
                return null;

            int i = index + 1;
            while (i < gridControl.VisibleRowCount)
            {
                int handle = gridControl.GetRowHandleByVisibleIndex(i);
                if (IsFocusableRow(handle, gridControl))
                {
                    return handle;
                }
                i++;
            }
            return null;
        }

        /// <summary>
        /// Rows that are not price view items, such as group rows, count as focusable. IFO and
        /// VLSFO rows are reachable only in off-hire mode before calculation, YP rows never, and
        /// every other type always.
        /// </summary>
        private bool IsFocusableRow(int rowHandle, GridControl gridControl)
        {
            if (gridControl.GetRow(rowHandle) is not TimeCharterBunkerCalculatorPriceViewItem item)
                return true;

            // 수량, 단가(USD/일)
            switch (item.Type)
            {
                case TimeCharterBunkerCalculatorPriceViewType.IFO:
                case TimeCharterBunkerCalculatorPriceViewType.VLSFO:
                    return ViewModel.IsUseOffHire == true && ViewModel.IsCalculated == false;
                case TimeCharterBunkerCalculatorPriceViewType.YP:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Scans tableView.Columns in collection order and returns the first column
        /// IsFocusableColumn accepts for the row, or null when there is none.
        /// </summary>
        private GridColumn? GetFirstFocusableColumn(int rowHandle, Jaldevo.App.Controls.GeneralTableView tableView)
        {
            foreach (GridColumn column in tableView.Columns)
            {
                if (IsFocusableColumn(column, rowHandle) == false)
                    continue;

                return column;
            }
            return null;
        }

        /// <summary>
        /// Scans the same collection in reverse and returns the last column accepted for the row,
        /// or null.
        /// </summary>
        private GridColumn? GetLastFocusableColumn(int rowHandle, Jaldevo.App.Controls.GeneralTableView tableView)
        {
            foreach (GridColumn column in Enumerable.Reverse<GridColumn>(tableView.Columns))
            {
                if (IsFocusableColumn(column, rowHandle) == false)
                    continue;

                return column;
            }
            return null;
        }

        /// <summary>
        /// Steps from the column's VisibleIndex toward index 0 through tableView.Columns and
        /// returns the first column accepted for the row, or null.
        /// </summary>
        private GridColumn? GetPrevFocusableColumn(ColumnBase column, int rowHandle, Jaldevo.App.Controls.GeneralTableView tableView)
        {
            for (int i = column.VisibleIndex - 1; i >= 0; i--)
            {
                var prevColumn = tableView.Columns[i];
                if (IsFocusableColumn(prevColumn, rowHandle))
                    return prevColumn;
            }
            return null;
        }

        /// <summary>
        /// Steps from the column's VisibleIndex toward the end of tableView.Columns. The local name
        /// prevColumn holds the next candidate.
        /// </summary>
        private GridColumn? GetPostFocusableColumn(ColumnBase column, int rowHandle, Jaldevo.App.Controls.GeneralTableView tableView)
        {
            for (int i = column.VisibleIndex + 1; i < tableView.Columns.Count; i++)
            {
                var prevColumn = tableView.Columns[i];
                if (IsFocusableColumn(prevColumn, rowHandle))
                    return prevColumn;
            }
            return null;
        }

        /// <summary>
        /// Only the Quantity and unit price columns can ever be focusable, and the column itself
        /// tells which grid's row to read. Rows that are not price view items allow focus.
        /// </summary>
        private bool IsFocusableColumn(ColumnBase column, int rowHandle)
        {
            if (column == gcConsumptionQuantity || column == gcSupplyQuantity)
            {
                GridControl gridControl = column == gcConsumptionQuantity ? gConsumptionPrice : gSupplyPrice;

                if (gridControl.GetRow(rowHandle) is not TimeCharterBunkerCalculatorPriceViewItem item)
                    return true;

                // 수량
                switch (item.Type)
                {
                    case TimeCharterBunkerCalculatorPriceViewType.IFO:
                    case TimeCharterBunkerCalculatorPriceViewType.VLSFO:
                        return ViewModel.IsUseOffHire == true && ViewModel.IsCalculated == false;
                    case TimeCharterBunkerCalculatorPriceViewType.YP:
                        return false;
                    case TimeCharterBunkerCalculatorPriceViewType.AP:
                        return ViewModel.IsCalculated == false;
                    default:
                        return true;
                }
            }

            if (column == gcConsumptionUnitPrice || column == gcSupplyUnitPrice)
            {
                GridControl gridControl = column == gcConsumptionUnitPrice ? gConsumptionPrice : gSupplyPrice;

                if (gridControl.GetRow(rowHandle) is not TimeCharterBunkerCalculatorPriceViewItem item)
                    return true;

                // 단가(USD/일)
                switch (item.Type)
                {
                    case TimeCharterBunkerCalculatorPriceViewType.VLSFO:
                        return ViewModel.IsUseOffHire == true && ViewModel.IsCalculated == false;
                    case TimeCharterBunkerCalculatorPriceViewType.IFO:
                    case TimeCharterBunkerCalculatorPriceViewType.YP:
                        return false;
                    default:
                        return true;
                }
            }

            // Every other column returns false. GetFirstFocusableColumn and the related lookups
            // therefore skip them, and ChangeXColumnStatus never touches them.
            return false;
        }

        /// <summary>
        /// A delete counts only when no cell editor is open, so Delete and Backspace typed inside
        /// an editor still edit the text.
        /// </summary>
        private bool IsDeleteCondition(KeyEventArgs e, DataViewBase view)
        {
            return (e.Key == Key.Delete || e.Key == Key.Back) &&
                view.IsEditing == false;
        }

        /// <summary>
        /// RowData gives the newly focused row. When it is null, the view's FocusedRowHandle is
        /// used instead.
        /// </summary>
        private void TvPrice_FocusedRowHandleChanged(object sender, DevExpress.Xpf.Grid.FocusedRowHandleChangedEventArgs e)
        {
            if (sender == tvConsumptionPrice)
                ChangeConsumptionColumnStatus(e.RowData?.RowHandle.Value ?? tvConsumptionPrice.FocusedRowHandle);
            else
                ChangeSupplyColumnStatus(e.RowData?.RowHandle.Value ?? tvSupplyPrice.FocusedRowHandle);
        }
    }
}
