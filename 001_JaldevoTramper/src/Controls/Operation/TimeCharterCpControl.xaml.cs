/*
 * Edits one time charter party, bound as a TimeCharterCp DataContext, in two DevExpress grids. The
 * base grid holds the account, the delivery and redelivery ports, the duration and the hire terms.
 * The multi grid lists TimeCharterCpMultiItem hire periods, used when multiple durations are
 * switched on. Editor and key handlers check each edit, often behind a confirmation dialog, and
 * pass it to the TimeCharterVM in SheetVM; the grids are then refreshed and the per-column
 * AllowFocus flags recomputed. Focus moves between the two views and the host window through
 * FocusChanged, SetFocus and InitFocus. Cell colors are worked out per cell from the charter party
 * and the voyage's port items, and an overlay border marks the port cell that matches
 * FocusedPortSyncId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using TimeCharterCp = Jaldevo.Tramper.Types.TimeCharter.TimeCharterCp;
using CellValueChangedEventArgs = DevExpress.Xpf.Grid.CellValueChangedEventArgs;
using System.Collections.ObjectModel;
using Jaldevo.App.Data;
using Jaldevo.Tramper.ViewModel.Operation;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Utils;
using DevExpress.Mvvm.Native;
using ItemsSourceChangedEventArgs = DevExpress.Xpf.Grid.ItemsSourceChangedEventArgs;
using CustomColumnDisplayTextEventArgs = DevExpress.Xpf.Grid.CustomColumnDisplayTextEventArgs;
using CurrentItemChangedEventArgs = DevExpress.Xpf.Grid.CurrentItemChangedEventArgs;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// TimeCharterCpControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TimeCharterCpControl : UserControl
    {
        #region Custom Events
        /// <summary>
        /// DeliveryPort나 RedeliveryPort 셀에서 Port가 변경될 때 발생
        /// </summary>
        public event EventHandler DeliveryPortChanging;
        /// <summary>
        /// Raised through RaisePortChanging from CheckPortChangable when the redelivery port cell
        /// is current and any confirmation has been accepted.
        /// </summary>
        public event EventHandler RedeliveryPortChanging;
        /// <summary>
        /// DeliveryPort나 RedeliveryPort 셀에서 Port가 변경된 후 발생
        /// </summary>
        public event EventHandler DeliveryPortChanged;
        /// <summary>
        /// Raised from RaisePortChanged right after the new value is written into the redelivery
        /// port cell of the focused row.
        /// </summary>
        public event EventHandler RedeliveryPortChanged;
        /// <summary>
        /// TableView에서 Key Event가 발생하면 상위 컨트롤에서 해당 Event를 처리할 수 있도록 함
        /// </summary>
        public event KeyEventHandler FocusChanged;
        /// <summary>
        /// Operation 메인창에서 StartDateClick 이벤트 처리해 줌
        /// </summary>
        public event EventHandler StartDateClick;

        /// <summary>
        /// Forwards the click to the host only when the charter party has a last approved port and
        /// the start date editor is read-only. In every case, focus then returns to the multi view.
        /// </summary>
        private void RaiseStartDateClick(EventArgs e)
        {
            // Cp is dereferenced without a null check, so this needs a TimeCharterCp DataContext.
            if (Cp.LastApprovedPort != null && dteStartDate.IsReadOnly)
                StartDateClick?.Invoke(this, e);

            tvMultiView.Focus();
        }
        #endregion Custom Events

        #region Dependency Property
        /// <summary>
        /// 바로 전에 편집중이던 Port Sync Id
        /// 값이 변경되면 해당 Port 셀에 테두리를 표시함
        /// </summary>
        public static readonly DependencyProperty FocusedPortSyncIdProperty = DependencyProperty.Register("FocusedPortSyncId", typeof(string), typeof(TimeCharterCpControl), new PropertyMetadata(FocusedPortSyncIdChanged));

        /// <summary>
        /// A WPF property-changed callback runs only when the value actually changes, so assigning
        /// the same sync id again does not redraw the overlay.
        /// </summary>
        public string FocusedPortSyncId
        {
            get { return (string)GetValue(FocusedPortSyncIdProperty); }
            set { SetValue(FocusedPortSyncIdProperty, value); }
        }

        /// <summary>
        /// The cast yields null for any other owner type, and the null-conditional call then does
        /// nothing.
        /// </summary>
        private static void FocusedPortSyncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as TimeCharterCpControl;
            control?.DrawFocusedSyncPortBorder((string)e.NewValue);
        }

        /// <summary>
        /// Tells the handlers whether this is the time charter in or the time charter out side. It
        /// is passed to every SheetVM change call, so the view model knows which charter party to
        /// update.
        /// </summary>
        public static readonly DependencyProperty CpTypeProperty = DependencyProperty.Register("CpType", typeof(CharterPartyType), typeof(TimeCharterCpControl));

        public CharterPartyType CpType
        {
            get { return (CharterPartyType)GetValue(CpTypeProperty); }
            set { SetValue(CpTypeProperty, value); }
        }

        public static readonly DependencyProperty IsVisibleMultiDurationProperty = DependencyProperty.Register("IsVisibleMultiDuration", typeof(bool), typeof(TimeCharterCpControl));
        public bool IsVisibleMultiDuration
        {
            get { return (bool)GetValue(IsVisibleMultiDurationProperty); }
            set { SetValue(IsVisibleMultiDurationProperty, value); }
        }

        /// <summary>
        /// 컨트롤 내부 binding을 위한 property
        /// </summary>
        public static readonly DependencyProperty SheetVMProperty = DependencyProperty.Register("SheetVM", typeof(TimeCharterVM), typeof(TimeCharterCpControl));
        /// <summary>
        /// Most handlers dereference SheetVM without a null check. Only PortEdit_LostFocus and
        /// ChangeFocusedPortSyncId guard against it, so the view model must be assigned before the
        /// user can edit.
        /// </summary>
        public TimeCharterVM SheetVM
        {
            get { return (TimeCharterVM)GetValue(SheetVMProperty); }
            set { SetValue(SheetVMProperty, value); }
        }
        #endregion Dependency Property

        #region Properties
        /// <summary>
        /// Set to a quarter of the base view's actual height in TvBaseView_SizeChanged.
        /// DrawFocusedSyncPortBorder uses it to place and size the overlay; for example, a 120 px
        /// view gives 30.
        /// </summary>
        private double rowHeight;
        /// <summary>
        /// Set to the base view in the constructor. SetFocus(false) focuses whatever this holds.
        /// </summary>
        private TableView lastFocusedView;
        /// <summary>
        /// A hard cast: it is null when no DataContext is set and throws when the DataContext is of
        /// another type. ChangeBaseGridColumnStatus and TvBaseView_CustomCellAppearance return
        /// early on null.
        /// </summary>
        private TimeCharterCp Cp => (TimeCharterCp)DataContext;

        /// <summary>
        /// The multi grid must be bound to an ObservableCollection&lt;TimeCharterCpMultiItem&gt;.
        /// List indexes from GetListIndexByRowHandle index into this collection.
        /// </summary>
        private ObservableCollection<TimeCharterCpMultiItem> MultiItems =>
            (ObservableCollection<TimeCharterCpMultiItem>)gcMultiGrid.ItemsSource;
        #endregion 

        #region Semi Property
        /// <summary>
        /// All three brushes are resolved once, at construction, from application resources, and
        /// FindResource throws if a key is missing. blockedBrush marks locked multi grid cells,
        /// calculatedBrush marks derived values, and fixedBrush marks fixed ports.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.FindResource(@"ReadOnlyCellBrush");
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource(@"ReadOnlyCellBrushWhite");
        private readonly Brush fixedBrush = (Brush)Application.Current.FindResource(@"TableViewFixedPortBrush");
        #endregion

        public TimeCharterCpControl()
        {
            InitializeComponent();

            lastFocusedView = this.tvBaseView;
        }

        /// <summary>
        /// Fixing Information 화면에서 부분에 대한 편집이 가능하기 때문에
        /// 해당 부분에 데이터가 입력되고 Dates & Port에 Table View에
        /// 포커스가 이동하면 편집 상태가 유지되는 버그가 있어
        /// Table View에 포커스가 이동할 때 CloseEditor 메서드 호출해 줌
        /// </summary>
        public void CloseEditor()
        {
            tvBaseView.CloseEditor();
            tvMultiView.CloseEditor();
        }

        /// <summary>
        /// 변경된 값들 grid에 반영해주기 위해 강제로 Grid refresh함
        /// </summary>
        public void Refresh()
        {
            // Each grid is refreshed and then has its AllowFocus flags recomputed: the multi grid
            // for its currently focused row, the base grid from the charter party and port state.
            gcBaseGrid.RefreshData();
            ChangeMultiGridColumnStatus(tvMultiView.FocusedRowHandle);
            gcMultiGrid.RefreshData();
            ChangeBaseGridColumnStatus();
        }

        /// <summary>
        /// 마지막으로 포커스된 위치로 커서 이동
        /// </summary>
        public void SetFocus(bool initFocus = false)
        {
            // With initFocus set, focus goes to the account cell of the base grid's first row
            // rather than the last focused view.
            if (initFocus)
            {
                InitFocus();
                return;
            }

            lastFocusedView.Focus();
        }

        /// <summary>
        /// 이동 위치 정보를 파라미터로 받아서 커서 이동
        /// Shift + Tab으로 들어오면 마지막 셀로, Tab으로 들어오면 첫번째 셀로 포커스를 줌
        /// </summary>
        /// <param name="e"></param>
        public void SetFocus(KeyEventArgs e)
        {
            // Without key information, focus falls back to lastFocusedView.
            if (e == null)
            {
                SetFocus(false);
                return;
            }
            // Shift+Tab enters at the last cell: in the multi grid when multiple durations are
            // used, otherwise in the base grid. Plain Tab enters at the base grid's account cell.
            if (e.Key == Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    SetLastFocus(Cp.UseMultiDuration);
                    return;
                }
                InitFocus();
                return;
            }

            // Enter behaves like plain Tab. Any other key falls back to lastFocusedView.
            if (e.Key == Key.Enter)
            {
                InitFocus();
                return;
            }

            SetFocus(false);
        }

        /// <summary>
        /// 테이블의 마지막 셀로 포커스를 이동하는 메서드
        /// </summary>
        /// <param name="isMultiGrid"></param>
        private void SetLastFocus(bool isMultiGrid)
        {
            if (!isMultiGrid)
            {
                // Keeps the base view's current column and moves to row handle 0.
                FocusTableView(tvBaseView, (GridColumn)tvBaseView.FocusedColumn, 0);
                return;
            }

            // Last() throws on an empty collection, so this path needs at least one hire period.
            // The list index of that item is passed as the row handle.
            var lastData = MultiItems.Last();
            // Targets the brokerage column when it is visible, otherwise the add comm column.
            var column = gcMultiBrokerage.Visible ? gcMultiBrokerage : gcMultiAddComm;
            FocusTableView(tvMultiView, column, MultiItems.IndexOf(lastData));
        }

        /// <summary>
        /// 테이블의 첫번째 row로 포커스를 이동하는 메서드
        /// </summary>
        /// <param name="multiGrid"></param>
        internal void InitFocus(bool multiGrid = false)
        {
            if (!multiGrid)
            {
                // Base grid entry point: the account column on row handle 0.
                FocusTableView(tvBaseView, gcAccount, 0);
                return;
            }

            // Multi grid entry point on row handle 0. It is the end date column when the fixing
            // information's fix type is ByDate, otherwise the duration column.
            FocusTableView(tvMultiView, Cp.FixingInformation.FixType == TimeCharterCpFixType.ByDate ? gcEndDate : gcCpDuration, 0);
        }

        /// <summary>
        /// 지정된 TableView로 포커스 이동
        /// 이동하는 셀의 CurrentColumn도 설정해 줘야
        /// 자연스럽게 이동이 됨
        /// </summary>
        /// <param name="tableView"></param>
        /// <param name="gridColumn"></param>
        /// <param name="rowHandle"></param>
        private void FocusTableView(TableView tableView, GridColumn gridColumn, int rowHandle)
        {
            tableView.Grid.CurrentColumn = gridColumn;
            tableView.FocusedRowHandle = rowHandle;
            tableView.Focus();
        }

        /// <summary>
        /// syncPortBorder에 표시해야 하는 port가 있으면
        /// syncPortBorder의 bdDeliveryPort나 bdRedeliveryPort 설정하고
        /// 아무것도 없으면 숨김
        /// </summary>
        /// <param name="syncId"></param>
        private void DrawFocusedSyncPortBorder(string syncId)
        {
            // A null or empty sync id hides the whole overlay.
            if (string.IsNullOrEmpty(syncId))
            {
                gSyncPortBorder.Visibility = Visibility.Collapsed;
                return;
            }

            // The top margin of one rowHeight shifts the overlay down by one row, and the extra 2
            // px of height frame that row. With rowHeight 30, the margin top is 30 and the height
            // is 32.
            gSyncPortBorder.Margin = new Thickness(1, rowHeight, 1, 1);
            gSyncPortBorder.Height = rowHeight + 2;

            // Each port border is shown on its own, and the overlay stays visible if at least one
            // of them is shown.
            bdDeliveryPort.Visibility = DeliveryPortHighlightingCondition(gcDeliveryPortSyncId)
                ? Visibility.Visible
                : Visibility.Collapsed;

            bdRedeliveryPort.Visibility = DeliveryPortHighlightingCondition(gcRedeliveryPortSyncId)
                ? Visibility.Visible
                : Visibility.Collapsed;

            gSyncPortBorder.Visibility = bdDeliveryPort.Visibility == Visibility.Visible || bdRedeliveryPort.Visibility == Visibility.Visible
                ? Visibility.Visible
                : Visibility.Collapsed;

            /// <summary>
            /// Dates & Port에서 설정하려는 Sync Id가 포커스되어있는 상태인지 판단
            /// </summary>
            bool DeliveryPortHighlightingCondition(GridColumn syncIdColumn)
            {
                // Reads the charter party's port sync id from row handle 0 of the base grid.
                // Without one, nothing is highlighted.
                var cpPortSyncId = (string)gcBaseGrid.GetCellValue(0, syncIdColumn);

                if (string.IsNullOrEmpty(cpPortSyncId))
                {
                    return false;
                }

                // A direct sync id match highlights the port.
                if (string.Equals(cpPortSyncId, syncId))
                {
                    return true;
                }

                // Otherwise the port is resolved in the voyage's port items. If it belongs to a
                // cluster, the cluster's sync id decides, and a null cluster means no highlight.
                var portList = SheetVM.Parent.Voyage.PortItems;
                var focusedPortData = portList.FindSegmentPortData(cpPortSyncId);
                if (portList.ExistsCluster(focusedPortData))
                {
                    var tcPort = portList.FindCluster(focusedPortData);
                    return tcPort != null ? string.Equals(tcPort.SyncId, syncId) : false;
                }

                // A port outside any cluster that is not an empty port is not highlighted.
                if (!focusedPortData.IsEmptyPort())
                {
                    return false;
                }

                // For an empty port, the sync id of the fixed port found for it decides, and a
                // null fixed port means no highlight.
                var fixedPort = portList.FixedPort(focusedPortData);
                return fixedPort != null ? string.Equals(fixedPort.SyncId, syncId) : false;
            }
        }

        #region Base Grid

        /// <summary>
        /// ItemSource가 변경될 때 포커스된 Port Sync Id와 테두리를 재설정해 줌
        /// </summary>
        private void GcBaseGrid_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // ChangeFocusedPortSyncId does nothing unless the grid has keyboard focus. The redraw
            // therefore uses whatever FocusedPortSyncId currently holds.
            ChangeFocusedPortSyncId();
            DrawFocusedSyncPortBorder(FocusedPortSyncId);
        }

        #region Editor Event Handler
        private void AccountEdit_AccountValidated(object sender, ItemEventArgs e)
        {
            // The duplicate account name check applies only to the time charter out side.
            if (CpType != CharterPartyType.TimeCharterOut)
            {
                return;
            }

            SheetVM.CheckAndSetDuplicatedAcountNameInfo();

            //초기화 필요해서 강제 Refresh하도록 함
            gcBaseGrid.RefreshData();
        }

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            // Sends both the previous and the new account with CpType, so the view model can
            // update the matching charter party.
            SheetVM.SetCurrentAccountDataCp(CpType, e.OldValue, e.NewValue);
        }

        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            // Passes the account ids, save status and name from the rename event straight to the
            // view model.
            SheetVM.ApplyDuplicatedAccountsId(e.AccountIdList, e.SaveStatus, e.Name);
        }

        /// <summary>
        /// Answers the account editor's question about whether another account already uses this
        /// name.
        /// </summary>
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return SheetVM.IsExistDuplicatedAccountName(accountName);
        }
        #endregion Event Handler

        #region Data Handling
        private void GcBaseGrid_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            // The focus rules depend on the current cell, so they are recomputed whenever the
            // column changes.
            ChangeBaseGridColumnStatus();
        }

        private void GcBaseGrid_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Recomputed for the same reason when the current item changes.
            ChangeBaseGridColumnStatus();
        }
        #endregion 

        /// <summary>
        /// Multi Duration을 사용하면 Account와 Port 외의 항목으로 이동하지 못하도록 함
        /// Duration은 Port의 상태에 따라 포커스 여부를 결정함
        /// </summary>
        private void ChangeBaseGridColumnStatus()
        {
            // No-op until a charter party is bound.
            if (Cp == null)
            {
                return;
            }

            tvBaseView.Columns.ForEach(c =>
            {
                // The duration column's focus depends on port state: for time charter in, it is
                // focusable until the delivery port item is delivered; for time charter out, until
                // the redelivery port item is redelivered. Other charter party types always allow
                // it.
                if (c == gcDuration)
                {
                    var portItems = SheetVM.Parent.Voyage.PortItems;
                    if (CpType == CharterPartyType.TimeCharterIn)
                    {
                        c.AllowFocus = !portItems.GetDeliveryPortItem().IsDelivered;
                    }
                    else if (CpType == CharterPartyType.TimeCharterOut)
                    {
                        c.AllowFocus = !portItems.GetRedeliveryPortItem().IsRedelivered;
                    }
                    else
                    {
                        c.AllowFocus = true;
                    }

                    return;
                }

                // Without multiple durations, every other column is focusable. With them, only the
                // account and the two port columns are, because hire terms then come from the
                // multi grid rows.
                c.AllowFocus = !Cp.UseMultiDuration || c == gcAccount || c == gcDeliveryPort || c == gcRedeliveryPort;
            });
        }

        #region Base Grid Color
        private void TvBaseView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (Cp == null)
            {
                return;
            }

            // The same event is raised separately for the background and the foreground property;
            // any other property gets no result.
            if (e.Property == TextBlock.BackgroundProperty)
            {
                HighlightColumn();
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                HightlightColumnText();
            }

            // Set after the local function runs, so the !e.Handled test in HighlightColumn still
            // sees the incoming state. Whatever e.Result was chosen, including null, is then kept.
            e.Handled = true;

            void HighlightColumn()
            {
                // The system highlight color is used for the focused cell only while the base grid
                // holds keyboard focus.
                if (e.CellSelectionState == SelectionState.Focused && !e.Handled && gcBaseGrid.IsKeyboardFocusWithin)
                {
                    e.Result = SystemColors.HighlightBrush;
                    return;
                }

                // Gross hire always shows the calculated color.
                if (e.Column == gcBaseGrossHire)
                {
                    e.Result = calculatedBrush;
                    return;
                }

                if (e.Column == gcDuration)
                {
                    // A null result leaves the editable duration cell with its default background.
                    e.Result = !Cp.IsDurationEditable ? calculatedBrush : null;
                    return;
                }

                if (e.Column == gcBaseDailyHire || e.Column == gcBaseAddComm)
                {
                    // With multiple durations, daily hire and add comm show the calculated color.
                    e.Result = Cp.UseMultiDuration ? calculatedBrush : null;
                    return;
                }

                if (e.Column == gcBaseBrokerage)
                {
                    var brokerage = Cp.BrokerageCommission;
                    // Brokerage shows the calculated color when multiple durations are used, or
                    // when either the brokerage or the address commission has a value.
                    e.Result = Cp.UseMultiDuration || brokerage.Brokerage.HasValue || brokerage.AddressCommission.HasValue
                        ? calculatedBrush
                        : null;
                    return;
                }

                if (e.Column == gcDeliveryPort)
                {
                    // Port1SyncId drives the delivery port color and Port2SyncId the redelivery
                    // port color.
                    e.Result = SheetVM.IsFixedPort(Cp.Port1SyncId) ? fixedBrush : null;
                    return;
                }

                if (e.Column == gcRedeliveryPort)
                {
                    e.Result = SheetVM.IsFixedPort(Cp.Port2SyncId) ? fixedBrush : null;
                    return;
                }

                // For the remaining columns, a non-null result from FindSameSyncIdColumn selects
                // the selected-row brush; otherwise no brush is set.
                if (SheetVM.Operation.FindSameSyncIdColumn(CpType, Cp, e.Column.FieldName) != null)
                {
                    e.Result = (Brush)Application.Current.FindResource(@"PropertyGridDropDownControlSelectedRow");
                    e.Handled = true;
                }
            }

            void HightlightColumnText()
            {
                // Only the duration column gets a custom text color; every other column keeps
                // e.Result unchanged.
                if (e.Column != gcDuration)
                {
                    return;
                }

                SolidColorBrush brush = null;
                // Red text flags a mismatch for time charter in when the duration is editable and
                // segments exist. A Cp.Duration of 30 against a voyage time charter total of 28.5
                // turns red, and so does a null duration, because null != 28.5 evaluates to true.
                if (Cp.IsDurationEditable
                    && SheetVM.Parent.TimeCharterSegments.Count > 0
                    && CpType == CharterPartyType.TimeCharterIn)
                {
                    double? duration = Cp.Duration;
                    double totalDuration = SheetVM.Parent.Voyage.Summary.TimeCharterTotal.Duration;
                    if (duration != totalDuration)
                    {
                        brush = Brushes.Firebrick;
                    }
                }

                e.Result = brush;
            }
        }

        private void TvBaseView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The divisor of four gives the rowHeight used by DrawFocusedSyncPortBorder.
            rowHeight = tvBaseView.ActualHeight / 4;
        }
        #endregion Base Grid Color

        #region Keyboard Hooking
        private void TvBaseView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Inside an open daily hire editor, Enter jumps to add comm instead of running the
                // default handling.
                MoveBaseDailyToAddComm();
            }
            else if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                // Delete and Back clear the current cell through HandleBaseGridTab.
                HandleBaseGridTab();
            }
            else if (e.Key == Key.Down)
            {
                // Down on the last row, or Up on the first, hands the key to the host through
                // FocusChanged and consumes it.
                if (tvBaseView.IsNavigationKey(e) && tvBaseView.IsLastRowFocused())
                {
                    FocusChanged?.Invoke(this, e);
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Up)
            {
                if (tvBaseView.IsNavigationKey(e) && tvBaseView.IsFirstRowFocused())
                {
                    FocusChanged?.Invoke(this, e);
                    e.Handled = true;
                }
            }

            // A key consumed above skips the generic handling below.
            if (e.Handled)
            {
                return;
            }

            if (Cp.UseMultiDuration)
            {
                // With multiple durations, EditReady receives two callbacks: one raises
                // FocusChanged, the other moves focus to the multi grid's first row through
                // InitFocus(true).
                tvBaseView.EditReady(e, RaiseFocusChanged, SetBaseFocus);
                return;
            }

            // In single duration mode, the key goes to the shared handler together with the host's
            // FocusChanged event.
            tvBaseView.HandlingMutableColumnKeyDownEvents(e, this, FocusChanged);

            void RaiseFocusChanged()
            {
                FocusChanged?.Invoke(this, e);
            }

            void SetBaseFocus()
            {
                InitFocus(true);
            }

            void MoveBaseDailyToAddComm()
            {
                // Acts only while an editor is open on the daily hire column; it then moves to add
                // comm and consumes Enter.
                if (tvBaseView.ActiveEditor == null)
                {
                    return;
                }

                if (gcBaseGrid.CurrentColumn != gcBaseDailyHire)
                {
                    return;
                }

                gcBaseGrid.CurrentColumn = gcBaseAddComm;
                e.Handled = true;
            }

            /// <summary>
            /// Port 관련된 Column에서 Delete Key가 눌러졌을 때는 Port 삭제 처리를 하고
            /// 그 외의 Column은 값을 지워줌
            /// </summary>
            void HandleBaseGridTab()
            {
                // While an editor is open, Delete and Back edit its text normally. Columns whose
                // AllowEditing is False are also left unchanged.
                if (tvBaseView.IsEditing || gcBaseGrid.CurrentColumn.AllowEditing == DefaultBoolean.False)
                {
                    return;
                }

                if (gcBaseGrid.CurrentColumn == gcDeliveryPort || gcBaseGrid.CurrentColumn == gcRedeliveryPort)
                {
                    // In the port columns, Delete and Back go through the port deletion path
                    // rather than writing null to the cell.
                    PortEdit_PortDeleting(sender, e);
                }
                else if (gcBaseGrid.CurrentColumn == gcAccount)
                {
                    // The account is cleared through the view model, with null for both the old
                    // and the new account.
                    SheetVM.SetCurrentAccountDataCp(CpType, null, null);
                }
                else
                {
                    gcBaseGrid.SetFocusedRowCellValue((GridColumn)gcBaseGrid.CurrentColumn, null);
                }

                // The key is consumed and the row is redrawn so the cleared value shows at once.
                e.Handled = true;
                gcBaseGrid.RefreshRow(tvBaseView.FocusedRowHandle);
            }
        }
        #endregion Keyboard Hooking

        #region Port
        private void PortEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            // Publishes the port's sync id before the column flags are set, so the highlight
            // follows the newly focused port.
            ChangeFocusedPortSyncId();
            SetPortColumnStatus();

            /// <summary>
            /// Fixed Port인 경우 Port Column을 편집할 수 없도록 함
            /// </summary>
            void SetPortColumnStatus()
            {
                // A port column is editable only in contract mode and only when its port is not
                // fixed.
                gcDeliveryPort.AllowEditing = SheetVM.ContractMode && !SheetVM.IsFixedPort(Cp.Port1SyncId)
                    ? DefaultBoolean.True
                    : DefaultBoolean.False;
                gcRedeliveryPort.AllowEditing = SheetVM.ContractMode && !SheetVM.IsFixedPort(Cp.Port2SyncId)
                    ? DefaultBoolean.True
                    : DefaultBoolean.False;
            }
        }

        private void PortEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            var sheetVM = SheetVM;
            if (sheetVM == null)
            {
                return;
            }

            // Leaving a port editor clears the view model's focused sync id. SheetVM may still be
            // unset here, hence the guard.
            sheetVM.FocusedPortSyncId = null;
        }

        /// <summary>
        /// 현재 포커스된 Port Column의 Sync Id를 ViewModel에 전달함
        /// </summary>
        private void ChangeFocusedPortSyncId()
        {
            if (SheetVM == null)
            {
                return;
            }

            // Nothing is published while the base grid lacks keyboard focus.
            if (!gcBaseGrid.IsKeyboardFocusWithin)
            {
                return;
            }

            // Stays null when the current column is not a port column, so the view model's focused
            // sync id is cleared.
            string syncId = null;
            if (gcBaseGrid.CurrentColumn == gcDeliveryPort)
            {
                syncId = GetCluseterValueDisplayText(gcDeliveryPortSyncId);
            }
            else if (gcBaseGrid.CurrentColumn == gcRedeliveryPort)
            {
                syncId = GetCluseterValueDisplayText(gcRedeliveryPortSyncId);
            }

            SheetVM.ChangeFocusedPortSyncId(syncId);

            string GetCluseterValueDisplayText(GridColumn syncIdColumn)
            {
                // The sync id comes from the matching sync id column on the focused row and is
                // converted to a string; a missing value gives null.
                var value = gcBaseGrid.GetCellValue(tvBaseView.FocusedRowHandle, syncIdColumn);
                return value == null ? null : value.ToString();
            }
        }

        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            // Canceling the coordinate entry just closes the port editor.
            tvBaseView.HideEditor();
        }

        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // The new value is wrapped in changing args so CheckPortChangable can run its
            // confirmation and raise the Changing event before anything is written.
            var changingArgs = new EditValueChangingEventArgs(e.OldValue, e.NewValue);
            CheckPortChangable(changingArgs);
            if (changingArgs.IsCancel)
            {
                return;
            }

            RaisePortChanged(e.NewValue, e);
        }

        private void RaisePortChanged(object value, EventArgs e)
        {
            if (gcBaseGrid.CurrentColumn == gcDeliveryPort)
            {
                // The value is written to the cell before the Changed event is raised, so handlers
                // see the new port.
                gcBaseGrid.SetCellValue(tvBaseView.FocusedRowHandle, gcDeliveryPort, value);
                DeliveryPortChanged?.Invoke(this, e);
            }
            else if (gcBaseGrid.CurrentColumn == gcRedeliveryPort)
            {
                gcBaseGrid.SetCellValue(tvBaseView.FocusedRowHandle, gcRedeliveryPort, value);
                RedeliveryPortChanged?.Invoke(this, e);
            }

            // After a non-null port, the cursor advances: delivery port to redelivery port, then
            // redelivery port to duration.
            if (value != null)
            {
                if (gcBaseGrid.CurrentColumn == gcDeliveryPort)
                {
                    gcBaseGrid.CurrentColumn = gcRedeliveryPort;
                }
                else if (gcBaseGrid.CurrentColumn == gcRedeliveryPort)
                {
                    gcBaseGrid.CurrentColumn = gcDuration;
                }
            }

            tvBaseView.HideEditor();

            // A cleared port also clears the focused sync id in the view model.
            if (value == null)
            {
                SheetVM.ChangeFocusedPortSyncId(null);
            }
        }

        /// <summary>
        /// Port를 변경하기 전에 확인이 필요한 경우 사용자에게 확인 후 변경하도록 함
        /// </summary>
        private void CheckPortChangable(EditValueChangingEventArgs e)
        {
            if (gcBaseGrid.CurrentColumn == gcDeliveryPort)
            {
                // The editor is closed before any confirmation dialog is shown.
                tvBaseView.HideEditor();
                // For time charter out, when the out-port section's port is not estimated, the
                // user must confirm. A refusal cancels the change and skips DeliveryPortChanging.
                if (CpType == CharterPartyType.TimeCharterOut
                    && !SheetVM.Parent.OutPortSection.Port.IsEstimated
                    && !ConfirmationDialog.Show(this, "Do you want to change the port?"))
                {
                    e.IsCancel = true;
                    e.Handled = true;
                    return;
                }

                this.RaisePortChanging(DeliveryPortChanging, e);
                return;
            }

            if (gcBaseGrid.CurrentColumn != gcRedeliveryPort)
            {
                return;
            }

            // The redelivery port follows the same confirmation rule and raises
            // RedeliveryPortChanging instead.
            tvBaseView.HideEditor();
            if (CpType == CharterPartyType.TimeCharterOut
                && !SheetVM.Parent.OutPortSection.Port.IsEstimated
                && !ConfirmationDialog.Show(this, "Do you want to change the port?"))
            {
                e.IsCancel = true;
                e.Handled = true;
                return;
            }

            this.RaisePortChanging(RedeliveryPortChanging, e);
        }
        #endregion Port

        #region Duration
        private void SeDuration_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            var spinEdit = sender as GeneralSpinEdit;
            // Only keyboard-driven edits are checked, so value changes made in code pass without
            // prompts.
            if (spinEdit == null || !spinEdit.IsKeyboardFocusWithin)
            {
                return;
            }

            var cpType = CpType;
            // Only time charter in and out are checked; other charter party types change the
            // duration silently.
            if (cpType == CharterPartyType.TimeCharterIn)
            {
                CheckDeliveryDurationChange();
                return;
            }

            if (cpType == CharterPartyType.TimeCharterOut)
            {
                CheckRedeliveryDurationChange();
            }

            void CheckDeliveryDurationChange()
            {
                // Time charter in checks the first port item. Once it is delivered, the change
                // passes without a prompt. An actual arrival, or fixed fixing information,
                // requires confirmation; otherwise it passes silently.
                var portItem = SheetVM.Parent.Voyage.FirstPortItem;
                if (portItem.IsDelivered)
                {
                    return;
                }

                if (portItem.HasActualArrival)
                {
                    if (!ConfirmationDialog.Show(this, "Do you want to change the duration?"))
                    {
                        CancelChanging(tvBaseView, e);
                    }
                    return;
                }

                if (Cp.FixingInformation.IsFixed && !ConfirmationDialog.Show(this, "Do you want to change the duration?"))
                {
                    CancelChanging(tvBaseView, e);
                }
            }

            void CheckRedeliveryDurationChange()
            {
                // Time charter out checks the last port item. Once it is redelivered, the change
                // passes. An actual departure or a fixed charter party requires confirmation. An
                // estimated out port passes silently, and any other case asks for confirmation.
                var portItem = SheetVM.Parent.Voyage.LastPortItem;
                if (portItem.IsRedelivered)
                {
                    return;
                }

                if (portItem.HasActualDeparture)
                {
                    if (!ConfirmationDialog.Show(this, "Do you want to change the duration?"))
                    {
                        CancelChanging(tvBaseView, e);
                    }
                    return;
                }

                if (Cp.FixingInformation.IsFixed)
                {
                    if (!ConfirmationDialog.Show(this, "Do you want to change the duration?"))
                    {
                        CancelChanging(tvBaseView, e);
                    }
                    return;
                }

                if (SheetVM.Parent.OutPortSection.Port.IsEstimated)
                {
                    return;
                }

                if (!ConfirmationDialog.Show(this, "Do you want to change the duration?"))
                {
                    CancelChanging(tvBaseView, e);
                }
            }
        }

        private void SeDuration_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var spinEdit = sender as GeneralSpinEdit;
            // As in the Changing handler, only keyboard-driven edits are forwarded.
            if (spinEdit == null || !spinEdit.IsKeyboardFocusWithin)
            {
                return;
            }

            // A NewValue that is not a double reaches the view model as null through the as cast.
            SheetVM.ChangeDuration(CpType, e.NewValue as double?);
        }

        private void CancelChanging(GeneralTableView tableView, EditValueChangingEventArgs e)
        {
            // Closes the editor and marks the change both handled and canceled.
            tableView.HideEditor();
            e.Handled = true;
            e.IsCancel = true;
        }

        private void CeUseMultiDuration_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Ignores changes that do not come from the user's keyboard focus on the check box.
            if (!ceUseMultiDuration.IsKeyboardFocusWithin)
            {
                return;
            }

            try
            {
                var useMultiDuration = (bool)e.NewValue;
                // The order matters: the view model is switched first, then the base grid is
                // refreshed and its focus flags recomputed, and only then is focus moved, to the
                // multi grid when the option is turned on or the base grid's account cell when it
                // is turned off.
                SheetVM.ChangeUseMultiDuration(CpType, useMultiDuration);
                gcBaseGrid.RefreshData();
                ChangeBaseGridColumnStatus();
                InitFocus(useMultiDuration);
            }
            finally
            {
                // Runs even when the change throws, pulling the bound source value back into the
                // check box so it shows what the view model actually holds.
                ceUseMultiDuration.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateTarget();
            }
        }
        #endregion Duration

        #endregion Base Grid

        #region Multi Grid

        #region Editor Event Handler
        private void CbeFixType_EditorActivated(object sender, RoutedEventArgs e)
        {
            var comboBox = sender as FixTypeComboBoxEdit;
            if (comboBox == null || !comboBox.IsKeyboardFocusWithin)
            {
                return;
            }

            // The fix type drop-down opens as soon as its editor is activated from the keyboard.
            comboBox.ShowPopup();
        }

        private void CbeFixType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var comboBox = sender as FixTypeComboBoxEdit;
            if (comboBox == null || !comboBox.IsKeyboardFocusWithin)
            {
                return;
            }

            // Values that are not a TimeCharterCpFixType are ignored.
            if (!(e.NewValue is TimeCharterCpFixType))
            {
                return;
            }

            var fixType = (TimeCharterCpFixType)e.NewValue;
            // The new fix type is stored for the whole charter party, and the multi grid is then
            // refreshed to show the result.
            SheetVM.ChangeFixType(CpType, fixType);
            gcMultiGrid.RefreshData();
        }

        private void DteEndDate_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            var dateEdit = sender as UtcDateTimeEdit;
            if (dateEdit == null)
            {
                return;
            }

            // The editor's DataContext is its grid cell data, which gives access to the owning
            // view and the focused row.
            var cellData = dateEdit.DataContext as EditGridCellData;
            if (cellData == null)
            {
                return;
            }

            var view = cellData.View as TableView;
            if (view == null || !dateEdit.IsKeyboardFocusWithin)
            {
                return;
            }

            var rowHandle = view.FocusedRowHandle;
            // The focused row handle is converted to a list index, so the view model and
            // MultiItems are addressed by position in the source collection.
            var index = gcMultiGrid.GetListIndexByRowHandle(rowHandle);
            var result = SheetVM.ChangeEndDate(CpType, index, e.NewValue);
            if (!result.IsSuccess)
            {
                this.ShowResult(result);
            }

            // The editor's new value is replaced with the stored EndDate, so a rejected or
            // adjusted date shows the view model's value instead of the typed one.
            e.NewValue = MultiItems[index].EndDate;
        }

        private void PopupBaseEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            var popupEdit = sender as PopupBaseEdit;
            if (popupEdit == null)
            {
                return;
            }

            var cellData = popupEdit.DataContext as EditGridCellData;
            if (cellData == null)
            {
                return;
            }

            var view = cellData.View as TableView;
            if (view == null)
            {
                return;
            }

            // Closing any popup editor in the grid posts its value immediately, without waiting
            // for the cell to lose focus.
            view.PostEditor();
        }

        private void PopupBaseEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
            {
                return;
            }

            var popupEdit = sender as PopupBaseEdit;
            if (popupEdit == null || !popupEdit.IsKeyboardFocusWithin)
            {
                return;
            }

            // Enter opens the popup when the editor has keyboard focus, and the key is consumed.
            popupEdit.ShowPopup();
            e.Handled = true;
        }
        #endregion Editor Event Handler

        #region Start Date
        private void DteStartDate_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Focus returns to the multi view when the start date popup closes.
            tvMultiView.Focus();
        }

        private void DteStartDate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                // Tab is handled by the editor extension, which is given two targets: the base
                // grid's last cell and the multi view.
                dteStartDate.HandlingTabKeyDownEvents(e, () => SetLastFocus(false), () => tvMultiView.Focus());
            }
        }

        private void DteStartDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
            {
                return;
            }

            var popupEdit = sender as PopupBaseEdit;
            if (popupEdit == null || !popupEdit.IsKeyboardFocusWithin)
            {
                return;
            }

            // A read-only start date never opens its popup from the keyboard.
            if (popupEdit.IsReadOnly)
            {
                return;
            }

            popupEdit.ShowPopup();
            e.Handled = true;
        }

        private void DteStartDate_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // A mouse click may still reach the host through RaiseStartDateClick, whose conditions
            // decide whether StartDateClick fires.
            RaiseStartDateClick(e);
        }

        private void DteStartDate_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            if (!dteStartDate.IsKeyboardFocusWithin)
            {
                return;
            }

            // Only keyboard-driven changes are sent to the view model, and failures are shown to
            // the user.
            var result = SheetVM.ChangeStartDate(CpType, e.NewValue);
            if (!result.IsSuccess)
            {
                this.ShowResult(result);
            }

            // The editor shows the start date stored in the fixing information, whether or not the
            // change was accepted.
            e.NewValue = Cp.FixingInformation.StartDate;
        }

        private void BtnStartDate_Click(object sender, RoutedEventArgs e)
        {
            RaiseStartDateClick(e);
        }
        #endregion Start Date

        private void GcMultiGrid_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            // Recomputed for the focused row whenever the current cell changes.
            ChangeMultiGridColumnStatus(tvMultiView.FocusedRowHandle);
        }

        private void GcMultiGrid_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeMultiGridColumnStatus(tvMultiView.FocusedRowHandle);
        }

        #region Data 처리
        private void ChangeMultiGridColumnStatus(int rowHandle)
        {
            // Only these three columns vary by row; the rest keep their AllowFocus as set
            // elsewhere.
            gcFixType.AllowFocus = IsFocusableMultiGridCell(gcFixType, rowHandle);
            gcCpDuration.AllowFocus = IsFocusableMultiGridCell(gcCpDuration, rowHandle);
            gcEndDate.AllowFocus = IsFocusableMultiGridCell(gcEndDate, rowHandle);
        }

        /// <summary>
        /// Fix Type은 첫번째 Row만 변경할 수 없고
        /// End Date와 Duration은 마지막 Row만 변경할 수 없음
        /// </summary>
        private bool IsFocusableMultiGridCell(GridColumn column, int rowHandle)
        {
            // A handle without a TimeCharterCpMultiItem row leaves every column focusable.
            var segment = gcMultiGrid.GetRow(rowHandle) as TimeCharterCpMultiItem;

            if (segment == null)
            {
                return true;
            }

            if (column == gcFixType)
            {
                // Despite the summary above, the code makes fix type focusable only on the first
                // row. With three rows, it is focusable on row 0, while end date and duration are
                // focusable on rows 0 and 1 but not row 2.
                return MultiItems.FirstOrDefault() == segment;
            }

            if (column == gcEndDate || column == gcCpDuration)
            {
                return MultiItems.LastOrDefault() != segment;
            }

            return true;
        }
        #endregion Data 처리

        #region Toolbars
        /// <summary>
        /// Data 추가
        /// </summary>
        private void BtnInsertHireItem_Click(object sender, EventArgs e)
        {
            var btnInsert = sender as GridRowButtonControl;
            if (btnInsert is null) return;
            var view = btnInsert.Owner as TableView;
            if (view is null) return;

            var rowHandle = view.FocusedRowHandle;
            // The focused row handle is converted to a list index before the hire item is inserted
            // through the view model.
            var idx = gcMultiGrid.GetListIndexByRowHandle(rowHandle);
            SheetVM.InsertHireItem(CpType, idx);
            // The same row handle is focused again afterwards, so the cursor stays at that row
            // position.
            view.FocusedRowHandle = rowHandle;
        }

        /// <summary>
        /// Data 삭제
        /// </summary>
        private void BtnRemoveHireItem_Click(object sender, EventArgs e)
        {
            var btnRemove = sender as GridRowButtonControl;
            if (btnRemove is null) return;
            var view = btnRemove.Owner as TableView;
            if (view is null) return;

            var rowHandle = view.FocusedRowHandle;
            // The view model deletes by list index, and the same row handle is then focused again,
            // landing on the row that now sits in that position.
            var idx = gcMultiGrid.GetListIndexByRowHandle(rowHandle);
            SheetVM.DeleteHireItem(CpType, idx);
            view.FocusedRowHandle = rowHandle;
        }
        #endregion Toolbars

        #region Grid Color
        /// <summary>
        /// Unlike the base view, this handler sets e.Handled only when it chooses a brush; all
        /// other cells keep their default appearance.
        /// </summary>
        private void TvMultiView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                HighlightMultiColumn();
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                HighlightMultiColumnText(e);
            }

            void HighlightMultiColumn()
            {
                // A focused cell in a multi view that has keyboard focus keeps the default
                // selection look.
                if (e.CellSelectionState == SelectionState.Focused && !e.Handled && tvMultiView.IsKeyboardFocusWithin)
                {
                    return;
                }

                var row = gcMultiGrid.GetRow(e.RowHandle);

                // Fix type is shown as blocked on every row except the first, matching
                // IsFocusableMultiGridCell.
                if (e.Column == gcFixType)
                {
                    var segment = row as TimeCharterCpMultiItem;
                    if (segment == null || MultiItems.FirstOrDefault() == segment)
                    {
                        return;
                    }

                    e.Result = blockedBrush;
                    e.Handled = true;
                    return;
                }

                // The row number column is always shown as blocked.
                if (e.Column == gcIndex)
                {
                    e.Result = blockedBrush;
                    e.Handled = true;
                    return;
                }

                // End date and duration are shown as blocked only on the last row, the open-ended
                // period.
                if (e.Column == gcEndDate || e.Column == gcCpDuration)
                {
                    var segment = row as TimeCharterCpMultiItem;
                    if (segment == null || MultiItems.LastOrDefault() != segment)
                    {
                        return;
                    }

                    e.Result = blockedBrush;
                    e.Handled = true;
                    return;
                }

                // Actual duration and gross hire are always calculated values.
                if (e.Column == gcActualDuration || e.Column == gcMultiGrossHire)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                    return;
                }

                if (e.Column != gcMultiBrokerage)
                {
                    return;
                }

                var item = row as TimeCharterCpMultiItem;
                if (item == null)
                {
                    return;
                }

                // Brokerage is shown as calculated when the row has a brokerage or an address
                // commission value.
                if (item.BrokerageCommission.Brokerage.HasValue || item.BrokerageCommission.AddressCommission.HasValue)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }
        }
        #endregion Grid Color

        #region key Handling
        private void TvMultiView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.Back || key == Key.Delete)
            {
                // Delete and Back clear the current cell through HandleMultiGridTab.
                HandleMultiGridTab();
            }
            else if (key == Key.Enter)
            {
                HandleMultiGridEnter();
            }
            else if (key == Key.Up)
            {
                HandleMultiGridFirstRowKey();
            }
            else if (key == Key.Down)
            {
                HandleMultiGridLastRowKey();
            }

            // Keys not consumed above go to EditReady, which receives a callback that jumps to the
            // base grid's last cell and one that raises FocusChanged.
            if (!e.Handled)
            {
                tvMultiView.EditReady(e, SetMultiFocus, RaiseMultiFocusChanged);
            }

            void SetMultiFocus()
            {
                SetLastFocus(false);
            }

            void RaiseMultiFocusChanged()
            {
                FocusChanged?.Invoke(this, e);
            }

            /// <summary>
            /// Delete Key가 눌러지면 선택된 셀의 값을 지워줌
            /// </summary>
            void HandleMultiGridTab()
            {
                var column = (GridColumn)gcMultiGrid.CurrentColumn;
                var rowHandle = tvMultiView.FocusedRowHandle;
                // Nothing is cleared while an editor is open or outside contract mode.
                if (tvMultiView.IsEditing)
                {
                    return;
                }

                if (!SheetVM.ContractMode)
                {
                    return;
                }

                // End date is cleared through the view model with a null date rather than written
                // to the cell; the returned result is not checked.
                if (column == gcEndDate)
                {
                    var index = gcMultiGrid.GetListIndexByRowHandle(rowHandle);
                    SheetVM.ChangeEndDate(CpType, index, null);
                    gcMultiGrid.RefreshRow(rowHandle);
                    e.Handled = true;
                    return;
                }

                // Fix type is never cleared, and the key stays unhandled, so it still reaches
                // EditReady.
                if (column == gcFixType)
                {
                    return;
                }

                // Any other column is set to null on the focused row and redrawn.
                gcMultiGrid.SetFocusedRowCellValue(column, null);
                gcMultiGrid.RefreshRow(rowHandle);
                e.Handled = true;
            }

            void HandleMultiGridEnter()
            {
                // Enter is left alone on the new item row and when no editor is open. Otherwise,
                // inside daily hire, it jumps to add comm.
                if (tvMultiView.IsNewItemRowFocused)
                {
                    return;
                }

                if (tvMultiView.ActiveEditor == null)
                {
                    return;
                }

                if (gcMultiGrid.CurrentColumn != gcMultiDailyHire)
                {
                    return;
                }

                gcMultiGrid.CurrentColumn = gcMultiAddComm;
                e.Handled = true;
            }

            void HandleMultiGridFirstRowKey()
            {
                // Up on the first row hands focus to the host and consumes the key.
                if (!tvMultiView.IsFirstRowFocused())
                {
                    return;
                }

                FocusChanged?.Invoke(this, e);
                e.Handled = true;
            }

            void HandleMultiGridLastRowKey()
            {
                // Down on the last row does the same.
                if (!tvMultiView.IsLastRowFocused())
                {
                    return;
                }

                FocusChanged?.Invoke(this, e);
                e.Handled = true;
            }
        }
        #endregion key Handling

        #region Duration Change Change Event
        private void TvMultiView_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // Uses the new row's handle from the event, or the view's focused handle when the
            // focused row has no row data.
            ChangeMultiGridColumnStatus(e.RowData?.RowHandle.Value ?? tvMultiView.FocusedRowHandle);
        }

        private void GcMultiGrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcIndex)
            {
                if (e.Row is TimeCharterCpMultiItem)
                {
                    // The row number shows the 1-based list position: ListSourceIndex 0 is
                    // displayed as "1".
                    e.DisplayText = (e.ListSourceIndex + 1).ToString();
                }
                return;
            }

            if (e.Column != gcEndDate && e.Column != gcCpDuration)
            {
                return;
            }

            var segment = e.Row as TimeCharterCpMultiItem;
            if (segment == null)
            {
                return;
            }

            // On the last row, end date and duration read "Opened" whatever value the row holds.
            if (MultiItems.LastOrDefault() == segment)
            {
                e.DisplayText = "Opened";
            }
        }
        #endregion Duration Change Change Event
        #endregion Multi Grid
    }
}
