/*
 * Drives a modal WPF window that records a vessel's departure from one port of a voyage. The
 * window holds no business state itself: it forwards grid edits for port stay hours,
 * remaining-on-board bunkers, supplies and consumption to the view model in its DataContext, then
 * repaints cells, rewrites display text and steers keyboard focus around the grids and buttons.
 * The constructor must run InitializeComponent before ViewModel.Initialize, because ViewModel
 * reads the DataContext. The finishing buttons all go through FixRecord, which validates in the
 * view model, asks about bunker mismatches and only then sets DialogResult to true. Helper windows
 * such as laytime, port charge, port SOF and captain report are opened on clones and their results
 * are handed back to the view model.
 */
using DevExpress.Mvvm;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Lib;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Jaldevo.Tramper.Controls.Balancing.HireSoa;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Monitor;
using System.Windows;
using Keys = System.Windows.Input.Key;
using DevExpress.Utils;
using Jaldevo.Tramper.Windows.PortSof;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class VoyageDepartureRecordWindow : BaseWindow
    {
        /// <summary>
        /// Background for cells that cannot be edited: ROB columns with no bunker type assigned,
        /// consumption columns likewise, and the unit price of auto-calculated supply rows. It is
        /// null if the resource is missing or is not a Brush.
        /// </summary>
        private readonly Brush blockedBrush;
        /// <summary>
        /// Background for derived values: the supply price column and consumption columns that have
        /// a bunker type.
        /// </summary>
        private readonly Brush calculatedBrush;

        /// <summary>
        /// Holds the result of VesselData.Copy() taken at construction and is only passed to the
        /// operation list window opened by the import-sheet button.
        /// </summary>
        private readonly VesselInfo vessel;
        /// <summary>
        /// Tracked by CbeBunkerType_IsKeyboardFocusWithinChanged so that TvRob_PreviewKeyDown
        /// leaves keys alone while a bunker type combo in a ROB column header has focus.
        /// </summary>
        private bool isBunkerComboBoxFocused = false;

        /// <summary>
        /// Casts the DataContext on each access, so any access before the DataContext holds a
        /// VoyageDepartureRecordVM throws InvalidCastException.
        /// </summary>
        private VoyageDepartureRecordVM ViewModel => (VoyageDepartureRecordVM)DataContext;

        /// <summary>
        /// portIndex selects the port in voyageVM.Voyage.CurrentSection.Ports; the same index is
        /// passed to the view model and to both local checks below.
        /// </summary>
        public VoyageDepartureRecordWindow(VoyageVM voyageVM, WindowPosition windowPosition, int portIndex, VesselData vessel, OperationWorkbook workbook)
        {
            // The brushes are looked up before InitializeComponent and cached in readonly fields
            // so the cell appearance handlers do not repeat the lookup for each cell.
            var bun = FindResource("blockedBrush");
            blockedBrush = bun as Brush;
            var cal = FindResource("calculatedBrush");
            calculatedBrush = cal as Brush;
            InitializeComponent();

            // The position is applied before the view model is initialised, so the window is
            // placed even if initialisation fails.
            windowPosition.Apply(this);
            ViewModel.Initialize(voyageVM, portIndex, workbook);
            this.vessel = vessel.Copy();
            // Resetting the stay only makes sense once the port has been stayed, so the button is
            // disabled until the port's IsStayed flag is set.
            btnResetStay.IsEnabled = CanOpenLaytime();
            // The button is visible only while the port has no IsDeparted flag and is collapsed
            // once it has one; the check is the local CanOpenPortCharge.
            btnImportSupplyFromBunkerSimulator.Visibility = CanOpenPortCharge() ? Visibility.Collapsed : Visibility.Visible;

            bool CanOpenLaytime() => voyageVM.Voyage.CurrentSection.Ports[portIndex].IsStayed;
            bool CanOpenPortCharge() => voyageVM.Voyage.CurrentSection.Ports[portIndex].IsDeparted;
        }

        #region Properties

        public VoyagePortItem PortItem { get => ViewModel.PortItem; }

        public BunkerSection BunkerSection { get => ViewModel.BunkerSection; }

        public BunkerPrice StartRob { get => ViewModel.StartRob; }

        #endregion

        #region Events

        /// <summary>
        /// Sets the title once loaded. When the port's CargoId finds no cargo item, cargoName is
        /// null and string.Format writes it as empty text.
        /// </summary>
        private void WVoyageDepartureRecord_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            var cargoItem = ViewModel.Owner.Voyage.Sheet.CargoItems.GetCargoItem(ViewModel.PortItem.CargoId);
            var cargoName = cargoItem != null ? cargoItem.CargoName : null;
            Title = string.Format("departure at {0} ({1}) {2}", ViewModel.PortItem.Port.Name, ViewModel.PortItem.Purpose, cargoName);
        }

        private void WVoyageDepartureRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window without setting DialogResult.
            if (e.Key == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Each of the three finishing buttons calls FixRecord with a different flag: Stay passes
        /// false, Update passes true, OK passes null.
        /// </summary>
        private void BtnStay_Click(object sender, System.Windows.RoutedEventArgs e) => FixRecord(false);

        private void BtnResetStay_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.ConfirmMessage($"Are you sure you want to reset Stay at {ViewModel.PortItem.Port.Name} Port?"))
            {
                ViewModel.ResetStay();
                DialogResult = true;
            }
        }

        private void BtnUpdate_Click(object sender, System.Windows.RoutedEventArgs e) => FixRecord(true);

        private void BtnOk_Click(object sender, System.Windows.RoutedEventArgs e) => FixRecord();

        /// <summary>
        /// Validates in the view model, shows the failure and stops if validation failed, asks for
        /// confirmation about bunker mismatches, and only then closes with DialogResult true. When
        /// isUpdated has a value, the sail flag is set after confirmation, so cancelling the
        /// confirmation leaves the flag untouched.
        /// </summary>
        private void FixRecord(bool? isUpdated = null)
        {
            var result = ViewModel.FixRecord(isUpdated);
            if (!result.IsSucceeded)
            {
                result.ShowMessage(this);
                return;
            }

            if (ConfirmChanged() == false)
            {
                return;
            }

            // OK passes null, so the sail flag is only changed by Stay (false) or Update (true).
            if (isUpdated is not null)
            {
                ViewModel.SetSailFlag(isUpdated.Value);
            }

            DialogResult = true;
        }

        /// <summary>
        /// Builds a multi-line confirmation from the view model's two bunker lists. Each bunker
        /// type is written through SplitWords. Returns true at once when both lists are empty;
        /// otherwise the result is the user's answer to the confirmation dialog.
        /// </summary>
        private bool ConfirmChanged()
        {
            var messages = new List<string>();
            var departureReportBunkerList = ViewModel.DepartureReportBunkerList;
            var notDepartureReportBunkerList = ViewModel.NotDepartureReportBunkerList;
            if (departureReportBunkerList.Any())
            {
                messages.Add($"아래 Bunker 연료가 없습니다: {string.Join(", ", departureReportBunkerList.Select(item => item.ToString().SplitWords()))}");
            }
            if (notDepartureReportBunkerList.Count() > 0)
            {
                messages.Add($"아래 Supply 내역의 Bunker 연료는 공급하지 않습니다: {string.Join(", ", notDepartureReportBunkerList.Select(item => item.ToString().SplitWords()))}");
            }
            if (messages.Count > 0)
            {
                // The empty entry becomes a blank line between the bunker lines and the closing
                // remark once the list is joined with line breaks.
                messages.Add(string.Empty);
                messages.Add(" 연료 공급 내역을 확인 후 진행해주세요!");
                return this.ConfirmMessage($"{string.Join("\n", messages)}");
            }
            return true;
        }

        private void BtnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Down from the departure time, focus goes to the port stay grid if it is visible,
        /// otherwise to the ROB grid if any ROB column has a bunker type, otherwise to OK, or to
        /// Stay when OK is hidden. Backwards goes to Cancel, which closes the focus ring.
        /// </summary>
        private void DeDepartureTime_KeyDown(object sender, KeyEventArgs e)
        {
            var nextFocus = GetNextFocus();
            deDepartureTime.NavigateFocus(e, btnCancel, nextFocus);

            UIElement GetNextFocus()
            {
                if (tvPortStay.IsVisible)
                {
                    return tvPortStay;
                }
                if (ViewModel.RobBunkers.Any(b => b.HasValue))
                {
                    return tvRob;
                }
                return btnOk.IsVisible ? (UIElement)btnOk : btnStay;
            }
        }

        /// <summary>
        /// Same forward order as the departure time editor minus the port stay grid itself;
        /// backwards returns to the departure time editor.
        /// </summary>
        private void TvPortStay_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var nextFocus = GetNextFocus();
            tvPortStay.NavigateFocus(e, deDepartureTime, nextFocus);

            UIElement GetNextFocus()
            {
                if (ViewModel.RobBunkers.Any(b => b.HasValue))
                {
                    return tvRob;
                }
                return btnOk.IsVisible ? (UIElement)btnOk : btnStay;
            }
        }

        /// <summary>
        /// Pushes edits straight to the view model's IdleHour or WorkHour. The cast to double?
        /// assumes the editor produces a double or null; any other column is ignored.
        /// </summary>
        private void TvPortStay_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var column = e.Column;

            if (column == gcIdle)
            {
                ViewModel.IdleHour = (double?)e.Value;
                return;
            }

            if (e.Column == gcWork)
            {
                ViewModel.WorkHour = (double?)e.Value;
            }
        }

        /// <summary>
        /// Fills the combo in a ROB column header with the bunker types still free. A type is
        /// offered when no ROB column uses it yet or when it is this column's own type. Example:
        /// RobBunkers holds [A, null, B] and the header of column 0 opens: B is left out, A stays,
        /// and every unused type is offered.
        /// </summary>
        private void CbeBunkerType_PopupOpened(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender is not BunkerTypeComboBoxEdit cbe)
            {
                return;
            }
            // The column index comes from the column's Tag through GetBunkerColumnIndex; headers
            // whose column has no numeric Tag get no items.
            if ((GridColumnHeader.GetGridColumn(cbe) as GridColumn) is not GridColumn column)
            {
                return;
            }
            if (GetBunkerColumnIndex(column) is not int i)
            {
                return;
            }

            var items = new List<KeyValuePair<string, BunkerType>>();
            var bunkerTypes = EnumLib.GetValues<BunkerType>();
            for (int index = 0; index < bunkerTypes.Length; ++index)
            {
                var item = bunkerTypes[index];
                if (ViewModel.RobBunkers.Contains(item) == false
                    || (ViewModel.RobBunkers[i]) is BunkerType v && v == item)
                {
                    items.Add(new KeyValuePair<string, BunkerType>(item.ToString().SplitWords(), item));
                }
            }
            cbe.SetItems(items);
        }

        /// <summary>
        /// Escape is swallowed so it does not reach the window handler and close the window. Tab
        /// moves into the ROB grid under this column. Any other key is handed to OpenDropdown.
        /// </summary>
        private void CbeBunkerType_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is not BunkerTypeComboBoxEdit cbe)
            {
                return;
            }
            if ((GridColumnHeader.GetGridColumn(cbe) as GridColumn) is not GridColumn column)
            {
                return;
            }

            if (e.Key == Keys.Escape)
            {
                e.Handled = true;
            }
            else if (e.Key == Keys.Tab)
            {
                FocusRob(column);
                e.Handled = true;
            }

            if (e.Handled == false)
            {
                cbe.OpenDropdown(e);
            }
        }

        /// <summary>
        /// Changes that happen without keyboard focus inside the combo are ignored, so only user
        /// edits reach the view model.
        /// </summary>
        private void CbeBunkerType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender is not BunkerTypeComboBoxEdit cbe)
            {
                return;
            }
            if (cbe.IsKeyboardFocusWithin == false)
            {
                return;
            }
            if ((GridColumnHeader.GetGridColumn(cbe) as GridColumn) is not GridColumn column)
            {
                return;
            }
            if (GetBunkerColumnIndex(column) is not int i)
            {
                return;
            }

            try
            {
                // A chosen type is set on ROB slot i. Clearing to null only reaches the view model
                // when a type was set before, so a change from null to null does nothing.
                switch (e.NewValue)
                {
                    case BunkerType newValue:
                        ViewModel.SetRobBunker(newValue, i);
                        break;
                    case null:
                        if (e.OldValue is BunkerType)
                        {
                            ViewModel.SetRobBunker(null, i);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                e.IsCancel = true;
                e.Handled = true;
                ex.PrintErrorLog();
            }
            finally
            {
                FocusRob(column);
            }
        }

        #endregion
        #region Events - Bunker(Rob)

        /// <summary>
        /// The flag follows keyboard focus inside any bunker type combo; TvRob_PreviewKeyDown reads
        /// it.
        /// </summary>
        private void CbeBunkerType_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is bool isFocused)
            {
                isBunkerComboBoxFocused = isFocused;
            }
        }
        /// <summary>
        /// Moves to the first row of the ROB grid and to the given column. It refreshes which
        /// columns may take focus before asking for the cell element, because a column that has
        /// just gained a bunker type is otherwise still blocked. When the cell has no visual
        /// element, focus is not moved.
        /// </summary>
        private void FocusRob(GridColumn column)
        {
            tvRob.FocusedRowHandle = 0;
            gRob.CurrentColumn = column;
            ChangeRobFocusable();

            var element = tvRob.GetCellElementByRowHandleAndColumn(tvRob.FocusedRowHandle, gRob.CurrentColumn);
            if (element is null)
            {
                return;
            }

            element.Focus();
        }
        /// <summary>
        /// Supplies the unbound ROB columns. On read, a column whose slot has a bunker type shows
        /// that bunker's Rob from the port item, and an empty slot shows null. On write, the view
        /// model update is queued on the dispatcher, so it runs after the grid finishes its own
        /// set-data handling.
        /// </summary>
        private void GRob_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (GetBunkerColumnIndex(e.Column) is not int index)
            {
                return;
            }

            var bunkerType = ViewModel.RobBunkers[index];

            if (e.IsGetData)
            {
                e.Value = bunkerType.HasValue
                    ? ViewModel.PortItem.Bunkers.GetBunker(bunkerType.Value).Rob
                    : (double?)null;
                return;
            }

            if (e.IsSetData)
            {
                Dispatcher.BeginInvoke(new Action(() => ViewModel.SetRobAmount(bunkerType, e.Value as double?)));
            }
        }
        /// <summary>
        /// Maps a grid column to a ROB slot by parsing its Tag. A null column, a null Tag or a
        /// non-integer Tag give null, and callers treat that column as not a bunker column. A Tag
        /// of "2" gives 2.
        /// </summary>
        private int? GetBunkerColumnIndex(ColumnBase column)
        {
            if (ReferenceEquals(column, null))
            {
                return null;
            }
            if (int.TryParse(column.Tag?.ToString(), out var index) == false)
            {
                return null;
            }
            return index;
        }

        private void GRob_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e) => ChangeRobFocusable();
        private void GRob_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) => ChangeRobFocusable();
        #region Events - Bunker(Rob) - custom methods
        /// <summary>
        /// Enables focus and editing for each bunker column whose ROB slot holds a type and
        /// disables both for empty slots. It is called when the current column or row changes and
        /// from FocusRob. If RobBunkers is null, nothing changes.
        /// </summary>
        private void ChangeRobFocusable()
        {
            var robBunkers = ViewModel.RobBunkers;
            if (robBunkers is not null)
            {
                foreach (var column in gRob.Columns)
                {
                    if (GetBunkerColumnIndex(column) is not int index)
                    {
                        continue;
                    }
                    // ElementAt throws if a column's Tag is outside the RobBunkers range, so Tags
                    // must stay within the slot count.
                    var bunkerType = robBunkers.ElementAt(index);
                    var hasBunker = bunkerType != null;
                    column.AllowFocus = hasBunker;
                    column.AllowEditing = hasBunker ? DefaultBoolean.True : DefaultBoolean.False;
                }
            }
        }
        #endregion

        /// <summary>
        /// Empty ROB slots get the blocked background and slots with a type keep the default.
        /// Negative ROB values are drawn red, for example -12.5 turns red and 0 does not.
        /// </summary>
        private void TvRob_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (GetBunkerColumnIndex(e.Column) is not int index)
            {
                return;
            }

            if (e.Property == TextBlock.BackgroundProperty)
            {
                ApplyBackground();
                return;
            }

            if (e.Property == TextBlock.ForegroundProperty)
            {
                ApplyForeground();
            }

            void ApplyBackground()
            {
                e.Result = ViewModel.RobBunkers[index].HasValue ? null : blockedBrush;
                e.Handled = true;
            }

            void ApplyForeground()
            {
                var value = gRob.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;
                e.Result = value.HasValue && value.Value < 0 ? Brushes.Red : null;
                e.Handled = true;
            }
        }

        /// <summary>
        /// While a header combo holds focus, keys are left to the combo. Otherwise Back leaves the
        /// grid to the port stay grid, or to the departure time editor when that grid is hidden.
        /// Forward goes to the supply grid if it is visible and has rows, else to OK, or Stay when
        /// OK is hidden.
        /// </summary>
        private void TvRob_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (isBunkerComboBoxFocused)
                return;

            UIElement prevFocus = tvPortStay.IsVisible ? tvPortStay : deDepartureTime;
            UIElement nextFocus = GetNextFocus();

            tvRob.NavigateFocus(e, prevFocus, nextFocus);

            UIElement GetNextFocus()
            {
                if (tvSupply.IsVisible && tvSupply.HasRows())
                {
                    return tvSupply;
                }
                return btnOk.IsVisible ? (UIElement)btnOk : btnStay;
            }
        }

        #endregion
        #region Events - Supply
        /// <summary>
        /// Moves along a supply row cell by cell: account, quantity, then unit price.
        /// Auto-calculated rows end at quantity because their unit price is blocked. Enter (only
        /// with a spin editor open), Tab, or Right with the caret at the end moves forward.
        /// Shift+Tab, or Left with the caret at the start, moves back. Keys this logic leaves
        /// unhandled fall through to the grid's generic focus navigation.
        /// </summary>
        private void TvSupply_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var currentColumn = gSupply.CurrentColumn;
            var spinEdit = tvSupply.ActiveEditor as SpinEdit;

            var isEnterKey = e.Key == Keys.Enter && spinEdit != null;
            var isTabKey = e.Key == Keys.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift;
            var isRightAtEnd = e.Key == Keys.Right && (spinEdit == null || spinEdit.SelectionStart == spinEdit.DisplayText.Length);
            var isShiftTab = e.Key == Keys.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift;
            var isLeftAtStart = e.Key == Keys.Left && (spinEdit == null || spinEdit.SelectionStart == 0);

            // Example: on an auto-calculated row with quantity current, Tab finds quantity is the
            // last editable column and moves to the next row's account column. On a normal row it
            // steps from quantity to unit price instead.
            if (isEnterKey || isTabKey || isRightAtEnd)
            {
                if (GetLastEditableColumn() == currentColumn)
                {
                    MoveNext();
                }
                else if (currentColumn == gcQuantity)
                {
                    gSupply.CurrentColumn = gcUnitPrice;
                    e.Handled = true;
                }
            }
            else if (isShiftTab || isLeftAtStart)
            {
                // Stepping back from the account column goes to the previous row's last editable
                // column; from unit price it goes to quantity.
                if (currentColumn == gcAccount)
                {
                    MovePrevious();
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

            UIElement nextFocus = btnOk.IsVisible ? btnOk : btnStay;
            tvSupply.NavigateFocus(e, tvRob, nextFocus);

            GridColumn GetLastEditableColumn()
            {
                return gSupply.CurrentItem is PortSupplyViewItem item && item.Supply.IsAutoCalculated
                    ? gcQuantity
                    : gcUnitPrice;
            }

            // On the last row, Enter and Tab leave the grid for OK or Stay. Right only closes the
            // editor, so an arrow key never leaves the grid. The key is marked handled in all
            // three cases.
            void MoveNext()
            {
                if (tvSupply.HasNextRow())
                {
                    tvSupply.FocusedRowHandle = tvSupply.FocusedRowHandle + 1;
                    gSupply.CurrentColumn = gcAccount;
                }
                else if (isEnterKey || isTabKey)
                {
                    if (btnOk.IsVisible)
                    {
                        btnOk.Focus();
                    }
                    else
                    {
                        btnStay.Focus();
                    }
                }
                else
                {
                    tvSupply.CloseEditor();
                }
                e.Handled = true;
            }

            // On the first row, the key is left unhandled so that the generic navigation below can
            // move focus back to the ROB grid.
            void MovePrevious()
            {
                if (tvSupply.IsFirstRow())
                {
                    return;
                }
                tvSupply.FocusedRowHandle = tvSupply.FocusedRowHandle - 1;
                gSupply.CurrentColumn = GetLastEditableColumn();
                e.Handled = true;
            }
        }

        private void GSupply_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) => GSupplyFocusChanged();
        private void GSupply_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e) => GSupplyFocusChanged();
        /// <summary>
        /// Keeps the current cell off the unit price of an auto-calculated supply row by moving it
        /// to quantity whenever the row or column changes. Other rows are not touched.
        /// </summary>
        private void GSupplyFocusChanged()
        {
            if (gSupply.CurrentItem is PortSupplyViewItem s)
            {
                if (s.Supply.IsAutoCalculated == false)
                {
                    return;
                }
                if (tvSupply.Grid.CurrentColumn == gcUnitPrice)
                {
                    tvSupply.Grid.CurrentColumn = gcQuantity;
                }
            }
        }

        /// <summary>
        /// The view model addresses a supply by bunker type and by position among the supplies of
        /// that type. Example: supplies [A, B, A] and the third row is edited: the A rows are [row
        /// 1, row 3], so the index is 1. The focused row is restored afterwards to the edited row.
        /// </summary>
        private void TvSupply_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var supply = (PortSupplyViewItem)e.Row;
            var supplyIndex = ViewModel.Supplies.Where(s => s.BunkerType == supply.BunkerType).ToList().IndexOf(supply);

            if (e.Column == gcQuantity)
            {
                ViewModel.SetSupplyQuantity(supply.BunkerType, supplyIndex, (double?)e.Value);
            }
            else if (e.Column == gcUnitPrice)
            {
                ViewModel.SetSupplyUnitPrice(supply.BunkerType, supplyIndex, (double?)e.Value);
            }

            tvSupply.FocusedRowHandle = e.RowHandle;
        }

        /// <summary>
        /// Only the background is customised. Unit price is blocked on auto-calculated rows, and
        /// the price column always uses the calculated brush. Handled is set for every background
        /// request, so other columns fall back to a null result.
        /// </summary>
        private void TvSupply_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = gSupply.GetRow(e.RowHandle);
            if (item is not PortSupplyViewItem viewItem)
            {
                return;
            }

            if (e.Property == TextBlock.BackgroundProperty)
            {
                ApplyBackground();
            }

            void ApplyBackground()
            {
                var column = e.Column;
                var unitPrice = gcUnitPrice;

                if (column == unitPrice)
                {
                    e.Result = viewItem.Supply.IsAutoCalculated
                        ? blockedBrush
                        : null;
                }
                else if (e.Column == gcPrice)
                {
                    e.Result = calculatedBrush;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// The position among same-type supplies is found before deletion, since the row leaves the
        /// list. The old row handle is set back so that focus lands on whichever row now sits
        /// there.
        /// </summary>
        private void BtnSupplyDelete_Click(object sender, EventArgs e)
        {
            var supply = (PortSupplyViewItem)gSupply.CurrentItem;
            var supplyIndex = ViewModel.Supplies.Where(s => s.BunkerType == supply.BunkerType).ToList().IndexOf(supply);

            var newIndex = tvSupply.FocusedRowHandle;
            ViewModel.DeleteSupply(supply.BunkerType, supplyIndex);
            tvSupply.FocusedRowHandle = newIndex;
            gSupply.CurrentColumn = gcAccount;
        }
        /// <summary>
        /// The new supply is added for the bunker type of the current row, and focus moves to the
        /// row right below it, in the account column. This assumes the view model inserts the new
        /// supply there.
        /// </summary>
        private void BtnSupplyAdd_Click(object sender, EventArgs e)
        {
            var robIndex = tvSupply.FocusedRowHandle + 1;
            var item = (PortSupplyViewItem)gSupply.CurrentItem;
            ViewModel.AddSupply(item.BunkerType);

            tvSupply.FocusedRowHandle = robIndex;
            gSupply.CurrentColumn = gcAccount;
        }

        /// <summary>
        /// Auto-calculated rows show an empty unit price and the text "Auto Calc" in place of the
        /// price. Bunker type names are split into words for display. The bunker type name column
        /// assumes a non-null value.
        /// </summary>
        private void GSupply_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcUnitPrice)
            {
                if (e.Row is PortSupplyViewItem item1 && item1.Supply.IsAutoCalculated)
                {
                    e.DisplayText = string.Empty;
                }
                return;
            }
            if (e.Column == gcPrice)
            {
                if (e.Row is PortSupplyViewItem item2 && item2.Supply.IsAutoCalculated)
                {
                    e.DisplayText = "Auto Calc";
                }
                return;
            }
            if (e.Column == gcBunkerTypeName)
            {
                e.DisplayText = e.Value!.ToString()!.SplitWords();
            }
        }

        #region Events - Supply - Account Edit
        /// <summary>
        /// The index passed as accountCode is the row's position among supplies of the same bunker
        /// type, found the same way as in TvSupply_CellValueChanged.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            var item = gSupply.CurrentItem;
            if (item is PortSupplyViewItem supply)
            {
                var accountCode = ViewModel.Supplies.Where(s => s.BunkerType == supply.BunkerType).ToList().IndexOf(supply);
                ViewModel.SetSupplyAccount(supply.BunkerType, accountCode, e.AccountId, e.BunkerTypeId);
            }
        }
        #endregion
        #endregion

        #region Events - Consumption
        /// <summary>
        /// Consumption columns read the Consumption of the bunker in their ROB slot and show 0 for
        /// an empty slot. Writes are not handled.
        /// </summary>
        private void GConsumption_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (GetBunkerColumnIndex(e.Column) is int index)
            {
                var bunkerType = ViewModel.RobBunkers[index];
                if (e.IsGetData)
                {
                    e.Value = bunkerType.HasValue
                        ? (object)ViewModel.PortItem.Bunkers.GetBunker(bunkerType.Value).Consumption
                        : 0d;
                }
            }
        }

        /// <summary>
        /// An empty slot's 0 value is hidden by clearing its display text, so only columns with a
        /// bunker type show numbers.
        /// </summary>
        private void GConsumption_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (GetBunkerColumnIndex(e.Column) is int index)
            {
                var bunkerType = ViewModel.RobBunkers[index];
                if (bunkerType is null)
                {
                    e.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Columns with a bunker type get the calculated background and empty slots the blocked
        /// one; negative consumption is drawn red, the same way as in the ROB grid.
        /// </summary>
        private void TvConsumption_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (GetBunkerColumnIndex(e.Column) is not int index)
            {
                return;
            }

            if (e.Property == TextBlock.BackgroundProperty)
            {
                ApplyBackground();
                return;
            }

            if (e.Property == TextBlock.ForegroundProperty)
            {
                ApplyForeground();
            }

            void ApplyBackground()
            {
                e.Result = ViewModel.RobBunkers[index].HasValue ? calculatedBrush : blockedBrush;
                e.Handled = true;
            }

            void ApplyForeground()
            {
                var value = gConsumption.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;
                e.Result = value.HasValue && value.Value < 0 ? Brushes.Red : null;
                e.Handled = true;
            }
        }
        #endregion

        #region Events - Post Process

        /// <summary>
        /// The laytime window works on clones of the personal info and workbook. The final false
        /// and the IsEditable flag depend on the view model's IsReadOnly. The callback gives
        /// SetLaytime a clone of the edited port section, so later changes in the laytime window do
        /// not reach the view model.
        /// </summary>
        private void BtnLaytimeCalculator_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var personalInfo = (PersonalInfo)ViewModel.OperationWorkbook.PersonalInfo.Clone();
            var workbook = (OperationWorkbook)ViewModel.OperationWorkbook.Clone();
            var laytimeWindow = new LaytimeWindow(ViewModel.OperationWorkbook.LaytimeSheet, ViewModel.Voyage, ViewModel.PortIndex, this.GetWindowPosition(WindowStartupLocation.CenterOwner), personalInfo, workbook, false);

            laytimeWindow.IsEditable = ViewModel.IsReadOnly == false;
            laytimeWindow.ShowDialog(() => ViewModel.SetLaytime((VoyagePortSection)laytimeWindow.PortSection.Clone()));
        }

        /// <summary>
        /// The port charge window receives a clone of the current voyage section; the callback
        /// returns a clone of its edited section to SetPortCharge.
        /// </summary>
        private void BtnPortCharge_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var portChargeWindow = new PortChargeWindow((VoyagePortSection)ViewModel.Voyage.CurrentSection.Clone(), ViewModel.PortIndex, false, ViewModel.OperationWorkbook.Vessel, ViewModel.IsReadOnly, this.GetWindowPosition(WindowStartupLocation.CenterOwner), true);

            portChargeWindow.ShowDialog(() => ViewModel.SetPortCharge((VoyagePortSection)portChargeWindow.PortSection.Clone()));
        }

        /// <summary>
        /// Builds the operation list window behind the loading indicator, and imports only when the
        /// list dialog returns true.
        /// </summary>
        private void BtnImportSheet_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var window = ldLoading.ShowWaiting(() => new OperationListWindow(this.GetWindowPosition(WindowStartupLocation.CenterOwner), vessel, null, null, false, true));
            if (window.ShowDialog() == true)
            {
                ImportPrevSheet(window.SelectedWorkbookId);
            }
        }

        /// <summary>
        /// IsImporting stays set for the whole import and is cleared in finally, whether the user
        /// declines, the import completes or an exception is thrown. After importing, the departure
        /// time editor is set from the port item because it is not refreshed by itself.
        /// </summary>
        private void ImportPrevSheet(int workbookId)
        {
            ViewModel.IsImporting = true;
            try
            {
                var prevSheet = SheetManager.GetSheet(workbookId);

                if (ConfirmApplyPrevSheet(prevSheet) == false)
                {
                    return;
                }
                ViewModel.ImportSheet(prevSheet);
                deDepartureTime.EditValue = PortItem.DepartureDateTime;
            }
            finally
            {
                ViewModel.IsImporting = false;
            }
        }
        /// <summary>
        /// Warns about bunker types in the earlier sheet whose selected prices are negative:
        /// negative expense prices are listed under supply, negative prices under ROB. An extra
        /// line is added when the bunker section has no supply. Returns true without asking when
        /// neither list has entries.
        /// </summary>
        private bool ConfirmApplyPrevSheet(ISheet prevSheet)
        {
            var messages = new List<string>();
            var priceBunkerTypes = GetPriceSheetBunkerTypes(prevSheet);
            var expenseBunkerTypes = GetExpenseSheetBunkerTypes(prevSheet);
            if (expenseBunkerTypes.Count() > 0)
            {
                messages.Add("Loading 연료가 아래와 같습니다:");
                if (BunkerSection.HasSupply() == false)
                {
                    messages.Add("Loading 연료가 없습니다. 확인 후 진행해주세요.");
                }
                messages.Add($"아래의 Supply 목록이 없습니다: {string.Join(", ", expenseBunkerTypes.Select(item => item.ToString().SplitWords()))}");
            }
            if (priceBunkerTypes.Count() > 0)
            {
                messages.Add("[ ROB ]");
                messages.Add($"아래 연료의 ROB 값은 적용되지 않습니다: {string.Join(", ", priceBunkerTypes.Select(item => item.ToString().SplitWords()))}");
            }
            if (messages.Count > 0)
            {
                messages.Add(string.Empty);
                messages.Add(" 연료 공급 내역을 확인 후 진행해주세요!");
                return this.ConfirmMessage($"{string.Join("\n", messages)}");
            }
            return true;
        }
        #region Events - Post Process - custom methods
        /// <summary>
        /// Returns the bunker types whose selected price is negative, from a voyage sheet's bunker
        /// price sheet or a time charter sheet's bunker simulator. Any other sheet type gives an
        /// empty sequence. The result is a lazy query, so each enumeration reads the sheet again.
        /// </summary>
        internal static IEnumerable<BunkerType> GetPriceSheetBunkerTypes(ISheet sheet)
        {
            if (sheet is VoyageSheet voyageSheet)
            {
                return voyageSheet.BunkerPriceSheet.SelectedPrice.PriceItems.Items
                        .Where(item => item.Price.HasValue && item.Price.Value < 0)
                        .Select(item => item.BunkerType);
            }

            if (sheet is TimeCharterSheet tcSheet)
            {
                return tcSheet.BunkerSimulator.SelectedPrice.PriceItems.Items
                        .Where(item => item.Price.HasValue && item.Price.Value < 0)
                        .Select(item => item.BunkerType);
            }

            return Enumerable.Empty<BunkerType>();
        }

        /// <summary>
        /// Same lookup as GetPriceSheetBunkerTypes, but it tests ExpensePrice instead of Price.
        /// </summary>
        internal static IEnumerable<BunkerType> GetExpenseSheetBunkerTypes(ISheet sheet)
        {
            if (sheet is VoyageSheet voyageSheet)
            {
                return voyageSheet.BunkerPriceSheet.SelectedPrice.PriceItems.Items
                        .Where(item => item.ExpensePrice.HasValue && item.ExpensePrice.Value < 0)
                        .Select(item => item.BunkerType);
            }

            if (sheet is TimeCharterSheet tcSheet)
            {
                return tcSheet.BunkerSimulator.SelectedPrice.PriceItems.Items
                        .Where(item => item.ExpensePrice.HasValue && item.ExpensePrice.Value < 0)
                        .Select(item => item.BunkerType);
            }

            return Enumerable.Empty<BunkerType>();
        }
        #endregion

        /// <summary>
        /// Enter is left alone so the button's click still fires. Back goes to the last row of the
        /// supply grid if it is visible and has rows, else to the last row and column of the ROB
        /// grid if any slot has a type, else to the departure time editor. Forward goes to Reset
        /// Stay.
        /// </summary>
        private void BtnStay_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Keys.Enter)
            {
                return;
            }
            btnStay.NavigateFocus(e, () => FocusPrevious(), () => btnResetStay.Focus());

            void FocusPrevious()
            {
                if (tvSupply.IsVisible && tvSupply.HasRows())
                {
                    tvSupply.MoveLastRow();
                    // Lands on the last editable supply column: quantity for an auto-calculated
                    // row, unit price otherwise, matching TvSupply_PreviewKeyDown.
                    gSupply.CurrentColumn = gSupply.CurrentItem is PortSupplyViewItem item && item.Supply.IsAutoCalculated
                        ? gcQuantity
                        : gcUnitPrice;
                    tvSupply.Focus();
                    return;
                }
                if (ViewModel.RobBunkers.Any(b => b.HasValue))
                {
                    tvRob.MoveLastRow();
                    gRob.CurrentColumn = tvRob.VisibleColumns.Last();
                    tvRob.Focus();
                    return;
                }
                deDepartureTime.Focus();
            }
        }
        /// <summary>
        /// Enter is passed through; otherwise focus moves back to Stay and forward to Update.
        /// </summary>
        private void BtnResetStay_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Keys.Enter)
            {
                return;
            }
            btnResetStay.NavigateFocus(e, () => btnStay.Focus(), () => btnUpdate.Focus());
        }

        /// <summary>
        /// Back goes to Stay and forward to Cancel; Enter still clicks.
        /// </summary>
        private void BtnUpdate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Keys.Enter)
            {
                return;
            }
            btnUpdate.NavigateFocus(e, btnStay, btnCancel);
        }
        /// <summary>
        /// Same backward search as BtnStay_PreviewKeyDown, with Cancel as the forward target.
        /// </summary>
        private void BtnOk_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Keys.Enter)
            {
                return;
            }
            btnOk.NavigateFocus(e, () => FocusPrevious(), () => btnCancel.Focus());

            void FocusPrevious()
            {
                if (tvSupply.IsVisible && tvSupply.HasRows())
                {
                    tvSupply.MoveLastRow();
                    gSupply.CurrentColumn = gSupply.CurrentItem is PortSupplyViewItem item && item.Supply.IsAutoCalculated
                        ? gcQuantity
                        : gcUnitPrice;
                    tvSupply.Focus();
                    return;
                }
                if (ViewModel.RobBunkers.Any(b => b.HasValue))
                {
                    tvRob.MoveLastRow();
                    gRob.CurrentColumn = tvRob.VisibleColumns.Last();
                    tvRob.Focus();
                    return;
                }
                deDepartureTime.Focus();
            }
        }
        /// <summary>
        /// Back goes to OK, or to Update when OK is hidden. Forward wraps to the top: the port stay
        /// grid, then the ROB grid if a slot has a type, then the departure time editor.
        /// </summary>
        private void BtnCancel_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Keys.Enter)
            {
                return;
            }
            var nextButton = btnOk.IsVisible ? btnOk : btnUpdate;
            btnCancel.NavigateFocus(e, nextButton, TopMost());

            UIElement TopMost()
            {
                if (tvPortStay.IsVisible)
                {
                    return tvPortStay;
                }
                if (ViewModel.RobBunkers.Any(b => b.HasValue))
                {
                    return tvRob;
                }
                return deDepartureTime;
            }
        }

        /// <summary>
        /// The editor is closed before toggling so a pending edit is committed against the row that
        /// is still current. The editor is then reopened on the account column, and the grid is
        /// refreshed to show the new owner state.
        /// </summary>
        private void BtnIsOwnerBunker_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var supply = (PortSupplyViewItem)gSupply.CurrentItem;
            var supplyIndex = ViewModel.Supplies.Where(s => s.BunkerType == supply.BunkerType).ToList().IndexOf(supply);

            tvSupply.CloseEditor();
            ViewModel.ToggleOwnerBunker(supply.BunkerType, supplyIndex);
            gSupply.CurrentColumn = gcAccount;
            tvSupply.ShowEditor();
            gSupply.RefreshData();
        }

        /// <summary>
        /// The record must pass the view model's validation before the port SOF output window
        /// opens. Inside the dialog's callback, the user confirms again before ImportPortSof runs.
        /// All four grids are then refreshed because their unbound and display values come from the
        /// view model.
        /// </summary>
        private void BtnImportPortSof_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var result = ViewModel.ValidateRecord();
            if (result.IsSucceeded == false)
            {
                result.ShowMessage(this);
                return;
            }

            var windowPosition = this.GetWindowPosition(WindowStartupLocation.CenterOwner);
            var syncCargoItem = ViewModel.Owner.Voyage.Sheet.CargoItems.GetCargoItem(ViewModel.PortItem.CargoId);
            var window = ldLoading.ShowWaiting(() => new PortSofOutputWindow(windowPosition, ViewModel.PortItem, syncCargoItem, ViewModel.OperationWorkbook));
            window.ShowDialog(() =>
            {
                if (window.ConfirmMessage("Do you want to import the port SOF data?") == false)
                {
                    return;
                }
                ViewModel.ImportPortSof();
                gRob.RefreshData();
                gPortStay.RefreshData();
                gSupply.RefreshData();
                gConsumption.RefreshData();
            });
        }
        
        /// <summary>
        /// The port SOF window works on a clone of the workbook; the callback hands SetPortSof a
        /// clone of its edited port section.
        /// </summary>
        private void BtnPortSof_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var portSofWindow = new PortSofWindow(this.GetWindowPosition(WindowStartupLocation.CenterOwner), ViewModel.Voyage, (OperationWorkbook)ViewModel.OperationWorkbook.Clone(), ViewModel.PortItem.Index, ViewModel.IsReadOnly);
            portSofWindow.ShowDialog(() => ViewModel.SetPortSof((VoyagePortSection)portSofWindow.PortSection.Clone()));
        }

        /// <summary>
        /// Opens the captain report import window beside this one, 12 pixels past its right edge
        /// and 28 pixels down, limited to departure reports. The last argument is true when the
        /// view model has no arrival time. The callback imports the report and refreshes the editor
        /// and grids. When the dialog returns true, the report's supplies are then checked against
        /// the supply grid.
        /// </summary>
        private void BtnCaptainReport_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var window = ldLoading.ShowWaiting(() => new ImportCaptainReportWindow(
                new WindowPosition(this, PointToScreen(new Point(ActualWidth + 12, 28)), WindowPositionType.Absolute),
                ViewModel.OperationWorkbook,
                ViewModel.TimeZone,
                ViewModel.PortItem.Port,
                ViewModel.ArrivalDateTime,
                ViewModel.DepartureDateTime,
                typeof(DepartureReport),
                ViewModel.ArrivalDateTime.HasValue == false));
            var result = window.ShowDialog(() => ImportCaptainReport());
            if (result.HasValue && result.Value)
            {
                ImportDepartureReport();
            }

            void ImportCaptainReport()
            {
                ViewModel.ImportCaptainReport(window.Report);
                deDepartureTime.EditValue = PortItem.DepartureDateTime;
                gPortStay.RefreshData();
                gRob.RefreshData();
                gSupply.RefreshData();
                gConsumption.RefreshData();
            }

            // The check is skipped when the supply grid is hidden or the report is not a
            // DepartureReport. Only report bunkers with a nonzero supply are checked, and
            // unmatched ones are listed in one message.
            void ImportDepartureReport()
            {
                if (gSupply.IsVisible == false)
                {
                    return;
                }
                if (window.Report is not DepartureReport report)
                {
                    return;
                }

                var reportSupply = report.GetSupplies();
                var unmatchedBunkers = reportSupply.Keys
                    .Where(b => reportSupply[b] != 0)
                    .Where(reportBunker => MatchesReportBunker(reportBunker, reportSupply[reportBunker]) == false);
                if (unmatchedBunkers.Any())
                {
                    this.ShowMessage("The supply in the report does not match: {0}", string.Join(", ", unmatchedBunkers.Select(b => b.ToString().SplitWords())));
                }
            }

            // A bunker matches only when exactly one supply of that type has a nonzero quantity
            // and it equals the report value exactly. Example: the report says 500 for a type with
            // supplies of 300 and 200; two supplies qualify, so it is reported as unmatched, even
            // though they add up to 500.
            bool MatchesReportBunker(BunkerType bunkerType, double reportSupply)
            {
                var supplies = ViewModel.Supplies.Where(s => s.BunkerType == bunkerType && s.Supply.Quantity.HasValue && s.Supply.Quantity.Value != 0);
                if (supplies.Count() == 1)
                {
                    var quantity = supplies.Single().Supply.Quantity;
                    return quantity.HasValue && quantity.Value == reportSupply;
                }
                return false;
            }
        }

        /// <summary>
        /// Import from the bunker consumption simulator is refused with a message while the view
        /// model's CanImportPortSupply is false, and otherwise runs only after the user confirms.
        /// </summary>
        private void BtnImportSupplyFromBunkerSimulator_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (ViewModel.CanImportPortSupply == false)
            {
                this.ShowMessage("Some changes were not applied.");
                return;
            }

            if (this.ConfirmMessage("Import the Data of Port Supply from Bunker Consumption Simulator. Continue?") == false)
            {
                return;
            }

            ViewModel.ImportPortSupplyList();
        }
        #endregion
    }
}
