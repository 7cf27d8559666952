/*
 * A WPF user control that edits cargo relet rows in a DevExpress grid and turns most user actions
 * into events for its host, while it reads and updates the CargoReletVM found in its DataContext.
 * Keyboard handling, button clicks and drag and drop all end in one of a few helpers that raise an
 * event, then refresh the grid and give focus back to it. Port cells are tied to synced ports:
 * when an editor gets focus, its sync id is written to the view model. FocusedPortSyncId takes its
 * value through a dependency property whose change callback draws a border over the matching row.
 * Cell colours are worked out per cell from the row item, validation errors and the synced-port
 * state.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Interaction logic for CargoReletCargoControl.xaml
    /// </summary>
    public partial class CargoReletCargoControl : UserControl
    {
        /// <summary>
        /// The host handles these events; the control itself does not change the row list for
        /// append, insert, remove, clear or row moves.
        /// </summary>
        public event KeyEventHandler FocusChanged;
        public event EventHandler LoadingPortChanging;
        public event EventHandler DischargingPortChanging;
        public event EventHandler LoadingPortChanged;
        public event EventHandler DischargingPortChanged;
        public event EventHandler LoadingPortDeleting;
        public event EventHandler DischargingPortDeleting;
        public event EventHandler DivideDischargingPortClick;
        public event EventHandler HeadCpLinerTermClick; 
        public event EventHandler SubCpLinerTermClick;
        public event EventHandler ClearClick;
        public event EventHandler AppendClick;
        public event EventHandler InsertClick;
        public event EventHandler RemoveClick;
        public event FocusedRowMoveHandler FocusedRowMove;

        /// <summary>
        /// Cast on each access, so a null DataContext gives null here, which the port focus
        /// handlers check for.
        /// </summary>
        CargoReletVM ViewModel => (CargoReletVM)this.DataContext;
        /// <summary>
        /// Height of one grid row slot, set from the viewport in TvTableView_SizeChanged and used
        /// to place the synced-port border.
        /// </summary>
        double rowHeight;

        /// <summary>
        /// Its change callback redraws the synced-port border, so setting this property is how the
        /// border is moved or hidden.
        /// </summary>
        public string FocusedPortSyncId
        {
            get { return (string)GetValue(FocusedPortSyncIdProperty); }
            set { SetValue(FocusedPortSyncIdProperty, value); }
        }

        public static readonly DependencyProperty FocusedPortSyncIdProperty = DependencyProperty.Register(nameof(FocusedPortSyncId), typeof(string), typeof(CargoReletCargoControl), new PropertyMetadata(FocusedPortSyncIdChanged));

        /// <summary>
        /// A null or empty new value only hides the border.
        /// </summary>
        private static void FocusedPortSyncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = d as CargoReletCargoControl;

            c?.DrawFocusedSyncPortBorder((string)e.NewValue);
        }

        public CargoReletCargoControl()
        {
            InitializeComponent();
        }

        public void CloseEditor()
        {
            gcGridControl.View.CloseEditor();
        }

        public void Refresh()
        {
            gcGridControl.RefreshData();
        }

        /// <summary>
        /// With initFocus the grid starts at row 0 in the cargo name column; either way the grid
        /// takes focus and reloads its data.
        /// </summary>
        public void SetFocus(bool initFocus = false)
        {
            if (initFocus)
            {
                tvTableView.FocusedRowHandle = 0;
                gcGridControl.CurrentColumn = gcCargoName;
            }

            gcGridControl.Focus();
            gcGridControl.RefreshData();
        }

        /// <summary>
        /// Tab goes to the first row and first column, Shift+Tab goes to the last row in the sub
        /// liner term column, Enter acts like Tab, and any other key or null args only focuses the
        /// grid.
        /// </summary>
        public void SetFocus(KeyEventArgs e)
        {
            if (e == null)
            {
                SetFocus(false);
                return;
            }

            if (e.Key == Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    tvTableView.FocusedRowHandle = gcGridControl.VisibleRowCount - 1;
                    // The column is set after SetFocus(false), so that call cannot change it back.
                    SetFocus(false);
                    gcGridControl.CurrentColumn = gcSubLinerTerm;
                    return;
                }

                SetFocus(true);
                return;
            }

            if (e.Key == Key.Enter)
            {
                SetFocus(true);
                return;
            }

            SetFocus(false);
        }

        /// <summary>
        /// Enter and Delete/Back are handled here first; any key they did not mark as handled is
        /// passed to tvTableView.RaiseFocusChanged together with the FocusChanged event.
        /// </summary>
        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                MoveToNextEditableColumn();
            }
            else if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                DeleteValue();
            }

            if (!e.Handled)
            {
                tvTableView.RaiseFocusChanged(e, this, FocusChanged);
            }

            // Acts only while an editor is open: Enter jumps from quantity to head charterer, from
            // head brokerage to head liner term and from sub add comm to sub liner term, and
            // leaves every other column to the grid's default Enter behaviour.
            void MoveToNextEditableColumn()
            {
                if (tvTableView.ActiveEditor == null)
                {
                    return;
                }

                if (gcGridControl.CurrentColumn == gcQuantity)
                {
                    gcGridControl.CurrentColumn = gcHeadCpCharterer;
                    e.Handled = true;
                    return;
                }

                if (gcGridControl.CurrentColumn == gcHeadBrokerage)
                {
                    gcGridControl.CurrentColumn = gcHeadLinerTerm;
                    e.Handled = true;
                    return;
                }

                if (gcGridControl.CurrentColumn == gcSubAddComm)
                {
                    gcGridControl.CurrentColumn = gcSubLinerTerm;
                    e.Handled = true;
                    return;
                }

                // On the last row's sub liner term cell, Enter appends a row through AppendClick,
                // but only while fewer than 43 rows are visible, and then moves to the cargo name
                // column.
                if ((gcGridControl.CurrentColumn == gcSubLinerTerm) && (tvTableView.FocusedRowHandle == gcGridControl.VisibleRowCount - 1)
                    && gcGridControl.VisibleRowCount < 43)
                {
                    RaiseGridButtonEventAndKeepFocus(AppendClick, e);
                    gcGridControl.CurrentColumn = gcCargoName;
                    e.Handled = true;
                }
            }

            // Clears the focused cell only when no editor is open and the column allows editing;
            // an open editor keeps normal Delete/Backspace text editing.
            void DeleteValue()
            {
                if (tvTableView.ActiveEditor != null || gcGridControl.CurrentColumn.AllowEditing == DefaultBoolean.False)
                {
                    return;
                }

                if ((gcGridControl.CurrentColumn == gcLoadingPort) || (gcGridControl.CurrentColumn == gcDischargingPort))
                {
                    // Port cells are handed to DeletePortValue with the original sender and key
                    // args.
                    DeletePortValue(sender, e);
                }
                else if (gcGridControl.CurrentColumn == gcHeadCpCharterer)
                {
                    // The account columns are cleared through the view model by source list index,
                    // not by setting the cell, so the name and id are cleared together.
                    int rowIndex = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
                    ViewModel.SetCargoTaskPricingFreightAccount(rowIndex, CharterPartyType.Cp, null, null);
                }
                else if (gcGridControl.CurrentColumn == gcSubCpOwner)
                {
                    int rowIndex = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
                    ViewModel.SetCargoTaskPricingFreightAccount(rowIndex, CharterPartyType.Owner, null, null);
                }
                else
                {
                    gcGridControl.SetFocusedRowCellValue((GridColumn)gcGridControl.CurrentColumn, null);
                }

                // Marking the key as handled keeps it from reaching RaiseFocusChanged and the
                // grid; the row refresh then shows the cleared value.
                e.Handled = true;
                gcGridControl.RefreshRow(tvTableView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Colours come from the row item; once a row is a CargoReletCargoItem the event is always
        /// marked as handled, so the Result set here, null included, is what the grid uses.
        /// </summary>
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = gcGridControl.GetRow(e.RowHandle) as CargoReletCargoItem;

            if (item == null)
            {
                return;
            }

            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetBackground();
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                SetForeground();
            }

            e.Handled = true;

            // The checks run in order and the first match wins, so the validation error brush only
            // reaches columns not named above it; port and liner term cells never show it.
            void SetBackground()
            {
                // The focused cell keeps the default brush only while keyboard focus is inside the
                // grid, so the focus cue disappears when focus leaves.
                if (e.CellSelectionState == SelectionState.Focused && !e.Handled && gcGridControl.IsKeyboardFocusWithin)
                {
                    e.Result = Constants.DefaultCellBrush;
                    return;
                }

                if (e.Column == gcRowNumber)
                {
                    e.Result = Constants.DefaultCellBrush;
                    return;
                }

                if (e.Column == gcHeadNetFreight || e.Column == gcSubNetFreight)
                {
                    e.Result = (Brush)Application.Current.FindResource(Constants.ReadOnlyCellBrushKey);
                    return;
                }

                // Add comm and brokerage cells look read-only while empty or auto-calculated and
                // show normally only when a value has been entered.
                if (e.Column == gcHeadAddComm)
                {
                    e.Result = item.HeadCp.AddComm.IsEmpty || item.HeadCp.AddComm.IsAuto
                        ? (Brush)Application.Current.FindResource(Constants.ReadOnlyCellBrushKey)
                        : null;
                    return;
                }

                if (e.Column == gcHeadBrokerage)
                {
                    e.Result = item.HeadCp.Brokerage.IsEmpty || item.HeadCp.Brokerage.IsAuto
                        ? (Brush)Application.Current.FindResource(Constants.ReadOnlyCellBrushKey)
                        : null;
                    return;
                }

                // Liner term cells look read-only as soon as either term is set and look normal
                // only while both are empty.
                if (e.Column == gcHeadLinerTerm)
                {
                    e.Result = item.HeadCp.LoadingTerm.IsEmpty && item.HeadCp.DischargingTerm.IsEmpty
                        ? null
                        : (Brush)Application.Current.FindResource(Constants.ReadOnlyCellBrushKey);
                    return;
                }

                if (e.Column == gcSubAddComm)
                {
                    e.Result = item.SubCp.AddComm.IsEmpty || item.SubCp.AddComm.IsAuto
                        ? (Brush)Application.Current.FindResource(Constants.ReadOnlyCellBrushKey)
                        : null;
                    return;
                }

                if (e.Column == gcSubLinerTerm)
                {
                    e.Result = item.SubCp.LoadingTerm.IsEmpty && item.SubCp.DischargingTerm.IsEmpty
                        ? null
                        : (Brush)Application.Current.FindResource(Constants.ReadOnlyCellBrushKey);
                    return;
                }

                // A port cell whose sync id the view model reports as synced gets the synced-port
                // brush.
                if (e.Column == gcLoadingPort)
                {
                    e.Result = ViewModel.IsSyncedPort(item.LoadingPortSyncId) ? (Brush)Application.Current.FindResource(Constants.SyncedPortCellBrushKey) : null;
                    return;
                }

                if (e.Column == gcDischargingPort)
                {
                    e.Result = ViewModel.IsSyncedPort(item.DischargingPortSyncId) ? (Brush)Application.Current.FindResource(Constants.SyncedPortCellBrushKey) : null;
                    return;
                }

                if (ViewModel.ValidationErrors.GetError(item, e.Column.FieldName) != null)
                {
                    e.Result = (Brush)Application.Current.FindResource(Constants.ErrorCellBrushKey);
                    e.Handled = true;
                }
            }

            // Liner term text turns to the warning colour when a rate has no port to apply to, and
            // net freight text when it is negative.
            void SetForeground()
            {
                if (e.Column == gcHeadLinerTerm)
                {
                    e.Result = HasLinerTermWithoutPort(CharterPartyType.Cp) ? Constants.WarningTextBrush : null;
                    return;
                }

                if (e.Column == gcSubLinerTerm)
                {
                    e.Result = HasLinerTermWithoutPort(CharterPartyType.Owner) ? Constants.WarningTextBrush : null;
                    return;
                }

                if (e.Column == gcHeadNetFreight)
                {
                    e.Result = item.HeadCp.NetFreight < 0 ? Constants.WarningTextBrush : null;
                    return;
                }

                if (e.Column == gcSubNetFreight)
                {
                    e.Result = item.SubCp.NetFreight < 0 ? Constants.WarningTextBrush : null;
                }
            }

            // Example: with no effective loading port and a loading rate of 5 this returns true; a
            // rate of 0 or null, or any effective loading port, leaves the loading side false.
            bool HasLinerTermWithoutPort(CharterPartyType cpType)
            {
                bool loadingTermWithoutPort = item.GetEffectiveLoadingPort() == null
                    && item.GetCp(cpType).LoadingTerm.Rate.HasValue
                    && item.GetCp(cpType).LoadingTerm.Rate != 0;

                bool dischargingTermWithoutPort = item.GetEffectiveDischargingPort() == null
                    && item.GetCp(cpType).DischargingTerm.Rate.HasValue
                    && item.GetCp(cpType).DischargingTerm.Rate != 0;

                return loadingTermWithoutPort || dischargingTermWithoutPort;
            }
        }

        /// <summary>
        /// A new item list can change the focused row and the row positions, so editability and the
        /// border are both worked out again.
        /// </summary>
        private void GcGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            UpdatePortColumnsAllowEditing();
            RefreshFocusedSyncPortBorder(FocusedPortSyncId);
        }

        /// <summary>
        /// Any cell value that is an IPort is shown by its DisplayName.
        /// </summary>
        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var port = e.Value as IPort;

            if (port != null)
            {
                e.DisplayText = GetDisplayPortName(port);
            }
        }

        private void AccountEdit_AccountValidated(object sender, ItemEventArgs e)
        {
            ViewModel.SetCargoTaskAccount();
            gcGridControl.RefreshData();
        }

        /// <summary>
        /// Only editors hosted in a grid cell are handled; the row handle becomes a source list
        /// index, and the head charterer column means the Cp side while any other column means
        /// Owner.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            if (sender is AccountEdit ac)
            {
                if (ac.EditGridCellData is EditGridCellData egcd)
                {
                    var index = gcGridControl.GetListIndexByRowHandle(egcd.RowData.RowHandle.Value);
                    var cpType = egcd.Column == gcHeadCpCharterer ? CharterPartyType.Cp : CharterPartyType.Owner;

                    ViewModel.SetCargoTaskPricingFreightAccount(index, cpType, e.Name, e.Id);
                }
            }
        }

        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel.ApplyDuplicatedAccountsId(e.ExistId, e.SameMasterName, e.NewId);
        }

        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.IsExistDuplicatedAccountNames(accountName);
        }

        /// <summary>
        /// Editability is set for the focused row before the sync id is published, since both
        /// depend on which row and column now have focus.
        /// </summary>
        private void PortEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            UpdatePortColumnsAllowEditing();
            ChangeFocusedPortSyncId();
        }

        /// <summary>
        /// Leaving a port editor clears the focused sync id in the view model; nothing happens when
        /// there is no view model.
        /// </summary>
        private void PortEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ViewModel is not CargoReletVM)
            {
                return;
            }

            ViewModel.FocusedPortSyncId = null;
        }

        /// <summary>
        /// Reads the sync id that belongs to the focused port cell; in any other column syncId
        /// stays null, which clears the focus state in the view model.
        /// </summary>
        private void ChangeFocusedPortSyncId()
        {
            if (ViewModel is not CargoReletVM)
            {
                return;
            }

            // Focus events that fire while the grid does not hold keyboard focus do not change the
            // view model.
            if (!gcGridControl.IsKeyboardFocusWithin)
            {
                return;
            }

            string syncId = null;

            if (gcGridControl.CurrentColumn == gcLoadingPort)
            {
                syncId = GetCellStringValue(gcLoadingPortSyncId);
            }
            else if (gcGridControl.CurrentColumn == gcDischargingPort)
            {
                syncId = GetCellStringValue(gcDischargingPortSyncId);
            }

            ViewModel.FocusedPortSyncId = syncId;
        }

        /// <summary>
        /// The border is hidden first, so every return below leaves it hidden.
        /// </summary>
        private void DrawFocusedSyncPortBorder(string syncId)
        {
            gSyncPortBorder.Visibility = Visibility.Collapsed;

            if (string.IsNullOrEmpty(syncId))
            {
                return;
            }

            // Each sync id column is searched separately, because the same id may sit in a loading
            // port cell, a discharging port cell or both.
            int loadingPortRowHandle = gcGridControl.FindRowByValue(gcLoadingPortSyncId, syncId);
            int dischargingPortRowHandle = gcGridControl.FindRowByValue(gcDischargingPortSyncId, syncId);
            bool syncedLoadingPort = CanDisplaySyncedPort(loadingPortRowHandle);
            bool syncedDischargingPort = CanDisplaySyncedPort(dischargingPortRowHandle);

            if (!(syncedLoadingPort || syncedDischargingPort))
            {
                return;
            }

            // The loading port row sets the position when both match; the row handle is moved down
            // by two row slots. Example: rowHeight 50 and row handle 3 give top 250 and a height
            // of 59.
            double top = ((syncedLoadingPort ? loadingPortRowHandle : dischargingPortRowHandle) + 2) * this.rowHeight;

            gSyncPortBorder.Margin = new Thickness(0, top, 0, 0);
            gSyncPortBorder.Height = this.rowHeight + 9;

            // Each column's border part is shown only when that column holds the id, so one border
            // can mark both port cells of a row.
            bdLoadingPort.Visibility = syncedLoadingPort ? Visibility.Visible : Visibility.Collapsed;
            bdDischargingPort.Visibility = syncedDischargingPort ? Visibility.Visible : Visibility.Collapsed;
            gSyncPortBorder.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// A liner term button click is passed on only for the head or sub liner term column; any
        /// other current column ignores it.
        /// </summary>
        private void BtnLinerTerm_Click(object sender, RoutedEventArgs e)
        {
            switch (gcGridControl.CurrentColumn)
            {
                case var col when col == gcHeadLinerTerm:
                    RaiseEditButtonEventAndKeepFocus(HeadCpLinerTermClick, e);
                    break;
                case var col when col == gcSubLinerTerm:
                    RaiseEditButtonEventAndKeepFocus(SubCpLinerTermClick, e);
                    break;
            }
        }

        /// <summary>
        /// The column is stored before the editor closes and the handler runs, then set again, so
        /// focus comes back to the same column after the host reacts.
        /// </summary>
        private void RaiseEditButtonEventAndKeepFocus(EventHandler handler, EventArgs e)
        {
            var column = (GridColumn)gcGridControl.CurrentColumn;
            tvTableView.CloseEditor();
            handler?.Invoke(this, e);
            gcGridControl.CurrentColumn = column;
            gcGridControl.RefreshData();
        }

        // -------------------------------------------------------------------------
        // Grid Button Click
        // -------------------------------------------------------------------------
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(ClearClick, e, Constants.AskCargoClear);
        }

        private void BtnAppend_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(AppendClick, e);
        }

        private void BtnInsert_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(InsertClick, e);
        }

        /// <summary>
        /// Removal asks for confirmation only for an item whose cargo task is connected; removing a
        /// row that had any effective port may change quantities, so the quantity check runs
        /// afterwards.
        /// </summary>
        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            var item = (CargoReletCargoItem)gcGridControl.GetFocusedRow();
            var askMsg = item != null && item.HaveConnectedCargoTask == ConnectState.Connected ? Constants.AskCargoReletCargoRemove : null;

            RaiseGridButtonEventAndKeepFocus(RemoveClick, e, askMsg, (i) =>
            {
                if (i != null && (i.GetEffectiveLoadingPort() != null || i.GetEffectiveDischargingPort() != null))
                {
                    ShowCheckQuantityMsg();
                }
            });
        }

        /// <summary>
        /// A No answer stops before the handler runs. The focused item is read before the handler,
        /// because the handler may remove it or move focus, and postEventAction gets that earlier
        /// item.
        /// </summary>
        private void RaiseGridButtonEventAndKeepFocus(EventHandler handler, EventArgs e, string askMsg = null, Action<CargoReletCargoItem> postEventAction = null)
        {
            if (askMsg != null && !MessageDisplay.YesNo(this, askMsg))
            {
                return;
            }

            try
            {
                var item = (CargoReletCargoItem)gcGridControl.GetFocusedRow();

                handler?.Invoke(this, e);

                postEventAction?.Invoke(item);
            }
            finally
            {
                gcGridControl.RefreshData();
                gcGridControl.Focus();
            }
        }

        /// <summary>
        /// Looks at every relet item and only warns; it neither blocks nor undoes the change.
        /// </summary>
        private void ShowCheckQuantityMsg()
        {
            if (this.ViewModel.CargoReletItems.Cast<CargoReletCargoItem>().ToList().IsExceedActiveCargoQuantity())
            {
                MessageDisplay.Warning(this, Constants.WarnExceedActiveCargoQty);
            }
        }
        // -------------------------------------------------------------------------

        private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            // Moving up from row 0 asks for handle -1, which RaiseFocusedRowMove then ignores.
            RaiseFocusedRowMove(tvTableView.FocusedRowHandle - 1);
        }

        private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            RaiseFocusedRowMove(tvTableView.FocusedRowHandle + 1);
        }

        /// <summary>
        /// Row handles are turned into list indexes so the move works on the source list order; a
        /// move past either end maps to no list index and is ignored.
        /// </summary>
        private void RaiseFocusedRowMove(int newRowHandle)
        {
            var oldIndex = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
            var newIndex = gcGridControl.GetListIndexByRowHandle(newRowHandle);

            // Moving a row onto its own index does nothing, so no event is raised.
            if (oldIndex == newIndex || newIndex < 0)
            {
                return;
            }

            try
            {
                FocusedRowMove?.Invoke(this, new FocusedRowMoveEventArgs(oldIndex, newIndex));
            }
            finally
            {
                gcGridControl.RefreshData();
                gcGridControl.Focus();
            }
        }

        /// <summary>
        /// Each message part is null when its source is missing: no caption, no effective loading
        /// port or no effective discharging port.
        /// </summary>
        private void GridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingInfoEventArgs e)
        {
            var item = e.Data as CargoReletCargoItem;

            if (item != null)
            {
                var questionMsg = string.IsNullOrWhiteSpace(item.GetCaption()) ? null : string.Format(Constants.AskChildCargoDrag, item.GetCaption());
                var params1Msg = item.GetEffectiveLoadingPort() == null ? null : string.Format(Constants.AskChildCargoParam1, GetDisplayPortName(item.GetEffectiveLoadingPort()));
                var params2Msg = item.GetEffectiveDischargingPort() == null ? null : string.Format(Constants.AskChildCargoParam2, GetDisplayPortName(item.GetEffectiveDischargingPort()));

                e.DraggingInfo = ToolTipHelper.CreateDetailDragString(questionMsg, params1Msg, params2Msg);
                e.Handled = true;
            }
        }

        private string GetDisplayPortName(IPort port)
        {
            return port.DisplayName;
        }

        /// <summary>
        /// A drop is handled as a move of the focused row to the target row handle, through the
        /// same path as the move buttons.
        /// </summary>
        private void GridDragDropManager_Drop(object sender, DevExpress.Xpf.Grid.DragDrop.GridDropEventArgs e)
        {
            RaiseFocusedRowMove(e.TargetRowHandle);
            e.Handled = true;
        }

        /// <summary>
        /// When picking coordinates is cancelled the cell editor opens again so editing can go on.
        /// </summary>
        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            tvTableView.ShowEditor();
        }

        /// <summary>
        /// The change is copied into changing-args so CheckPortChangable can veto it; a vetoed
        /// change raises no changed event.
        /// </summary>
        private void PortEdit_PortChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var args = new EditValueChangingEventArgs(e.OldValue, e.NewValue);

            CheckPortChangable(args);

            if (!args.IsCancel)
            {
                RaisePortChanged(e.NewValue, e);
            }
        }

        /// <summary>
        /// The old value is read before the cell is written, because it is needed afterwards to
        /// decide whether the quantity check runs.
        /// </summary>
        private void RaisePortChanged(object value, EventArgs e)
        {
            var oldValue = gcGridControl.GetFocusedValue();

            if (gcGridControl.CurrentColumn == gcLoadingPort)
            {
                gcGridControl.SetCellValue(tvTableView.FocusedRowHandle, gcLoadingPort, value);
                LoadingPortChanged?.Invoke(this, e);
            }
            else if (gcGridControl.CurrentColumn == gcDischargingPort)
            {
                gcGridControl.SetCellValue(tvTableView.FocusedRowHandle, gcDischargingPort, value);
                DischargingPortChanged?.Invoke(this, e);
            }

            // Picking a port moves on to the next input, from loading port to discharging port and
            // from discharging port to quantity; clearing a port leaves focus where it is.
            if (value != null)
            {
                gcGridControl.CurrentColumn = gcGridControl.CurrentColumn == gcLoadingPort ? gcDischargingPort : gcQuantity;
            }

            tvTableView.ShowEditor();

            // The quantity check runs only when a port is added to an empty cell or cleared, not
            // when one port is swapped for another.
            if ((oldValue == null) || (value == null))
            {
                ShowCheckQuantityMsg();
            }

            if (value == null)
            {
                ViewModel.FocusedPortSyncId = null;
            }
        }

        /// <summary>
        /// Changes to a loading port are always passed on as changing events. A discharging port is
        /// accepted only when some row from the top down to the focused row has a loading port.
        /// Example: focused row 2 with no loading port in rows 0 to 2 is cancelled, and focus goes
        /// to the loading port column.
        /// </summary>
        private void CheckPortChangable(DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            switch (gcGridControl.CurrentColumn)
            {
                case var col when col == gcLoadingPort:
                    RaisePortChangingEvent(LoadingPortChanging, e);
                    break;
                case var col when col == gcDischargingPort:
                    if (HasLoadingPortUntil(tvTableView.FocusedRowHandle))
                    {
                        RaisePortChangingEvent(DischargingPortChanging, e);
                    }
                    else
                    {
                        MessageDisplay.Warning(this, Constants.WarnRemoveFixedPort);
                        gcGridControl.CurrentColumn = gcLoadingPort;
                        e.IsCancel = true;
                        tvTableView.ShowEditor();
                        e.Handled = true;
                    }
                    break;
            }
        }

        private void BtnDivideDischargingPort_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(DivideDischargingPortClick, e);
        }

        /// <summary>
        /// Once a quantity unit is chosen, input continues at the head charterer column.
        /// </summary>
        private void CbQuantityUnit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (gcGridControl.CurrentColumn == gcQuantityUnit)
            {
                gcGridControl.CurrentColumn = gcHeadCpCharterer;
            }
        }

        /// <summary>
        /// Every combo box opens its drop-down as soon as its editor becomes active, so one
        /// keystroke or click is enough to choose.
        /// </summary>
        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is ComboBoxEdit cb)
            {
                cb.ShowPopup();
            }
        }

        private void CargoEdit_CargoValidated(object sender, FolderItemEventArgs e)
        {
            ViewModel.SetCargoTaskAccount();
            gcGridControl.RefreshData();
        }

        /// <summary>
        /// Any cargo change reprices the rows through the view model.
        /// </summary>
        private void CargoEdit_CargoChanged(object sender, FolderItemEventArgs e)
        {
            ViewModel.ApplyPricing();
        }

        private void CargoEdit_ApplyDuplicatedCargoesId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel.ApplyDuplicatedCargoesId(e.ExistId, e.NewId, e.SameMasterName);
        }

        private bool CargoEdit_IsExistDuplicatedCargoNames(string cargoName)
        {
            return ViewModel.IsExistDuplicatedCargoNames(cargoName);
        }

        /// <summary>
        /// The viewport is split into VisibleRowCount + 2 equal slots. Example: a height of 450
        /// with 7 visible rows gives 50. The same two extra slots are used when the border's top is
        /// worked out.
        /// </summary>
        private void TvTableView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.rowHeight = tvTableView.ViewportHeight / (gcGridControl.VisibleRowCount + 2);
        }

        /// <summary>
        /// AllowEditing applies to the whole column but is set from the focused row only, so it has
        /// to be set again whenever focus reaches a port editor. Editing needs the view model to
        /// allow port edits and the row's port not to be synced.
        /// </summary>
        private void UpdatePortColumnsAllowEditing()
        {
            var item = gcGridControl.GetFocusedRow() as CargoReletCargoItem;

            if (item == null)
            {
                return;
            }

            gcLoadingPort.AllowEditing = ViewModel.IsPortEditable && !ViewModel.IsSyncedPort(item.LoadingPortSyncId) ? DefaultBoolean.True : DefaultBoolean.False;
            gcDischargingPort.AllowEditing = ViewModel.IsPortEditable && !ViewModel.IsSyncedPort(item.DischargingPortSyncId) ? DefaultBoolean.True : DefaultBoolean.False;
        }

        private string GetCellStringValue(GridColumn syncIdColumn)
        {
            var value = gcGridControl.GetCellValue(tvTableView.FocusedRowHandle, syncIdColumn);

            return value == null ? null : value.ToString();
        }

        /// <summary>
        /// Only handles from 0 up to VisibleRowCount - 1 count, so a search that finds no row never
        /// gets a border.
        /// </summary>
        private bool CanDisplaySyncedPort(int rowHandle)
        {
            return 0 <= rowHandle && rowHandle < gcGridControl.VisibleRowCount;
        }

        /// <summary>
        /// Row handles 0 to index are checked, index included; a negative index checks no row and
        /// returns false.
        /// </summary>
        private bool HasLoadingPortUntil(int index)
        {
            for (int rowHandle = 0; rowHandle <= index; rowHandle++)
            {
                if (gcGridControl.GetCellValue(rowHandle, gcLoadingPort) != null)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
