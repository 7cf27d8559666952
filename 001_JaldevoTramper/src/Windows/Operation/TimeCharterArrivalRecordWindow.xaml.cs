/*
 * Code-behind for a dialog that records a port arrival, or a delivery on a time charter. The
 * dialog edits the arrival time, a one-row ROB grid with one column per bunker slot, a supply
 * grid, a read-only consumption grid, and the distance and SECA distance fields. Each handler
 * passes edits to the TimeCharterArrivalRecordVM held in DataContext and then redraws or refocuses
 * the grids. The bunker grids map columns to slots through a numeric column Tag that indexes
 * ViewModel.DisplayBunkerTypes. Most key handlers pass a backward target and then a forward target
 * to SetToCancelFocus, which builds a focus chain from the arrival time through the grids and
 * fields to the buttons. Closing runs in a fixed order: ViewModel.FixRecord, then a user
 * confirmation, then SetAdoptBunkerType, then DialogResult.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Lib;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Interaction logic for TimeCharterArrivalRecordWindow.xaml
    /// </summary>
    public partial class TimeCharterArrivalRecordWindow : BaseWindow
    {
        #region Field
        /// <summary>
        /// Both brushes are looked up once per window. blockedBrush marks cells with no bunker type
        /// and bunker unit prices; calculatedBrush marks derived values. FindResource throws if a
        /// key is missing, so the window then fails to construct.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)App.Current.FindResource("BlockedBrush");
        private readonly Brush calculatedBrush = (Brush)App.Current.FindResource("CalculatedBrush");
        /// <summary>
        /// Set by CbeBunkerType_IsKeyboardFocusWithinChanged. TvRob_PreviewKeyDown checks it so the
        /// grid's focus chain does not act on keys meant for an open bunker-type combo box.
        /// </summary>
        private bool isBunkerComboBoxFocused;
        #endregion

        #region Property
        /// <summary>
        /// Every handler reaches the view model through this cast of DataContext. DataContext must
        /// therefore already hold a TimeCharterArrivalRecordVM when the constructor calls
        /// Initialize.
        /// </summary>
        private TimeCharterArrivalRecordVM ViewModel => (TimeCharterArrivalRecordVM)DataContext;
        /// <summary>
        /// These pass straight through to the view model, so their values depend on Initialize
        /// having run in the constructor.
        /// </summary>
        public TimeCharterPortItem PortItem => ViewModel.PortItem;
        public TimeCharterPortItem TcOutPortItem => ViewModel.TcOutPortItem;
        public BunkerSection BunkerSection => ViewModel.BunkerSection;
        public BunkerPrice StartRob => ViewModel.StartRob;
        public bool IsTcOutPortLumpsum => ViewModel.IsTcOutPortLumpsum;
        #endregion

        #region Constructor
        /// <summary>
        /// portIndex selects the entry in timeCharterVM.TimeCharter.Schedule.Ports that both local
        /// checks read. An index outside that list throws during construction.
        /// </summary>
        public TimeCharterArrivalRecordWindow(TimeCharterVM timeCharterVM, WindowPosition windowPosition, int portIndex, OperationWorkbook workbook)
        {
            InitializeComponent();

            // Reset is enabled only when the port is already recorded, since otherwise there is no
            // recorded data to delete.
            btnResetStay.IsEnabled = CanSaveArrivalPort();

            ViewModel.Initialize(timeCharterVM, portIndex, workbook);

            windowPosition.Apply(this);

            // The supply import from the bunker simulator is offered only while the port has not
            // departed. A departed port hides the button.
            btnImportSupplyFromBunkerSimulator.Visibility = (CanSaveDeparturePort() ? Visibility.Collapsed : Visibility.Visible);

            // These local functions read the schedule from timeCharterVM directly, so their
            // results do not depend on the view model's Initialize.
            bool CanSaveArrivalPort() => timeCharterVM.TimeCharter.Schedule.Ports[portIndex].IsRecorded;

            bool CanSaveDeparturePort() => timeCharterVM.TimeCharter.Schedule.Ports[portIndex].IsDeparted;
        }
        #endregion

        #region WindowEvent
        /// <summary>
        /// Builds titles such as "Arrival Record: P1 | Laden | P0" for a laden non-time-charter leg
        /// from P0 to P1. On a time charter both words change, giving "Delivery Record: P1 | Time
        /// Charter | P0".
        /// </summary>
        private void WTimeCharterArrivalRecord_Loaded(object sender, RoutedEventArgs e)
        {
            string recordType = ViewModel.IsTimeCharter ? "Delivery" : "Arrival";
            Title = recordType + " Record: " + PortItem.Port.Name;
            // A port with no previous port item has no leg, so the title keeps only the record
            // type and the port name.
            if (ViewModel.PreviousPortItem == null) return;

            string previousPortName = ViewModel.PreviousPortItem.Port.Name;
            string sailType = GetSailType();
            Title = Title + " | " + sailType + " | " + previousPortName;
        }

        private string GetSailType()
        {
            if (ViewModel.IsTimeCharter) return "Time Charter";
            return PortItem.IsLaden ? "Laden" : "Ballast";
        }

        private void WTimeCharterArrivalRecord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape) Close();
        }
        #endregion

        #region DeArrivalTime DateTimeEdit Event
        private void DeArrivalTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Cancel is the backward target, so Shift-navigation from the first field wraps around
            // to the last button.
            UIElement nextMoveCell = GetNextMoveCellOnArrivalTime();
            deArrivalTime.SetToCancelFocus(e, btnCancel, nextMoveCell);
        }

        /// <summary>
        /// The ROB grid is skipped when no slot holds a bunker type, because ChangeRobFocusable
        /// then leaves every ROB column unfocusable. OK is preferred when it is visible, otherwise
        /// Stay.
        /// </summary>
        private UIElement GetNextMoveCellOnArrivalTime()
        {
            if (ViewModel.DisplayBunkerTypes.Any(b => b.HasValue)) return tvRob;
            return btnOk.IsVisible ? btnOk : btnStay;
        }
        #endregion

        #region Rob GridControl Event
        /// <summary>
        /// Offers every BunkerType except those already chosen in another slot. The column's own
        /// type stays in the list so the current choice remains selectable. Example: with
        /// DisplayBunkerTypes [A, B, null], column 1 offers B and any unused type, but not A.
        /// </summary>
        private void CbeBunkerType_PopupOpened(object sender, RoutedEventArgs e)
        {
            if (sender is not BunkerTypeComboBoxEdit bunkerTypeComboBoxEdit) return;
            if (bunkerTypeComboBoxEdit.Column is not GridColumn column) return;
            int? columnIndex = GetBunkerColumnIndex(column);
            if (columnIndex == null) return;

            List<KeyValuePair<string, BunkerType>> keyValuePairs = new List<KeyValuePair<string, BunkerType>>();
            BunkerType[] bunkerTypes = EnumLib.GetValues<BunkerType>();
            for (int i = 0; i < bunkerTypes.Length; i++)
            {
                BunkerType bunkerType = bunkerTypes[i];
                if (ViewModel.DisplayBunkerTypes.Contains(bunkerType) && ViewModel.DisplayBunkerTypes[columnIndex.Value] != bunkerType) continue;

                // Each item shows the translated enum name and carries the enum value itself.
                keyValuePairs.Add(new KeyValuePair<string, BunkerType>(bunkerType.ToString().Translate(), bunkerType));
            }
            bunkerTypeComboBoxEdit.ComboBoxItemsSource = keyValuePairs;
        }

        private void CbeBunkerType_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is not BunkerTypeComboBoxEdit bunkerTypeComboBoxEdit) return;
            if (bunkerTypeComboBoxEdit.Column is not GridColumn column) return;

            // Handling Escape stops it from bubbling to the window's KeyDown, which would close
            // the dialog. Tab returns focus to this column's ROB cell instead of moving through
            // the combo box.
            if (e.Key == Key.Escape) e.Handled = true;
            else if (e.Key == Key.Tab)
            {
                FocusRob(column);
                e.Handled = true;
            }

            // Keys that IsNonControl accepts stop here. All others are passed to the editor's own
            // HandleKeyDown.
            if (e.IsNonControl()) return;

            bunkerTypeComboBoxEdit.HandleKeyDown(e);
        }

        private void CbeBunkerType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender is not BunkerTypeComboBoxEdit bunkerTypeComboBoxEdit) return;
            // Value changes are forwarded only while the editor holds keyboard focus. Changes
            // arriving when it is unfocused are ignored.
            if (bunkerTypeComboBoxEdit.IsKeyboardFocusWithin == false) return;
            if (bunkerTypeComboBoxEdit.Column is not GridColumn column) return;
            int? columnIndex = GetBunkerColumnIndex(column);
            if (columnIndex == null) return;

            try
            {
                object obj = e.NewValue;
                if (obj is BunkerType bunkerType)
                {
                    ViewModel.SetBunkerType(bunkerType, columnIndex.Value);
                }
                else if (e.NewValue == null)
                {
                    if (e.OldValue is BunkerType)
                    {
                        ViewModel.SetBunkerType(null, columnIndex.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                e.IsCancel = true;
                e.Handled = true;
                Logger.Instance.Error(ex);
            }
            finally
            {
                FocusRob(column);
            }
        }

        private void CbeBunkerType_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is bool value) isBunkerComboBoxFocused = value;
        }

        /// <summary>
        /// Bunker columns carry their slot number as text in Tag. A Tag of "2" yields 2. A null
        /// column, a null Tag or non-numeric text yields null, which every caller treats as not a
        /// bunker column.
        /// </summary>
        private int? GetBunkerColumnIndex(ColumnBase column)
        {
            return int.TryParse(column?.Tag?.ToString(), out int result) ? result : (int?)null;
        }

        private void FocusRob(GridColumn column)
        {
            // Row handle 0 is the grid's first data row. The column is set before
            // ChangeRobFocusable refreshes AllowFocus, and the cell element may be null when it is
            // not realized.
            tvRob.FocusedRowHandle = 0;
            gRob.CurrentColumn = column;
            ChangeRobFocusable();
            FrameworkElement cell = tvRob.GetCellElementByRowHandleAndColumn(tvRob.FocusedRowHandle, gRob.CurrentColumn);
            if (cell == null) return;
            cell.Focus();
        }

        private void GRob_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            int? columnIndex = GetBunkerColumnIndex(e.Column);
            if (columnIndex == null) return;

            BunkerType? bunkerType = ViewModel.DisplayBunkerTypes[columnIndex.Value];
            if (e.IsGetData)
            {
                // Reads return the Rob of the port's bunker item for the slot's type, or null for
                // an empty slot, which TvRob_CustomCellAppearance paints as blocked.
                e.Value = bunkerType.HasValue ? ViewModel.PortItem.Bunker.GetItem(bunkerType.Value).Rob : null;
            }
            else if (e.IsSetData)
            {
                // Writes are posted to the dispatcher, so ChangeRob runs only after the grid's
                // current set-data event has returned.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => ViewModel.ChangeRob(bunkerType, e.Value as double?)));
            }
        }

        private void GRob_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e) => ChangeRobFocusable();

        private void GRob_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) => ChangeRobFocusable();

        /// <summary>
        /// Does nothing until the window is loaded. After that, a column is focusable and editable
        /// exactly when its slot holds a type. Example: with [A, null], the column tagged 0 is
        /// editable and the column tagged 1 is not. A Tag at or beyond the list's length makes
        /// ElementAt throw.
        /// </summary>
        private void ChangeRobFocusable()
        {
            if (IsLoaded == false) return;

            IEnumerable<BunkerType?> displayBunkerTypes = ViewModel.DisplayBunkerTypes;
            if (displayBunkerTypes != null)
            {
                foreach (GridColumn column in gRob.Columns)
                {
                    int? columnIndex = GetBunkerColumnIndex(column);
                    if (columnIndex == null) continue;

                    bool focusable = displayBunkerTypes.ElementAt((int)columnIndex) != null;

                    column.AllowFocus = focusable;
                    column.AllowEditing = focusable ? DefaultBoolean.True : DefaultBoolean.False;
                }
            }
        }

        private void TvRob_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            int? columnIndex = GetBunkerColumnIndex(e.Column);
            if (columnIndex == null) return;
            int index = columnIndex.Value;

            // Empty slots get the blocked background. Negative ROB values get a red foreground,
            // and a null result is returned otherwise.
            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetRobBackground();
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                SetRobForeground();
            }

            void SetRobBackground()
            {
                e.Result = ViewModel.DisplayBunkerTypes[index].HasValue ? null : blockedBrush;
                e.Handled = true;
            }

            void SetRobForeground()
            {
                double? value = gRob.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;
                e.Result = value.HasValue && value.Value < 0 ? Brushes.Red : null;
                e.Handled = true;
            }
        }

        private void TvRob_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // While a bunker combo box has focus, keys are left to CbeBunkerType_KeyDown.
            if (isBunkerComboBoxFocused) return;

            // The forward target is the supply grid when it is visible with rows, then the
            // distance field, then OK or Stay. The backward target is the arrival time.
            UIElement nextMoveCell = GetNextMoveCellOnTimeCharterArrivalRecordWindow();
            tvRob.SetTableViewToCancelFocus(e, deArrivalTime, nextMoveCell);
        }

        private UIElement GetNextMoveCellOnTimeCharterArrivalRecordWindow()
        {
            if (tvSupply.IsVisible && tvSupply.HasRows()) return tvSupply;
            if (gsDistance.IsVisible) return gsDistance;
            return btnOk.IsVisible ? btnOk : btnStay;
        }
        #endregion

        #region Supply GridControl Event
        private void GSupply_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridColumn column = e.Column;
            // Bunker supply rows have no unit price, so that cell is blank and the price shows "-
            // ". Only the bunker type name column is translated.
            if (column == gcUnitPrice)
            {
                if (e.Row is PortSupplyViewItem item && item.MenuType.IsBunker()) e.DisplayText = string.Empty;
                return;
            }
            else if (e.Column == gcPrice)
            {
                if (e.Row is PortSupplyViewItem item && item.MenuType.IsBunker()) e.DisplayText = "- ";
                return;
            }

            if (e.Column == gcBunkerTypeName) e.DisplayText = e.Value.ToString().Translate();
        }

        private void TvSupply_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Row is not PortSupplyViewItem item) return;

            // The position comes from the view model's own list and is sent with item.ToVM().
            // Focus then returns to the edited row.
            int index = ViewModel.IndexOfSupply(item);
            double? value = e.Value as double?;

            if (e.Column == gcQuantity) ViewModel.SetSupplyQuantity(item.ToVM(), index, value);
            else if (e.Column == gcUnitPrice) ViewModel.SetSupplyUnitPrice(item.ToVM(), index, value);

            tvSupply.FocusedRowHandle = e.RowHandle;
        }

        private void TvSupply_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            ColumnBase column = gSupply.CurrentColumn;
            SpinEdit spinEdit = tvSupply.ActiveEditor as SpinEdit;

            // Forward moves are Enter while a spin editor is open, Tab without Shift, and Right
            // with the caret at the end of the text or with no editor open. Backward moves are
            // Shift+Tab and Left at caret position 0. Example: Right with the caret at 3 in "120"
            // counts as forward.
            bool isEnterKey = e.Key == Key.Enter && spinEdit != null;
            bool isTabKey = e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift;
            bool isRightAtEnd = e.Key == Key.Right && (spinEdit == null || spinEdit.SelectionStart == spinEdit.Text.Length);
            bool isShiftTabKey = e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift;
            bool isLeftAtStart = e.Key == Key.Left && (spinEdit == null || spinEdit.SelectionStart == 0);

            if (isEnterKey || isTabKey || isRightAtEnd)
            {
                // A forward move from the row's last editable column goes to the next row. A move
                // from quantity goes to unit price, which GSupplyFocusChanged pushes back to
                // quantity on bunker rows.
                if (GetLastColumn() == column)
                {
                    MoveNextRow();
                }
                else if (column == gcQuantity)
                {
                    gSupply.CurrentColumn = gcUnitPrice;
                    e.Handled = true;
                }
            }
            else if (isShiftTabKey || isLeftAtStart)
            {
                // A backward move from the account column goes to the previous row's last editable
                // column. A move from unit price goes to quantity.
                if (column == gcAccount)
                {
                    MovePreviousRow();
                }
                else if (column == gcUnitPrice)
                {
                    gSupply.CurrentColumn = gcQuantity;
                    e.Handled = true;
                }
            }

            // Keys still unhandled go to the shared helper, with the ROB grid as the backward
            // target and the distance field, OK or Stay as the forward target.
            if (e.IsNonControl()) return;
            UIElement nextMoveCell = GetNextMoveCellOnTableView();
            tvSupply.SetTableViewToCancelFocus(e, tvRob, nextMoveCell);

            // Bunker rows end at quantity because their unit price is blocked; other rows end at
            // unit price.
            GridColumn GetLastColumn()
            {
                return gSupply.CurrentItem is PortSupplyViewItem item && item.MenuType.IsBunker() ? gcQuantity : gcUnitPrice;
            }

            // On any row but the last, focus moves to the account cell of the next row. On the
            // last row, Right at the end only closes the editor, while Enter or Tab leaves the
            // grid for distance, OK or Stay in that order.
            void MoveNextRow()
            {
                if (tvSupply.IsLastRowFocused() == false)
                {
                    gSupply.CurrentColumn = gcAccount;
                    tvSupply.FocusedRowHandle++;
                }
                else if (isEnterKey == false && isTabKey == false)
                {
                    tvSupply.CloseEditor();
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

            void MovePreviousRow()
            {
                // On the first row the key stays unhandled, so the later SetToCancelFocus call can
                // move focus out of the grid backward.
                if (tvSupply.IsFirstRowFocused()) return;

                tvSupply.FocusedRowHandle--;
                gSupply.CurrentColumn = GetLastColumn();
                e.Handled = true;
            }

            UIElement GetNextMoveCellOnTableView()
            {
                if (gsDistance.IsVisible) return gsDistance;
                return btnOk.IsVisible ? btnOk : btnStay;
            }
        }

        private void TvSupply_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            object row = gSupply.GetRow(e.RowHandle);
            if (row is not PortSupplyViewItem viewItem) return;

            if (e.Property == TextBlock.BackgroundProperty) SetSupplyBackground();

            void SetSupplyBackground()
            {
                // Account and quantity are tinted as calculated only on a time charter whose
                // TC-out port is not lumpsum and whose supply the view model marks as calculated.
                if (e.Column == gcAccount || e.Column == gcQuantity)
                {
                    if (ViewModel.IsTimeCharter && ViewModel.IsTcOutPortLumpsum == false && ViewModel.IsCalculatedSupply)
                    {
                        e.Result = calculatedBrush;
                        e.Handled = true;
                    }
                }

                if (e.Column == gcUnitPrice)
                {
                    // Bunker unit prices are always blocked, whatever the calculated-supply state.
                    // Price is always tinted as calculated.
                    if (viewItem.MenuType.IsBunker())
                    {
                        e.Result = blockedBrush;
                        e.Handled = true;
                        return;
                    }

                    if (ViewModel.IsTimeCharter && ViewModel.IsTcOutPortLumpsum == false && ViewModel.IsCalculatedSupply)
                    {
                        e.Result = calculatedBrush;
                        e.Handled = true;
                    }
                }
                else if (e.Column == gcPrice)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }
        }

        private void GSupply_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) => GSupplyFocusChanged();

        private void GSupply_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e) => GSupplyFocusChanged();

        /// <summary>
        /// Runs on both row and column changes, so focus can never rest on a bunker row's unit
        /// price; it moves to quantity.
        /// </summary>
        private void GSupplyFocusChanged()
        {
            if (gSupply.CurrentItem is not PortSupplyViewItem item) return;
            if (item.MenuType.IsBunker() == false) return;

            if (tvSupply.Grid.CurrentColumn == gcUnitPrice) tvSupply.Grid.CurrentColumn = gcQuantity;
        }

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            if (gSupply.CurrentItem is not PortSupplyViewItem item) return;

            // Sends both the new and the old account so the view model can see the change.
            int index = ViewModel.IndexOfSupply(item);
            ViewModel.SetSupplyAccount(item.ToVM(), index, e.NewItem, e.OldItem);
        }

        private void BtnSupplyAdd_Click(object sender, EventArgs e)
        {
            // The row handle is read before AddSupply, and focus goes to the account cell of the
            // row just after it, where the new supply is expected to appear.
            int rowHandle = tvSupply.FocusedRowHandle;
            PortSupplyViewItem item = (PortSupplyViewItem)gSupply.CurrentItem;

            ViewModel.AddSupply(item.ToVM());

            tvSupply.FocusedRowHandle = rowHandle + 1;
            gSupply.CurrentColumn = gcAccount;
        }

        private void BtnSupplyDelete_Click(object sender, EventArgs e)
        {
            PortSupplyViewItem item = (PortSupplyViewItem)gSupply.CurrentItem;
            int index = ViewModel.IndexOfSupply(item);
            // The same row handle is restored after deletion, so focus stays at the deleted row's
            // position in the account column.
            int rowHandle = tvSupply.FocusedRowHandle;

            ViewModel.DeleteSupply(item.ToVM(), index);

            gSupply.CurrentColumn = gcAccount;
            tvSupply.FocusedRowHandle = rowHandle;
        }
        #endregion

        #region Consumption GridControl Event
        /// <summary>
        /// Consumption is display-only: set-data calls are ignored. An empty slot reads 0, which
        /// GConsumption_CustomColumnDisplayText then hides.
        /// </summary>
        private void GConsumption_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            int? columnIndex = GetBunkerColumnIndex(e.Column);
            if (columnIndex == null) return;

            BunkerType? bunkerType = ViewModel.DisplayBunkerTypes[columnIndex.Value];
            if (e.IsGetData == false) return;

            bool isValid = bunkerType != null;
            if (isValid == false) { e.Value = 0; return; }

            BunkerType robBunkerType = (BunkerType)bunkerType;
            if (ViewModel.IsTimeCharter)
            {
                // On a time charter the consumption column shows the delivery bunker quantity for
                // the type instead of the port consumption; none delivered shows 0.
                double? consumption = ViewModel.DeliveryBunker.Prices.GetPrice(robBunkerType).Quantity;
                e.Value = consumption.GetValueOrDefault();
                return;
            }

            // Outside a time charter, the port's consumption for the type is shown after ToRound.
            e.Value = ViewModel.PortItem.Bunker.GetItem(robBunkerType).Consumption.ToRound();
        }

        private void GConsumption_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            int? columnIndex = GetBunkerColumnIndex(e.Column);
            if (columnIndex == null) return;
            BunkerType? bunkerType = ViewModel.DisplayBunkerTypes[columnIndex.Value];
            bool isValid = bunkerType != null;
            // Empty slots show no text, not the 0 supplied by
            // GConsumption_CustomUnboundColumnData.
            if (isValid == false) { e.DisplayText = null; return; }
        }

        private void TvConsumption_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            int? columnIndex = GetBunkerColumnIndex(e.Column);
            if (columnIndex == null) return;
            int index = columnIndex.Value;

            // Consumption cells always get a background: calculated for filled slots and blocked
            // for empty ones. Negative values are drawn in red.
            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetConsumptionBackground();
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                SetConsumptionForeground();
            }

            void SetConsumptionBackground()
            {
                e.Result = ViewModel.DisplayBunkerTypes[index].HasValue ? calculatedBrush : blockedBrush;
                e.Handled = true;
            }

            void SetConsumptionForeground()
            {
                double? value = gConsumption.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;
                e.Result = value.HasValue && value.Value < 0 ? Brushes.Red : null;
                e.Handled = true;
            }
        }
        #endregion

        #region Distance GeneralSpinEdit
        private void GsDistance_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // Only typed edits are pushed to ViewModel.Distance. If the setter or the cast throws,
            // the edit is cancelled and the error is shown to the user, unlike bunker type errors,
            // which are only logged.
            if (gsDistance.IsKeyboardFocusWithin)
            {
                try
                {
                    ViewModel.Distance = (double?)e.NewValue;
                }
                catch (Exception ex)
                {
                    e.IsCancel = true;
                    this.ShowErrorMessage(ex);
                    e.Handled = true;
                }
            }
        }

        private void GsDistance_PreviewKeyDown(object sender, KeyEventArgs e)
            => gsDistance.SetToCancelFocus(e, () => FocusBeforeDistance(), () => gsSeca.Focus());

        /// <summary>
        /// Walks back through the form: the last supply row at its last editable column, then the
        /// ROB grid at its last focusable column, then the arrival time.
        /// </summary>
        private void FocusBeforeDistance()
        {
            if (tvSupply.HasRows())
            {
                tvSupply.MoveLastRow();
                // The check reads CurrentItem after MoveLastRow, so the last row's menu type picks
                // quantity or unit price.
                gSupply.CurrentColumn = gSupply.CurrentItem is PortSupplyViewItem item && item.MenuType.IsBunker() ? gcQuantity : gcUnitPrice;
                tvSupply.Focus();
                return;
            }

            if (ViewModel.DisplayBunkerTypes.Any(b => b.HasValue))
            {
                tvRob.MoveLastRow();
                gRob.CurrentColumn = tvRob.GetLastFocusableColumn();
                tvRob.Focus();
                return;
            }

            deArrivalTime.Focus();
        }
        #endregion

        #region S.E.C.A GeneralSpinEdit
        private void GsSeca_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (gsSeca.IsKeyboardFocusWithin)
            {
                try
                {
                    // Same rules as the distance field: the edit is cancelled and the error is
                    // shown if SecaDistance rejects the value.
                    ViewModel.SecaDistance = (double?)e.NewValue;
                }
                catch (Exception ex)
                {
                    e.IsCancel = true;
                    e.Handled = true;
                    this.ShowErrorMessage(ex);
                }
            }
        }

        private void GsSeca_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The backward target is the distance field, and the forward target is OK when
            // visible, otherwise Stay.
            DependencyObject nextMoveCell = (btnOk.IsVisible ? btnOk : (DependencyObject)btnStay);
            gsSeca.SetToCancelFocus(e, gsDistance, nextMoveCell);
        }
        #endregion

        #region Edit State
        /// <summary>
        /// Stay passes false and Update passes true. OK passes null, which skips SetAdoptBunkerType
        /// in FixRecord.
        /// </summary>
        private void BtnStay_Click(object sender, RoutedEventArgs e) => FixRecord(false);

        private void BtnResetStay_Click(object sender, RoutedEventArgs e)
        {
            bool? isConfirmed = this.ShowConfirmation("Are you sure you want to delete the recorded data?");
            // Only an explicit yes continues; a null or false answer keeps the dialog open.
            if (isConfirmed != true) return;

            ViewModel.ClearRecorded();
            // A true DialogResult closes the dialog as a success after the recorded data is
            // cleared.
            DialogResult = true;
        }

        private void BtnStay_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
            {
                btnStay.SetToCancelFocus(e, () => FocusBeforeButtons(), () => btnResetStay.Focus());
            }
        }

        private void BtnResetStay_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
            {
                btnStay.SetToCancelFocus(e, () => btnStay.Focus(), () => btnUpdate.Focus());
            }
        }

        private void BtnUpdate_Click(object sender, RoutedEventArgs e) => FixRecord(true);

        private void BtnUpdate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
            {
                btnUpdate.SetToCancelFocus(e, btnStay, btnCancel);
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e) => FixRecord();

        /// <summary>
        /// The view model's FixRecord runs first. Failures are shown and keep the dialog open,
        /// while warnings pass. A declined confirmation also keeps the dialog open. Only after both
        /// is the adopt flag set and the dialog closed.
        /// </summary>
        private void FixRecord(bool? isUpdated = null)
        {
            Result fixResult = ViewModel.FixRecord(isUpdated);

            if (fixResult.IsSucceededOrWarning == false)
            {
                this.ShowResult(fixResult);
                return;
            }

            if (ConfirmChanged() == false) return;

            if (isUpdated.HasValue) ViewModel.SetAdoptBunkerType(isUpdated.Value);

            DialogResult = true;
        }

        /// <summary>
        /// Gathers warnings about a changed port type, a shortage caused by docking, and a shortage
        /// expected after departure. The port type message appears on a time charter when the view
        /// model's lumpsum flag differs from the TC-out port's current IsLumpsum. Shortage lists
        /// are joined with ", ", for example "A, B". The dialog asks only when at least one message
        /// exists; otherwise it returns true.
        /// </summary>
        private bool ConfirmChanged()
        {
            List<string> messages = new List<string>();
            IEnumerable<BunkerType> insufficientBunkerTypes = ViewModel.InsufficientBunkerTypes;
            IEnumerable<BunkerType> cannotDepartBunkerTypes = ViewModel.CannotDepartBunkerTypes;

            if (ViewModel.IsTimeCharter && IsTcOutPortLumpsum != ViewModel.TimeCharterVM.TimeCharter.TcOutSection.Port.IsLumpsum) messages.Add("This port type has changed.".Translate());
            if (insufficientBunkerTypes.Count() > 0) messages.Add(string.Format("Docking in this port will cause a shortage of {0}.", string.Join(", ", insufficientBunkerTypes.Select(item => item.ToString().Translate()))));
            if (cannotDepartBunkerTypes.Count() > 0) messages.Add(string.Format("Expected {0} shortage after departing this port.", string.Join(", ", cannotDepartBunkerTypes.Select(item => item.ToString().Translate()))));

            return (messages.Count > 0) ? this.ShowConfirmation("Confirm Change\r\n{0}", string.Join("\r\n", messages)) : true;
        }
        #endregion

        #region OK/Cancel Button Event
        private void BtnOk_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
            {
                // The backward target is FocusBeforeButtons and the forward target is Cancel.
                btnOk.SetToCancelFocus(e, () => FocusBeforeButtons(), () => btnCancel.Focus());
            }
        }

        /// <summary>
        /// Checks fields from the bottom of the form upward: SECA, distance, the supply grid when
        /// visible with rows, the ROB grid when any slot is filled, and finally the arrival time.
        /// </summary>
        private void FocusBeforeButtons()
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

            if (tvSupply.IsVisible && tvSupply.HasRows())
            {
                tvSupply.MoveLastRow();
                gSupply.CurrentColumn = gSupply.CurrentItem is PortSupplyViewItem item && item.MenuType.IsBunker() ? gcQuantity : gcUnitPrice;
                tvSupply.Focus();
                return;
            }

            if (ViewModel.DisplayBunkerTypes.Any(b => b.HasValue))
            {
                tvRob.MoveLastRow();
                gRob.CurrentColumn = tvRob.GetLastFocusableColumn();
                tvRob.Focus();
                return;
            }

            deArrivalTime.Focus();
        }

        /// <summary>
        /// A false DialogResult closes the dialog without recording.
        /// </summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e) => DialogResult = false;

        private void BtnCancel_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
            {
                // The backward target is OK, or Update when OK is hidden. The forward target wraps
                // to the ROB grid when any slot is filled, otherwise to the arrival time.
                DependencyObject nextMoveCell = (btnOk.IsVisible ? btnOk : btnUpdate);
                DependencyObject focusedCell = (ViewModel.DisplayBunkerTypes.Any(b => b != null) ? tvRob : (DependencyObject)deArrivalTime);
                btnCancel.SetToCancelFocus(e, nextMoveCell, focusedCell);
            }
        }
        #endregion        

        #region Owner Bunker
        private void BtnIsOwnerBunker_Click(object sender, RoutedEventArgs e)
        {
            PortSupplyViewItem supply = (PortSupplyViewItem)gSupply.CurrentItem;
            // The index counts only the supplies whose ToVM equals the current row's. Example: if
            // the current row is the second of two rows that map to the same supply, the index is
            // 1.
            int index = ViewModel.PortSupplies.Where(s => s.ToVM() == supply.ToVM()).ToList().IndexOf(supply);
            ViewModel.SetIsOwnerBunker(supply.ToVM(), index);

            // The editor is closed, the data is refreshed and the editor is reopened on the
            // account cell, so the changed row redraws with its new owner flag.
            tvSupply.CloseEditor();
            gSupply.RefreshData();
            gSupply.CurrentColumn = gcAccount;
            tvSupply.ShowEditor();
        }
        #endregion

        #region Captain Report
        private void BtnCaptainReport_Click(object sender, RoutedEventArgs e)
        {
            // The import window is built behind the loading indicator. Open receives
            // ApplyCaptainReportResult as a callback, and the bunker check runs only when the
            // dialog returns true.
            ImportCaptainReportWindow window = ldLoading.ShowWaiting(() => new ImportCaptainReportWindow());
            bool? result = window.Open(() => ApplyCaptainReportResult());

            if (result == true) ValidateCaptainReportBunkers();

            void ApplyCaptainReportResult()
            {
                // After the report is handed to the view model, all three grids are refreshed so
                // their unbound columns read again, and the arrival time editor is set to the port
                // item's updated ArrivalTime.
                ViewModel.SetCaptainReport(window.CaptainReport);
                gSupply.RefreshData();
                gConsumption.RefreshData();
                gRob.RefreshData();
                deArrivalTime.EditValue = PortItem.ArrivalTime;
            }

            // Lists the report's bunker types that hold a nonzero remainder but have no display
            // slot. Example: a report with A=50, B=0 and C=10 against slots [A, null] skips B as
            // zero and reports C.
            void ValidateCaptainReportBunkers()
            {
                Dictionary<BunkerType, double> reportRob = window.CaptainReport.RemainBunkerFuel;
                IEnumerable<BunkerType> fromBunkerTypes = reportRob.Keys
                    .Where(b => reportRob[b] != 0)
                    .Where(reportBunker => ViewModel.DisplayBunkerTypes.Contains(reportBunker) == false);
                if (fromBunkerTypes.Any())
                {
                    ShowErrorMessage("Fuel information is incorrect.\r\ntc in : {0}", string.Join(", ", fromBunkerTypes.Select(reportBunker => reportBunker.ToString().Translate())));
                }
            }
        }
        #endregion

        #region Simulator
        private void BtnImportSupplyFromBunkerSimulator_Click(object sender, RoutedEventArgs e)
        {
            // Import is allowed only at the last port. The confirmation warns that supply data
            // being edited is replaced.
            if (ViewModel.IsLastPort == false) { ShowInformationMessage(@"Port supply information values can only be imported at the last port."); return; }

            if (this.ShowConfirmation(@"When you import data, the data that is being edited is deleted, and the imported data is applied.

Do you want to import at once?") != true) return;
            ViewModel.ImportSupplyFromBunkerSimulator(); 
        }
        #endregion

        #region Port Distance
        /// <summary>
        /// Each import is deferred with BeginInvoke. The default button and the second menu option
        /// both call ImportDistance, and the AIS option calls ImportAisBasedDistance.
        /// </summary>
        private void BtnImportDistance_Click(object sender, RoutedEventArgs e) =>
            this.BeginInvoke(() => ViewModel.ImportDistance(), null);

        private void BtnImportAisBasedDistance_Click(object sender, RoutedEventArgs e)
        {
            // The drop-down popup is closed before the import is queued.
            ddbImportDistance.IsPopupOpen = false;
            this.BeginInvoke(() => ViewModel.ImportAisBasedDistance(), null);
        }

        private void BtnImportJaldevoDistance_Click(object sender, RoutedEventArgs e)
        {
            ddbImportDistance.IsPopupOpen = false;
            this.BeginInvoke(() => ViewModel.ImportDistance(), null);
        }
        #endregion
    }
}
