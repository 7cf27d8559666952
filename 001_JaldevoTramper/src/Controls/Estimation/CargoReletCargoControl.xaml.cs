/*
 * Hosts the cargo grid of a cargo relet estimate. It turns grid keystrokes, cell edits, button
 * clicks and drag-drop into events for a parent, or into calls on the CargoReletVM taken from
 * DataContext. Port cells produce a sync id that is written to the view model, and the
 * FocusedPortSyncId dependency property feeds a border drawn over the rows that share an id. Cell
 * colours are chosen per cell from each row item's head and sub charter-party values. Append,
 * insert, remove and clear go through one helper that can ask for confirmation and then refreshes
 * and refocuses the grid, and row moves from the buttons and from drag-drop share one list-index
 * check.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Types;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// CargoRelet > 화물(CargoRelet Cargo)에 대한 컨트롤입니다.
    /// </summary>
    public partial class CargoReletCargoControl : UserControl
    {
        #region Properties
        /// <summary>
        /// Setting this redraws the sync-port border through FocusedPortSyncIdChanged. The control
        /// reads it only when its items source changes, and otherwise writes the view model's
        /// property of the same name.
        /// </summary>
        public string FocusedPortSyncId
        {
            get { return (string)GetValue(FocusedPortSyncIdProperty); }
            set { SetValue(FocusedPortSyncIdProperty, value); }
        }

        /// <summary>
        /// The cast runs on each access, so the result follows DataContext changes; a null
        /// DataContext gives null here.
        /// </summary>
        CargoReletVM ViewModel => (CargoReletVM)DataContext;
        #endregion // Properties

        #region Dependency Properties
        /// <summary>
        /// Registered with no default value, so the property starts as null. The change callback
        /// runs only when the value actually changes.
        /// </summary>
        public static readonly DependencyProperty FocusedPortSyncIdProperty =
            DependencyProperty.Register(
                nameof(FocusedPortSyncId),
                typeof(string),
                typeof(CargoReletCargoControl),
                new PropertyMetadata(FocusedPortSyncIdChanged));
        /// <summary>
        /// Routes the change to the instance. A null or blank new value only hides the border.
        /// </summary>
        static void FocusedPortSyncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            (d as CargoReletCargoControl)?.DrawFocusedSyncPortBorder((string)e.NewValue);
        #endregion // Dependency Properties

        #region Constants
        /// <summary>
        /// Key looked up in the application resources for the tint of calculated cells;
        /// FindResource throws if no resource has this key.
        /// </summary>
        const string CalculatedCellBrushKey = "CalculatedCellBrush";
        #endregion // Constants

        #region Events
        /// <summary>
        /// 그리드의 포커스 위치가 변경될 경우 발생합니다.
        /// </summary>
        public event KeyEventHandler FocusChanged;

        /// <summary>
        /// 로딩 포트가 변경될 경우 발생합니다.
        /// </summary>
        public event EventHandler LoadingPortChanging;

        /// <summary>
        /// 디스차징 포트가 변경될 경우 발생합니다.
        /// </summary>
        public event EventHandler DischargingPortChanging;

        /// <summary>
        /// 로딩 포트가 변경될 경우 발생하는 이벤트입니다.
        /// </summary>
        public event EventHandler LoadingPortChanged;

        /// <summary>
        /// 디스차징 포트가 변경될 경우 발생하는 이벤트입니다.
        /// </summary>
        public event EventHandler DischargingPortChanged;

        /// <summary>
        /// 로딩 포트가 삭제될 경우 발생하는 이벤트입니다.
        /// </summary>
        public event EventHandler LoadingPortDeleting;

        /// <summary>
        /// 디스차징 포트가 삭제될 경우 발생하는 이벤트입니다.
        /// </summary>
        public event EventHandler DischargingPortDeleting;

        /// <summary>
        /// CpHead Liner Term 항목의 버튼을 클릭할 경우 발생합니다.
        /// </summary>
        public event EventHandler HeadCpLinerTermClick;

        /// <summary>
        /// Sub Liner Term 항목의 버튼을 클릭할 경우 발생합니다.
        /// </summary>
        public event EventHandler SubCpLinerTermClick;

        /// <summary>
        /// 적재 가능량 버튼이 클릭될 경우 발생합니다.
        /// </summary>
        public event EventHandler LoadableQuantityClick;

        /// <summary>
        /// 지우기 버튼이 클릭될 경우 발생합니다.
        /// </summary>
        public event EventHandler ClearClick;

        /// <summary>
        /// 추가 버튼이 클릭될 경우 발생합니다.
        /// </summary>
        public event EventHandler AppendClick;

        /// <summary>
        /// 삽입 버튼이 클릭될 경우 발생합니다.
        /// </summary>
        public event EventHandler InsertClick;

        /// <summary>
        /// 삭제 버튼이 클릭될 경우 발생합니다.
        /// </summary>
        public event EventHandler RemoveClick;

        /// <summary>
        /// 선택된 항목의 행의 변경이 발생할 경우 발생합니다.
        /// </summary>
        public event FocusedRowMoveHandler FocusedRowMove;
        #endregion //Events

        #region Initialize
        /// <summary>
        /// Height of one grid row, estimated in TvTableView_SizeChanged. It stays 0 until the first
        /// size change, so a border drawn before then gets a top margin of 0 and a height of 9.
        /// </summary>
        double rowHeight;
        public CargoReletCargoControl()
        {
            InitializeComponent();
        }
        #endregion // Initialize

        #region Public Methods
        /// <summary>
        /// 편집 모드를 종료합니다.
        /// </summary>
        public void CloseEditor()
        {
            #region Code
            // Ends any open cell editor through the view, so pending input goes into the row
            // before a caller works with the data.
            gcGridControl.View.CloseEditor();
            #endregion
        }

        /// <summary>
        /// 데이터 갱신 작업을 시작합니다.
        /// </summary>
        public void BeginUpdate()
        {
            #region Code
            // Pair with EndUpdate: between the two calls the grid holds back its refresh, so a
            // caller can change many rows and the grid redraws once.
            gcGridControl.BeginDataUpdate();
            #endregion
        }

        /// <summary>
        /// 데이터 갱신 작업을 완료합니다.
        /// </summary>
        public void EndUpdate()
        {
            #region Code
            gcGridControl.EndDataUpdate();
            #endregion
        }

        /// <summary>
        /// 그리드를 갱신합니다.
        /// </summary>
        public void Refresh()
        {
            #region Code
            // Re-reads the bound rows so that values changed outside the grid show up.
            gcGridControl.RefreshData();
            #endregion
        }

        /// <summary>
        /// 그리드로 포커스를 옮깁니다.
        /// </summary>
        /// <param name="initFocus">컬럼과 행의 포커스를 초기화 할지 여부입니다.</param>
        public void SetFocus(bool initFocus = false)
        {
            #region Code
            // Resetting selects row handle 0 and the cargo name column, the same cell Enter lands
            // on after it appends a row.
            if (initFocus)
            {
                tvTableView.FocusedRowHandle = 0;
                gcGridControl.CurrentColumn = gcCargoName;
            }
            // The grid takes focus before the refresh, so cell backgrounds, which test
            // IsKeyboardFocusWithin, are worked out with the grid already focused.
            gcGridControl.Focus();
            gcGridControl.RefreshData();
            #endregion
        }

        /// <summary>
        /// 그리드로 포커스를 옮깁니다.
        /// </summary>
        /// <param name="e">키 이벤트 작업의 이벤트 데이터입니다.</param>
        public void SetFocus(KeyEventArgs e)
        {
            #region Code
            // A null key event keeps the current cell, as when focus arrives without a key press.
            if (e == null)
            {
                SetFocus(initFocus: false);
                return;
            }

            if (e.Key == Key.Tab)
            {
                // Only a bare Shift counts here; Tab with Ctrl or any other mix of modifiers is
                // handled like plain Tab.
                if (e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                {
                    // 탭 키로 들어오면 첫 행의 첫 컬럼으로 이동합니다.
                    SetFocus(initFocus: true);
                    return;
                }

                // Shift + 탭 키로 들어오면 마지막 행의 마지막 컬럼으로 이동합니다.
                tvTableView.FocusedRowHandle = gcGridControl.VisibleRowCount - 1;
                gcGridControl.CurrentColumn = gcSubLinerTerm;
                // Uses the overload that does not reset, so the row and column just set stay in
                // place; it only focuses and refreshes. With 3 visible rows the handle is 2, and
                // with none it is -1.
                SetFocus(initFocus: false);
            }
            else if (e.Key == Key.Enter)
            {
                // Enter from outside behaves like Tab and starts at the first cell.
                SetFocus(initFocus: true);
            }
            else
            {
                // Any other key keeps whatever cell was current before.
                SetFocus(initFocus: false);
            }
            #endregion
        }
        #endregion // Public Methods

        #region Main Grid Event Handlers

        #region TableView
        /// <summary>
        /// Runs before the grid handles the key. Enter can skip calculated columns or append a row,
        /// Delete and Backspace clear the current cell, and any key still unhandled goes to
        /// GridControlPreviewKeyDown, which can raise FocusChanged at the grid's edges. The local
        /// functions capture e and sender, so the Handled flags they set apply to this event.
        /// </summary>
        void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            #region Code
            if (e.Key == Key.Enter)
            {
                MoveToNextEditableColumn();
            }
            else if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                ClearFocusedCell();
            }

            // Checked after both helpers, so a key they consumed is not also treated as leaving
            // the grid.
            if (!e.Handled)
            {
                ///<summary> 그리드 경계에서의 키 입력에 대해 포커스 변경 이벤트를 발생시킵니다. </summary>
                tvTableView.GridControlPreviewKeyDown(e, this, FocusChanged);
            }
            #endregion // Code

            // Acts only while a cell editor is open; otherwise Enter is left to the grid and to
            // the edge check.
            void MoveToNextEditableColumn()
            {
                if (tvTableView.ActiveEditor == null)
                {
                    return;
                }

                ///<summary> 계산 컬럼을 건너뛰고 다음 입력 컬럼으로 이동합니다. </summary>
                if (gcGridControl.CurrentColumn == gcQuantity)
                {
                    // Setting Handled stops the grid from also running its own Enter navigation
                    // after this jump.
                    gcGridControl.CurrentColumn = gcHeadCpCharterer;
                    e.Handled = true;
                    return;
                }

                // Same pattern for head brokerage, which jumps to head liner term.
                if (gcGridControl.CurrentColumn == gcHeadBrokerage)
                {
                    gcGridControl.CurrentColumn = gcHeadLinerTerm;
                    e.Handled = true;
                    return;
                }

                // Same pattern for sub add comm, which jumps to sub liner term.
                if (gcGridControl.CurrentColumn == gcSubAddComm)
                {
                    gcGridControl.CurrentColumn = gcSubLinerTerm;
                    e.Handled = true;
                    return;
                }

                // Past this point only the sub liner term cell of the last visible row is left.
                // Any other cell lets Enter behave normally.
                if (gcGridControl.CurrentColumn != gcSubLinerTerm || tvTableView.FocusedRowHandle != gcGridControl.VisibleRowCount - 1)
                {
                    return;
                }

                ///<summary> 마지막 행의 마지막 컬럼이면 새 행을 추가합니다. </summary>
                if (gcGridControl.VisibleRowCount < 43)
                {
                    // Uses the Append button path without a confirmation message, so the parent
                    // appends the row and the grid is refreshed and refocused; the column is then
                    // set back to cargo name. With 43 or more visible rows nothing is appended and
                    // Enter stays unhandled.
                    RaiseGridButtonEventAndKeepFocus(handler: AppendClick, e: e);
                    gcGridControl.CurrentColumn = gcCargoName;
                    e.Handled = true;
                }
            }

            // Empties the current cell only when no editor is open, so the keys still edit text
            // inside an open editor. A column whose AllowEditing is left at Default counts as
            // editable; only an explicit False blocks clearing.
            void ClearFocusedCell()
            {
                if (tvTableView.IsEditing || gcGridControl.CurrentColumn.AllowEditing == DefaultBoolean.False)
                {
                    return;
                }

                if (gcGridControl.CurrentColumn == gcLoadingPort || gcGridControl.CurrentColumn == gcDischargingPort)
                {
                    // Port cells are handed to PortEdit_PortDeleting with this key event rather
                    // than being set to null here.
                    PortEdit_PortDeleting(sender, e);
                }
                else if (gcGridControl.CurrentColumn == gcHeadCpCharterer)
                {
                    // Account cells are cleared by passing a null account and a null old id to
                    // SyncAccounts. The row handle is first turned into the list index the view
                    // model works with.
                    int rowHandle = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
                    ViewModel.SyncAccounts(rowHandle, CharterPartyType.Head, null, null);
                }
                else if (gcGridControl.CurrentColumn == gcSubCpOwner)
                {
                    int rowHandle = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
                    ViewModel.SyncAccounts(rowHandle, CharterPartyType.Sub, null, null);
                }
                else
                {
                    // Every other editable column is written null through the grid, which updates
                    // the bound item.
                    gcGridControl.SetFocusedRowCellValue((GridColumn)gcGridControl.CurrentColumn, null);
                }

                // Marked handled on every branch so the grid does not also act on the key. The row
                // is redrawn so colours that depend on the cleared value update.
                e.Handled = true;
                gcGridControl.RefreshRow(tvTableView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// The grid calls this for each cell and each appearance property. Only rows whose item is
        /// a CargoReletCargoItem are styled here; other rows keep the grid's default look.
        /// </summary>
        void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            #region Code
            object dataItem = gcGridControl.GetRow(e.RowHandle);
            CargoReletCargoItem item = dataItem as CargoReletCargoItem;
            if (item == null)
            {
                return;
            }

            #region Specific
            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetCellBackground();
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                SetCellForeground();
            }

            // Set for every property once a matching item is found, not only for background and
            // foreground.
            e.Handled = true;
            #endregion
            #endregion // Code

            // Runs before the caller sets Handled, so the !Handled test sees what earlier handlers
            // left. A focused cell is transparent whatever its column while the grid holds
            // keyboard focus; otherwise calculated columns get the calculated-cell brush.
            void SetCellBackground()
            {
                if (e.SelectionState == SelectionState.Focused && !e.Handled && gcGridControl.IsKeyboardFocusWithin)
                {
                    e.Result = Brushes.Transparent;
                    return;
                }

                if (e.Column == gcRowNumber)
                {
                    e.Result = Brushes.Transparent;
                }
                else if (e.Column == gcHeadNetFreight || e.Column == gcSubNetFreight)
                {
                    // Both net freight columns are always tinted as calculated.
                    e.Result = (Brush)Application.Current.FindResource(CalculatedCellBrushKey);
                }
                else if (e.Column == gcHeadAddComm)
                {
                    // Add comm is tinted when it is default or overridden, and left without a
                    // custom brush in any other state.
                    e.Result = item.HeadCp.AddComm.IsDefault() || item.HeadCp.AddComm.IsOverridden()
                        ? (Brush)Application.Current.FindResource(CalculatedCellBrushKey)
                        : null;
                }
                else if (e.Column == gcHeadBrokerage)
                {
                    e.Result = item.HeadCp.Brokerage.IsDefault() || item.HeadCp.Brokerage.IsOverridden()
                        ? (Brush)Application.Current.FindResource(CalculatedCellBrushKey)
                        : null;
                }
                else if (e.Column == gcHeadLinerTerm)
                {
                    // The reverse test on two values: untinted only when both the loading and
                    // discharging terms are default, and tinted if either is not.
                    e.Result = item.HeadCp.LoadingLinerTerm.IsDefault() && item.HeadCp.DischargingLinerTerm.IsDefault()
                        ? null
                        : (Brush)Application.Current.FindResource(CalculatedCellBrushKey);
                }
                else if (e.Column == gcSubAddComm)
                {
                    e.Result = item.SubCp.AddComm.IsDefault() || item.SubCp.AddComm.IsOverridden()
                        ? (Brush)Application.Current.FindResource(CalculatedCellBrushKey)
                        : null;
                }
                else if (e.Column == gcSubLinerTerm)
                {
                    e.Result = item.SubCp.LoadingLinerTerm.IsDefault() && item.SubCp.DischargingLinerTerm.IsDefault()
                        ? null
                        : (Brush)Application.Current.FindResource(CalculatedCellBrushKey);
                }
            }

            // Columns not listed here keep the grid's foreground; a null Result means no red.
            void SetCellForeground()
            {
                /// <summary> 사용자 정의 포트 및 계산 결과 경고는 빨간 글씨로 표시합니다. </summary>
                if (e.Column == gcLoadingPort)
                {
                    // Only ports of type CustomPort turn red. A null port is not a CustomPort, so
                    // it stays in the default colour.
                    e.Result = item.LoadingPort is CustomPort ? Brushes.Red : null;
                }
                else if (e.Column == gcDischargingPort)
                {
                    e.Result = item.DischargingPort is CustomPort ? Brushes.Red : null;
                }
                else if (e.Column == gcHeadLinerTerm)
                {
                    e.Result = IsLinerTermWarning(CharterPartyType.Head) ? Brushes.Red : null;
                }
                else if (e.Column == gcSubLinerTerm)
                {
                    e.Result = IsLinerTermWarning(CharterPartyType.Sub) ? Brushes.Red : null;
                }
                else if (e.Column == gcHeadNetFreight)
                {
                    // For example, a head net freight of 1.99 is drawn red, and 2 or more is not.
                    e.Result = item.HeadCp.NetFreight < 2 ? Brushes.Red : null;
                }
                else if (e.Column == gcSubNetFreight)
                {
                    e.Result = item.SubCp.NetFreight < 2 ? Brushes.Red : null;
                }
            }

            // Looks at one charter party, checking only the port ends that are filled. A term is
            // skipped when its port is null or it has no value, and otherwise warns unless it
            // equals 2. For example, a loading port with term 1 and no discharging port gives
            // true, and both terms equal to 2 gives false.
            bool IsLinerTermWarning(CharterPartyType cpType)
            {
                double? loadingTerm = item.LoadingPort == null ? null : item.GetCp(cpType).LoadingLinerTerm.ToNullable();
                bool isLoadingWarning = loadingTerm.HasValue && loadingTerm != 2;

                double? dischargingTerm = item.DischargingPort == null ? null : item.GetCp(cpType).DischargingLinerTerm.ToNullable();
                bool isDischargingWarning = dischargingTerm.HasValue && dischargingTerm != 2;

                // A non-short-circuit OR on two bools already computed; the result is the same as
                // with ||.
                return isLoadingWarning | isDischargingWarning;
            }
        }

        /// <summary>
        /// 그리드뷰의 아이템 컬렉션이 변경되었을 때 처리함.
        /// </summary>
        void GcGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            #region Code
            // A new items source can move or remove the rows holding the current sync id, so the
            // view model's id is read again and the border is redrawn from this control's own
            // property. When the grid lacks keyboard focus, the view model's id is left as it was.
            ChangeFocusedPortSyncId();
            DrawFocusedSyncPortBorder(FocusedPortSyncId);
            #endregion
        }
        #endregion

        #region GridControl
        /// <summary>
        /// Ports are shown by DisplayName instead of their ToString text; other values keep the
        /// grid's text.
        /// </summary>
        void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            #region Code
            if (e.Value is IPort port)
            {
                e.DisplayText = port.DisplayName;
            }
            #endregion
        }

        #region Edit Child Controls
        #region Account Edit
        /// <summary>
        /// The editor's DataContext is the grid cell data, which gives the row and the column. Any
        /// column other than the head charterer column maps to the Sub side.
        /// </summary>
        void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            #region Code
            if (sender is Account.AccountEdit editor &&
                editor.DataContext is EditGridCellData data)
            {
                // The cell's row handle is turned into a list index, the position the view model
                // works with.
                int rowHandle = gcGridControl.GetListIndexByRowHandle(data.RowData.RowHandle.Value);
                CharterPartyType cpType = data.Column != gcHeadCpCharterer ? CharterPartyType.Sub : CharterPartyType.Head;

                ViewModel.SyncAccounts(rowHandle, cpType, e.Item, e.OldId);
            }
            #endregion
        }

        /// <summary>
        /// Passes the old id, new name and new id to the view model, which handles renames of
        /// duplicated accounts.
        /// </summary>
        void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            #region Code
            ViewModel.SyncDuplicatedAccountsId(e.OldId, e.NewName, e.NewId);
            #endregion
        }

        /// <summary>
        /// The account editor asks this before accepting a name; the answer comes only from the
        /// view model.
        /// </summary>
        bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            #region Code
            return ViewModel.IsExistDuplicatedAccountName(newAccountName: accountName);
            #endregion
        }
        #endregion

        #region Port Edit
        /// <summary>
        /// Entering a port editor sets the view model's focused sync id from the current row and
        /// port column.
        /// </summary>
        void PortEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            #region Code
            ChangeFocusedPortSyncId();
            #endregion
        }

        /// <summary>
        /// Leaving a port editor clears the view model's placement highlight but keeps the focused
        /// sync id.
        /// </summary>
        void PortEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            #region Code
            # region Check Parameter
            /// <summary> 컨트롤들이 접근할 뷰모델이 null이면 </summary>
            CargoReletVM vm = ViewModel;
            if (vm == null)
            {
                return;
            }
            #endregion // Check Parameter

            /// <summary> 포트 배치 강조 표시 해제한다. </summary>
            vm.ResetDrawAssistBorderPlaceTo(null);
            #endregion
        }

        /// <summary>
        /// Columns other than the two port columns give null, so focusing any other grid cell
        /// clears the view model's id. For example, in the discharging port column of row 3, the id
        /// comes from row 3's discharging sync id cell.
        /// </summary>
        void ChangeFocusedPortSyncId()
        {
            #region Code
            # region Check Parameter
            /// <summary> 컨트롤들이 접근할 뷰모델이 null이면 </summary>
            CargoReletVM vm = ViewModel;
            if (vm == null)
            {
                return;
            }
            #endregion // Check Parameter

            /// <summary> 그리드에 포커스가 있을 때만 동기화 대상을 갱신합니다. </summary>
            if (!gcGridControl.IsKeyboardFocusWithin)
            {
                return;
            }

            string syncId = null;
            if (gcGridControl.CurrentColumn == gcLoadingPort)
            {
                syncId = GetFocusedSyncId(gcLoadingPortSyncId);
            }
            else if (gcGridControl.CurrentColumn == gcDischargingPort)
            {
                syncId = GetFocusedSyncId(gcDischargingPortSyncId);
            }

            /// <summary> VM 갱신 </summary>
            ViewModel.FocusedPortSyncId = syncId;
            #endregion
        }

        /// <summary>
        /// A null cell gives null and any other value gives its ToString text, so ids that are not
        /// strings are accepted.
        /// </summary>
        string GetFocusedSyncId(GridColumn syncIdColumn)
        {
            #region Code
            object value = gcGridControl.GetCellValue(tvTableView.FocusedRowHandle, syncIdColumn);
            if (value == null)
            {
                return null;
            }
            return value.ToString();
            #endregion
        }

        /// <summary>
        /// The border is hidden first, so every early return leaves it hidden. FindRowByValue gives
        /// the first row whose loading or discharging sync id equals syncId. The border sits over
        /// the loading match when that row is visible, and over the discharging match otherwise.
        /// </summary>
        void DrawFocusedSyncPortBorder(string syncId)
        {
            #region Code
            gSyncPortBorder.Visibility = Visibility.Collapsed;

            if (string.IsNullOrWhiteSpace(syncId))
            {
                return;
            }

            /// <summary>
            /// PortSync 대상이 2개 이상일 수 있습니다. 순서 -> syncId -> 로딩 포트 -> 디스차징 포트
            /// </summary>
            int rowHandle1 = gcGridControl.FindRowByValue(gcLoadingPortSyncId, syncId);
            int rowHandle2 = gcGridControl.FindRowByValue(gcDischargingPortSyncId, syncId);

            bool hasSyncId1 = IsRowVisible(rowHandle: rowHandle1);
            bool hasSyncId2 = IsRowVisible(rowHandle: rowHandle2);

            if (!(hasSyncId1 || hasSyncId2))
            {
                return;
            }

            // Uses the same +2 as the rowHeight calculation. For a match at handle 3 with a
            // rowHeight of 20, the top is (3 + 2) * 20 = 100.
            double topMargin = ((hasSyncId1 ? rowHandle1 : rowHandle2) + 2) * rowHeight;
            gSyncPortBorder.Margin = new Thickness(left: 2, top: topMargin, right: 2, bottom: 2);

            // One row plus 9 units, for example 29 for a 20-unit row.
            gSyncPortBorder.Height = rowHeight + 9;

            // Each inner border shows only for the side that matched, so an id found in both
            // columns shows both.
            bdLoadingPort.Visibility = hasSyncId1 ? Visibility.Visible : Visibility.Collapsed;
            bdDischargingPort.Visibility = hasSyncId2 ? Visibility.Visible : Visibility.Collapsed;

            gSyncPortBorder.Visibility = Visibility.Visible;
            #endregion
        }

        /// <summary>
        /// Handles 0 to VisibleRowCount - 1 count as visible, and negative handles, which include
        /// not-found results, give false. It compares a handle with a count, so the scroll position
        /// plays no part.
        /// </summary>
        bool IsRowVisible(int rowHandle)
        {
            #region Code
            if (0 <= rowHandle)
            {
                return rowHandle < gcGridControl.VisibleRowCount;
            }
            return false;
            #endregion
        }

        /// <summary>
        /// Scans row handles 0 through index inclusive and returns true at the first loading port
        /// that is not null. For example, index 2 with a port only in row 0 gives true; a negative
        /// index runs no iterations and gives false.
        /// </summary>
        bool HasLoadingPortUntil(int index)
        {
            #region Code
            for (int rowHandle = 0; rowHandle <= index; rowHandle++)
            {
                if (gcGridControl.GetCellValue(rowHandle, gcLoadingPort) != null)
                {
                    return true;
                }
            }
            return false;
            #endregion
        }
        #endregion
        #endregion
        #endregion

        #region Grid Buttons Event Handlers
        #region Liner Term
        /// <summary>
        /// One button serves both liner term columns. The current column decides which event is
        /// raised, and any other column raises nothing.
        /// </summary>
        void BtnLinerTerm_Click(object sender, RoutedEventArgs e)
        {
            #region Code
            if (gcGridControl.CurrentColumn == gcHeadLinerTerm)
            {
                RaiseEditButtonEventAndKeepFocus(handler: HeadCpLinerTermClick, e: e);
            }
            else if (gcGridControl.CurrentColumn == gcSubLinerTerm)
            {
                RaiseEditButtonEventAndKeepFocus(handler: SubCpLinerTermClick, e: e);
            }
            #endregion
        }

        /// <summary>
        /// The current column is saved before the editor closes and the handler runs, and set back
        /// afterwards; the refresh then shows any values the handler changed. There is no finally
        /// here, so an exception from the handler skips the restore and the refresh.
        /// </summary>
        void RaiseEditButtonEventAndKeepFocus(EventHandler handler, EventArgs e)
        {
            #region Code
            // 포커스는 복원될 대상
            GridColumn findColumn = (GridColumn)gcGridControl.CurrentColumn;

            /// 그리드 에디팅 종료
            tvTableView.CloseEditor();

            /// EventHandler 호출
            handler?.Invoke(sender: this, e: e);

            /// 그리드 컬럼에 포커스 설정
            gcGridControl.CurrentColumn = findColumn;

            /// 그리드 갱신
            gcGridControl.RefreshData();
            #endregion
        }
        #endregion // Liner Term

        #region Clear, Append, Insert, Remove
        void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            #region Code
            // Clear always asks first; LanguageHelper supplies the message text by key.
            RaiseGridButtonEventAndKeepFocus(handler: ClearClick, e: e, askMsg: LanguageHelper.GetUIMessage("Message.Portal.Balancing.ResetCargoReletChangeAsk"));
            #endregion
        }

        void BtnAppend_Click(object sender, RoutedEventArgs e)
        {
            #region Code
            // Append and insert raise their events without asking.
            RaiseGridButtonEventAndKeepFocus(handler: AppendClick, e: e);
            #endregion
        }

        void BtnInsert_Click(object sender, RoutedEventArgs e)
        {
            #region Code
            RaiseGridButtonEventAndKeepFocus(handler: InsertClick, e: e);
            #endregion
        }

        void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            #region Code
            // Removing an empty row, or with no row focused, asks for no confirmation.
            string askMsg = gcGridControl.CurrentItem is not CargoReletCargoItem item || item.IsEmptyItem() ? null : LanguageHelper.GetUIMessage("Message.Portal.Balancing.RemoveCargoReletChangeAsk");
            RaiseGridButtonEventAndKeepFocus(handler: RemoveClick, e: e, askMsg: askMsg);
            #endregion
        }

        /// <summary>
        /// Shared by the grid buttons and by Enter on the last cell. If askMsg is given and the
        /// answer is no, the method returns before anything else, including the refresh. Otherwise
        /// the current item is captured before the handler runs, so postEventAction gets the row
        /// that was current at the click. The finally block refreshes and refocuses the grid even
        /// when the handler throws.
        /// </summary>
        void RaiseGridButtonEventAndKeepFocus(EventHandler handler, EventArgs e, string askMsg = default, Action<CargoReletCargoItem> postEventAction = default)
        {
            #region Code
            /// <summary> 물어보기 코드가 존재할 경우 </summary>
            if (askMsg != null)
            {
                /// <summary> 변경하지 않는다면 취소 </summary>
                if (!this.AskCheck(askMsg))
                {
                    return;
                }
            }

            try
            {
                // CurrentItem is null when no row is current; casting null succeeds and null is
                // passed on.
                object o = gcGridControl.CurrentItem;
                CargoReletCargoItem currentItem = (CargoReletCargoItem)o;

                /// <summary> 핸들러 발생 </summary>
                handler?.Invoke(sender: this, e: e);

                /// <summary> 추가 후 처리 코드 존재 시 발생시킵니다. </summary>
                postEventAction?.Invoke(obj: currentItem);
            }
            finally
            {
                /// <summary> 그리드 갱신 </summary>
                gcGridControl.RefreshData();

                /// <summary> 그리드로 포커스 이동 </summary>
                gcGridControl.Focus();
            }
            #endregion
        }

        void BtnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            #region Code
            // Row handles, not list indexes, are offset here; RaiseFocusedRowMove does the
            // conversion.
            RaiseFocusedRowMove(tvTableView.FocusedRowHandle - 1);
            #endregion
        }

        void BtnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            #region Code
            RaiseFocusedRowMove(tvTableView.FocusedRowHandle + 1);
            #endregion
        }

        /// <summary>
        /// 선택된 항목(행)의 위치를 바꾸어주는 동작에 대한 이벤트를 발생시킵니다.
        /// </summary>
        /// <param name="newRowHandle">선택된 항목(행)의 새 위치(Row Handle)입니다.</param>
        void RaiseFocusedRowMove(int newRowHandle)
        {
            #region Code
            // Both positions are converted to list indexes; moves to the same index or to no valid
            // row, such as Up on the first row, raise nothing.
            int from = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
            int to = gcGridControl.GetListIndexByRowHandle(newRowHandle);
            if (from == to || to < 0)
            {
                return;
            }

            try
            {
                // The control reports only the from and to indexes and leaves the reordering to
                // the handler; the finally block refreshes and refocuses the grid, as the button
                // path does.
                FocusedRowMove?.Invoke(this, new FocusedRowMoveEventArgs(from, to));
            }
            finally
            {
                /// <summary> 그리드 갱신 </summary>
                gcGridControl.RefreshData();

                /// <summary> 그리드로 포커스 이동 </summary>
                gcGridControl.Focus();
            }
            #endregion
        }
        #endregion // Clear, Append, Insert, Remove
        #endregion // Grid Buttons

        #region DragDrop Manager
        /// <summary>
        /// Builds the drag tooltip from up to three labelled parts, and leaves out any part whose
        /// value is missing.
        /// </summary>
        void GridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingInfoEventArgs e)
        {
            #region Code
            /// <summary> 기본 확인 </summary>
            CargoReletCargoItem item = e.Item as CargoReletCargoItem;
            if (item == null)
            {
                return;
            }

            /// <summary> 제목에 추가할 값들 </summary>
            string title = string.IsNullOrEmpty(item.Name) ? null : $"{LanguageHelper.GetLocalizedString("CargoRelet.Cargo.Name")}: {item.Name}";
            string subTitle1 = item.LoadingPort is null ? null : $"{LanguageHelper.GetLocalizedString("CargoRelet.Cargo.LoadingPort")}: {item.LoadingPort.DisplayName}";
            string subTitle2 = item.DischargingPort is null ? null : $"{LanguageHelper.GetLocalizedString("CargoRelet.Cargo.DischargingPort")}: {item.DischargingPort.DisplayName}";

            // string.Concat treats null as empty and adds no separators, so with a name and a
            // loading port set the two labelled parts are joined directly.
            e.DraggingInfo = string.Concat(title, subTitle1, subTitle2);

            e.Handled = true;
            #endregion
        }

        /// <summary>
        /// A drop becomes the same move request as the arrow buttons, with the target handle
        /// converted to a list index there.
        /// </summary>
        void GridDragDropManager_Drop(object sender, GridDropEventArgs e)
        {
            #region Code
            RaiseFocusedRowMove(e.TargetRowHandle);

            // Marked handled so the drag manager does not also move the row on its own.
            e.Handled = true;
            #endregion
        }
        #endregion // DragDrop Manager
        #endregion // Main Grid Event Handlers

        #region Column Event Handlers
        /// <summary>
        /// When coordinate entry is canceled, the editor is hidden without posting its value.
        /// </summary>
        void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            #region Code
            ///<summary> 그리드 에디터를 숨깁니다. </summary>
            tvTableView.HideEditor();
            #endregion
        }

        /// <summary>
        /// Builds changing args from the edit's old and new values, so the checks and the parent's
        /// changing handler can cancel. Only a change that is not canceled is written and
        /// announced.
        /// </summary>
        void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            #region Code
            EditValueChangingEventArgs args = new EditValueChangingEventArgs(e.OldValue, e.NewValue);

            /// <summary> 포트를 바꿀 수 있는지 확인. </summary>
            CheckPortChangable(args);

            if (!args.IsCancel)
            {
                /// <summary> 바뀐 Item 을 설정합니다. </summary>
                RaisePortChanged(value: e.NewValue, e: e);
            }
            #endregion
        }

        /// <summary>
        /// Writes the value into the focused row's port cell before raising the changed event, so
        /// the handler sees the new value in the row.
        /// </summary>
        void RaisePortChanged(object value, EventArgs e)
        {
            #region Code
            /// <summary> 로딩 포트에요? </summary>
            if (gcGridControl.CurrentColumn == gcLoadingPort)
            {
                gcGridControl.SetCellValue(tvTableView.FocusedRowHandle, gcLoadingPort, value);
                LoadingPortChanged?.Invoke(sender: this, e: e);
            }
            else if (gcGridControl.CurrentColumn == gcDischargingPort)
            {
                /// <summary> 바뀐 값을 선택한 Item 에 설정합니다. </summary>
                gcGridControl.SetCellValue(tvTableView.FocusedRowHandle, gcDischargingPort, value);
                DischargingPortChanged?.Invoke(sender: this, e: e);
            }

            if (value != null)
            {
                // A port that is not null moves the cursor on: from loading port to discharging
                // port, and from discharging port to quantity.
                gcGridControl.CurrentColumn = (gcGridControl.CurrentColumn == gcLoadingPort) ? gcDischargingPort : gcQuantity;
            }

            /// <summary> 수정 모드를 벗어납니다. </summary>
            tvTableView.HideEditor();

            if (value == null)
            {
                // Clearing a port also clears the view model's focused sync id.
                ViewModel.FocusedPortSyncId = null;
            }
            #endregion
        }

        /// <summary>
        /// A loading port change goes to LoadingPortChanging. A discharging port change needs a
        /// loading port in this row or an earlier one; without one, an alert is shown, the editor
        /// hidden, the cursor moved to the loading column and the change canceled.
        /// </summary>
        void CheckPortChangable(EditValueChangingEventArgs e)
        {
            #region Code
            /// <summary> 로딩 포트에요? </summary>
            if (gcGridControl.CurrentColumn == gcLoadingPort)
            {
                RaisePortChanging(LoadingPortChanging, e);
            }
            else if (gcGridControl.CurrentColumn == gcDischargingPort)
            {
                if (HasLoadingPortUntil(tvTableView.FocusedRowHandle))
                {
                    RaisePortChanging(DischargingPortChanging, e);
                    return;
                }

                /// <summary> 앞선 행에 로딩 포트가 없으면 변경을 취소합니다. </summary>
                DialogContext.AlertAsync(this, LanguageHelper.GetUIMessage("Message.Portal.Balancing.IsLoadingPortDeletion"));
                // AlertAsync is not awaited, so these steps run while the alert may still be open.
                tvTableView.HideEditor();
                gcGridControl.CurrentColumn = gcLoadingPort;
                e.IsCancel = true;
                e.Handled = true;
            }
            #endregion
        }
        #endregion // Column Event Handlers

        #region Unmanaged Event Handlers
        void CbQuantityUnit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            #region Description
            /// <summary>
            /// 물량 단위에 대한 Editor 그룹 설정을 DevExpress에서 제공해주지 않음.
            /// 따라서 물량 단위에서 팝업이 닫히면 CP 차터러로 넘어가도록 처리합니다.
            /// </summary>
            #endregion

            #region Code
            if (gcQuantityUnit == gcGridControl.CurrentColumn)
            {
                gcGridControl.CurrentColumn = gcHeadCpCharterer;
            }
            #endregion
        }

        void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            #region Code
            if (sender is ComboBoxEdit comboBox)
            {
                // Opens the list as soon as the in-cell editor activates, without a further click.
                comboBox.ShowPopup();
            }
            #endregion
        }

        void BtnLoadableQuantity_Click(object sender, RoutedEventArgs e)
        {
            #region Code
            LoadableQuantityClick?.Invoke(this, e);
            #endregion
        }

        public void ShowPortHighlight(bool isShow)
        {
            #region Code
            bdPort.Visibility = isShow ? Visibility.Visible : Visibility.Collapsed;
            // When shown, the highlight spans the view's height minus 66 units, for example 334
            // for a 400-unit view; when hidden its height is 2.
            bdPort.Height = isShow ? tvTableView.ActualHeight - 66 : 2;
            #endregion
        }
        #endregion // Unmanaged Event Handlers

        #region Etc.
        void CargoEdit_CargoChanged(object sender, FolderItemEventArgs e)
        {
            #region Code
            // Any cargo picked in a cell editor leads to ModifyCargoInfo on the view model.
            ViewModel.ModifyCargoInfo();
            #endregion
        }

        /// <summary>
        /// An edited cargo value tells the workbook that the sheet changed, which works its result out again.
        /// </summary>
        void TvTableView_CellValueChanged(object sender, CellValueChangedEventArgs e) => ViewModel?.ModifyCargoInfo();

        void CargoEdit_ApplyDuplicatedCargoesId(object sender, ItemRenamedEventArgs e)
        {
            #region Code
            // Passes the old id, new id and new name to the view model for rows that hold a
            // duplicated cargo.
            ViewModel.SyncDuplicatedCargoes(oldCargoId: e.OldId, newCargoId: e.NewId, name: e.NewName);
            #endregion
        }

        /// <summary>
        /// The cargo editor asks this before accepting a name; the answer comes only from the view
        /// model.
        /// </summary>
        bool CargoEdit_IsExistDuplicatedCargoNames(string cargoName) =>
            ViewModel.IsExistDuplicatedCargoNames(newCargoName: cargoName);

        /// <summary>
        /// 테이블 뷰 크기가 변경된다면 Port 셀 강조표시 크기를 변경합니다.
        /// </summary>
        void TvTableView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            #region Code
            // Divides the view's height among the visible rows plus 2. For example, 440 units and
            // 20 rows give 20 per row, and 0 rows give 220. The value is not recomputed when the
            // row count changes without a resize, and the border is not redrawn here.
            rowHeight = tvTableView.ActualHeight / (gcGridControl.VisibleRowCount + 2);
            #endregion
        }
        #endregion
    }
}
