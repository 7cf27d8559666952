/*
 * Hosts a voyage's cargo grid and turns grid interaction into public events and view-model calls.
 * A preview key handler sends Tab, Enter and the arrow keys through ProcessTabKey,
 * ProcessEnterKey, ProcessLeftKey and ProcessRightKey. These move the current column along fixed
 * paths, or raise FocusChanged when focus should leave the grid at its first or last cell. A
 * committed port edit goes through CheckPortChangable and then RaisePortChanged, which raise the
 * Changing and Changed events, advance the column and may show a quantity notice. Appearance
 * handlers color cells from view-model defaults, per-row ratios and validation results. A border
 * is placed over the port cell whose sync id matches FocusedPortSyncId, using the rowHeight worked
 * out on resize.
 */
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.ValueSelect;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class VoyageCargoControl
    {
        #region event

        public event EventHandler ValueChanged;
        /// <summary>
        /// Passed with the change arguments to RaisePortChanging from CheckPortChangable, before a
        /// loading-port edit is applied.
        /// </summary>
        public event EventHandler LoadingPortChanging;
        public event EventHandler DischargingPortChanging;
        /// <summary>
        /// Raised by RaisePortChanged after ChangedPort. The current column decides whether this
        /// event or DischargingPortChanged fires.
        /// </summary>
        public event EventHandler LoadingPortChanged;
        public event EventHandler DischargingPortChanged;
        public event EventHandler LoadingPortDeleting;
        public event EventHandler DischargingPortDeleting;
        /// <summary>
        /// Raised with EventArgs.Empty by the divide button through
        /// RaiseEditButtonEventAndKeepFocus.
        /// </summary>
        public event EventHandler DischargingPortDividing;
        /// <summary>
        /// Carries the triggering key so the host can move focus out of the grid. It fires for Up
        /// on the first row and Down on the last row, Shift+Tab from the first row's Account cell,
        /// Tab from the last row's LinerTerm cell, and Enter on the last row once MaxRowCount is
        /// reached.
        /// </summary>
        public event KeyEventHandler FocusChanged;
        public event EventHandler ClearClick;
        /// <summary>
        /// Also raised by Enter on the last row's LinerTerm cell while the grid has fewer than
        /// MaxRowCount rows.
        /// </summary>
        public event EventHandler AppendClick;
        public event EventHandler InsertClick;
        public event EventHandler RemoveClick;
        /// <summary>
        /// RaiseFocusedRowMove passes list indexes, not row handles, and raises this only when the
        /// old and new indexes differ.
        /// </summary>
        public event FocusedRowMoveHandler FocusedRowMove;
        public event EventHandler LinerTermButtonClick;

        #endregion

        #region property

        /// <summary>
        /// Each change runs FocusedPortSyncIdChanged, which redraws or hides the sync border. The
        /// handlers in this class assign ViewModel.FocusedPortSyncId, not this property.
        /// </summary>
        public static readonly DependencyProperty FocusedPortSyncIdProperty = DependencyProperty.Register("FocusedPortSyncId", typeof(string), typeof(VoyageCargoControl), new PropertyMetadata(FocusedPortSyncIdChanged));

        public string FocusedPortSyncId
        {
            get { return (string)GetValue(FocusedPortSyncIdProperty); }
            set { SetValue(FocusedPortSyncIdProperty, value); }
        }

        /// <summary>
        /// A hard cast: a DataContext of another type throws, and an unset one yields null.
        /// </summary>
        private VoyageVM ViewModel
        {
            get { return (VoyageVM)DataContext; }
        }

        #endregion

        /// <summary>
        /// Read only by ProcessEnterKey. At this many visible rows, Enter on the last LinerTerm
        /// cell hands focus out instead of appending a row.
        /// </summary>
        private const int MaxRowCount = 20;

        /// <summary>
        /// Height of one grid row, set in TvTableView_SizeChanged and used to place the sync
        /// border. It stays 0 until the first resize.
        /// </summary>
        private double rowHeight;

        /// <summary>
        /// Static callback for the dependency property; it forwards the new id to the instance
        /// whose value changed.
        /// </summary>
        private static void FocusedPortSyncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is VoyageCargoControl usercontrol)
                usercontrol.DrawFocusedSyncPortBorder(e.NewValue as string);
        }

        public VoyageCargoControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 編集中のエディタを閉じます。
        /// </summary>
        public void CloseEditor()
        {
            gcGridControl.View.CloseEditor();
        }

        public void Refresh()
        {
            gcGridControl.RefreshData();
        }

        /// <summary>
        /// With initFocus, the first row's Account cell becomes current. In every case the grid
        /// gets keyboard focus and reloads its data.
        /// </summary>
        public void SetFocus(bool initFocus = false)
        {
            if (initFocus)
            {
                tvTableView.FocusedRowHandle = 0;
                gcGridControl.CurrentColumn = gcAccount;
            }

            gcGridControl.Focus();
            gcGridControl.RefreshData();
        }

        /// <summary>
        /// Chooses the starting cell from the key that brought focus in. Shift+Tab lands on the
        /// last row's LinerTerm cell, Tab or Enter on the first row's Account cell, and a null
        /// event or any other key keeps the current cell.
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
                    // The last visible row handle; with no rows this is -1.
                    tvTableView.FocusedRowHandle = gcGridControl.VisibleRowCount - 1;
                    gcGridControl.CurrentColumn = gcLinerTerm;
                    SetFocus(false);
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
        /// Writes to the focused row at the current column. The cast requires the current column to
        /// be a GridColumn.
        /// </summary>
        private void SetCurrentCellValue(object value)
        {
            gcGridControl.SetCellValue(tvTableView.FocusedRowHandle, (GridColumn)gcGridControl.CurrentColumn, value);
        }

        #region 背景色の設定

        /// <summary>
        /// Called per cell and per appearance property; only Background and Foreground are handled.
        /// Rows that are not VoyageCargoItem keep the grid's default look.
        /// </summary>
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            VoyageCargoItem item = gcGridControl.GetRow(e.RowHandle) as VoyageCargoItem;

            if (item is null)
            {
                return;
            }

            if (e.Property == TextBlock.BackgroundProperty)
            {
                // While the grid holds keyboard focus, the focused cell keeps the grid's own focus
                // highlight unless an earlier handler has set a result. This keeps the cursor
                // visible over the custom colors.
                if (e.CellSelectionState == SelectionState.Focused && !e.Handled && gcGridControl.IsKeyboardFocusWithin)
                {
                    return;
                }

                SetCellBackground(e, item);
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                SetCellForeground(e, item);
            }
        }

        /// <summary>
        /// The column checks run in order, and each returns once its column matches. The validation
        /// highlight at the end therefore applies only to columns not listed above.
        /// </summary>
        private void SetCellBackground(CustomCellAppearanceEventArgs e, VoyageCargoItem item)
        {
            if (e.Column == gcIndex)
            {
                e.Result = Theme.Basis.CutOffBackground;
                e.Handled = true;
                return;
            }

            if (e.Column == gcTotalFreight)
            {
                e.Result = (SolidColorBrush)new BrushConverter().ConvertFrom("#F9DFEA");
                e.Handled = true;
                return;
            }

            if (e.Column == gcAComm)
            {
                // AComm is tinted when a freight ratio applies, from the view-model default or the
                // row's temporary ratio, and the AComm value is not empty.
                if ((ViewModel.DefaultFreightRatio.HasValue || TemporaryFreightRatioConverter.IsExist(item.FreightRatio)) && !QualifierConverter.IsCommEmplty(item.AComm))
                {
                    e.Result = (SolidColorBrush)new BrushConverter().ConvertFrom("#F9DFEA");
                    e.Handled = true;
                }

                return;
            }

            if (e.Column == gcBrokerage)
            {
                // Same rule as AComm, driven by the commission ratio and the Brokerage value.
                if ((ViewModel.DefaultCommRatio.HasValue || TemporaryCommRatioConverter.IsExist(item.CommRatio)) && !QualifierConverter.IsCommEmplty(item.Brokerage))
                {
                    e.Result = (SolidColorBrush)new BrushConverter().ConvertFrom("#F9DFEA");
                    e.Handled = true;
                }

                return;
            }

            if (e.Column == gcFrtTax)
            {
                // Unlike AComm and Brokerage, FrtTax is tinted when its value is empty while a
                // ratio applies.
                if ((ViewModel.DefaultFrtTaxRatio.HasValue || TemporaryFrtTaxRatioConverter.IsExist(item.FrtTaxRatio)) && QualifierConverter.IsCommEmplty(item.FrtTax))
                {
                    e.Result = (SolidColorBrush)new BrushConverter().ConvertFrom("#F9DFEA");
                    e.Handled = true;
                }

                return;
            }

            if (e.Column == gcLinerTerm)
            {
                if ((ViewModel.DefaultLinerTermRatio.HasValue || TemporaryLinerTermRatioConverter.IsExist(item.LinerTermRatio)) && QualifierConverter.IsCommEmplty(item.LinerTerm))
                {
                    e.Result = (SolidColorBrush)new BrushConverter().ConvertFrom("#F9DFEA");
                    e.Handled = true;
                }

                return;
            }

            if (e.Column == gcLoadingPort)
            {
                // Port cells for which CanCreatePort is true get their own tint.
                // UpdatePortColumnsEditable uses the same test to make those cells read-only.
                if (PortNameAppearanceConverter.CanCreatePort(ViewModel.FixtureType, item.LoadingPort))
                {
                    e.Result = (SolidColorBrush)new BrushConverter().ConvertFrom("#ECE3F5");
                    e.Handled = true;
                }

                return;
            }

            if (e.Column == gcDischargingPort)
            {
                if (PortNameAppearanceConverter.CanCreatePort(ViewModel.FixtureType, item.DischargingPort))
                {
                    e.Result = (SolidColorBrush)new BrushConverter().ConvertFrom("#ECE3F5");
                    e.Handled = true;
                }

                return;
            }

            // Any other column is tinted when the validator returns a result for this item and
            // field. A null column passes a null field name.
            if (CargoValidator.GetCargoCheckResult(ViewModel.CargoCheckResult, item, e.Column?.FieldName) != null)
            {
                e.Result = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFFEFEC2");
                e.Handled = true;
            }
        }

        #endregion

        #region フォアグラウンドの設定
        /// <summary>
        /// Grays FrtTax and LinerTerm text when the row has a nonzero ratio or a nonzero value;
        /// null counts as zero. For example, FrtTaxRatio 0.0 with FrtTax 12.5 turns gray.
        /// </summary>
        private void SetCellForeground(CustomCellAppearanceEventArgs e, VoyageCargoItem item)
        {
            if (e.Column == gcFrtTax)
            {
                // && binds tighter than ||, so this reads as (ratio set and nonzero) or (value set
                // and nonzero).
                if (item.FrtTaxRatio.HasValue && item.FrtTaxRatio.Value != 0.0 || item.FrtTax.HasValue && item.FrtTax.Value != 0.0)
                {
                    e.Handled = true;
                    e.Result = Brushes.Gray;
                }

                return;
            }

            if (e.Column == gcLinerTerm)
            {
                if (item.LinerTermRatio.HasValue && item.LinerTermRatio.Value != 0.0 || item.LinerTerm.HasValue && item.LinerTerm.Value != 0.0)
                {
                    e.Handled = true;
                    e.Result = Brushes.Gray;
                }
            }
        }

        #endregion

        /// <summary>
        /// The order matters: editability for the current row is updated first, then the sync id is
        /// published so the border follows the focused port.
        /// </summary>
        private void PortEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            UpdatePortColumnsEditable();
            ChangeFocusedPortSyncId();
        }

        /// <summary>
        /// Clears the view model's sync id when the port editor loses focus; a null DataContext is
        /// tolerated.
        /// </summary>
        private void PortEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            VoyageVM viewModel = ViewModel;

            if (viewModel is null)
            {
                return;
            }

            viewModel.FocusedPortSyncId = null;
        }

        /// <summary>
        /// A port column is editable only when the view model allows port editing and CanCreatePort
        /// is false for that row's port. The flag is column-wide but computed from the current row.
        /// With no current item, the previous flags stay.
        /// </summary>
        private void UpdatePortColumnsEditable()
        {
            VoyageCargoItem item = gcGridControl.CurrentItem as VoyageCargoItem;

            if (item is null)
            {
                return;
            }

            gcLoadingPort.AllowEditing = ViewModel.CanEditPort && !PortNameAppearanceConverter.CanCreatePort(ViewModel.FixtureType, item.LoadingPort)
                ? DefaultBoolean.True
                : DefaultBoolean.False;

            gcDischargingPort.AllowEditing = ViewModel.CanEditPort && !PortNameAppearanceConverter.CanCreatePort(ViewModel.FixtureType, item.DischargingPort)
                ? DefaultBoolean.True
                : DefaultBoolean.False;
        }

        /// <summary>
        /// Boundaries Note との同期用の PortEditor の周りに枠を描くための準備をします。
        /// </summary>
        private void ChangeFocusedPortSyncId()
        {
            VoyageVM viewModel = ViewModel;

            if (viewModel is null)
            {
                return;
            }

            // Runs only while focus is inside the grid; otherwise the view model's id is left as
            // it was. A non-port column publishes null.
            if (gcGridControl.IsKeyboardFocusWithin)
            {
                string focusedPortSyncId = null;

                if (gcGridControl.CurrentColumn == gcLoadingPort)
                {
                    focusedPortSyncId = GetPortSyncId(gcLoadingPortSyncId);
                }
                else if (gcGridControl.CurrentColumn == gcDischargingPort)
                {
                    focusedPortSyncId = GetPortSyncId(gcDischargingPortSyncId);
                }

                ViewModel.FocusedPortSyncId = focusedPortSyncId;
            }
        }

        /// <summary>
        /// Reads the hidden sync-id column of the focused row and converts any non-null value to a
        /// string.
        /// </summary>
        private string GetPortSyncId(GridColumn syncIdColumn)
        {
            object value = gcGridControl.GetCellValue(tvTableView.FocusedRowHandle, syncIdColumn);

            if (value == null)
            {
                return null;
            }

            return Convert.ToString(value);
        }

        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            tvTableView.HideEditor();
        }

        /// <summary>
        /// Wraps the committed change in changing arguments so listeners and the L/Port check can
        /// cancel it. The change is applied only if nothing set IsCancel.
        /// </summary>
        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            EditValueChangingEventArgs e2 = new EditValueChangingEventArgs(e.OldValue, e.NewValue);

            CheckPortChangable(e2);

            if (!e2.IsCancel)
            {
                RaisePortChanged(e.NewValue, e);
            }
        }

        /// <summary>
        /// DataContext is read before ChangedPort runs, so the later check sees its value from
        /// before the change.
        /// </summary>
        private void RaisePortChanged(object value, EventArgs e)
        {
            var gridControlDataContext = gcGridControl.DataContext;

            ChangedPort(value);

            if (gcGridControl.CurrentColumn == gcLoadingPort)
            {
                LoadingPortChanged?.Invoke(this, e);
            }
            else if (gcGridControl.CurrentColumn == gcDischargingPort)
            {
                DischargingPortChanged?.Invoke(this, e);
            }

            if (value != null)
            {
                // The column moves only after the Changed event, so handlers still see the port
                // column as current. Loading port moves to discharging port; any other column
                // moves to quantity. Clearing a port does not move the column.
                gcGridControl.CurrentColumn = gcGridControl.CurrentColumn == gcLoadingPort ? gcDischargingPort : gcQuantity;
            }

            tvTableView.HideEditor();

            // The quantity notice is shown when the grid had no DataContext or when the port was
            // cleared.
            if (gridControlDataContext == null || value == null)
            {
                ShowCheckQuantityMsg();
            }

            if (value == null)
            {
                ViewModel.FocusedPortSyncId = null;
            }
        }

        /// <summary>
        /// A loading-port change is offered to LoadingPortChanging, and columns other than the two
        /// port columns skip the check. A discharging-port change is allowed only if this row or a
        /// row above has a loading port. Otherwise the user is told, the change is cancelled, the
        /// editor closes and the loading-port column becomes current.
        /// </summary>
        private void CheckPortChangable(EditValueChangingEventArgs e)
        {
            if (gcGridControl.CurrentColumn == gcLoadingPort)
            {
                RaisePortChanging(LoadingPortChanging, e);
                return;
            }

            if (gcGridControl.CurrentColumn != gcDischargingPort)
            {
                return;
            }

            if (IsExistPrevLoadingPort(tvTableView.FocusedRowHandle))
            {
                RaisePortChanging(DischargingPortChanging, e);
                return;
            }

            Utils.ShowInfomation(this, "Please input the L/Port first.");
            e.IsCancel = true;
            tvTableView.HideEditor();
            gcGridControl.CurrentColumn = gcLoadingPort;
            e.Handled = true;
        }

        /// <summary>
        /// Scans row handles 0 through index inclusive. For example, with index 2, empty ports on
        /// rows 0 and 1 and a port on row 2, it returns true. Each cell value is cast to IPort.
        /// </summary>
        private bool IsExistPrevLoadingPort(int index)
        {
            for (int i = 0; i <= index; i++)
            {
                var data = (IPort)gcGridControl.GetCellValue(i, gcLoadingPort);

                if (data != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True while a dropdown editor is open, so arrow keys are left to the popup.
        /// </summary>
        private bool IsPopupOpened()
        {
            var popupBaseEdit = tvTableView.ActiveEditor as PopupBaseEdit;
            return popupBaseEdit != null && popupBaseEdit.IsPopupOpen;
        }

        /// <summary>
        /// Previewed, so it runs before the grid's own navigation; setting Handled suppresses the
        /// default move. Up on the first row and Down on the last row hand focus out unless a popup
        /// is open.
        /// </summary>
        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up)
            {
                if (tvTableView.FocusedRowHandle != 0 || IsPopupOpened())
                {
                    return;
                }

                FocusChanged?.Invoke(this, e);
                e.Handled = true;
                return;
            }

            if (e.Key == Key.Tab)
            {
                ProcessTabKey(e);
                return;
            }

            if (e.Key == Key.Enter)
            {
                ProcessEnterKey(e);
                return;
            }

            if (e.Key == Key.Down)
            {
                if (tvTableView.FocusedRowHandle != gcGridControl.VisibleRowCount - 1 || IsPopupOpened())
                {
                    return;
                }

                FocusChanged?.Invoke(this, e);
                e.Handled = true;
                return;
            }

            if (e.Key == Key.Right)
            {
                ProcessRightKey(e);
                return;
            }

            if (e.Key == Key.Left)
            {
                ProcessLeftKey(e);
                return;
            }

            if (e.Key != Key.Delete && e.Key != Key.Back)
            {
                return;
            }

            // Delete and Back act only on a cell that is not being edited, in an editable column.
            if (tvTableView.IsEditing || gcGridControl.CurrentColumn.AllowEditing == DefaultBoolean.False)
            {
                return;
            }

            if (gcGridControl.CurrentColumn == gcLoadingPort || gcGridControl.CurrentColumn == gcDischargingPort)
            {
                PortEdit_PortDeleting(sender, e);
            }
            else if (gcGridControl.CurrentColumn == gcAccount)
            {
                // Account cells are cleared through ValidateAccountChanged with a null name and
                // id, addressed by list index rather than row handle.
                int index = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
                ViewModel.ValidateAccountChanged(index, null, null);
            }
            else
            {
                // Other columns simply receive null.
                gcGridControl.SetFocusedRowCellValue((GridColumn)gcGridControl.CurrentColumn, null);
            }

            e.Handled = true;
            gcGridControl.RefreshRow(tvTableView.FocusedRowHandle);
        }

        #region 港の同期
        /// <summary>
        /// Port cells hold IPort values and show the port's Name; other values keep their default
        /// text.
        /// </summary>
        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var value = e.Value as IPort;

            if (value != null)
            {
                e.DisplayText = value.Name;
            }
        }
        #endregion

        #region Boundaries Note との同期用の PortEditor の周りに枠切線を引く
        /// <summary>
        /// When the item source is replaced, editability and the border are refreshed. The new
        /// collection is subscribed so that adds, removes and moves redraw the border.
        /// </summary>
        private void GcGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            void CollectionChanged(object s, NotifyCollectionChangedEventArgs l)
            {
                UpdateBorder(FocusedPortSyncId);
            }

            UpdatePortColumnsEditable();
            UpdateBorder(FocusedPortSyncId);

            if (e.OldItemsSource is INotifyCollectionChanged oldValue)
            {
                oldValue.CollectionChanged -= CollectionChanged;
            }

            if (e.NewItemsSource is INotifyCollectionChanged newValue)
            {
                newValue.CollectionChanged += CollectionChanged;
            }
        }
        #endregion

        #region Boundaries Note との同期用のカーソルを背景色が黒色以外の色で表示して、かつ ProtEditor 自体の周りにフォーカス用の枠を描く
        /// <summary>
        /// Boundaries Note との同期用の PortEditor の周りに枠を描きます。
        /// </summary>
        /// <param name="focusedPortSyncId">Boundaries Note との同期ID</param>
        private void DrawFocusedSyncPortBorder(string focusedPortSyncId)
        {
            // Hidden first, so an empty id or an id that matches no row leaves no stale border.
            bdSyncPort.Visibility = Visibility.Hidden;

            if (string.IsNullOrEmpty(focusedPortSyncId))
            {
                return;
            }

            // FindRowByValue gives a negative index when nothing matches. If both columns match,
            // the loading-port branch wins.
            int startRowIndex = gcGridControl.FindRowByValue(gcLoadingPortSyncId, focusedPortSyncId);
            int endRowIndex = gcGridControl.FindRowByValue(gcDischargingPortSyncId, focusedPortSyncId);

            if (startRowIndex >= 0 && startRowIndex < gcGridControl.VisibleRowCount)
            {
                // The left edge adds the widths of the Index, Account and Cargo columns, so it
                // matches the grid only while those columns come before the port columns. The -1
                // overlaps the grid line.
                double left = gcIndex.ActualWidth + gcAccount.ActualWidth + gcCargo.ActualWidth - 1;
                // The +1 skips the header row. For example, with rowHeight 30 and row 2, top is 3
                // * 30 + 4 = 94.
                double top = (startRowIndex + 1) * rowHeight + 4;

                DrawUI(left, top, gcLoadingPort.ActualWidth + 4, rowHeight + 4);

                return;
            }

            if (endRowIndex >= 0 && endRowIndex < gcGridControl.VisibleRowCount)
            {
                double left = gcIndex.ActualWidth + gcAccount.ActualWidth + gcCargo.ActualWidth + gcLoadingPort.ActualWidth - 1;
                double top = (endRowIndex + 1) * rowHeight + 4;

                DrawUI(left, top, gcDischargingPort.ActualWidth + 4, rowHeight + 4);
            }
        }

        /// <summary>
        /// The border is placed through its Margin, measured from its container's top-left corner,
        /// and then shown.
        /// </summary>
        private void DrawUI(double left, double top, double width, double height)
        {
            bdSyncPort.Margin = new Thickness(left, top, 0, 0);
            bdSyncPort.Width = width;
            bdSyncPort.Height = height;
            bdSyncPort.Visibility = Visibility.Visible;
        }
        #endregion

        /// <summary>
        /// Opens the dropdown as soon as the in-cell combo editor activates.
        /// </summary>
        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is ComboBoxEdit edit)
            {
                edit.ShowPopup();
            }
        }

        private void GsLinerTerm_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(LinerTermButtonClick, e);
        }

        /// <summary>
        /// 日次割の Quantity を確認するメッセージボックスを出力します。
        /// </summary>
        private void ShowCheckQuantityMsg()
        {
            // Checks the view model's voyage; the notice appears only when it has daily
            // quantities.
            if (VoyageCargoItemExtensions.HasDailyQuantity(ViewModel.Voyage))
            {
                Utils.ShowInfomation(this, "Please Check the Quantity");
            }
        }

        /// <summary>
        /// After a liner-term type is picked, focus jumps to Total Freight, the same target as
        /// Right from that column.
        /// </summary>
        private void LinerTermType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (gcGridControl.CurrentColumn == gcLinerTermType)
            {
                gcGridControl.CurrentColumn = gcTotalFreight;
            }
        }

        /// <summary>
        /// After a quantity unit is picked, focus jumps to Freight, the same target as Right from
        /// that column.
        /// </summary>
        private void QuantityUnit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (gcGridControl.CurrentColumn == gcQuantityUnit)
            {
                gcGridControl.CurrentColumn = gcFreight;
            }
        }

        private void BtnDivDischarging_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(DischargingPortDividing, e);
        }

        /// <summary>
        /// 指定したイベントを発生させます
        /// </summary>
        private void RaiseEditButtonEventAndKeepFocus(EventHandler handler, EventArgs e)
        {
            // The column is saved and the editor closed before the handler runs, so pending input
            // is committed first. The column is then restored and the data refreshed.
            GridColumn currentColumn = (GridColumn)gcGridControl.CurrentColumn;
            tvTableView.CloseEditor();

            if (handler != null)
            {
                // The handler receives EventArgs.Empty, not the click arguments.
                handler(this, EventArgs.Empty);
            }

            gcGridControl.CurrentColumn = currentColumn;
            gcGridControl.RefreshData();
        }

        #region ボタンのイベント

        /// <summary>
        /// Supplies a confirmation text only when the current row is already used; otherwise
        /// Content is null.
        /// </summary>
        private void BtnRemove_CustomQuestion(object sender, CustomQuestionEventArgs e)
        {
            VoyageCargoItem currentItem = (VoyageCargoItem)gcGridControl.CurrentItem;
            e.Content = currentItem.IsUsed() ? "It is already used in the voyage. Do you delete it?" : null;
            e.Handled = true;
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(ClearClick, e);
        }

        private void BtnAppend_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(AppendClick, e);
        }

        private void BtnInsert_Click(object sender, RoutedEventArgs e)
        {
            RaiseGridButtonEventAndKeepFocus(InsertClick, e);
        }

        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            // The helper captures the row before RemoveClick runs, so this callback checks the
            // removed row's divided ports.
            RaiseGridButtonEventAndKeepFocus(RemoveClick, e, item =>
            {
                if (item.DividedLoadingPort != null || item.DividedDischargingPort != null)
                {
                    ShowCheckQuantityMsg();
                }
            });
        }

        private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            // Passes a row handle; RaiseFocusedRowMove converts it to a list index.
            RaiseFocusedRowMove(tvTableView.FocusedRowHandle - 1);
        }

        private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            RaiseFocusedRowMove(tvTableView.FocusedRowHandle + 1);
        }

        /// <summary>
        /// The item is read before the handler runs, so postEventAction sees the row that was
        /// current at click time. The finally block refreshes the grid and restores focus even if a
        /// handler throws.
        /// </summary>
        private void RaiseGridButtonEventAndKeepFocus(EventHandler handler, EventArgs e, Action<VoyageCargoItem> postEventAction = null)
        {
            try
            {
                VoyageCargoItem item = (VoyageCargoItem)gcGridControl.CurrentItem;

                if (handler != null)
                {
                    handler(this, e);
                }

                if (postEventAction == null)
                {
                    return;
                }

                postEventAction(item);
            }
            finally
            {
                gcGridControl.RefreshData();
                gcGridControl.Focus();
            }
        }

        /// <summary>
        /// Builds the drag message from up to three lines: a used account, a divided loading port
        /// and a divided discharging port. Absent conditions give null lines, which are passed to
        /// Utils.Combine.
        /// </summary>
        private void GridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingInfoEventArgs e)
        {
            VoyageCargoItem item = e.Data as VoyageCargoItem;

            if (item is null)
            {
                return;
            }

            string line1 = item.GetAccount().IsUsed() ? $"This account \"{item.GetAccount().Name}\" is already used in the myVoyage." : null;
            string line2 = item.DividedLoadingPort is null ? null : $"This Divided Loading Port \"{item.DividedLoadingPort.Name}\" is already used in the Account" ;
            string line3 = item.DividedDischargingPort is null ? null : $"This Divided Discharging Port \"{item.DividedDischargingPort.Name}\" is already used in the Account";

            e.Message = Utils.Combine(line1, line2, line3);
            e.Handled = true;
        }

        private void GridDragDropManager_Drop(object sender, GridDropEventArgs e)
        {
            // The drop's InsertIndex is treated as a row handle and converted inside
            // RaiseFocusedRowMove.
            RaiseFocusedRowMove(e.InsertIndex);
            e.Handled = true;
        }

        /// <summary>
        /// Converts both row handles to list indexes so listeners get positions in the source list.
        /// For example, a focused handle of 3 with Up gives a move from index(3) to index(2); equal
        /// indexes raise nothing.
        /// </summary>
        private void RaiseFocusedRowMove(int newRowHandle)
        {
            int oldIndex = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
            int newIndex = gcGridControl.GetListIndexByRowHandle(newRowHandle);

            if (oldIndex == newIndex)
            {
                return;
            }

            if (FocusedRowMove != null)
            {
                FocusedRowMove(this, new FocusedRowMoveEventArgs(oldIndex, newIndex));
            }
        }

        private void AccountEdit_AccountValidated(object sender, ItemEventArgs e)
        {
            // After an account is validated, the grid edit is committed to the view model and the
            // grid reloads.
            ViewModel.ApplyGridEditing();
            gcGridControl.RefreshData();
        }

        /// <summary>
        /// The row comes from the in-cell editor's EditGridCellData, because the sender sits inside
        /// a cell rather than on the focused row. Its handle is converted to a list index before
        /// validation.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            var edit = sender as Account.AccountEdit;

            if (edit == null)
            {
                return;
            }

            var gridEditData = edit.DataContext as EditGridCellData;

            if (gridEditData == null)
            {
                return;
            }

            int index = gcGridControl.GetListIndexByRowHandle(gridEditData.RowData.RowHandle.Value);
            ViewModel.ValidateAccountChanged(index, e.Name, e.Id);
        }

        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel.ApplyDuplicatedAccountsId(e.BaseId, e.Id, e.Index);
        }

        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.IsExistDuplicatedAccountNames(accountName);
        }

        private void CargoEdit_CargoValidated(object sender, FolderItemEventArgs e)
        {
            ViewModel.ApplyGridEditing();
            gcGridControl.RefreshData();
        }

        private void CargoEdit_CargoChanged(object sender, FolderItemEventArgs e)
        {
            // The row-level check runs only when the editor's cell data resolves; the
            // temporary-cargo check always runs.
            if ((sender as Cargo.CargoEdit)?.DataContext is EditGridCellData gridEditData)
                ViewModel.ValidateCargoChanged(gcGridControl.GetListIndexByRowHandle(gridEditData.RowData.RowHandle.Value), e.Name, e.Id);
            ViewModel.ValidateTempCargoChanged();
        }

        private void CargoEdit_ApplyDuplicatedCargoesId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel.ApplyDuplicatedCargoesId(e.BaseId, e.Index, e.Id);
        }

        private bool CargoEdit_IsExistDuplicatedCargoNames(string cargoName)
        {
            return ViewModel.IsExistDuplicatedCargoName(cargoName);
        }
        #endregion

        #region キー入力のハンドリング

        private void TvTableView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Divides the view height by the visible rows plus one for the header. For example,
            // 210 / (6 + 1) = 30.
            rowHeight = tvTableView.ActualHeight / (gcGridControl.VisibleRowCount + 1);
        }

        /// <summary>
        /// Shift+Tab acts like Left except on the first row, where it leaves the grid only from
        /// Account. Tab acts like Right except on the last row, where it leaves only from
        /// LinerTerm. Any other case falls through to the grid's default Tab.
        /// </summary>
        private void ProcessTabKey(KeyEventArgs e)
        {
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                if (tvTableView.FocusedRowHandle != 0)
                {
                    ProcessLeftKey(e);
                    return;
                }

                if (gcGridControl.CurrentColumn == gcAccount)
                {
                    FocusChanged?.Invoke(this, e);
                    e.Handled = true;
                }

                return;
            }

            if (tvTableView.FocusedRowHandle != gcGridControl.VisibleRowCount - 1)
            {
                ProcessRightKey(e);
                return;
            }

            if (gcGridControl.CurrentColumn == gcLinerTerm)
            {
                FocusChanged?.Invoke(this, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Acts only while an editor is open. Quantity goes to Freight and Freight to AComm.
        /// LinerTerm moves to the next row's Account; on the last row it leaves the grid at
        /// MaxRowCount, or appends a row below that.
        /// </summary>
        private void ProcessEnterKey(KeyEventArgs e)
        {
            if (tvTableView.ActiveEditor == null)
            {
                return;
            }

            if (gcGridControl.CurrentColumn == gcQuantity)
            {
                gcGridControl.CurrentColumn = gcFreight;
                e.Handled = true;
                return;
            }

            if (gcGridControl.CurrentColumn == gcFreight)
            {
                gcGridControl.CurrentColumn = gcAComm;
                e.Handled = true;
                return;
            }

            if (gcGridControl.CurrentColumn != gcLinerTerm)
            {
                return;
            }

            if (tvTableView.FocusedRowHandle != gcGridControl.VisibleRowCount - 1)
            {
                tvTableView.FocusedRowHandle++;
                gcGridControl.CurrentColumn = gcAccount;
            }
            else if (gcGridControl.VisibleRowCount >= MaxRowCount)
            {
                FocusChanged?.Invoke(this, e);
            }
            else
            {
                // The append helper refreshes the grid and refocuses it, then Account is made
                // current.
                RaiseGridButtonEventAndKeepFocus(AppendClick, e);
                gcGridControl.CurrentColumn = gcAccount;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Account wraps to the previous row's LinerTerm; row 0 keeps the default. QuantityUnit
        /// goes to Quantity and LinerTermType to Freight. Other columns keep the grid's default
        /// Left.
        /// </summary>
        private void ProcessLeftKey(KeyEventArgs e)
        {
            if (gcGridControl.CurrentColumn == gcAccount)
            {
                if (tvTableView.FocusedRowHandle <= 0)
                {
                    return;
                }

                tvTableView.FocusedRowHandle--;
                gcGridControl.CurrentColumn = gcLinerTerm;
                e.Handled = true;
                return;
            }

            if (gcGridControl.CurrentColumn == gcQuantityUnit)
            {
                gcGridControl.CurrentColumn = gcQuantity;
                e.Handled = true;
                return;
            }

            if (gcGridControl.CurrentColumn == gcLinerTermType)
            {
                gcGridControl.CurrentColumn = gcFreight;
                e.Handled = true;
            }
        }

        /// <summary>
        /// LinerTerm wraps to the next row's Account; the last row keeps the default. QuantityUnit
        /// goes to Freight and LinerTermType to Total Freight.
        /// </summary>
        private void ProcessRightKey(KeyEventArgs e)
        {
            if (gcGridControl.CurrentColumn == gcLinerTerm)
            {
                if (tvTableView.FocusedRowHandle >= gcGridControl.VisibleRowCount - 1)
                {
                    return;
                }

                tvTableView.FocusedRowHandle++;
                gcGridControl.CurrentColumn = gcAccount;
                e.Handled = true;
                return;
            }

            if (gcGridControl.CurrentColumn == gcQuantityUnit)
            {
                gcGridControl.CurrentColumn = gcFreight;
                e.Handled = true;
                return;
            }

            if (gcGridControl.CurrentColumn == gcLinerTermType)
            {
                gcGridControl.CurrentColumn = gcTotalFreight;
                e.Handled = true;
            }
        }
        #endregion
    }
}
