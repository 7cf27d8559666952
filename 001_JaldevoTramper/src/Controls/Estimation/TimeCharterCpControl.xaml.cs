/*
 * A WPF user control for editing one time charter party, bound through DataContext to a
 * TimeCharterCp. It has two grids: a base grid (gcBaseGrid/tvBaseView) with account, delivery and
 * redelivery ports, duration, hire, commission and brokerage, and a multi grid
 * (gcMultiGrid/tvMultiView) of per-period items that is used when Cp.UseMultiCpDurationYn is on.
 * Edits are not applied here: they are passed to SheetVM together with CpType, and the grids are
 * then refreshed. The control itself routes keyboard focus between the grids and the host
 * (FocusChanged), decides which cells may take focus, colours cells, and draws borders around
 * ports synced with the focused itinerary port, placed using rowHeight from the last resize.
 * Callers batch grid changes by pairing BeginUpdate with EndUpdate.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Mvvm.Native;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Types;
using Jaldevo.App;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Controls.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterCpControl
    {
        /// <summary>
        /// Casts DataContext on every access, so a DataContext of another non-null type throws
        /// here. ChangeBaseGridColumnStatus and TvBaseView_CustomCellAppearance return early on
        /// null, but most other handlers use Cp without a check.
        /// </summary>
        private TimeCharterCp Cp => (TimeCharterCp) DataContext;

        /// <summary>
        /// Background for multi-grid cells that cannot be edited: FixType after the first item, the
        /// index column, and the last item's end date and duration. It is parsed once per control
        /// instance.
        /// </summary>
        private readonly Brush blockedBrush =
            (Brush) new BrushConverter().ConvertFromString("#2a2a2a");

        /// <summary>
        /// Background for cells whose values are computed rather than typed, such as gross hire,
        /// the automatic duration, and the base hire columns when multi durations are on.
        /// </summary>
        private readonly Brush calculatedBrush =
            (Brush) new BrushConverter().ConvertFromString("#95996b");

        /// <summary>
        /// Set to a fifth of the base view's height on each resize. It is used as the top margin of
        /// the highlight borders, and rowHeight + 5 is their height, so they sit one row-height
        /// down. It stays 0 until the first SizeChanged.
        /// </summary>
        private double rowHeight;
        /// <summary>
        /// View that SetFocus() without initFocus refocuses, keeping whichever cell that view last
        /// had. It starts as the base view.
        /// </summary>
        private TableView lastFocusedView;
        /// <summary>
        /// Casts the multi grid's ItemsSource, so it is null until a source is bound. Last() in
        /// SetLastFocus throws on an empty collection, and the indexer in DteEndDate_DateTimeChange
        /// needs a valid list index.
        /// </summary>
        private ObservableCollection<TimeCharterCpMultiItem> MultiItems => (ObservableCollection<TimeCharterCpMultiItem>) gcMultiGrid.ItemsSource;

        #region Events

        /// <summary>
        ///     셀끼리의 포커스 이동을 요청 시 발생되는 이벤트
        /// </summary>
        public event KeyEventHandler FocusChanged;

        /// <summary>
        ///     Delivery Port 변경 요청시 발생되는 이벤트
        /// </summary>
        public event EventHandler DeliveryPortChanging;

        /// <summary>
        ///     Re-delivery Port 변경 요청시 발생되는 이벤트
        /// </summary>
        public event EventHandler RedeliveryPortChanging;

        /// <summary>
        ///     DeliveryPort 변경시 발생되는 이벤트
        /// </summary>
        public event EventHandler DeliveryPortChanged;

        /// <summary>
        ///     Re-delivery Port 변경시 발생되는 이벤트
        /// </summary>
        public event EventHandler RedeliveryPortChanged;

        #endregion Events

        #region Dependency Properties

        /// <summary>
        /// Sync id of the itinerary port focused elsewhere in the sheet. Every change, including to
        /// null, is sent to DrawFocusedSyncPortBorder, and null or empty collapses the border
        /// group.
        /// </summary>
        public static readonly DependencyProperty FocusedPortSyncIdProperty =
            DependencyProperty.Register(nameof(FocusedPortSyncId), typeof(string), typeof(TimeCharterCpControl),
                new PropertyMetadata(FocusedPortSyncIdChanged));
        public string FocusedPortSyncId
        {
            get => (string) GetValue(FocusedPortSyncIdProperty);
            set => SetValue(FocusedPortSyncIdProperty, value);
        }


        /// <summary>
        /// Selects which charter party (TcIn or TcOut) every SheetVM call acts on. It also selects
        /// which port check SeDuration_EditValueChanging runs and whether the duration warning
        /// colour can appear.
        /// </summary>
        public static readonly DependencyProperty CpTypeProperty =
            DependencyProperty.Register(nameof(CpType), typeof(CharterPartyType), typeof(TimeCharterCpControl));

        public CharterPartyType CpType
        {
            get => (CharterPartyType) GetValue(CpTypeProperty);
            set => SetValue(CpTypeProperty, value);
        }

        public static readonly DependencyProperty IsVisibleMultiDurationProperty =
            DependencyProperty.Register(nameof(IsVisibleMultiDuration), typeof(bool), typeof(TimeCharterCpControl));

        public bool IsVisibleMultiDuration
        {
            get => (bool) GetValue(IsVisibleMultiDurationProperty);
            set => SetValue(IsVisibleMultiDurationProperty, value);
        }

        /// <summary>
        /// Receives every edit made in this control. Only PortEdit_LostFocus and
        /// ChangeFocusedPortSyncId check it for null; the other handlers assume it is set before
        /// the user interacts.
        /// </summary>
        public static readonly DependencyProperty SheetVMProperty =
            DependencyProperty.Register(nameof(SheetVM), typeof(TimeCharterVM), typeof(TimeCharterCpControl));

        public TimeCharterVM SheetVM
        {
            get => (TimeCharterVM) GetValue(SheetVMProperty);
            set => SetValue(SheetVMProperty, value);
        }

        /// <summary>
        /// Ignores senders that are not this control type and passes the new value, which may be
        /// null, straight to the border redraw.
        /// </summary>
        private static void FocusedPortSyncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is TimeCharterCpControl control)) return;
            control.DrawFocusedSyncPortBorder((string) e.NewValue);
        }

        #endregion Dependency Properties

        public TimeCharterCpControl()
        {
            InitializeComponent();
            // Focus starts in the base grid until something else is chosen.
            lastFocusedView = tvBaseView;
        }

        /// <summary>
        /// Ends in-place editing in both grids, so a pending editor does not stay open across an
        /// outside change.
        /// </summary>
        public void CloseEditor()
        {
            gcBaseGrid.View.CloseEditor();
            gcMultiGrid.View.CloseEditor();
        }

        /// <summary>
        /// Suspends data updates on both grids. It must be followed by EndUpdate, which resumes
        /// both in the same order.
        /// </summary>
        public void BeginUpdate()
        {
            gcBaseGrid.BeginDataUpdate();
            gcMultiGrid.BeginDataUpdate();
        }

        public void EndUpdate()
        {
            gcBaseGrid.EndDataUpdate();
            gcMultiGrid.EndDataUpdate();
        }

        /// <summary>
        /// After reloading both grids, focusability is recomputed, because it depends on
        /// UseMultiCpDurationYn and on which multi item is first or last, and both may have changed
        /// with the new data.
        /// </summary>
        public void Refresh()
        {
            gcBaseGrid.RefreshData();
            gcMultiGrid.RefreshData();
            ChangeBaseGridColumnStatus();
            ChangeMultiGridColumnStatus(tvMultiView.FocusedRowHandle);
        }

        /// <summary>
        ///     기간별 용선료 그리드에 포커스를 맞춤
        /// </summary>
        public void SetFocus(bool initFocus = false)
        {
            // With initFocus the focus goes to the base grid's Account cell in row 0. Otherwise
            // lastFocusedView takes focus on its current cell.
            if (initFocus)
                InitFocus();
            else
                lastFocusedView.Focus();
        }

        /// <summary>
        /// Used when the host moves focus into this control. Null args do a plain refocus.
        /// Shift+Tab goes to the last cell: the multi grid's last row when multi durations are on,
        /// otherwise the base grid's current column. Tab and Enter go to the first cell (Account),
        /// and any other key refocuses. Shift is compared exactly, so Ctrl+Shift+Tab is treated as
        /// Tab.
        /// </summary>
        public void SetFocus(KeyEventArgs e)
        {
            if (e == null)
            {
                SetFocus();
                return;
            }

            if (e.Key == Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    SetLastFocus(Cp.UseMultiCpDurationYn);
                else
                    InitFocus();
                return;
            }

            if (e.Key == Key.Enter)
            {
                InitFocus();
                return;
            }

            SetFocus();
        }

        /// <summary>
        ///     마지막으로 포커스된 Cell로 포커스를 이동
        /// </summary>
        /// <param name="isMultiGrid"></param>
        private void SetLastFocus(bool isMultiGrid)
        {
            // Multi mode targets the last item, in the brokerage column when it is visible,
            // otherwise the add-comm column. The item's list index is passed as the row handle.
            if (isMultiGrid)
            {
                var item = MultiItems.Last();
                //포커스 대상 보정
                var focusColumn = gcMultiBrokerage.Visible ? gcMultiBrokerage : gcMultiAddComm;
                FocusTableView(tvMultiView, focusColumn, MultiItems.IndexOf(item));
            }
            else
            {
                // Base mode keeps the base view's current column and moves to row 0.
                FocusTableView(tvBaseView, (GridColumn) tvBaseView.FocusedColumn, 0);
            }
        }

        /// <summary>
        ///     초기포커스 cell에 포커스를 맞춤
        /// </summary>
        private void InitFocus(bool multiGrid = false)
        {
            // The multi grid starts on row 0 at End Date when the period fix type is Date,
            // otherwise at the CP duration. The base grid always starts at Account in row 0.
            if (multiGrid)
            {
                var focusColumn = (Cp.MultiDuration.FixType == TimeCharterCpFixType.Date) ? gcEndDate : gcCpDuration;
                FocusTableView(tvMultiView, focusColumn, 0);
            }
            else
            {
                FocusTableView(tvBaseView, gcAccount, 0);
            }
        }

        /// <summary>
        /// Column and row are set before Focus(), so the view receives focus on the target cell
        /// rather than its previous one.
        /// </summary>
        private void FocusTableView(TableView tableView, GridColumn gridColumn, int rowHandle)
        {
            tableView.Grid.CurrentColumn = gridColumn;
            tableView.FocusedRowHandle = rowHandle;
            tableView.Focus();
        }

        /// <summary>
        /// Empty syncId hides the whole border group. Otherwise the group is sized from rowHeight,
        /// and each port border is shown only when its port relates to syncId; the group shows if
        /// either is visible.
        /// </summary>
        private void DrawFocusedSyncPortBorder(string syncId)
        {
            if (string.IsNullOrEmpty(syncId))
            {
                gSyncPortBorder.Visibility = Visibility.Collapsed;
                return;
            }
            else
            {
                gSyncPortBorder.Margin = new Thickness(2.5, rowHeight, 2.5, 2.5);
                gSyncPortBorder.Height = rowHeight + 5;
            }
            // Worked case: the itinerary is A, B, C and syncId is B. A delivery cell holding B
            // matches directly. Holding C, it matches because C's previous is B. Holding A, it has
            // no previous, so A's next (B) matches.
            bdDeliveryPort.Visibility = DrawPortSyncIdBorder(gcDeliveryPortSyncId) ? Visibility.Visible : Visibility.Collapsed;
            bdRedeliveryPort.Visibility = DrawPortSyncIdBorder(gcRedeliveryPortSyncId) ? Visibility.Visible : Visibility.Collapsed;
            gSyncPortBorder.Visibility = bdDeliveryPort.Visibility == Visibility.Visible ||
                                         bdRedeliveryPort.Visibility == Visibility.Visible
                ? Visibility.Visible
                : Visibility.Collapsed;

            bool DrawPortSyncIdBorder(GridColumn syncIdColumn)
            {
                // Reads the port's sync id from row 0 of the base grid, not the focused row. An
                // empty id means no port is set, so no border is drawn.
                var portSyncId = (string) gcBaseGrid.GetCellValue(0, syncIdColumn);
                if (string.IsNullOrEmpty(portSyncId))
                    return false;
                if (string.Equals(portSyncId, syncId))
                    return true;

                var ports = SheetVM.Sheet.Itinerary.Ports;
                var port = ports.FindBySyncId(portSyncId);
                // When the port has a previous port, only that previous one is compared. The next
                // port is consulted only for a port without a previous one.
                if (ports.HasPrevious(port))
                {
                    var previousPort = ports.GetPrevious(port);
                    if (previousPort != null)
                        return string.Equals(previousPort.SyncId, syncId);
                    return false;
                }

                if (!ports.HasNext(port))
                    return false;

                var nextPort = ports.GetNext(port);
                if (nextPort != null)
                    return string.Equals(nextPort.SyncId, syncId);
                return false;
            }
        }

        #region BaseGrid Event

        /// <summary>
        /// After new data is bound, the focused port id is republished (only when the grid has
        /// keyboard focus), then the border is redrawn from the current FocusedPortSyncId property
        /// value.
        /// </summary>
        private void GcBaseGrid_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            ChangeFocusedPortSyncId();
            DrawFocusedSyncPortBorder(FocusedPortSyncId);
        }

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            // The chosen account view model and its backup go to SheetVM for this CpType; the grid
            // cell itself is not written here.
            SheetVM.SetAccount(CpType, e.AccountVM, e.AccountBackup);
        }

        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            // Passes the duplicated accounts and both backups to SheetVM, with Backup2 ahead of
            // Backup1 in the argument list.
            SheetVM.ApplyDuplicatedAccount(e.DuplicatedAccounts, e.Backup2, e.Backup1);
        }

        /// <summary>
        /// Callback the account editor uses to test a name. SheetVM decides whether it is already
        /// taken.
        /// </summary>
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return SheetVM.AccountDuplicated(accountName);
        }

        private void GcBaseGrid_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeBaseGridColumnStatus();
        }

        private void GcBaseGrid_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeBaseGridColumnStatus();
        }

        /// <summary>
        /// With multi durations on, only Account, both ports and Duration stay focusable, since
        /// hire, commission and brokerage then come from the multi grid. With them off, every
        /// visible column is focusable.
        /// </summary>
        private void ChangeBaseGridColumnStatus()
        {
            if (Cp == null)
                return;

            tvBaseView.VisibleColumns.ForEach(c =>
            {
                c.AllowFocus = !Cp.UseMultiCpDurationYn || c == gcAccount ||
                               c == gcDeliveryPort || c == gcRedeliveryPort || c == gcDuration;
            });
        }

        /// <summary>
        /// Once Cp is non-null, Handled is set for every property request, including the ones where
        /// no branch assigns Result.
        /// </summary>
        private void TvBaseView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (Cp == null) return;

            if (e.Property == TextBlock.BackgroundProperty)
                ChangeBackground();
            else if (e.Property == TextBlock.ForegroundProperty)
                ChangeForeground();

            e.Handled = true;

            void ChangeBackground()
            {
                // The focused cell's background wins over every shading below, but only while the
                // grid has keyboard focus and no editor is open.
                if (e.SelectionState == SelectionState.Focused && !e.IsEditing && gcBaseGrid.IsKeyboardFocusWithin)
                {
                    e.Result = GridBrushes.FocusedCellBackground;
                    return;
                }

                if (e.Column == gcBaseGrossHire)
                {
                    e.Result = calculatedBrush;
                    return;
                }

                if (e.Column == gcDuration)
                {
                    // Duration is shaded as calculated unless the user entered it manually.
                    e.Result = Cp.IsManualDuration ? null : calculatedBrush;
                    return;
                }

                if (e.Column == gcBaseDailyHire || e.Column == gcBaseAddComm)
                {
                    // With multi durations on, daily hire and add comm are derived from the
                    // periods, so they are shaded as calculated.
                    e.Result = Cp.UseMultiCpDurationYn ? calculatedBrush : null;
                    return;
                }

                if (e.Column == gcBaseBrokerage)
                {
                    // Brokerage is shaded when it comes from the periods, from a broker list, or
                    // from an enabled lumpsum.
                    e.Result = Cp.UseMultiCpDurationYn || Cp.Brokerage.Brokers.Any() || Cp.Brokerage.Lumpsum.IsEnabled
                        ? calculatedBrush
                        : null;
                }
            }

            void ChangeForeground()
            {
                if (e.Column == gcDeliveryPort)
                {
                    // Ports that are CustomPort instances get the warning foreground. Any other
                    // port resets the result to null.
                    e.Result = Cp.DeliveryPort is CustomPort ? GridBrushes.WarningForeground : null;
                    return;
                }

                if (e.Column == gcRedeliveryPort)
                {
                    e.Result = Cp.RedeliveryPort is CustomPort ? GridBrushes.WarningForeground : null;
                    return;
                }

                if (e.Column != gcDuration)
                    return;

                // Warning applies only to a manual TcIn duration on a sheet with legs that differs
                // from the itinerary's time-charter total. Example: manual 30 against a total of
                // 28.5 is shown in warning colour; 28.5 against 28.5 is not.
                e.Result = Cp.IsManualDuration && SheetVM.Sheet.Legs.Count > 0 && CpType == CharterPartyType.TcIn &&
                           Cp.Duration != SheetVM.Sheet.Itinerary.Summary.TimeCharterTotal.Duration
                    ? GridBrushes.WarningForeground
                    : null;
            }
        }

        private void TvBaseView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    // Enter is only intercepted while an editor is open. On daily hire it jumps to
                    // add comm and marks the key handled, so the default Enter step does not also
                    // run.
                    if (tvBaseView.ActiveEditor == null)
                        break;

                    if (gcBaseGrid.CurrentColumn == gcBaseDailyHire)
                    {
                        gcBaseGrid.CurrentColumn = gcBaseAddComm;
                        e.Handled = true;
                    }
                    break;
                case Key.Delete:
                case Key.Back:
                    ClearFocusedCell();
                    break;
                case Key.Up:
                    // Up on the first row (or Down on the last) with a cell-move key is handed to
                    // the host through FocusChanged, so focus leaves the control instead of
                    // stopping at the edge.
                    if (!tvBaseView.IsCellMoveKey(e) || !tvBaseView.IsFirstRowFocused())
                        break;

                    FocusChanged?.Invoke(this, e);
                    e.Handled = true;
                    break;
                case Key.Down:
                    if (!tvBaseView.IsCellMoveKey(e) || !tvBaseView.IsLastRowFocused())
                        break;

                    FocusChanged?.Invoke(this, e);
                    e.Handled = true;
                    break;
                default:
                    break;
            }

            // Keys consumed above must not also reach the generic grid navigation below.
            if (e.Handled)
                return;

            // With multi durations on, the second action passed moves into the multi grid's first
            // cell instead of raising FocusChanged, so keyboard flow continues into the periods.
            if (Cp.UseMultiCpDurationYn)
                tvBaseView.GridControlPreviewKeyDown(e, () => FocusChanged?.Invoke(this, e), () => InitFocus(true));
            else
                tvBaseView.GridControlPreviewKeyDown(e, this, FocusChanged);

            void ClearFocusedCell()
            {
                // Nothing is cleared while an editor is open or on a column marked not editable.
                if (tvBaseView.IsEditing || gcBaseGrid.CurrentColumn.AllowEditing == DefaultBoolean.False)
                    return;

                // Ports are removed through PortEdit_PortDeleting and the account through SheetVM
                // with null account and backup. Other columns get null written into the focused
                // row. The row is then refreshed so the cleared value and its shading repaint.
                if (gcBaseGrid.CurrentColumn == gcDeliveryPort || gcBaseGrid.CurrentColumn == gcRedeliveryPort)
                    PortEdit_PortDeleting(sender, e);
                else if (gcBaseGrid.CurrentColumn == gcAccount)
                    SheetVM.SetAccount(CpType, null, null);
                else
                    gcBaseGrid.SetFocusedRowCellValue((GridColumn) gcBaseGrid.CurrentColumn, null);

                e.Handled = true;
                gcBaseGrid.RefreshRow(tvBaseView.FocusedRowHandle);
            }
        }

        private void PortEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            // Entering a port editor publishes that port's sync id so the sheet can highlight it.
            ChangeFocusedPortSyncId();
        }

        private void PortEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving a port editor clears SheetVM.FocusedPort; without SheetVM there is nothing
            // to clear.
            if (SheetVM == null)
                return;

            SheetVM.FocusedPort = null;
        }

        /// <summary>
        /// Publishes null when the current column is not a port column, which clears the highlight.
        /// Without keyboard focus in the grid it publishes nothing and leaves the previous value.
        /// </summary>
        private void ChangeFocusedPortSyncId()
        {
            if (SheetVM is null) return;
            if (!gcBaseGrid.IsKeyboardFocusWithin) return;

            string syncId = null;
            if (gcBaseGrid.CurrentColumn == gcDeliveryPort)
                syncId = GetPortSyncId(gcDeliveryPortSyncId);
            else if (gcBaseGrid.CurrentColumn == gcRedeliveryPort)
                syncId = GetPortSyncId(gcRedeliveryPortSyncId);
            SheetVM.FocusedPortSyncId = syncId;

            string GetPortSyncId(GridColumn syncIdColumn)
            {
                // The sync id comes from a companion column on the focused row; an empty cell
                // yields null.
                var value = gcBaseGrid.GetCellValue(tvBaseView.FocusedRowHandle, syncIdColumn);
                return value?.ToString();
            }
        }

        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            // Leaving coordinate entry closes the port editor without committing anything.
            tvBaseView.HideEditor();
        }

        /// <summary>
        /// Port가 변경될 때 발생하는 이벤트
        /// </summary>
        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // The committed change is wrapped in changing-style args so the same cancellable
            // Changing events can run. If any subscriber sets IsCancel, the editor is closed and
            // no Changed event is raised.
            var changingEvent = new EditValueChangingEventArgs(e.OldValue, e.NewValue);
            CheckPortChangable(changingEvent);
            //Cancel editing if port change was canceled
            if (changingEvent.IsCancel)
            {
                tvBaseView.HideEditor();
                return;
            }

            RaisePortChanged(e.NewValue, e);
        }

        /// <summary>
        ///     Delivery Port가 변경될 때 발생하는 이벤트
        /// </summary>
        private void RaisePortChanged(object value, EventArgs e)
        {
            //셀에 잘못 입력되는 것을 방지하기 위해 Port인 경우 셀 에딧 해제
            if (gcBaseGrid.CurrentColumn == gcDeliveryPort)
            {
                // The value is written into the focused row before DeliveryPortChanged is raised,
                // so subscribers read the new port from the row.
                gcBaseGrid.SetCellValue(tvBaseView.FocusedRowHandle, gcDeliveryPort, value);
                DeliveryPortChanged?.Invoke(this, e);
            }
            else if (gcBaseGrid.CurrentColumn == gcRedeliveryPort)
            {
                gcBaseGrid.SetCellValue(tvBaseView.FocusedRowHandle, gcRedeliveryPort, value);
                RedeliveryPortChanged?.Invoke(this, e);
            }

            // After a non-null port is set, the current column advances along delivery →
            // redelivery → duration. Clearing a port leaves the column where it is.
            if (value != null)
            {
                if (gcBaseGrid.CurrentColumn == gcDeliveryPort)
                    gcBaseGrid.CurrentColumn = gcRedeliveryPort;
                else if (gcBaseGrid.CurrentColumn == gcRedeliveryPort)
                    gcBaseGrid.CurrentColumn = gcDuration;
            }

            // The editor is always closed. A cleared port also clears the sheet's focused sync id,
            // so no border stays on a removed port.
            tvBaseView.HideEditor();
            if (value == null)
            {
                SheetVM.FocusedPortSyncId = null;
            }
        }

        /// <summary>
        ///     Port value change가 가능한지 체크함
        /// </summary>
        private void CheckPortChangable(EditValueChangingEventArgs e)
        {
            // Only port columns raise a Changing event. For any other column the args stay
            // untouched, so IsCancel remains false and the change proceeds.
            if (gcBaseGrid.CurrentColumn == gcDeliveryPort)
            {
                RaiseDuringPortChanging(DeliveryPortChanging, e);
            }
            else if (gcBaseGrid.CurrentColumn == gcRedeliveryPort)
            {
                RaiseDuringPortChanging(RedeliveryPortChanging, e);
            }
        }

        #endregion BaseGrid Event

        #region Editor Event

        private void SeDuration_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // Only edits the user makes with keyboard focus in the spin editor are checked. Values
            // set by binding or code pass without a prompt.
            if (!(sender is GeneralSpinEdit editor) || !editor.IsKeyboardFocusWithin)
                return;

            if (CpType == CharterPartyType.TcIn)
                CheckDeliveryPortDuration();
            else if (CpType == CharterPartyType.TcOut)
                CheckRedeliveryPortDuration();

            void CheckDeliveryPortDuration()
            {
                var portItem = SheetVM.Sheet.Itinerary.DeliveryPortItem;
                // With no delivery port item there is nothing to affect, so no confirmation is
                // asked.
                if (portItem.IsEmpty)
                    return;

                // If the delivery port already has an arrival, the user must confirm. Declining
                // closes the editor and cancels the new value. Without an arrival, a confirmation
                // is needed only when the period durations are synchronized.
                if (portItem.HasArrival)
                {
                    if (!ConfirmationDialog.Show(this, ""))
                        CancelChanging(tvBaseView, e);
                    return;
                }

                if (!Cp.MultiDuration.IsSynchronized)
                    return;

                if (!ConfirmationDialog.Show(this, ""))
                    CancelChanging(tvBaseView, e);
            }

            void CheckRedeliveryPortDuration()
            {
                var portItem = SheetVM.Sheet.Itinerary.RedeliveryPortItem;
                // TcOut follows the same pattern on the redelivery item, skipping temporary items
                // and asking when a departure exists.
                if (portItem.IsTemporary)
                    return;

                if (portItem.HasDeparture)
                {
                    if (!ConfirmationDialog.Show(this, ""))
                        CancelChanging(tvBaseView, e);
                    return;
                }

                if (!Cp.MultiDuration.IsSynchronized)
                    return;

                if (!ConfirmationDialog.Show(this, ""))
                    CancelChanging(tvBaseView, e);
            }
        }

        private void SeDuration_EditValueChanged(object sender, EditValueChangedEventArgs evArgs)
        {
            var editor = sender as GeneralSpinEdit;

            if (editor == null || !editor.IsKeyboardFocusWithin)
                return;

            // A non-double new value reaches MakeSumItem as null. Only keyboard-driven changes are
            // forwarded.
            SheetVM.MakeSumItem(CpType, evArgs.NewValue as double?);
        }

        private void CancelChanging(GeneralTableView tableView, EditValueChangingEventArgs args)
        {
            // The editor is closed first. Handled and IsCancel then make the editor reject the
            // pending value.
            tableView.HideEditor();
            args.Handled = true;
            args.IsCancel = true;
        }

        #endregion Editor Event

        #region Control Event

        private void CeUseMultiDuration_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only clicks made with keyboard focus on the check box change the option. Binding
            // updates are ignored.
            if (!ceUseMultiDuration.IsKeyboardFocusWithin)
                return;
            try
            {
                var useMultiCpDurationYn = (bool) e.NewValue;

                // The option is changed in the view model first, then the base grid reloads, focus
                // moves to the grid now in charge, and column focus rules are recomputed.
                SheetVM.ChangeMultiCpDurationOption(CpType, useMultiCpDurationYn);
                gcBaseGrid.RefreshData();

                InitFocus(useMultiCpDurationYn);
                ChangeBaseGridColumnStatus();
            }
            finally
            {
                // The binding is pushed to its source in finally, so the bound property follows
                // the check box even if the steps above throw.
                BindingExpression be = ceUseMultiDuration.GetBindingExpression(BaseEdit.EditValueProperty);
                be?.UpdateSource();
            }
        }

        private void CbeFixType_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (!(sender is FixTypeComboBoxEdit combo) || !combo.IsKeyboardFocusWithin)
                return;
            // The popup opens as soon as the fix-type editor is activated from the keyboard, so
            // the user can choose without another key.
            combo.ShowPopup();
        }

        private void CbeFixType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!(sender is FixTypeComboBoxEdit combo) || !combo.IsKeyboardFocusWithin || !(e.NewValue is TimeCharterCpFixType fixType))
                return;

            // The new fix type is applied to the periods of this charter party. The multi grid is
            // reloaded, since every row can change.
            SheetVM.MakeMultiFixType(CpType, fixType);
            gcMultiGrid.RefreshData();
        }

        private void DteEndDate_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            if (!(sender is UtcDateTimeEdit editor) ||
                !(editor.DataContext is EditGridCellData editGridCellData) ||
                !(editGridCellData.View is TableView tableView) ||
                !editor.IsKeyboardFocusWithin)
                return;
            // The row handle is mapped to a list index because SheetVM addresses items by list
            // position.
            int rowHandle = tableView.FocusedRowHandle;
            int listIndex = gcMultiGrid.GetListIndexByRowHandle(rowHandle);
            var result = SheetVM.ChangeCpEndDate(CpType, listIndex, e.NewDateTime);
            if (!result.IsSuccess)
                Dom.ShowToast(this, result);
            // NewDateTime is replaced with what the model now holds for that item. A rejected date
            // shows the previous value, and an adjusted one shows the adjusted value.
            e.NewDateTime = MultiItems[listIndex].EndDate;
        }

        private void PopupBaseEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (!(sender is PopupBaseEdit popup) || !(popup.DataContext is EditGridCellData editGridCellData) ||
                !(editGridCellData.View is TableView tableView))
                return;
            // Closing a popup commits its value to the grid at once, without waiting for the cell
            // to lose focus.
            tableView.PostEditor();
        }

        private void PopupBaseEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;
            if (!(sender is PopupBaseEdit popup) || !popup.IsKeyboardFocusWithin)
                return;
            // Enter opens the popup instead of passing to grid navigation.
            popup.ShowPopup();
            e.Handled = true;
        }

        private void DteStartDate_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // After a start date is chosen, focus continues into the multi grid's first cell.
            tvMultiView.FocusFirstCell();
        }

        private void DteStartDate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Tab)
                return;
            // Only Tab is handled. The first action returns to the base grid's current column and
            // the second enters the multi grid's first cell; MoveFocus decides which one runs.
            dteStartDate.MoveFocus(e, () => SetLastFocus(false), () =>
            {
                tvMultiView.FocusFirstCell();
            });
        }

        private void DteStartDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;
            // Enter opens the popup only when it is not already open, so a second Enter is left to
            // the open popup.
            if (!(sender is PopupBaseEdit editor) || !editor.IsKeyboardFocusWithin || editor.IsPopupOpen)
                return;
            editor.ShowPopup();
            e.Handled = true;
        }
        #endregion

        #region Multi Grid Event

        private void DteStartDate_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            if (!dteStartDate.IsKeyboardFocusWithin)
                return;

            // Same pattern as the end date: SheetVM applies the change, a failure is shown as a
            // toast, and the editor is reset to the model's start date.
            var result = SheetVM.ChangeCpStartDate(CpType, e.NewDateTime);

            if (!result.IsSuccess)
                Dom.ShowToast(this, result);

            e.NewDateTime = Cp.MultiDuration.StartDate;
        }

        private void GcMultiGrid_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeMultiGridColumnStatus(tvMultiView.FocusedRowHandle);
        }

        private void GcMultiGrid_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeMultiGridColumnStatus(tvMultiView.FocusedRowHandle);
        }

        /// <summary>
        /// Recomputed whenever the current column, current item or focused row changes, because
        /// these cells' focusability depends on the row.
        /// </summary>
        private void ChangeMultiGridColumnStatus(int rowHandle)
        {
            gcFixType.AllowFocus = IsFocusableMultiGridCell(gcFixType, rowHandle);
            gcEndDate.AllowFocus = IsFocusableMultiGridCell(gcEndDate, rowHandle);
            gcCpDuration.AllowFocus = IsFocusableMultiGridCell(gcCpDuration, rowHandle);
        }

        // Item-Column 셀에 대해 Focus 권한이 있는 Cell인지 체크함
        private bool IsFocusableMultiGridCell(GridColumn column, int rowHandle)
        {
            // A row that is not a multi item, such as an invalid handle, stays focusable.
            var row = gcMultiGrid.GetRow(rowHandle);
            if (column == gcFixType)
            {
                if (!(row is TimeCharterCpMultiItem multiItem))
                {
                    return true;
                }
                // Fix type is editable only on the first item, which matches the blocked
                // background the other rows get.
                return MultiItems.FirstOrDefault() == multiItem;
            }
            if (column == gcEndDate || column == gcCpDuration)
            {
                if (!(row is TimeCharterCpMultiItem multiItem2))
                {
                    return true;
                }
                // End date and duration cannot be focused on the last item, which also gets the
                // blocked background and fixed display text.
                return MultiItems.LastOrDefault() != multiItem2;
            }

            return true;
        }

        private void BtnInsertHireItem_Click(object sender, EventArgs e)
        {
            if (!(sender is GridRowButtonControl editor))
                return;
            if (!(editor.View is TableView tableView))
                return;
            // SheetVM inserts at the focused row's list position. The same row handle is then
            // focused again after the collection changes.
            var rowHandle = tableView.FocusedRowHandle;
            var listIndex = gcMultiGrid.GetListIndexByRowHandle(rowHandle);
            SheetVM.InsertMultiItem(CpType, listIndex);
            tableView.FocusedRowHandle = rowHandle;
        }

        private void BtnRemoveHireItem_Click(object sender, EventArgs e)
        {
            if (!(sender is GridRowButtonControl editor))
                return;
            if (!(editor.View is TableView tableView))
                return;
            // Removal works the same way, re-applying the old row handle after SheetVM removes the
            // item.
            var rowHandle = tableView.FocusedRowHandle;
            var listIndex = gcMultiGrid.GetListIndexByRowHandle(rowHandle);
            SheetVM.RemoveMultiItem(CpType, listIndex);
            tableView.FocusedRowHandle = rowHandle;
        }

        private void TvMultiView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
                ChangeBackground();
            else if (e.Property == TextBlock.ForegroundProperty)
                ChangeMultiGridCellForeground(e);

            void ChangeBackground()
            {
                // The focused cell keeps the grid's default background while the view has keyboard
                // focus. Unlike the base grid, Handled is set only when a shading is chosen.
                if (e.SelectionState == SelectionState.Focused && !e.IsEditing && e.Column.View.IsKeyboardFocusWithin)
                    return;

                var row = gcMultiGrid.GetRow(e.RowHandle);

                // Fix type is blocked on every row but the first, and the index column is always
                // blocked.
                if (e.Column == gcFixType)
                {
                    if (!(row is TimeCharterCpMultiItem multiItem) || MultiItems.FirstOrDefault() == multiItem)
                        return;
                    e.Result = blockedBrush;
                    e.Handled = true;
                    return;
                }

                if (e.Column == gcIndex)
                {
                    e.Result = blockedBrush;
                    e.Handled = true;
                    return;
                }

                // End date and duration are blocked only on the last item.
                if (e.Column == gcEndDate || e.Column == gcCpDuration)
                {
                    if (!(row is TimeCharterCpMultiItem lastItem) || MultiItems.LastOrDefault() != lastItem)
                        return;
                    e.Result = blockedBrush;
                    e.Handled = true;
                    return;
                }

                // Actual duration and gross hire are always shaded as calculated.
                if (e.Column == gcActualDuration || e.Column == gcMultiGrossHire)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                    return;
                }

                if (e.Column != gcMultiBrokerage)
                    return;

                if (!(row is TimeCharterCpMultiItem brokerageItem))
                    return;

                // Brokerage is shaded only when the item has brokers or an enabled lumpsum.
                if (brokerageItem.Brokerage.Brokers.Any() || brokerageItem.Brokerage.Lumpsum.IsEnabled)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }
        }

        private void TvMultiView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Delete:
                case Key.Back:
                    ClearFocusedCell();
                    break;
                case Key.Enter:
                    // Enter is not intercepted while validation fails or no editor is open. On
                    // daily hire it jumps to add comm, as in the base grid.
                    if (tvMultiView.HasValidationError || tvMultiView.ActiveEditor == null)
                        break;

                    if (gcMultiGrid.CurrentColumn == gcMultiDailyHire)
                    {
                        gcMultiGrid.CurrentColumn = gcMultiAddComm;
                        e.Handled = true;
                    }
                    break;
                case Key.Up:
                    // Unlike the base grid, Up and Down hand over to the host at the first or last
                    // row without checking IsCellMoveKey.
                    if (!tvMultiView.IsFirstRowFocused())
                        break;

                    FocusChanged?.Invoke(this, e);
                    e.Handled = true;
                    break;
                case Key.Down:
                    if (!tvMultiView.IsLastRowFocused())
                        break;

                    FocusChanged?.Invoke(this, e);
                    e.Handled = true;
                    break;
                default:
                    break;
            }

            if (e.Handled)
                return;

            // The first action passed returns to the base grid's current column and the second
            // hands focus to the host.
            tvMultiView.GridControlPreviewKeyDown(e, () => SetLastFocus(false), () => FocusChanged?.Invoke(this, e));

            void ClearFocusedCell()
            {
                var column = (GridColumn) gcMultiGrid.CurrentColumn;
                int rowHandle = tvMultiView.FocusedRowHandle;

                // Nothing is cleared while editing or when the sheet is not editable.
                if (tvMultiView.IsEditing || !SheetVM.IsEditable)
                    return;

                // End date is cleared through SheetVM with null rather than by writing the cell,
                // so the model recomputes the period. Fix type is never cleared.
                if (column == gcEndDate)
                {
                    int listIndex = gcMultiGrid.GetListIndexByRowHandle(rowHandle);
                    SheetVM.ChangeCpEndDate(CpType, listIndex, null);
                    gcMultiGrid.RefreshRow(rowHandle);
                    e.Handled = true;
                    return;
                }

                if (column == gcFixType)
                    return;

                gcMultiGrid.SetFocusedRowCellValue(column, null);
                gcMultiGrid.RefreshRow(rowHandle);
                e.Handled = true;
            }
        }

        private void TvMultiView_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // Prefers the row handle carried by the event and falls back to the view's current
            // handle when no row data is given.
            ChangeMultiGridColumnStatus(e.RowData?.RowHandle.Value ?? tvMultiView.FocusedRowHandle);
        }

        private void GcMultiGrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcIndex)
            {
                if (!(e.Row is TimeCharterCpMultiItem))
                    return;
                // Shows the 1-based list position: ListSourceIndex 0 is shown as "1".
                e.DisplayText = (e.ListSourceIndex + 1).ToString();
                return;
            }

            if (e.Column != gcEndDate && e.Column != gcCpDuration)
                return;

            // On the last item, end date and duration show this fixed text instead of their
            // values.
            if (e.Row is TimeCharterCpMultiItem multiItem && MultiItems.LastOrDefault() == multiItem)
                e.DisplayText = "balalbl00_msg057";
        }

        #endregion Multi Grid Event

        public void ShowPortHighlight(bool isShow)
        {
            // The port highlight sits one row-height down with a 65 left inset, and its height is
            // rowHeight + 5.
            bdPort.Margin = new Thickness(65, rowHeight, 2.5, 2.5);
            bdPort.Height = rowHeight + 5;
            bdPort.Visibility = isShow ? Visibility.Visible : Visibility.Collapsed;
        }

        private void TvBaseView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Example: a 150-pixel base view gives rowHeight 30, so later borders get a top margin
            // of 30 and a height of 35. Borders already drawn are not moved here.
            rowHeight = tvBaseView.ActualHeight / 5;
        }
    }
}
