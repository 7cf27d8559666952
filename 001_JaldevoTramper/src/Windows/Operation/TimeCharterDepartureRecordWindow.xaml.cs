/*
 * Backs a modal WPF window for editing a time-charter port's departure record: the departure time,
 * a Rob grid, a supply grid and a consumption grid, all read from and written to the
 * TimeCharterDepartureRecordVM held in DataContext. The bunker grids use unbound columns whose
 * integer Tag is an index into ViewModel.BunkerTypeKeyPair. An empty slot blocks its column, and a
 * slot's bunker type is chosen through the combo box in that column. Keyboard handlers chain focus
 * through the editor, the grids and the buttons. Stay, Update and OK all go through FixRecord,
 * which validates through the view model, asks about bunker price warnings and then sets
 * DialogResult to true.
 */
#pragma warning disable CS0618 // 類型或成員已被取代
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Lib;
using Jaldevo.Lib.Log;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Operation;
using BunkerType = Jaldevo.Types.BunkerType;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class TimeCharterDepartureRecordWindow : BaseWindow
    {
        /// <summary>
        /// Looked up once, when the window is built; Application.FindResource throws if the key is
        /// missing. It shades Rob and consumption cells whose bunker slot is empty, and the
        /// unit-price cells of owner-bunker supply rows.
        /// </summary>
        private readonly System.Windows.Media.Brush blockedBrush = (Brush)System.Windows.Application.Current.FindResource("BlockedGridCellBrush");
        /// <summary>
        /// Shades the supply price column and consumption cells whose bunker slot has a type.
        /// </summary>
        private readonly System.Windows.Media.Brush calculatedBrush = (Brush)System.Windows.Application.Current.FindResource("LightBlueBrush");

        /// <summary>
        /// Wrapped once in the constructor; its Data is handed to the operation list dialog when a
        /// previous sheet is imported.
        /// </summary>
        private readonly VesselInfo vessel;
        /// <summary>
        /// Kept in step with keyboard focus inside a bunker type combo box. While it is true,
        /// TvRob_PreviewKeyDown does no grid navigation, so the combo box gets the keys.
        /// </summary>
        private bool isBunkerComboBoxFocused;

        /// <summary>
        /// Casts DataContext on each access, so DataContext must already be a
        /// TimeCharterDepartureRecordVM before the first use; the constructor relies on this right
        /// after InitializeComponent.
        /// </summary>
        private TimeCharterDepartureRecordVM ViewModel => (TimeCharterDepartureRecordVM)this.DataContext;

        /// <summary>
        /// This and the next three properties read through the current view model on every access
        /// instead of holding their own copies.
        /// </summary>
        public TimeCharterPortItem PortItem => this.ViewModel.PortItem;

        public BunkerSection BunkerSection => this.ViewModel.BunkerSection;

        public BunkerPrice StartRob => this.ViewModel.StartRob;

        public bool IsTcOutPortLumpsum => this.ViewModel.IsTcOutPortLumpsum;

        /// <summary>
        /// The order matters: InitializeComponent creates the named controls, and ViewModel.Init
        /// must run before anything reads view-model state. portIndex picks the port in
        /// timeCharterVM.Sheet.Distance.Ports, whose lock flags decide which buttons are usable.
        /// </summary>
        public TimeCharterDepartureRecordWindow(
            TimeCharterVM timeCharterVM,
            WindowPosition windowPosition,
            int portIndex,
            VesselData vessel,
            OperationWorkbook workbook)
        {
            this.InitializeComponent();

            windowPosition.InitStartPosition(this);

            ViewModel.Init(timeCharterVM, portIndex, workbook);

            this.vessel = new VesselInfo(vessel);
            // Reset Stay can only be clicked when the port's entry is locked.
            btnResetStay.IsEnabled = IsPortEntryLocked();

            // The bunker simulator import button is hidden once the port's exit is locked.
            btnImportSupplyFromBunkerSimulator.Visibility = IsPortExitLocked() ? Visibility.Collapsed : Visibility.Visible;

            // Both local functions read the lock flags from the sheet at the moment they are
            // called, not from a cached copy.
            bool IsPortEntryLocked()
            {
                return timeCharterVM.Sheet.Distance.Ports[portIndex].IsEntryLocked;
            }

            bool IsPortExitLocked()
            {
                return timeCharterVM.Sheet.Distance.Ports[portIndex].IsExitLocked;
            }
        }

        private void WTimeCharterDepartureRecord_Loaded(object sender, RoutedEventArgs e)
        {
            // The prefix depends on whether this is an out port. For example, an out port named X
            // with sequence 2 gets the title "Schedule+ X 2 Departure Record".
            this.Title = this.ViewModel.IsOutPort ? "Schedule+" : "Schedule";
            this.Title = string.Concat(this.Title, string.Format(" {0} {1} Departure Record", this.PortItem.Port.Name, this.PortItem.Sequence));
        }

        private void WTimeCharterDepartureRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return false for the caller,
            // just as Cancel does.
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void DeDepartureTime_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Cancel is passed as the neighbour before the editor and the chosen control as the
            // one after it, the same order the other LocalKeyDown calls use.
            var afterCtlControl = GetAfterControl();

            this.deDepartureTime.LocalKeyDown(e, this.btnCancel, afterCtlControl);

            UIElement GetAfterControl()
            {
                // The Rob grid is a focus target only when at least one bunker slot has a type,
                // because ChangeRobFocusable makes columns with an empty slot unfocusable.
                if (this.ViewModel.BunkerTypeKeyPair.Any(b => b.HasValue))
                    return this.tvRob;

                // The OK button can be hidden, and then Stay takes its place at the end of the tab
                // chain.
                return this.btnOk.IsVisible ? (UIElement)this.btnOk : this.btnStay;
            }
        }

        private void BtnImportSheet_Click(object sender, RoutedEventArgs e)
        {
            // The list window is built behind the loading indicator and opened centred on this
            // window with the vessel's data.
            var dialog = this.ldLoading.ShowWaiting(() =>
                new OperationListWindow(
                    new WindowPosition(this, WindowStartupLocation.CenterOwner),
                    this.vessel.Data,
                    null,
                    null,
                    false,
                    true));

            // Only an explicit true result imports; false or null leaves the record unchanged.
            if (dialog.ShowDialog() == true)
                this.ImportPrevSheet(dialog.WorkbookId);
        }

        /// <summary>
        /// 匯入當港資訊
        /// </summary>
        private void ImportPrevSheet(int workbookId)
        {
            // SilenceToggle stays on for the whole import. It is cleared in finally, so an
            // exception from GetSheet or the import cannot leave it on.
            ViewModel.SilenceToggle = true;

            try
            {
                var prevSheet = SheetManager.GetSheet(workbookId);
                // Nothing is imported unless the user accepts the warnings. Afterwards the editor
                // is set from PortItem.DepartureTime so it shows the imported value.
                if (this.ConfirmApplyPrevSheet(prevSheet))
                {
                    ViewModel.ImportPrevSheet(prevSheet);
                    this.deDepartureTime.EditValue = this.PortItem.DepartureTime;
                }
            }
            finally
            {
                ViewModel.SilenceToggle = false;
            }
        }

        private bool ConfirmApplyPrevSheet(ISheet prevSheet)
        {
            // When no warning is collected, the import goes ahead without prompting.
            var bunkerWarnings = new List<string>();

            // In both local queries, a negative Price or ExpensePrice on one of the previous
            // sheet's fuel price items marks that bunker type as missing.
            var missingPriceBunkers = GetSheetBunkerTypes(prevSheet);
            var missingExpenseBunkers = GetSheetBunkerTypesBySupply(prevSheet);

            // The queries are lazy: Count() enumerates them here and Select enumerates them again
            // when the message is built.
            if (missingExpenseBunkers.Count() > 0)
            {
                // A missing expense price adds three lines. The middle one is added only when the
                // current BunkerSection has no expense.
                bunkerWarnings.Add("The type of bunkers in CURRENT port does not include while stay in port.");

                if (!this.BunkerSection.HasExpense)
                {
                    bunkerWarnings.Add("Bunker expense is not set in CURRENT port.");
                }

                bunkerWarnings.Add(string.Format(
                    "PREVIOUS port does not have expense price for bunker types.[{0}]",
                    string.Join(", ", missingExpenseBunkers.Select(item => item.ToString()))));
            }

            if (missingPriceBunkers.Count() > 0)
            {
                bunkerWarnings.Add("Bunker price of PREVIOUS port is missing.");
                bunkerWarnings.Add(string.Format(
                    "PREVIOUS port dose not have price for stay in port bunker types.[{0}]",
                    string.Join(", ", missingPriceBunkers.Select(item => item.ToString()))));
            }

            // For example, one type with a negative ExpensePrice and an expense set on the current
            // section gives two lines, joined with newlines into the {0} of the prompt. The user's
            // answer becomes the result.
            if (bunkerWarnings.Count > 0)
            {
                return this.Confirm(
                    "Loading previous port information causes the following issues.\n{0}\nAre you sure you want to continue?",
                    string.Join("\n", bunkerWarnings));
            }

            return true;

            // Voyage sheets are read from Price.PriceOuter and time-charter sheets from
            // BunkerSimulator.PriceOuter. Any other sheet type, or null (no type pattern matches
            // null), yields an empty sequence and no warning.
            IEnumerable<BunkerType> GetSheetBunkerTypes(ISheet sheet)
            {
                switch (sheet)
                {
                    case VoyageSheet voyageSheet:
                        return voyageSheet.Price.PriceOuter.Fuel.PriceFOItems
                            .Where(item => item.Price < 0)
                            .Select(item => item.Type);

                    case TimeCharterSheet timecharterSheet:
                        return timecharterSheet.BunkerSimulator.PriceOuter.Fuel.PriceFOItems
                            .Where(item => item.Price < 0)
                            .Select(item => item.Type);
                }

                return Enumerable.Empty<BunkerType>();
            }

            // Same dispatch as GetSheetBunkerTypes, filtered on ExpensePrice instead of Price.
            IEnumerable<BunkerType> GetSheetBunkerTypesBySupply(ISheet sheet)
            {
                switch (sheet)
                {
                    case VoyageSheet voyageSheet:
                        return voyageSheet.Price.PriceOuter.Fuel.PriceFOItems
                            .Where(item => item.ExpensePrice < 0)
                            .Select(item => item.Type);

                    case TimeCharterSheet timecharterSheet:
                        return timecharterSheet.BunkerSimulator.PriceOuter.Fuel.PriceFOItems
                            .Where(item => item.ExpensePrice < 0)
                            .Select(item => item.Type);
                }

                return Enumerable.Empty<BunkerType>();
            }
        }

        /// <summary>
        /// Rebuilds the list each time the popup opens, so the list reflects the current slots. A
        /// type is offered if no slot holds it or if this column's own slot holds it. For example,
        /// with slots [A, null, B], column 1 offers every type except A and B, and column 0 also
        /// offers A. The combo box must sit directly in a GridColumn whose Tag parses as an index.
        /// </summary>
        private void CbeBunkerType_PopupOpened(object sender, RoutedEventArgs e)
        {
            if (!(sender is BunkerTypeComboBoxEdit comboBox))
                return;

            if (!(comboBox.Parent is GridColumn column && this.GetBunkerColumnIndex(column) is int bunkerIndex))
                return;

            var bunkerTypes = new List<KeyValuePair<string, BunkerType>>();
            // The order of EnumLib.GetValues decides the order of the list.
            foreach (var type in Jaldevo.Lib.EnumLib.GetValues<BunkerType>())
            {
                if (!this.ViewModel.BunkerTypeKeyPair.Contains(type)
                    || this.ViewModel.BunkerTypeKeyPair[bunkerIndex] == type)
                {
                    bunkerTypes.Add(new KeyValuePair<string, BunkerType>(type.ToString(), type));
                }
            }

            comboBox.ItemsSource = bunkerTypes;
        }

        private void CbeBunkerType_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is BunkerTypeComboBoxEdit comboBox))
                return;

            if (!(comboBox.Parent is GridColumn column))
                return;

            // Escape is marked handled here so it does not travel on as an unhandled key, which
            // would otherwise reach the window's Escape handler that closes the window.
            if (e.Key == Key.Escape)
            {
                e.Handled = true;
            }
            else if (e.Key == System.Windows.Input.Key.Tab)
            {
                // Tab leaves the combo box and goes straight to this column's cell in the Rob
                // grid.
                this.FocusRob(column);
                e.Handled = true;
            }

            if (!e.Handled)
            {
                // Every other key is passed to the combo box's own processing by hand.
                comboBox.ProcessKeyDown(e);
            }
        }

        /// <summary>
        /// Reacts only while the popup is open, so only a choice the user makes from the list
        /// changes a slot. Picking a type assigns it to the column's slot. Clearing a slot that
        /// held a type empties it, and going from null to null does nothing.
        /// </summary>
        private void CbeBunkerType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (!(sender is BunkerTypeComboBoxEdit comboBox))
                return;

            if (!comboBox.IsPopupOpen)
                return;

            if (!(comboBox.Parent is GridColumn column))
                return;

            if (!(this.GetBunkerColumnIndex(column) is int bunkerIndex))
                return;

            try
            {
                if (e.NewValue is BunkerType type)
                {
                    this.ViewModel.SupplyBunkerType(type, bunkerIndex);
                }
                else if (e.NewValue == null)
                {
                    if (e.OldValue is BunkerType)
                    {
                        this.ViewModel.SupplyBunkerType(null, bunkerIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                // If the view model throws, the edit is cancelled so the combo box keeps its old
                // value, and the exception is logged instead of thrown.
                e.IsCancel = true;
                e.Handled = true;
                ExceptionLog.Instance.Handle(ex);
            }
            finally
            {
                // Focus returns to the Rob cell whether or not the change succeeded.
                this.FocusRob(column);
            }
        }

        private void CbeBunkerType_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // IsKeyboardFocusWithin always reports a bool, so the pattern only filters out
            // unexpected values.
            if (e.NewValue is bool value)
                this.isBunkerComboBoxFocused = value;
        }

        /// <summary>
        /// Always targets row handle 0, so the Rob grid is treated as a single row here. The
        /// column's focus flags are updated before the cell is looked up. If no cell element is
        /// realized, focus is left where it was.
        /// </summary>
        private void FocusRob(GridColumn column)
        {
            int rowHandle = 0;
            this.tvRob.FocusedRowHandle = rowHandle;

            this.gRob.CurrentColumn = column;
            this.ChangeRobFocusable();

            if (!(this.tvRob.GetCellElementByRowHandleAndColumn(this.tvRob.FocusedRowHandle, this.gRob.CurrentColumn) is FrameworkElement cell))
                return;

            cell.Focus();
        }

        /// <summary>
        /// Rob values are not stored on grid rows. Reads return the Rob of the slot's bunker type
        /// from PortItem.Bunker, or null for an empty slot. Writes go through Dispatcher.Invoke,
        /// which runs synchronously on the UI thread, to ViewModel.SetBunkerPrice with the edited
        /// value as a nullable double.
        /// </summary>
        private void GRob_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            int? bunkerIndex = this.GetBunkerColumnIndex(e.Column);
            if (bunkerIndex == null)
                return;

            BunkerType? bunkerType = this.ViewModel.BunkerTypeKeyPair[(int)bunkerIndex];
            if (e.IsGetData)
            {
                e.Value = bunkerType == null ? (double?)null : this.PortItem.Bunker.GetItem(bunkerType.Value).Rob;
            }
            else if (e.IsSetData)
            {
                this.Dispatcher.Invoke(() => ViewModel.SetBunkerPrice(bunkerType, e.Value as double?));
            }
        }

        /// <summary>
        /// The Tag is turned into a string and parsed, so either 2 or "2" gives index 2. A missing
        /// or non-numeric Tag gives null, which marks the column as not a bunker slot. The index is
        /// not range-checked here; callers use it directly on BunkerTypeKeyPair.
        /// </summary>
        private int? GetBunkerColumnIndex(ColumnBase column)
        {
            string tag = null;
            if (column != null && column.Tag != null)
            {
                tag = Convert.ToString(column.Tag);
            }

            if (int.TryParse(tag, out int result))
            {
                return result;
            }

            return null;
        }

        private void GRob_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            this.ChangeRobFocusable();
        }

        private void GRob_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.ChangeRobFocusable();
        }

        /// <summary>
        /// Does nothing before the window has loaded. For each bunker column, focus and editing are
        /// allowed only while its slot has a type, so empty slots can be neither entered nor
        /// edited.
        /// </summary>
        private void ChangeRobFocusable()
        {
            if (!this.IsLoaded)
                return;

            var bunkerTypes = this.ViewModel.BunkerTypeKeyPair;
            if (bunkerTypes == null)
                return;

            foreach (GridColumn column in this.gRob.Columns)
            {
                if (this.GetBunkerColumnIndex(column) is int bunkerIndex)
                {
                    var bunkerType = bunkerTypes.ElementAt(bunkerIndex);
                    var hasBunkerType = bunkerType != null;
                    column.AllowFocus = hasBunkerType;
                    column.AllowEditing = hasBunkerType ? DefaultBoolean.True : DefaultBoolean.False;
                }
            }
        }

        /// <summary>
        /// Backgrounds: an empty slot gets the blocked brush, and a slot with a type gets no brush,
        /// which leaves the default. Foregrounds: a negative Rob such as -5 is drawn red. A null
        /// value compares as not less than 0 and gets no brush.
        /// </summary>
        private void TvRob_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (!(this.GetBunkerColumnIndex(e.Column) is int index))
                return;

            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetBackground();
                return;
            }

            if (e.Property == TextBlock.ForegroundProperty)
            {
                SetForeground();
            }

            void SetBackground()
            {
                var bunkerType = this.ViewModel.BunkerTypeKeyPair[index];
                e.Result = bunkerType.HasValue ? null : this.blockedBrush;
                e.Handled = true;
            }

            void SetForeground()
            {
                var value = this.gRob.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;
                e.Result = value < 0 ? Brushes.Red : null;
                e.Handled = true;
            }
        }

        private void TvRob_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Keys belong to the combo box while it has focus, so the grid's own navigation stays
            // out of the way.
            if (this.isBunkerComboBoxFocused)
                return;

            var afterControl = GetAfterControl();
            this.tvRob.LocalKeyDown(e, this.deDepartureTime, afterControl);

            UIElement GetAfterControl()
            {
                // The supply grid follows the Rob grid only when it is shown and has rows;
                // otherwise focus goes to OK or Stay.
                if (this.tvSupply.IsVisible && this.tvSupply.Grid.VisibleRowCount > 0)
                    return this.tvSupply;

                return this.btnOk.IsVisible ? (UIElement)this.btnOk : this.btnStay;
            }
        }

        /// <summary>
        /// On owner-bunker rows, the unit price is shown blank and the price column shows
        /// "Provider..." in place of the amount. Other rows keep their default text.
        /// </summary>
        private void GSupply_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == this.gcUnitPrice)
            {
                if (!(e.Row is PortSupplyViewItem item) || !item.Supply.IsOwnerBunker)
                    return;

                e.DisplayText = string.Empty;
                return;
            }

            if (e.Column == this.gcPrice)
            {
                if (!(e.Row is PortSupplyViewItem item) || !item.Supply.IsOwnerBunker)
                    return;

                e.DisplayText = "Provider...";
                return;
            }

            if (e.Column == this.gcBunkerTypeName)
            {
                // Convert.ToString turns a null value into an empty string.
                e.DisplayText = Convert.ToString(e.Value);
            }
        }

        /// <summary>
        /// Only quantity and unit price edits are sent to the view model, keyed by the row's bunker
        /// type and its index from ViewModel.IndexOf. A value that is not a double is passed on as
        /// null.
        /// </summary>
        private void TvSupply_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var item = e.Row as PortSupplyViewItem;
            if (item == null)
                return;

            var rowIndex = ViewModel.IndexOf(item);
            var value = e.Value as double?;

            if (e.Column == this.gcQuantity)
            {
                ViewModel.SetQuantity(item.BunkerType, rowIndex, value);
            }
            else if (e.Column == this.gcUnitPrice)
            {
                ViewModel.SetUnitPrice(item.BunkerType, rowIndex, value);
            }
        }

        /// <summary>
        /// Moves along a supply row and wraps between rows. Enter counts as a forward key only
        /// while a spin editor is active, and Right only when the caret is at the end of the text.
        /// Left counts as a backward key only when the caret is at the start. Tab is forward unless
        /// the modifier is exactly Shift.
        /// </summary>
        private void TvSupply_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var currentColumn = this.gSupply.CurrentColumn;
            var editSpin = this.tvSupply.ActiveEditor as SpinEdit;

            var isEnterKey = e.Key == Key.Enter && editSpin != null;

            var isTabKey = e.Key == Key.Tab
                && e.KeyboardDevice.Modifiers != ModifierKeys.Shift;

            var forwardShiftKey = e.Key == Key.Right
                && (editSpin == null || editSpin.SelectionStart == editSpin.Text.Length);

            var isShiftTabKey = e.Key == Key.Tab
                && e.KeyboardDevice.Modifiers == ModifierKeys.Shift;

            var backwardShiftKey = e.Key == Key.Left
                && (editSpin == null || editSpin.SelectionStart == 0);

            if (isEnterKey || isTabKey || forwardShiftKey)
            {
                // The last column is Unit Price, or Quantity on owner-bunker rows because their
                // unit price is blocked.
                if (GetLastSupplyColumn() == currentColumn)
                {
                    MoveToNextSupplyRow();
                }
                else if (currentColumn == this.gcQuantity)
                {
                    this.gSupply.CurrentColumn = this.gcUnitPrice;
                    e.Handled = true;
                }
            }
            else if (isShiftTabKey || backwardShiftKey)
            {
                // Account is the first column, so moving back from it goes to the previous row.
                if (currentColumn == this.gcAccount)
                {
                    MoveToPreviousSupplyRow();
                }
                else if (currentColumn == this.gcUnitPrice)
                {
                    this.gSupply.CurrentColumn = this.gcQuantity;
                    e.Handled = true;
                }
            }

            if (e.Handled)
                return;

            // Keys this handler did not use go to LocalKeyDown, with the Rob grid before this grid
            // and OK or Stay after it.
            var afterControl = this.btnOk.IsVisible ? this.btnOk : this.btnStay;
            this.tvSupply.LocalKeyDown(e, this.tvRob, afterControl);

            GridColumn GetLastSupplyColumn()
            {
                var item = this.gSupply.CurrentItem as PortSupplyViewItem;
                return item == null || !item.Supply.IsOwnerBunker ? this.gcUnitPrice : this.gcQuantity;
            }

            void MoveToNextSupplyRow()
            {
                // With 3 visible rows, handle 2 is the last row. On any earlier row, focus moves
                // down to the Account column.
                if (this.tvSupply.FocusedRowHandle != this.gSupply.VisibleRowCount - 1)
                {
                    this.tvSupply.FocusedRowHandle = this.tvSupply.FocusedRowHandle + 1;
                    this.gSupply.CurrentColumn = this.gcAccount;
                }
                else if (isEnterKey || isTabKey)
                {
                    // On the last row, Enter or Tab leaves the grid for OK, or for Stay when OK is
                    // hidden. Right only posts the editor and stays put.
                    if (this.btnOk.IsVisible)
                    {
                        this.btnOk.Focus();
                    }
                    else
                    {
                        this.btnStay.Focus();
                    }
                }
                else
                {
                    this.tvSupply.PostEditor();
                }

                e.Handled = true;
            }

            void MoveToPreviousSupplyRow()
            {
                // On the first row the key is left unhandled, so LocalKeyDown gets it afterwards.
                if (this.tvSupply.FocusedRowHandle == 0)
                    return;

                // The column is picked before the row changes, so it follows the row being left.
                // If this lands on Unit Price of an owner-bunker row, GSupplyFocusChanged moves
                // focus to Quantity.
                this.gSupply.CurrentColumn = GetLastSupplyColumn();
                this.tvSupply.FocusedRowHandle = this.tvSupply.FocusedRowHandle - 1;
                e.Handled = true;
            }
        }

        private void TvSupply_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Background is set only for Unit Price, which is blocked on owner-bunker rows, and
            // for Price, which always gets the calculated brush. Other columns get no brush, but
            // the request is still marked handled.
            var viewItem = this.gSupply.GetRow(e.RowHandle) as PortSupplyViewItem;
            if (viewItem == null)
                return;

            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetBackground();
            }

            void SetBackground()
            {
                if (e.Column == this.gcUnitPrice)
                {
                    e.Result = viewItem.Supply.IsOwnerBunker ? this.blockedBrush : null;
                }
                else if (e.Column == this.gcPrice)
                {
                    e.Result = this.calculatedBrush;
                }

                e.Handled = true;
            }
        }

        private void GSupply_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.GSupplyFocusChanged();
        }

        private void GSupply_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            this.GSupplyFocusChanged();
        }

        /// <summary>
        /// Runs on every row or column change, so focus can never rest on the blocked Unit Price
        /// cell of an owner-bunker row.
        /// </summary>
        private void GSupplyFocusChanged()
        {
            if (!(this.gSupply.CurrentItem is PortSupplyViewItem item))
                return;

            if (!item.Supply.IsOwnerBunker)
                return;

            if (this.tvSupply.Grid.CurrentColumn == this.gcUnitPrice)
            {
                this.tvSupply.Grid.CurrentColumn = this.gcQuantity;
            }
        }

        /// <summary>
        /// Writes the chosen account and its provider to the current supply row.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            if (!(this.gSupply.CurrentItem is PortSupplyViewItem item))
                return;

            int rowIndex = ViewModel.IndexOf(item);

            ViewModel.SetAccount(item.BunkerType, rowIndex, e.Item, e.Provider);
        }

        /// <summary>
        /// A current supply row is required. A row of the same bunker type is added, and focus
        /// moves to the next row handle at the Account column.
        /// </summary>
        private void BtnSupplyAdd_Click(object sender, EventArgs e)
        {
            var rowHandle = this.tvSupply.FocusedRowHandle;
            var item = (PortSupplyViewItem)this.gSupply.CurrentItem;

            ViewModel.ItemAdd(item.BunkerType);
            this.tvSupply.FocusedRowHandle = rowHandle + 1;
            this.gSupply.CurrentColumn = this.gcAccount;
        }

        /// <summary>
        /// The focused handle is kept, so after the delete the row that moves into that position
        /// gets focus.
        /// </summary>
        private void BtnSupplyDelete_Click(object sender, EventArgs e)
        {
            var selectedItem = (PortSupplyViewItem)this.gSupply.CurrentItem;

            int rowIndex = ViewModel.IndexOf(selectedItem);
            var rowHandle = this.tvSupply.FocusedRowHandle;

            ViewModel.ItemDelete(selectedItem.BunkerType, rowIndex);
            this.tvSupply.FocusedRowHandle = rowHandle;
            this.gSupply.CurrentColumn = this.gcAccount;
        }

        private void BtnIsOwnerBunker_Click(object sender, RoutedEventArgs e)
        {
            var item = (PortSupplyViewItem)this.gSupply.CurrentItem;

            // The index counts only rows of the same bunker type. For example, with rows [A, B, A]
            // and the third one current, the index is 1.
            var viewItems = ViewModel.Supply.Where(vm => vm.BunkerType == item.BunkerType).ToList();
            int rowIndex = viewItems.IndexOf(item);

            // A pending edit is posted first, so the view model sees it before the owner flag
            // changes. Committing and refreshing afterwards re-evaluates the display text and cell
            // shading, which depend on IsOwnerBunker.
            this.tvSupply.PostEditor();
            ViewModel.SetIsOwnerBunker(item.BunkerType, rowIndex);
            this.gSupply.CurrentColumn = this.gcAccount;
            this.tvSupply.CommitEditing();
            this.gSupply.RefreshData();
        }

        /// <summary>
        /// Consumption is read from PortItem for the slot's type, with a missing value treated as
        /// 0. An empty slot also reads 0, and GConsumption_CustomColumnDisplayText then hides that
        /// 0.
        /// </summary>
        private void GConsumption_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            int? bunkerIndex = this.GetBunkerColumnIndex(e.Column);
            if (bunkerIndex == null)
                return;

            var bunkerType = this.ViewModel.BunkerTypeKeyPair[(int)bunkerIndex];
            if (e.IsGetData)
            {
                e.Value = bunkerType.HasValue
                    ? this.PortItem.Bunker.GetItem(bunkerType.Value).Consumption.GetValueOrDefault()
                    : 0d;
            }
        }

        private void GConsumption_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            int? bunkerIndex = this.GetBunkerColumnIndex(e.Column);
            if (bunkerIndex == null)
                return;

            var bunkerType = this.ViewModel.BunkerTypeKeyPair[(int)bunkerIndex];
            // A null display text leaves empty-slot cells blank.
            e.DisplayText = bunkerType == null ? null : e.DisplayText;
        }

        /// <summary>
        /// Same scheme as the Rob grid, except that a slot with a type gets the calculated brush
        /// instead of the default background.
        /// </summary>
        private void TvConsumption_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (!(this.GetBunkerColumnIndex(e.Column) is int index))
                return;

            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetBackground();
                return;
            }

            if (e.Property == TextBlock.ForegroundProperty)
            {
                SetForeground();
            }

            void SetBackground()
            {
                var bunkerType = this.ViewModel.BunkerTypeKeyPair[index];
                e.Result = bunkerType.HasValue ? this.calculatedBrush : this.blockedBrush;
                e.Handled = true;
            }

            void SetForeground()
            {
                var value = this.gConsumption.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;
                e.Result = value < 0 ? Brushes.Red : null;
                e.Handled = true;
            }
        }

        private void BtnStay_Click(object sender, RoutedEventArgs e)
        {
            // Stay and Update differ only in the flag passed to SetApplyReport; OK passes null and
            // skips SetApplyReport.
            this.FixRecord(isUpdated: false);
        }

        private void BtnResetStay_Click(object sender, RoutedEventArgs e)
        {
            // After confirmation the view model resets the stay and the window closes with true,
            // without going through FixRecord's validation and warnings.
            if (!this.Confirm("Are you sure you want to reset the stay?"))
                return;

            this.ViewModel.ResetStay();
            this.DialogResult = true;
        }

        private void BtnStay_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter is left to the button itself so it can still click; other keys move focus.
            if (e.Key == Key.Enter)
                return;

            this.btnStay.LocalKeyDown(
                e,
                () => FocusBeforeStay(),
                () => this.btnResetStay.Focus());

            // Going back from Stay lands on the last supply row when the supply grid is shown and
            // has rows. Failing that, it lands on the last Rob column when any bunker slot has a
            // type, and otherwise on the departure time.
            void FocusBeforeStay()
            {
                if (this.tvSupply.IsVisible && this.tvSupply.Grid.VisibleRowCount > 0)
                {
                    this.tvSupply.MoveLastRow();
                    var item = this.gSupply.CurrentItem as PortSupplyViewItem;
                    // Same last-column rule as in TvSupply_PreviewKeyDown: Quantity for
                    // owner-bunker rows, Unit Price otherwise.
                    this.gSupply.CurrentColumn = item == null || !item.Supply.IsOwnerBunker ? this.gcUnitPrice : this.gcQuantity;
                    this.tvSupply.Focus();
                    return;
                }

                if (this.ViewModel.BunkerTypeKeyPair.Any(b => b.HasValue))
                {
                    this.tvRob.MoveLastRow();
                    this.gRob.CurrentColumn = (GridColumn)this.tvRob.VisibleColumns.Last();
                    this.tvRob.Focus();
                    return;
                }

                this.deDepartureTime.Focus();
            }
        }

        private void BtnResetStay_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                return;

            // Reset Stay sits between Stay and Update in the key chain.
            this.btnResetStay.LocalKeyDown(
                e,
                () => this.btnStay.Focus(),
                () => this.btnUpdate.Focus());
        }

        private void BtnUpdate_Click(object sender, RoutedEventArgs e)
        {
            this.FixRecord(isUpdated: true);
        }

        private void BtnUpdate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                return;

            // Update sits between Stay and Cancel in the key chain.
            this.btnUpdate.LocalKeyDown(e, this.btnStay, this.btnCancel);
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.FixRecord();
        }

        /// <summary>
        /// The view model validates and applies the record through Default. On a failed validation
        /// the errors are shown and the window stays open, as it also does when the user rejects
        /// the warnings. Only after both checks pass does the report flag get set and the window
        /// close with true.
        /// </summary>
        private void FixRecord(bool? isUpdated = null)
        {
            var result = this.ViewModel.Default(isUpdated);

            if (!result.Validated())
            {
                this.ShowError(result);
                return;
            }

            if (!this.ConfirmChanged())
                return;

            if (isUpdated != null)
            {
                this.ViewModel.SetApplyReport(isUpdated.Value);
            }

            this.DialogResult = true;
        }

        private bool ConfirmChanged()
        {
            // Both sequences are enumerated twice, once by Count() and once when the message is
            // built.
            var outerTypes = this.ViewModel.MissOuterBunkers;
            var innerTypes = this.ViewModel.MissInnerBunkers;

            var bunkerWarnings = new List<string>();
            // Warns when an out port's lumpsum setting differs from the one in the sheet's
            // OutPortSection.
            if (this.ViewModel.IsOutPort
                && this.ViewModel.IsTcOutPortLumpsum != this.ViewModel.TimeCharterVM.Sheet.OutPortSection.Bunker.IsLumpsum)
            {
                bunkerWarnings.Add("The lumpsum setting of out port differs from the sheet.");
            }

            if (outerTypes.Count() > 0)
            {
                bunkerWarnings.Add(string.Format("NEXT port does not have price for bunker types while lumpsum in port.[{0}]", string.Join(", ", outerTypes.Select(bt => bt.ToString()))));
            }

            if (innerTypes.Count() > 0)
            {
                bunkerWarnings.Add(string.Format("NEXT port does not have price for bunker types while stay in port.[{0}]", string.Join(", ", innerTypes.Select(bt => bt.ToString()))));
            }

            if (bunkerWarnings.Count > 0)
            {
                // Any warning requires confirmation; with none, the change is accepted straight
                // away.
                return this.Confirm(
                    "This modification causes the following issues.\n{0}\nAre you sure you want to continue?",
                    string.Join("\n", bunkerWarnings));
            }

            return true;
        }

        private void BtnOk_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                return;

            this.btnOk.LocalKeyDown(
                e,
                () => FocusBeforeOk(),
                () => this.btnCancel.Focus());

            // Same backward search as in BtnStay_PreviewKeyDown: supply grid, then Rob grid, then
            // departure time.
            void FocusBeforeOk()
            {
                if (this.tvSupply.IsVisible && this.tvSupply.Grid.VisibleRowCount > 0)
                {
                    this.tvSupply.MoveLastRow();
                    var item = this.gSupply.CurrentItem as PortSupplyViewItem;
                    this.gSupply.CurrentColumn = item == null || !item.Supply.IsOwnerBunker ? this.gcUnitPrice : this.gcQuantity;
                    this.tvSupply.Focus();
                    return;
                }

                if (this.ViewModel.BunkerTypeKeyPair.Any(b => b.HasValue))
                {
                    this.tvRob.MoveLastRow();
                    this.gRob.CurrentColumn = (GridColumn)this.tvRob.VisibleColumns.Last();
                    this.tvRob.Focus();
                    return;
                }

                this.deDepartureTime.Focus();
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void BtnCancel_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key;
            if (key != Key.Enter)
            {
                // A non-null slot is the same test as HasValue used elsewhere. Tabbing forward
                // from Cancel wraps to the Rob grid, or to the departure time when no slot has a
                // type.
                UIElement afterCtlControl = this.ViewModel.BunkerTypeKeyPair.Any(b => b != null)
                    ? (UIElement)this.tvRob
                    : this.deDepartureTime;
                this.btnCancel.LocalKeyDown(e, this.btnOk, afterCtlControl);
            }
        }

        private void BtnCaptainReport_Click(object sender, RoutedEventArgs e)
        {
            // The report window is built behind the loading indicator, and ApplyImportedReport is
            // handed to ShowDialog as the callback that applies the report.
            var dialog = this.ldLoading.ShowWaiting(() => CreateCaptainReportWindow());

            var dialogResult = dialog.ShowDialog(ApplyImportedReport);
            if (dialogResult.GetValueOrDefault())
            {
                ApplyReportSupplyChanges();
            }

            ImportCaptainReportWindow CreateCaptainReportWindow()
            {
                // Places the dialog on screen 12 pixels to the right of this window's right edge
                // and 28 pixels below its top.
                var position = new WindowPosition(
                    this,
                    this.PointToScreen(new Point(this.ActualWidth + 12, 28)),
                    WindowPositionType.Screen);

                var workbook = this.ViewModel.Workbook;
                var timeZone = this.ViewModel.TimeZone;
                var port = this.PortItem.Port;
                var scheduledArrival = this.ViewModel.ScheduledArrival;
                var scheduledDeparture = this.ViewModel.ScheduledDeparture;

                // The last argument is true when the record has no scheduled arrival.
                return new ImportCaptainReportWindow(
                    position,
                    workbook,
                    timeZone,
                    port,
                    scheduledArrival,
                    scheduledDeparture,
                    typeof(DepartureReport),
                    !this.ViewModel.ScheduledArrival.HasValue);
            }

            void ApplyImportedReport()
            {
                // The Rob and consumption columns are unbound and read PortItem in their handlers,
                // so RefreshData makes them show the imported values. The departure editor is also
                // reset from PortItem.
                this.ViewModel.ImportDepartureReport(dialog.Report);
                this.deDepartureTime.EditValue = this.PortItem.DepartureTime;
                this.gRob.RefreshData();
                this.gSupply.RefreshData();
                this.gConsumption.RefreshData();
            }

            // Runs only after a true dialog result, while the supply grid is shown, and for a
            // DepartureReport. It lists every bunker type whose non-zero supply in the report has
            // no match in the supply grid, and only warns without changing anything.
            void ApplyReportSupplyChanges()
            {
                if (!this.gSupply.IsVisible)
                    return;

                if (!(dialog.Report is DepartureReport report))
                    return;

                var reportSupply = report.ToSupplyDictionary();
                // Lazy query, evaluated by Any() and then again for the message.
                var bunkerTypes = reportSupply.Keys
                    .Where(b => reportSupply[b] != 0)
                    .Where(reportBunker => !IsSupplyMatched(reportBunker, reportSupply[reportBunker]));

                if (bunkerTypes.Any())
                {
                    this.ShowMessage(
                        "The supply in the captain report does not match for bunker types.[{0}]",
                        string.Join(", ", bunkerTypes.Select(b => b.ToString())));
                }
            }

            // A match needs exactly one supply row of that type with a non-zero quantity, and that
            // quantity must equal the report value exactly. For example, a report of 100 against
            // rows of 60 and 40 counts as unmatched even though they add up to 100.
            bool IsSupplyMatched(BunkerType bunkerType, double reportSupply)
            {
                var supplies = this.ViewModel.Supply.Where(s =>
                    s.BunkerType == bunkerType
                    && s.Supply.Quantity.HasValue
                    && s.Supply.Quantity != 0);

                if (supplies.Count() != 1)
                    return false;

                return supplies.Single().Supply.Quantity == reportSupply;
            }
        }

        private void BtnImportSupplyFromBunkerSimulator_Click(object sender, RoutedEventArgs e)
        {
            // Without bunker simulator data the user is told so and nothing is imported; otherwise
            // the import needs confirmation.
            if (!this.ViewModel.HasBunkerSimulator)
            {
                this.ShowMessage("There is no bunker simulator data to import.");
                return;
            }

            if (this.Confirm("Are you sure you want to import supply from bunker simulator?"))
            {
                this.ViewModel.ImportSupplyFromBunkerSimulator();
            }
        }
    }
}
