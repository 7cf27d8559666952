/*
 * Code-behind for a modal dialog that edits one port's arrival record in an operation sheet: the
 * arrival time, the remaining ROB per bunker slot, consumption, port supplies, and distance and
 * SECA distance. Edits pass from grid and editor events to the view model, which is cast from
 * DataContext and holds all record state. The window itself handles cell colours, display text and
 * keyboard navigation between the arrival editor, the ROB grid, the supply grid, the distance
 * editors and the buttons. In the ROB and consumption grids a column whose header parses as an
 * integer is a slot index into RemainingROB, and each slot holds a bunker type or null. Closing
 * goes through FixRecord, which validates, asks the user to confirm and then sets DialogResult;
 * the import buttons load data from a previous sheet, a captain report, the bunker sales
 * simulation or AIS.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Lib;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.Types.Voyage;
using MonitorReport = Jaldevo.Tramper.Types.Monitor.ArrivalReport;
using LogManager = Jaldevo.Tramper.Windows.TcOut.LogManager;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// VoyageArrivalReportWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyageArrivalRecordWindow
    {
        /// <summary>
        /// Brush for cells that cannot be edited: ROB and consumption cells in slots with no bunker
        /// type, and unit price cells on estimate port TC supply rows.
        /// </summary>
        private readonly Brush blockedBrush;
        /// <summary>
        /// Brush for derived values: the supply price column and the consumption cells of slots
        /// that hold a bunker type.
        /// </summary>
        private readonly Brush calculatedBrush;
        /// <summary>
        /// Vessel kept from the constructor; the previous-sheet import hands a Clone() of it to
        /// each sheet-list dialog it opens.
        /// </summary>
        private readonly VesselInfo vessel;
        /// <summary>
        /// Set while keyboard focus is inside a bunker-type combo box, so TvRob_PreviewKeyDown
        /// leaves those key presses to the combo box.
        /// </summary>
        private bool isBunkerComboBoxFocused;

        /// <summary>
        /// Every member that uses this casts DataContext, so it fails until DataContext holds a
        /// VoyageArrivalRecordVM.
        /// </summary>
        private VoyageArrivalRecordVM ViewModel => (VoyageArrivalRecordVM)DataContext;

        /// <summary>
        /// These pass through to the view model; PortItem supplies the title and the arrival value
        /// that is put back into deArrivalTime after imports.
        /// </summary>
        public VoyagePortItem PortItem => ViewModel.PortItem;

        public BunkerSection BunkerSection => ViewModel.BunkerSection;

        public BunkerPrice StartRob => ViewModel.StartRob;

        public VoyageArrivalRecordWindow(VoyageVM voyageVM, WindowPosition windowPosition, int portIndex, VesselData vessel, OperationWorkbook workbook)
        {
            // This runs before InitializeComponent, so the window's own XAML resources are not
            // loaded yet and the keys must resolve elsewhere; FindResource throws if a key is not
            // found.
            blockedBrush = (Brush)FindResource("AllocatedBalanceBrush");
            calculatedBrush = (Brush)FindResource("CalCellHighlightColor");

            InitializeComponent();

            windowPosition.MoveToRevoveWindow(this);
            // Must come after InitializeComponent, because ViewModel is read from DataContext.
            ViewModel.Initialize(voyageVM, portIndex, workbook);

            // Reset Stay is enabled only when the sheet's port at portIndex can go to the previous
            // port.
            btnResetStay.IsEnabled = CanGoToPreviousPort();

            this.vessel = vessel.Clone();

            // The bunker simulator import button is shown only for a port that cannot go to the
            // next port.
            btnImportSupplyFromBunkerSimulator.Visibility = CanGoToNextPort()
                ? Visibility.Collapsed
                : Visibility.Visible;

            bool CanGoToPreviousPort() => voyageVM.Sheet.Ports[portIndex].CanGoToPrevious;

            bool CanGoToNextPort() => voyageVM.Sheet.Ports[portIndex].CanGoToNext;
        }

        private void WVoyageArrivalRecord_Loaded(object sender, RoutedEventArgs e)
        {
            // The base title holds only the current port; the overstay part below is added only
            // when a previous port with a non-empty name exists, for example "Voyage Arrival
            // Record - A /  Overstay allowance used : Y / B".
            Title = "Voyage Arrival Record - " + PortItem.Port.Name;

            var previousPortItem = ViewModel.PreviousPortItem;
            var portName = previousPortItem is null
                ? null
                : previousPortItem.PortData.Name;
            if (string.IsNullOrEmpty(portName))
            {
                return;
            }

            var allowance = PortItem.IsUsedOverstayAllowance ? "Y" : "N";
            Title = Title + " /  Overstay allowance used : " + allowance + " / " + portName;
        }

        private void WVoyageArrivalRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without setting DialogResult. The bunker-type combo box marks Escape
            // as handled, so Escape pressed there stays in the combo box instead of closing the
            // window.
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Stay passes false, Update passes true and OK passes null; FixRecord changes the
        /// calculation flags only when a value is given.
        /// </summary>
        private void BtnStay_Click(object sender, RoutedEventArgs e) => FixRecord(false);

        private void BtnResetStay_Click(object sender, RoutedEventArgs e)
        {
            if (this.ShowQuestion("Stay 기항 계산값을 초기화 하고 도착일을 수정하시겠습니까?") is false)
            {
                return;
            }

            ViewModel.ResetStay();

            // Setting DialogResult closes the modal dialog with a true result once the stay values
            // have been reset.
            DialogResult = true;
        }

        private void BtnUpdate_Click(object sender, RoutedEventArgs e)
        {
            FixRecord(true);
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            FixRecord();
        }

        /// <summary>
        /// If the view model rejects the record, its result shows the message and the dialog stays
        /// open. If the user declines the network update question, the dialog also stays open, and
        /// the calculation flags are changed only after that confirmation.
        /// </summary>
        private void FixRecord(bool? isUpdated = null)
        {
            var result = ViewModel.FixRecord(isUpdated);
            if (result.IsValid is false)
            {
                result.SendMessage(this);
                return;
            }

            if (ConfirmChanged() is false)
            {
                return;
            }

            if (isUpdated.HasValue)
            {
                ViewModel.UpdateCalculationFlags(isUpdated.Value);
            }

            DialogResult = true;
        }

        /// <summary>
        /// Builds one warning line each for changed ROB bunker groups and changed supply groups.
        /// With neither, it returns true without asking; otherwise the user's answer decides
        /// whether FixRecord closes the dialog.
        /// </summary>
        private bool ConfirmChanged()
        {
            var warnings = new List<string>();

            var robBunkerTypes = ViewModel.RobBunkersGroup;
            var suppliesBunkeerTypes = ViewModel.PortSuppliesGroup;
            // Count() and Select each enumerate the group, so it is read twice.
            if (robBunkerTypes.Count() > 0)
            {
                warnings.Add($"Check changed of the REMAINING ROB : {string.Join(", ", robBunkerTypes.Select(item => item.ToString()))}");
            }

            if (suppliesBunkeerTypes.Count() > 0)
            {
                warnings.Add($"Check changed of the SUPPLY : {string.Join(", ", suppliesBunkeerTypes.Select(item => item.ToString()))}");
            }

            if (warnings.Count > 0)
            {
                return this.ShowQuestion($"The network has been updated.{Environment.NewLine}{string.Join(Environment.NewLine, warnings)}{Environment.NewLine}Update network?");
            }

            return true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void DeArrivalTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Forward focus from the arrival time goes to the ROB grid only when some slot holds a
            // bunker type, since empty slots cannot be focused; otherwise it goes to OK, or to
            // Stay when OK is hidden. Cancel is the backward target.
            var next = GetNextElementFromArrivalTime();
            deArrivalTime.MoveFocusOnEnterKey(e, btnCancel, next);
        }

        private UIElement GetNextElementFromArrivalTime()
        {
            if (ViewModel.RemainingROB.Any(b => b.HasValue))
            {
                return tvRob;
            }

            return btnOk.IsVisible ? btnOk : btnStay;
        }

        /// <summary>
        /// The combo box's DataContext is the grid column it belongs to, and that column's header
        /// gives the slot index.
        /// </summary>
        private void CbeBunkerType_PopupOpened(object sender, RoutedEventArgs e)
        {
            var cbe = sender as BunkerTypeComboBoxEdit;
            if (cbe is null)
            {
                return;
            }

            if (cbe.DataContext is not GridColumn column)
            {
                return;
            }

            var index = GetBunkerColumnIndex(column);
            if (index.HasValue is false)
            {
                return;
            }

            // Lists every BunkerType except those already held by other slots. For example, if
            // slot 0 holds type A and slot 2 holds type B, the popup for slot 2 offers B and every
            // unassigned type, but not A, so a type cannot sit in two slots.
            var source = new List<KeyValuePair<string, BunkerType>>();
            var bunkerTypes = EnumLib.GetValues<BunkerType>();
            for (var i = 0; i < bunkerTypes.Length; i++)
            {
                var item = bunkerTypes[i];
                if (ViewModel.RemainingROB.Contains(item) && ViewModel.RemainingROB[index.Value] != item) { continue; }

                source.Add(new KeyValuePair<string, BunkerType>(item.ToString(), item));
            }

            cbe.ItemsSource = source;
        }

        private void CbeBunkerType_KeyDown(object sender, KeyEventArgs e)
        {
            var cbe = sender as BunkerTypeComboBoxEdit;
            if (cbe is null)
            {
                return;
            }

            if (cbe.DataContext is not GridColumn column)
            {
                return;
            }

            // Escape is marked handled so it does not reach the window's KeyDown and close the
            // dialog. Tab moves into the ROB cell of the same column. Every other key goes to the
            // combo box's filter.
            switch (e.Key)
            {
                case Key.Escape:
                    e.Handled = true;
                    break;
                case Key.Tab:
                    FocusRob(column);
                    e.Handled = true;
                    break;
            }

            if (e.Handled is false)
            {
                cbe.FilterKeyDown(e);
            }
        }

        private void CbeBunkerType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            var cbe = sender as BunkerTypeComboBoxEdit;
            if (cbe is null)
            {
                return;
            }

            // Only changes made while the user has keyboard focus in the combo box are pushed;
            // value changes from bindings or ItemsSource updates are ignored.
            if (cbe.IsKeyboardFocusWithin is false)
            {
                return;
            }

            if (cbe.DataContext is not GridColumn column)
            {
                return;
            }

            var index = GetBunkerColumnIndex(column);
            if (index.HasValue is false)
            {
                return;
            }

            try
            {
                if (e.NewValue is BunkerType bunker)
                {
                    ViewModel.UpdateRobBunkerType(bunker, index.Value);
                }
                else if (e.NewValue is null && e.OldValue is BunkerType)
                {
                    ViewModel.UpdateRobBunkerType(null, index.Value);
                }
            }
            catch (Exception ex)
            {
                // A failed update cancels the edit, so the combo box keeps its old type, and the
                // error is only logged. The finally block then moves focus back to the ROB cell in
                // every case.
                e.IsCancel = true;
                e.Handled = true;
                LogManager.GetLogger().Error(ex);
            }
            finally
            {
                FocusRob(column);
            }
        }

        private void CbeBunkerType_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is not bool focused)
            {
                return;
            }

            isBunkerComboBoxFocused = focused;
        }

        /// <summary>
        /// Parses the column header as the slot index, for example "0" gives 0 and "Unit" gives
        /// null. A null column or header also gives null. Every caller skips columns with a null
        /// result, and the parsed value is not range-checked against RemainingROB.
        /// </summary>
        private int? GetBunkerColumnIndex(ColumnBase column)
        {
            var text = column?.Header?.ToString();

            return int.TryParse(text, out var index) is false
                ? null
                : index;
        }

        private void FocusRob(GridColumn column)
        {
            // Row 0 is always used, and the current column is set before focus is moved.
            tvRob.FocusedRowHandle = 0;
            gRob.CurrentColumn = column;
            // Runs before the cell lookup so a column whose slot has just received a type becomes
            // focusable and editable.
            ChangeRobFocusable();

            var focused = tvRob.GetCellElementByRowHandleAndColumn(tvRob.FocusedRowHandle, gRob.CurrentColumn);
            // GetCellElementByRowHandleAndColumn can return null, and in that case keyboard focus
            // is left where it is.
            if (focused is null) { return; }

            Keyboard.Focus(focused);
        }

        /// <summary>
        /// The ROB columns are unbound: a read returns the Rob of the slot's bunker in
        /// PortItem.Bunker, or null for an empty slot.
        /// </summary>
        private void GRob_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            var bunkerTypeIndex = GetBunkerColumnIndex(e.Column);
            if (!bunkerTypeIndex.HasValue)
                return;

            var bunkerType = ViewModel.RemainingROB[bunkerTypeIndex.Value];

            if (e.IsGetData)
            {
                e.Value = bunkerType.HasValue
                    ? ViewModel.PortItem.Bunker[bunkerType.Value].Rob
                    : null;
                return;
            }

            if (e.IsSetData)
            {
                // A write is queued on the dispatcher instead of being applied inside the grid's
                // callback; the lambda reads e.Value when it runs.
                DispatcherEx.BeginInvoke(() => ViewModel.UpdateRobRob(bunkerType, e.Value as double?));
            }
        }

        private void GRob_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e) => ChangeRobFocusable();

        private void GRob_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) => ChangeRobFocusable();

        /// <summary>
        /// Runs whenever the ROB grid's current column or row changes. Columns whose slot holds no
        /// bunker type cannot take focus or edits, and every other bunker column can. Columns
        /// without a numeric header are left unchanged.
        /// </summary>
        private void ChangeRobFocusable()
        {
            if (ViewModel.RemainingROB is null)
            {
                return;
            }

            foreach (var column in gRob.Columns)
            {
                var index = GetBunkerColumnIndex(column);
                if (index.HasValue is false)
                {
                    continue;
                }

                var bunker = ViewModel.RemainingROB.ElementAt(index.Value);
                var isGetData = bunker.HasValue;
                column.AllowFocus = isGetData;
                column.AllowEditing = isGetData
                    ? DevExpress.Utils.DefaultBoolean.True
                    : DevExpress.Utils.DefaultBoolean.False;
            }
        }

        private void TvRob_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var columnIndex = GetBunkerColumnIndex(e.Column);
            if (columnIndex.HasValue is false)
            {
                return;
            }

            var index = columnIndex.Value;

            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetRobBackground();
                return;
            }

            if (e.Property == TextBlock.ForegroundProperty)
            {
                SetRobForeground();
            }

            void SetRobBackground()
            {
                // A null Result keeps the grid's default background, so only empty slots are
                // painted with blockedBrush.
                e.Result = ViewModel.RemainingROB[index].HasValue ? null : blockedBrush;
                e.Handled = true;
            }

            void SetRobForeground()
            {
                var rob = gRob.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;
                // Negative ROB is drawn in blue. A null cell compares as not less than 0, so -12.5
                // turns blue, while 0 or an empty cell keeps the default.
                e.Result = rob < 0 ? Brushes.Blue : null;
                e.Handled = true;
            }
        }

        private void TvRob_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // While a bunker-type combo box has focus, Enter and Tab belong to it.
            if (isBunkerComboBoxFocused)
            {
                return;
            }

            var nextElement = GetNextElementFromRob();
            tvRob.MoveFocusOnEnterKey(e, deArrivalTime, nextElement);
        }

        /// <summary>
        /// Forward order out of the ROB grid: the supply grid if it is visible and enabled, then
        /// the distance editor if visible, then OK or Stay.
        /// </summary>
        private UIElement GetNextElementFromRob()
        {
            if (tvSupply.IsVisible && tvSupply.IsEnabled)
            {
                return tvSupply;
            }

            if (gsDistance.IsVisible)
            {
                return gsDistance;
            }

            return btnOk.IsVisible ? btnOk : btnStay;
        }

        /// <summary>
        /// Moves cell by cell through the supply grid. Enter counts only while a SpinEdit is
        /// active. Tab counts as forward unless the modifiers are exactly Shift. Right and Left
        /// count only when no editor is active or the caret is at the end or start of the text, so
        /// arrow keys still move the caret inside a value. Keys this handler marks as handled stop
        /// here; the rest go to the shared navigation at the end.
        /// </summary>
        private void TvSupply_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var editor = tvSupply.ActiveEditor as SpinEdit;
            var currentColumn = gSupply.CurrentColumn;

            var isEnterKey = e.Key == Key.Enter && editor is not null;
            var isTabKey = e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift;
            var isRightKey = e.Key == Key.Right && (editor is null || editor.SelectionStart == editor.Text.Length);

            var isShiftTabKey = e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift;
            var isLeftKey = e.Key == Key.Left && (editor is null || editor.SelectionStart == 0);

            if (isEnterKey || isTabKey || isRightKey)
            {
                // The last editable column is the quantity on estimate port TC rows and the unit
                // price on other rows. Reaching it moves to the next row; from the quantity, focus
                // goes to the unit price.
                if (GetLastEditableColumn() == currentColumn)
                {
                    MoveToNextSupplyRow();
                }
                else if (currentColumn == gcQuantity)
                {
                    gSupply.CurrentColumn = gcUnitPrice;
                    e.Handled = true;
                }
            }
            else if (isShiftTabKey || isLeftKey)
            {
                // Going backward from the account column moves to the previous row's last editable
                // column. Going backward from the unit price moves to the quantity.
                if (currentColumn == gcAccount)
                {
                    MoveToPreviousSupplyRow();
                }
                else if (currentColumn == gcUnitPrice)
                {
                    gSupply.CurrentColumn = gcQuantity;
                    e.Handled = true;
                }
            }

            if (e.Handled)
            {
                return;
            }

            var focused = GetNextElementFromSupply();
            tvSupply.MoveFocusOnEnterKey(e, tvRob, focused);

            // Assumes the current item is a PortSupplyViewItem.
            GridColumn GetLastEditableColumn()
            {
                return (gSupply.CurrentItem as PortSupplyViewItem).IsForEstimatePortTc
                    ? gcQuantity
                    : gcUnitPrice;
            }

            void MoveToNextSupplyRow()
            {
                // When this is not the last row, focus goes to the account column of the next row.
                // On the last row, Right only commits the edit, while Enter or Tab leave the grid
                // for distance, then OK, then Stay.
                if (tvSupply.IsFocusedLastRow() is false)
                {
                    gSupply.CurrentColumn = gcAccount;
                    tvSupply.FocusedRowHandle = tvSupply.FocusedRowHandle + 1;
                }
                else if (isEnterKey is false && isTabKey is false)
                {
                    tvSupply.CommitEditing();
                }
                else if (gsDistance.IsVisible)
                {
                    gsDistance.Focus();
                }
                else if (btnOk.IsVisible)
                {
                    btnOk.Focus();
                }
                else
                {
                    btnStay.Focus();
                }

                e.Handled = true;
            }

            void MoveToPreviousSupplyRow()
            {
                // On the first row e stays unhandled, so the key falls through to the
                // MoveFocusOnEnterKey call that follows.
                if (tvSupply.IsFocusedFirstRow())
                {
                    return;
                }

                gSupply.CurrentColumn = GetLastEditableColumn();
                tvSupply.FocusedRowHandle = tvSupply.FocusedRowHandle - 1;
                e.Handled = true;
            }

            UIElement GetNextElementFromSupply()
            {
                if (gsDistance.IsVisible)
                {
                    return gsDistance;
                }

                return btnOk.IsVisible ? btnOk : btnStay;
            }
        }

        private void GSupply_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) => GSupplyFocusChanged();

        private void GSupply_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e) => GSupplyFocusChanged();

        /// <summary>
        /// On estimate port TC rows the unit price is blocked, so landing on that column sends
        /// focus to the quantity. Setting the column fires this handler again, but it stops because
        /// the column is then the quantity.
        /// </summary>
        private void GSupplyFocusChanged()
        {
            if (gSupply.CurrentItem is not PortSupplyViewItem viewItem || viewItem.IsForEstimatePortTc is false)
            {
                return;
            }

            if (tvSupply.Grid.CurrentColumn == gcUnitPrice)
            {
                tvSupply.Grid.CurrentColumn = gcQuantity;
            }
        }

        private void TvSupply_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The view model addresses a supply by bunker type and its position among the supplies
            // of that type. For supplies [A, B, A], editing the third row filters to [A, A] and
            // gives index 1.
            var viewItem = (PortSupplyViewItem)e.Row;
            var index = ViewModel.PortSupplies
                .Where(s => s.BunkerType == viewItem.BunkerType)
                .ToList().IndexOf(viewItem);

            if (e.Column == gcQuantity)
            {
                ViewModel.UpdateQuantity(viewItem.BunkerType, index, (double?)e.Value);
            }
            else if (e.Column == gcUnitPrice)
            {
                ViewModel.UpdateUnitPrice(viewItem.BunkerType, index, (double?)e.Value);
            }

            // Keeps the edited row focused after the view model has been updated.
            tvSupply.FocusedRowHandle = e.RowHandle;
        }

        private void TvSupply_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var viewItem = gSupply.GetRow(e.RowHandle) as PortSupplyViewItem;
            if (viewItem is null)
            {
                return;
            }

            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetSupplyBackground();
            }

            void SetSupplyBackground()
            {
                // Only the background is set: unit price is blocked on estimate port TC rows, and
                // price always uses the calculated brush.
                if (e.Column == gcUnitPrice)
                {
                    e.Result = viewItem.IsForEstimatePortTc ? blockedBrush : null;
                }
                else if (e.Column == gcPrice)
                {
                    e.Result = calculatedBrush;
                }

                e.Handled = true;
            }
        }

        private void BtnSupplyDelete_Click(object sender, EventArgs e)
        {
            // Deletion uses the same type-and-position index as cell edits. Afterwards the old row
            // handle and the account column are focused again.
            var rowHandle = tvSupply.FocusedRowHandle;
            var viewItem = (PortSupplyViewItem)gSupply.CurrentItem;
            var index = ViewModel.PortSupplies
                .Where(s => s.BunkerType == viewItem.BunkerType)
                .ToList().IndexOf(viewItem);
            ViewModel.DeleteBunkerSupply(viewItem.BunkerType, index);

            tvSupply.FocusedRowHandle = rowHandle;
            gSupply.CurrentColumn = gcAccount;
        }

        private void BtnSupplyAdd_Click(object sender, EventArgs e)
        {
            // The column is set before the supply is added, and focus then moves to the row after
            // the one that was current.
            var rowHandle = tvSupply.FocusedRowHandle + 1;
            var viewItem = (PortSupplyViewItem)gSupply.CurrentItem;

            gSupply.CurrentColumn = gcAccount;
            ViewModel.AddBunkerSupply(viewItem.BunkerType);

            tvSupply.FocusedRowHandle = rowHandle;
        }

        private void GSupply_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcUnitPrice)
            {
                // Estimate port TC rows show no unit price, and their price is replaced by a note
                // because those amounts are not used in that calculation.
                if (e.Row is PortSupplyViewItem viewItem && viewItem.IsForEstimatePortTc)
                {
                    e.DisplayText = string.Empty;
                }
                return;
            }

            if (e.Column == gcPrice)
            {
                if (e.Row is PortSupplyViewItem viewItem)
                {
                    if (viewItem.IsForEstimatePortTc)
                    {
                        e.DisplayText = "(Ignore during EST TC Port Calculation)";
                    }
                }
                return;
            }

            if (e.Column == gcBunkerTypeName)
            {
                // The bunker type is formatted as a nullable enum, so a null value shows an empty
                // string.
                e.DisplayText = ((BunkerType?)e.Value).ToString();
            }
        }

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            if (gSupply.CurrentItem is not PortSupplyViewItem viewItem)
            {
                return;
            }

            // Uses the same type-and-position index as cell edits.
            var index = ViewModel.PortSupplies
                .Where(s => s.BunkerType == viewItem.BunkerType)
                .ToList().IndexOf(viewItem);
            ViewModel.UpdateAccount(viewItem.BunkerType, index, e.AccountID, e.AccountCode);
        }

        private void BtnImportSheet_Click(object sender, RoutedEventArgs e)
        {
            // ShowWaiting shows ldLoading while the sheet-list dialog is built. Only a true dialog
            // result imports the workbook the user selected.
            var window = Dialogs.DialogExtension.ShowWaiting<OperationListWindow>(ldLoading, () =>
                new OperationListWindow(this.GetThisWindowPosition(WindowStartupLocation.CenterOwner), vessel.Clone(), null, null, false, true));

            if (window.ShowDialog() == true)
            {
                ImportPrevSheet(window.SelectedWorkbookId);
            }
        }

        private void ImportPrevSheet(int workbookId)
        {
            // The flag stays set while the sheet is loaded, confirmed and applied. The finally
            // block clears it even when the user declines or an exception is thrown.
            ViewModel.UsePreviousOperationSheet = true;
            try
            {
                var sheet = Jaldevo.Tramper.Repositories.OperationRepository.GetOperationSheet(workbookId);
                if (ConfirmApplyPrevSheet(sheet) is false)
                {
                    return;
                }

                ViewModel.ApplyPreviousOperationSheet(sheet);

                // The arrival editor is given the applied arrival value from PortItem.
                deArrivalTime.EditValue = PortItem.Arrival;
            }
            finally
            {
                ViewModel.UsePreviousOperationSheet = false;
            }
        }

        /// <summary>
        /// Negative ExpensePrice items produce a ROB warning whose wording depends on this window's
        /// BunkerSection.IsExpense, and negative Price items produce a supply warning. With
        /// neither, the sheet is applied without a question.
        /// </summary>
        private bool ConfirmApplyPrevSheet(ISheet prevSheet)
        {
            var warnings = new List<string>();

            var priceBunkerTypes = GetBunkerTypesWithLowPrice(prevSheet);
            var expenseBunkerTypes = GetBunkerTypesWithLowPriceAlt(prevSheet);
            if (expenseBunkerTypes.Count() > 0)
            {
                warnings.Add(BunkerSection.IsExpense
                    ? "The previous sheet has negative bunker expense prices."
                    : "The previous sheet has negative bunker prices.");
                warnings.Add($"Check changed of the REMAINING ROB : {string.Join(", ", expenseBunkerTypes.Select(bunkerType => bunkerType.ToString()))}");
            }

            if (priceBunkerTypes.Count() > 0)
            {
                warnings.Add("The previous sheet has negative bunker supply prices.");
                warnings.Add($"Check changed of the SUPPLY : {string.Join(", ", priceBunkerTypes.Select(bunkerType => bunkerType.ToString()))} ");
            }

            if (warnings.Count > 0)
            {
                return this.ShowQuestion($"The contents of the reference ship is different from the previous sheet.{Environment.NewLine}{string.Join(Environment.NewLine, warnings)}{Environment.NewLine}Update to modified contents?");
            }

            return true;
        }

        /// <summary>
        /// Reads bunker prices from a voyage or time charter sheet; any other sheet type gives no
        /// types, so no warning. Both helpers return deferred queries.
        /// </summary>
        private static IEnumerable<BunkerType> GetBunkerTypesWithLowPrice(ISheet sheet)
        {
            if (sheet is VoyageSheet voyageSheet)
            {
                return voyageSheet.Voyage.BunkerSection.BunkerPrice.Items
                    .Where(item => item.Price < 0)
                    .Select(item => item.BunkerType);
            }

            if (sheet is TimeCharterSheet timeCharterSheet)
            {
                return timeCharterSheet.TimeCharter.BunkerSection.BunkerPrice.Items
                    .Where(item => item.Price < 0)
                    .Select(item => item.BunkerType);
            }

            return Enumerable.Empty<BunkerType>();
        }

        private static IEnumerable<BunkerType> GetBunkerTypesWithLowPriceAlt(ISheet sheet)
        {
            if (sheet is VoyageSheet voyageSheet)
            {
                return voyageSheet.Voyage.BunkerSection.BunkerPrice.Items
                    .Where(item => item.ExpensePrice < 0)
                    .Select(item => item.BunkerType);
            }

            if (sheet is TimeCharterSheet timeCharterSheet)
            {
                return timeCharterSheet.TimeCharter.BunkerSection.BunkerPrice.Items
                    .Where(item => item.ExpensePrice < 0)
                    .Select(item => item.BunkerType);
            }

            return Enumerable.Empty<BunkerType>();
        }

        /// <summary>
        /// Consumption columns are read-only unbound columns. An empty slot or a null consumption
        /// both read as 0, and the display-text handler blanks the empty slots so their 0 is not
        /// shown.
        /// </summary>
        private void GConsumption_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            var bunkerTypeIndex = GetBunkerColumnIndex(e.Column);
            if (bunkerTypeIndex.HasValue is false)
            {
                return;
            }

            var bunkerType = ViewModel.RemainingROB[bunkerTypeIndex.Value];
            if (e.IsGetData)
            {
                e.Value = bunkerType.HasValue
                    ? ViewModel.PortItem.Bunker[bunkerType.Value].Consumption.GetValueOrDefault()
                    : 0d;
            }
        }

        private void GConsumption_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var bunkerTypeIndex = GetBunkerColumnIndex(e.Column);
            if (bunkerTypeIndex.HasValue is false)
            {
                return;
            }
            var bunkerType = ViewModel.RemainingROB[bunkerTypeIndex.Value];

            // A null DisplayText hides the 0 that the data handler returns for an empty slot.
            if (bunkerType.HasValue is false)
            {
                e.DisplayText = null;
            }
        }

        private void TvConsumption_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var columnIndex = GetBunkerColumnIndex(e.Column);
            if (columnIndex.HasValue is false)
            {
                return;
            }

            var index = columnIndex.Value;

            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetConsumptionBackground();
                return;
            }

            if (e.Property == TextBlock.ForegroundProperty)
            {
                SetConsumptionForeground();
            }

            void SetConsumptionBackground()
            {
                // Consumption cells are painted either calculated or blocked, never left at the
                // default.
                e.Result = ViewModel.RemainingROB[index].HasValue ? calculatedBrush : blockedBrush;
                e.Handled = true;
            }

            void SetConsumptionForeground()
            {
                var consumption = gConsumption.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;
                // Negative consumption is drawn in blue, in the same way as negative ROB.
                e.Result = consumption < 0 ? Brushes.Blue : null;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Backward focus from the distance editor: the last row of the supply grid at its last
        /// editable column, or, when the supply grid is unavailable, the last row and last visible
        /// column of the ROB grid if any slot holds a type, or otherwise the arrival time.
        /// </summary>
        private void FocusPreviousFromDistance()
        {
            if (tvSupply.IsVisible && tvSupply.IsEnabled)
            {
                tvSupply.MoveLastRow();
                gSupply.CurrentColumn = gSupply.CurrentItem is PortSupplyViewItem viewItem && viewItem.IsForEstimatePortTc
                    ? gcQuantity
                    : gcUnitPrice;
                tvSupply.Focus();
                return;
            }

            if (ViewModel.RemainingROB.Any(b => b.HasValue))
            {
                tvRob.MoveLastRow();
                gRob.CurrentColumn = tvRob.GetLastVisibleColumn();
                tvRob.Focus();
                return;
            }

            deArrivalTime.Focus();
        }

        /// <summary>
        /// Backward focus from OK or Stay tries SECA, then distance, then the chain above.
        /// </summary>
        private void FocusPreviousFromButtons()
        {
            if (gsSeca.IsVisible)
            {
                gsSeca.Focus();
                return;
            }

            if (gsDistance.IsVisible)
            {
                gsDistance.Focus();
                return;
            }

            FocusPreviousFromDistance();
        }

        /// <summary>
        /// Distance goes back through FocusPreviousFromDistance and forward to SECA; SECA goes back
        /// to distance and forward to OK, or to Stay when OK is hidden.
        /// </summary>
        private void GsDistance_PreviewKeyDown(object sender, KeyEventArgs e) => gsDistance.FocusPrevNextByNumPadEnterKey(e, () => FocusPreviousFromDistance(), () => gsSeca.Focus());
        private void GsSeca_PreviewKeyDown(object sender, KeyEventArgs e) => gsSeca.MoveFocusOnEnterKey(e, gsDistance, btnOk.IsVisible ? btnOk : btnStay);

        private void BtnStay_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter is left to the button itself, so it presses the button instead of moving
            // focus. Key.Return in the Cancel handler is the same key value as Key.Enter.
            if (e.Key == Key.Enter)
                return;

            // Forward order among the buttons is Stay, Reset Stay, Update, Cancel; OK goes
            // straight to Cancel.
            btnStay.FocusPrevNextByNumPadEnterKey(e, () => FocusPreviousFromButtons(), () => btnResetStay.Focus());
        }

        private void BtnResetStay_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                return;

            btnResetStay.FocusPrevNextByNumPadEnterKey(e, () => btnStay.Focus(), () => btnUpdate.Focus());
        }

        private void BtnUpdate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                return;

            btnUpdate.MoveFocusOnEnterKey(e, btnStay, btnCancel);
        }

        private void BtnOk_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                return;

            btnOk.FocusPrevNextByNumPadEnterKey(e, () => FocusPreviousFromButtons(), () => btnCancel.Focus());
        }

        private void BtnCancel_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                return;

            // Cancel goes back to OK, or to Update when OK is hidden, and forward wraps round to
            // the ROB grid or the arrival time, matching the arrival editor's rule.
            var previous = btnOk.IsVisible ? btnOk : btnUpdate;
            var next = ViewModel.RemainingROB.Any(b => b.HasValue) ? tvRob : (UIElement)deArrivalTime;
            btnCancel.MoveFocusOnEnterKey(e, previous, next);
        }

        private void GsDistance_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // Only keyboard edits reach the view model. If the setter throws, the new value is
            // cancelled and the error is shown, so the editor keeps the old distance. SECA below
            // follows the same rule.
            if (gsDistance.IsKeyboardFocusWithin is false) { return; }

            try
            {
                ViewModel.DistanceValue = (double?)e.NewValue;
            }
            catch (Exception ex)
            {
                e.IsCancel = true;
                this.ShowErrorMessage(ex);
                e.Handled = true;
            }
        }

        private void GsSeca_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (gsSeca.IsKeyboardFocusWithin is false) { return; }

            try
            {
                ViewModel.SecaDistanceValue = (double?)e.NewValue;
            }
            catch (Exception ex)
            {
                e.IsCancel = true;
                this.ShowErrorMessage(ex);
                e.Handled = true;
            }
        }

        private void BtnIsOwnerBunker_Click(object sender, RoutedEventArgs e)
        {
            // Uses the same type-and-position index as cell edits. The editor is closed and the
            // data refreshed so the row shows the new owner-bunker state before focus returns to
            // the account column.
            var viewItem = (PortSupplyViewItem)gSupply.CurrentItem;
            var index = ViewModel.PortSupplies
                .Where(s => s.BunkerType == viewItem.BunkerType)
                .ToList().IndexOf(viewItem);

            ViewModel.UpdateIsOwnerBunker(viewItem.BunkerType, index);
            tvSupply.CloseEditor();
            gSupply.RefreshData();

            gSupply.CurrentColumn = gcAccount;
            tvSupply.CommitEditing();
        }

        private void BtnCaptainReport_Click(object sender, RoutedEventArgs e)
        {
            // The report dialog is placed beside this window, offset by its ActualWidth plus 12
            // and 28 down. The last argument is true when no arrival has been set yet.
            var window = Dialogs.DialogExtension.ShowWaiting<ImportCaptainReportWindow>(ldLoading, () =>
                new ImportCaptainReportWindow(
                    this.GetThisWindowPosition(this.GetButtonPosition(ActualWidth + 12, 28), WindowPositionType.Owner),
                    ViewModel.OperationWorkbook,
                    ViewModel.TimeZoneData,
                    ViewModel.PortItem.Port,
                    ViewModel.Arrival,
                    ViewModel.Departure,
                    typeof(MonitorReport),
                    ViewModel.Arrival.HasValue is false));

            var isImported = window.ShowDialog(() => ShowUnlistedBunkerWarning());
            if (isImported is true)
            {
                // Runs only when the report dialog returns true.
                OnCaptainReportClosed();
            }

            void OnCaptainReportClosed()
            {
                // The ROB, consumption and supply grids read PortItem through unbound columns and
                // display handlers, so all three are refreshed after the report is applied, and
                // the arrival editor is given the new arrival.
                ViewModel.ApplyMonitorReport(window.ReportRob);
                gRob.RefreshData();
                gConsumption.RefreshData();
                gSupply.RefreshData();
                deArrivalTime.EditValue = PortItem.Arrival;
            }

            void ShowUnlistedBunkerWarning()
            {
                // Warns about reported bunker types that have non-zero ROB but are in no slot,
                // since those values cannot be shown. Zero entries are ignored: with slots [A,
                // null], a report {A: 120, C: 0} gives no warning, while {A: 120, D: 5} names D.
                var reportRob = window.ReportRob.Robs;
                var bunkerTypes = reportRob.Keys
                    .Where(b => reportRob[b] != 0)
                    .Where(reportBunker => ViewModel.RemainingROB.Contains(reportBunker) is false);
                if (bunkerTypes.Any())
                {
                    this.ShowWarningMessage("The report contains bunker types that are not in the remaining ROB : {0}", string.Join(", ", bunkerTypes.Select(b => b.ToString())));
                }
            }
        }

        private void BtnImportSupplyFromBunkerSimulator_Click(object sender, RoutedEventArgs e)
        {
            // Importing from the bunker sales simulation replaces the earlier purchase amounts, so
            // it needs confirmation. When IsOverReport is false or null, only a warning is shown.
            if (ViewModel.IsOverReport is true)
            {
                if (this.ShowQuestion("[Supplies on bunker sales simulation] The previous purchase amount will disappear. \r\nDo you want to continue?") is false) { return; }
                ViewModel.ImportPrevSheetSupply();
                return;
            }

            this.ShowWarningMessage("There is no bunker sales simulation.");
        }

        private void BtnImportDistance_Click(object sender, RoutedEventArgs e)
        {
            this.InvokeBusy(() =>
            {
                ViewModel.ImportAisDistance();
            });
        }

        private void BtnImportAisBasedDistance_Click(object sender, RoutedEventArgs e)
        {
            // The drop-down popup is closed before the busy wrapper runs the import.
            ddbImportDistance.IsPopupOpen = false;
            this.InvokeBusy(() =>
            {
                ViewModel.ImportAisEastimatedDistance();
            });
        }
        private void BtnImportVeldezoDistance_Click(object sender, RoutedEventArgs e)
        {
            ddbImportDistance.IsPopupOpen = false;
            this.InvokeBusy(() =>
            {
                ViewModel.ImportAisDistance();
            });
        }
    }
}
