/*
 * WPF user control that lists operation workbooks in a DevExpress grid, next to a folder tree, a
 * search panel and a collapsible preview column, and passes user actions on to an OperationListVM.
 * InitializeViewModel must run before the user can act, because almost every handler reads the
 * private viewModel field, and that view model also becomes the DataContext. Toolbar and grid
 * actions first raise a public event with CargoEventArgs, and the control's own Handle…Event
 * method does the work only when no subscriber marks the args handled. Search editors write their
 * values into view model properties. Sorting is done by the view model rather than by the grid.
 * Grid layout and the preview's width and visibility are read from the current user's registry in
 * the constructor and written back by SaveLayout, under value names built from the control's Name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using Microsoft.Win32;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Types;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon;
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.Tramper.ViewModel;
using DevExpress.Mvvm;
using Jaldevo.App.Controls;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.App.Windows;
using DevExpress.Xpf.Bars;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// OperationListControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OperationListControl : UserControl
    {
        /// <summary>
        /// Both tab flags share AllowOptionTabChanged, which resizes the option column. WPF calls
        /// it only when the value actually changes, so the default of true never triggers it.
        /// </summary>
        public static readonly DependencyProperty AllowFolderTabProperty =
            DependencyProperty.Register(nameof(AllowFolderTab), typeof(bool), typeof(OperationListControl), new PropertyMetadata(true, AllowOptionTabChanged));

        public static readonly DependencyProperty AllowSearchTabProperty =
            DependencyProperty.Register(nameof(AllowSearchTab), typeof(bool), typeof(OperationListControl), new PropertyMetadata(true, AllowOptionTabChanged));

        /// <summary>
        /// Defaults to true, but the constructor's LoadLayout replaces it with the saved registry
        /// value before ShowPreview or HidePreview runs. No change callback is registered, so
        /// setting this property alone doesn't resize the preview column.
        /// </summary>
        public static readonly DependencyProperty IsVisiblePreviewProperty =
            DependencyProperty.Register(nameof(IsVisiblePreview), typeof(bool), typeof(OperationListControl), new PropertyMetadata(true));

        public static readonly DependencyProperty ShowListModifyMenuProperty =
            DependencyProperty.Register(nameof(ShowListModifyMenu), typeof(bool), typeof(OperationListControl), new PropertyMetadata(true));

        /// <summary>
        /// Any change passes the old and new values to HandleCustomMenuItemsChanged. The default is
        /// null.
        /// </summary>
        public static readonly DependencyProperty CustomMenuItemsProperty =
            DependencyProperty.Register(nameof(CustomMenuItems), typeof(object), typeof(OperationListControl), new PropertyMetadata(null, CustomMenuItemsChanged));

        /// <summary>
        /// Registered without metadata, so it starts at false and has no change callback.
        /// </summary>
        public static readonly DependencyProperty HighlightInvalidStatisticsDataProperty =
            DependencyProperty.Register(nameof(HighlightInvalidStatisticsData), typeof(bool), typeof(OperationListControl));

        /// <summary>
        /// Shared by every MoveFocus call in this control. Wrapped = true sends focus from the last
        /// focusable element back to the first instead of stopping there.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Null until InitializeViewModel runs. The handlers below dereference it without checks.
        /// </summary>
        private OperationListVM viewModel;

        /// <summary>
        /// Last width the preview column had while visible. It is kept while the preview is hidden
        /// so ShowPreview can restore it, and it is loaded and saved with the layout.
        /// </summary>
        private double PreviewWidth { get; set; }

        /// <summary>
        /// The focused row takes precedence over the selection, so with several rows selected this
        /// is the row that holds focus. It is null when neither is set, and a row of any other type
        /// would make the cast throw.
        /// </summary>
        private Types.OperationWorkbookItem SelectedWorkbook => (Types.OperationWorkbookItem)(gcGrid.CurrentItem ?? gcGrid.SelectedItem);

        private IEnumerable<Types.OperationWorkbookItem> SelectedWorkbooks => gcGrid.SelectedItems.Cast<Types.OperationWorkbookItem>();

        /// <summary>선택된 Workbook Id</summary>
        public int? SelectedWorkbookId => this.SelectedWorkbook?.Id();

        /// <summary>선택된 Workbook명</summary>
        public string SelectedWorkbookName => this.SelectedWorkbook?.WorkbookName;

        /// <summary>Step 종류</summary>
        public SheetType? SelectedWorkbookType => this.SelectedWorkbook?.SheetType;

        /// <summary>GridControl에서 선택된 Workbook 들의 Id</summary>
        public IEnumerable<int> SelectedWorkbookIds => this.SelectedWorkbooks
            .Where(item => item.Id().HasValue)
            .Select(item => item.Id().Value)
            .Distinct();

        /// <summary>GridControl에서 선택된 Workbook 들의 Name</summary>
        public IEnumerable<string> SelectedWorkbookNames => this.SelectedWorkbooks
            .Select(item => item.WorkbookName)
            .Distinct();

        /// <summary>Folder, Search 탭 Enable/Disable 여부 설정</summary>
        public bool AllowFolderTab
        {
            get { return (bool)this.GetValue(AllowFolderTabProperty); }
            set { this.SetValue(AllowFolderTabProperty, value); }
        }

        /// <summary>Folder, Search 탭 Enable/Disable 여부 설정</summary>
        public bool AllowSearchTab
        {
            get { return (bool)this.GetValue(AllowSearchTabProperty); }
            set { this.SetValue(AllowSearchTabProperty, value); }
        }

        /// <summary>미리보기 패널의 표시 여부</summary>
        public bool IsVisiblePreview
        {
            get { return (bool)this.GetValue(IsVisiblePreviewProperty); }
            set { this.SetValue(IsVisiblePreviewProperty, value); }
        }

        /// <summary>Modify 메뉴 표시 여부</summary>
        public bool ShowListModifyMenu
        {
            get { return (bool)this.GetValue(ShowListModifyMenuProperty); }
            set { this.SetValue(ShowListModifyMenuProperty, value); }
        }

        /// <summary>사용자 정의 메뉴 Items</summary>
        public object CustomMenuItems
        {
            get { return this.GetValue(CustomMenuItemsProperty); }
            set { this.SetValue(CustomMenuItemsProperty, value); }
        }

        /// <summary>Statistics Data 가 유효하지 않은 WorkbookRow 에 대하여 하이라이트 여부</summary>
        public bool HighlightInvalidStatisticsData
        {
            get { return (bool)this.GetValue(HighlightInvalidStatisticsDataProperty); }
            set { this.SetValue(HighlightInvalidStatisticsDataProperty, value); }
        }

        /// <summary>AllowFolderTab 또는 AllowSearchTab 프로퍼티가 변경될 때 발생하는 이벤트 처리</summary>
        private static void AllowOptionTabChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as OperationListControl)?.RefreshOptionTabVisible();
        }

        /// <summary>Modify 메뉴 항목이 변경될 때 발생하는 이벤트 처리</summary>
        private static void CustomMenuItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as OperationListControl)?.HandleCustomMenuItemsChanged(e.OldValue, e.NewValue);
        }

        /// <summary>Workbook Open 버튼 클릭 이벤트</summary>
        public event CargoClickHandler OpenWorkbookClick;

        /// <summary>Workbook Delete 버튼 클릭 이벤트</summary>
        public event CargoClickHandler DeleteWorkbookClick;

        /// <summary>Workbook Rename 버튼 클릭 이벤트</summary>
        public event CargoClickHandler RenameWorkbookClick;

        /// <summary>Workbook Send 버튼 클릭 이벤트</summary>
        public event CargoClickHandler SendWorkbookClick;

        /// <summary>Import Workbook 버튼 클릭 이벤트</summary>
        public event CargoClickHandler ImportWorkbookFilesClick;

        /// <summary>Import Folder(Workbook) 버튼 클릭 이벤트</summary>
        public event CargoClickHandler ImportWorkbookFolderClick;

        /// <summary>Export Ar/Ap 버튼 클릭 이벤트</summary>
        public event CargoClickHandler ExportArApClick;

        /// <summary>Change Root Folder 버튼 클릭 이벤트</summary>
        public event EventHandler ChangeRootFolderClick;

        /// <summary>
        /// Design mode skips registry access. LoadLayout must run first because it loads
        /// IsVisiblePreview and PreviewWidth, which decide whether the preview column opens at the
        /// saved width or collapses to zero.
        /// </summary>
        public OperationListControl()
        {
            InitializeComponent();

            if (!this.IsInDesignMode())
            {
                this.LoadLayout();
                if (this.IsVisiblePreview)
                {
                    this.ShowPreview();
                }
                else
                {
                    this.HidePreview();
                }
            }
        }

        /// <summary>
        /// Passing null creates a fresh OperationListVM. The folder tree gets the view model's
        /// folder pool directly, and the view model becomes the DataContext for the XAML bindings.
        /// </summary>
        public void InitializeViewModel(OperationListVM vm = null)
        {
            this.viewModel = vm ?? new OperationListVM();
            this.fcTree.CurrentFoldertPool = this.viewModel.Folders;
            this.DataContext = this.viewModel;
        }

        private void LoadLayout()
        {
            // The control's Name is the key prefix, so instances with the same Name share one
            // saved layout. With Name "ucList" the values read are "ucListPreviewPreviewWidth"
            // (default 244) and "ucListIsVisiblePreview" (default true).
            var layoutKey = Name;
            this.gcGrid.LoadGridLayout(layoutKey);
            using (var key = Registry.CurrentUser.CreateSubKey(PropertySheet.GridLayoutKeyName))
            {
                this.PreviewWidth = key.GetDoubleValue(layoutKey + "Preview" + nameof(PreviewWidth), 244);
                this.IsVisiblePreview = key.GetBoolValue(layoutKey + nameof(IsVisiblePreview), true);
            }
        }

        /// <summary>
        /// Ties the view model's lifetime to the hosting window: the view model is disposed when
        /// that window closes. The handler then unsubscribes itself.
        /// </summary>
        private void UcOperationList_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.IsInDesignMode() == false)
            {
                var mainWindow = Window.GetWindow(this);
                EventHandler closedHandler = null;
                closedHandler = (s, args) =>
                {
                    this.viewModel.Dispose();
                    mainWindow.Closed -= closedHandler;
                };
                mainWindow.Closed += closedHandler;
            }
        }

        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // Refreshes the step data on each tab switch, but only when a tab is actually selected
            // and a DataContext is set.
            if (this.IsInDesignMode() == false && e.NewSelectedItem != null && this.DataContext != null)
            {
                this.viewModel.RefreshStep();
            }
        }

        /// <summary>선택된 Workbook 이 있는지 체크</summary>
        public bool CheckItemSelected()
        {
            // Guard shared by open, rename, delete, send and the file-browser button. It tests
            // only SelectedWorkbookId, so a focused row without an Id counts as no selection, and
            // the warning text is the same whichever action called it.
            var workbookId = this.SelectedWorkbookId;
            if (workbookId == null)
            {
                this.ShowWarning("Please select an operation to be removed.");
                return false;
            }
            return true;
        }

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CheckItemSelected())
            {
                this.RaiseOpenWorkbookEvent(e);
            }
        }

        /// <summary>
        /// Shared by the open button, row double-click and the Enter key. A subscriber to
        /// OpenWorkbookClick can set IsHandled to replace the default; otherwise
        /// HandleOpenWorkbookEvent opens the editor.
        /// </summary>
        private void RaiseOpenWorkbookEvent(EventArgs sourceEventArgs)
        {
            var args = new CargoEventArgs(sourceEventArgs);
            this.OpenWorkbookClick?.Invoke(this, args);
            if (args.IsHandled == false)
            {
                this.HandleOpenWorkbookEvent();
            }
        }

        private void BtnRename_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CheckItemSelected())
            {
                // Same raise-then-default pattern as open: the built-in rename prompt runs only
                // when no subscriber marks the args handled.
                var args = new CargoEventArgs(e);
                this.RenameWorkbookClick?.Invoke(this, args);
                if (args.IsHandled == false)
                {
                    this.HandleRenameWorkboookEvent();
                }
            }
        }

        /// <summary>Delete 버튼 클릭 이벤트 처리</summary>
        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CheckItemSelected())
            {
                // A subscriber that handles the event takes over completely, including any
                // confirmation; otherwise HandleDeleteWorkbookEvent asks before deleting.
                var args = new CargoEventArgs(e);
                this.DeleteWorkbookClick?.Invoke(this, args);
                if (args.IsHandled == false)
                {
                    this.HandleDeleteWorkbookEvent();
                }
            }
        }

        private void BtnSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CheckItemSelected())
            {
                var args = new CargoEventArgs(e);
                // Unlike open, rename and delete, this event is raised with the clicked bar item
                // as sender rather than the control.
                this.SendWorkbookClick?.Invoke(sender, args);
                if (args.IsHandled == false)
                {
                    this.HandleSendWorkbookEvent();
                }
            }
        }

        private void GvGrid_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // Marking the click handled stops the grid from sorting its own rows. The order is
            // applied by the view model, and the column's SortOrder only mirrors it for the header
            // glyph.
            e.Handled = true;
            // Clicks cycle none → descending → ascending → back to the default order. From
            // ascending, the view model reorders by the enum's default field descending, and the
            // column's glyph is cleared.
            if (e.Column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
            {
                this.viewModel.OperationOrder(default(OperationOrderField), OrderDirection.Descending);
                e.Column.SortOrder = DevExpress.Data.ColumnSortOrder.None;
                e.AllowSorting = false;
                return;
            }

            // The column's FieldName must match an OperationOrderField member name exactly, or
            // Enum.Parse throws. The next direction turns Descending into Ascending and anything
            // else into Descending.
            var field = (OperationOrderField)Enum.Parse(typeof(OperationOrderField), e.Column.FieldName);
            var orderDir = e.Column.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? OrderDirection.Ascending : OrderDirection.Descending;
            var sortOrder = orderDir == OrderDirection.Ascending ? DevExpress.Data.ColumnSortOrder.Ascending : DevExpress.Data.ColumnSortOrder.Descending;
            // Only the clicked column keeps a sort glyph; every other column is reset to None, so
            // the header shows a single sort.
            foreach (var column in this.gcGrid.Columns)
            {
                column.SortOrder = column == e.Column ? sortOrder : DevExpress.Data.ColumnSortOrder.None;
            }
            this.viewModel.OperationOrder(field, orderDir);
        }

        private void GvGrid_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (this.CheckItemSelected())
            {
                this.RaiseOpenWorkbookEvent(e);
            }
        }

        private void GvGrid_KeyDown(object sender, KeyEventArgs e)
        {
            var downKey = e.Key;
            // Enter on the grid opens the selection in the same way as a double-click. Other keys
            // pass through untouched.
            if (downKey == Key.Enter)
            {
                if (this.CheckItemSelected())
                {
                    this.RaiseOpenWorkbookEvent(e);
                }
            }
        }

        /// <summary>검색 조건 중 입력 필드에서 Enter 키 입력을 하면 다음 입력 필드로 Focus 를 이동한다</summary>
        private void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            var downKey = e.Key;
            if (downKey == Key.Enter)
            {
                // Enter moves focus forward only when it comes from a DevExpress editor. The event
                // is not marked handled.
                var editor = e.OriginalSource as BaseEdit;
                if (editor != null)
                {
                    editor.MoveFocus(nextDirection);
                }
            }
        }

        private void GcGrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var column = e.Column;
            // Account and cargo cells hold lists of names. Duplicates are dropped and the rest
            // joined, so ["A", "B", "A"] shows as "A, B"; a value of any other type keeps the
            // grid's own text.
            if (column == this.gcAccount)
            {
                if (e.Value is IEnumerable<string> firsts)
                {
                    e.DisplayText = string.Join(", ", firsts.Distinct());
                }
            }
            else if (e.Column == this.gcCargo)
            {
                var workbook = e.Row as Types.OperationWorkbookItem;
                // New-building workbooks show a fixed label instead of their cargo list.
                if (workbook?.SheetType == Types.SheetType.NewBuild)
                {
                    e.DisplayText = "- New Building -";
                }
                else
                {
                    if (e.Value is IEnumerable<string> firsts)
                    {
                        e.DisplayText = string.Join(", ", firsts.Distinct());
                    }
                }
            }
            else if (e.Column == this.gcLoadingOrDeliveryPort || e.Column == this.gcDischargingOrRedeliveryPort)
            {
                // Port cells show each port's display name, deduplicated after formatting, so two
                // ports that format the same way appear once.
                var shells = e.Value as IEnumerable<Jaldevo.Types.IPortDescriptor>;
                if (shells != null)
                {
                    e.DisplayText = string.Join(", ", shells.Select(p => p.GetDisplayName(false, false)).Distinct());
                }
            }
        }

        private void CbeStep_SelectedStepTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            // Ignores changes raised before the control is loaded, such as initial binding values.
            // Dispatcher.Invoke called from the UI thread runs the call synchronously.
            if (this.IsLoaded)
            {
                this.Dispatcher.Invoke(() => this.viewModel.ChangedScheduleStepType((StepType?)e.NewValue));
            }
        }

        public void Refresh(bool isSearchLinking, StepType? step = StepType.FIX)
        {
            // True searches with a fresh option narrowed to the given step (FIX when omitted).
            // False reloads the default list and ignores step.
            if (isSearchLinking == true)
            {
                var condition = Types.Search.OperationSearchOption.Create();
                condition.EditByStep(step);
                this.viewModel.RefreshWithSearchOption(condition);
            }
            else
            {
                this.viewModel.RefreshWithDefaultOption();
            }
        }

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e) => Refresh(false);

        private void FcTree_SelectEvent(object sender, EventArgs e)
        {
            // The tree's selection is copied into the view model first because the refresh that
            // follows works from the selected folder. It is called with a null search option.
            this.viewModel.SelectedFolder.FolderId = this.fcTree.SelectedFolder;
            this.Dispatcher.Invoke(() => this.viewModel.RefreshWithSearchOption(null));
        }

        private void FcTree_DeleteEvent(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(() => this.viewModel.RemoveFolder());
        }

        private void FcTree_AddEvent(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(() => this.viewModel.AddFolder());
        }

        private void FcTree_RenameEvent(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(() => this.viewModel.RenameFolder());
        }

        private void FcTree_MoveFolderEvent(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(() => this.viewModel.MoveFolder());
        }

        private void FcTree_CustomMenuClick(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(() => this.OnCustomMenuClick());
        }

        private void FcTree_DroppedOverFolder(object sender, EventArgs e)
        {
            // Dropping rows on a tree folder moves the grid's current selection through
            // HandleMoveWorkbookEvent.
            this.Dispatcher.Invoke(() => this.HandleMoveWorkbookEvent());
        }

        private void GridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingEventArgs e)
        {
            // The drag text lists the distinct names of all selected workbooks, one per line.
            e.Info = string.Join(string.Format("{0}", Environment.NewLine), this.SelectedWorkbookNames);
            e.Handled = true;
        }

        /// <summary>Operation List 그리드의 표시 설정(표시/숨김, 정렬, 너비 등)을 저장</summary>
        public void SaveLayout()
        {
            // Mirror of LoadLayout with the same Name-based value names, so whatever is written
            // here is read back by the next constructor. PreviewWidth is the last visible width,
            // even when the preview is hidden now.
            var layoutKey = Name;
            gcGrid.SaveGridLayout(layoutKey);
            using (var key = Registry.CurrentUser.CreateSubKey(PropertySheet.GridLayoutKeyName))
            {
                key.SetValue(layoutKey + "Preview" + nameof(this.PreviewWidth), this.PreviewWidth);
                key.SetValue(layoutKey + nameof(this.IsVisiblePreview), this.IsVisiblePreview);
            }
        }

        /// <summary>sheet type 검색의 ComboBoxEdit 항목을 선택</summary>
        private void CbeSheetType_SelectedSheetTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            // Unlike the step combo, there is no IsLoaded check, so changes made during loading
            // also reach the view model.
            this.Dispatcher.Invoke(() => this.viewModel.ChangedScheduleType((SheetType?)e.NewValue));
        }

        /// <summary>VoyageNo 입력 상자를 빠져 나갈때 검색 조건에 반영한다</summary>
        private void TeVoyageNo_LostFocus(object sender, RoutedEventArgs e)
        {
            // Text filters are committed only when focus leaves the editor, not on each keystroke.
            // A null EditValue passes null.
            this.Dispatcher.Invoke(() => this.viewModel.VoyageNo = (string)this.teVoyageNo.EditValue);
        }

        /// <summary>VesselName 입력 상자를 빠져 나갈때 검색 조건에 반영한다</summary>
        private void TeVesselName_LostFocus(object sender, RoutedEventArgs e)
        {
            this.Dispatcher.Invoke(() => this.viewModel.VesselName = (string)this.teVesselName.EditValue);
        }

        /// <summary>Account 입력 상자를 빠져 나갈때 검색 조건에 반영한다</summary>
        private void TeAccount_LostFocus(object sender, RoutedEventArgs e)
        {
            this.Dispatcher.Invoke(() => this.viewModel.AccountName = (string)this.teAccount.EditValue);
        }

        /// <summary>Cargo 입력 상자를 빠져 나갈때 검색 조건에 반영한다</summary>
        private void TeCargo_LostFocus(object sender, RoutedEventArgs e)
        {
            this.Dispatcher.Invoke(() => this.viewModel.CargoName = (string)this.teCargo.EditValue);
        }

        /// <summary>Port 가 선택되면 검색 조건에 반영하고 다음 입력 상자로 커서를 이동한다</summary>
        private void PeLoadingOrDeliveryPort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only changes made while the editor holds keyboard focus count, so values set from
            // code don't flow back into the view model. Non-Port values, including null, are
            // ignored; clearing goes through PortDeleting.
            if (this.peLoadingOrDeliveryPort.IsKeyboardFocusWithin)
            {
                var port = e.NewValue as Jaldevo.Types.Port;
                if (port != null)
                {
                    this.Dispatcher.Invoke(() => this.viewModel.LoadingOrDeliveryPortName = port);
                    // After a port is picked, focus moves on to the next editor.
                    this.peLoadingOrDeliveryPort.MoveFocus(nextDirection);
                }
            }
        }

        /// <summary>Port 가 선택되면 검색 조건에 반영하고 다음 입력 상자로 커서를 이동한다</summary>
        private void PeDischargingOrRedeliveryPort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (this.peDischargingOrRedeliveryPort.IsKeyboardFocusWithin)
            {
                var port = e.NewValue as Jaldevo.Types.Port;
                if (port != null)
                {
                    this.Dispatcher.Invoke(() => this.viewModel.DischargingOrRedeliveryPortName = port);
                    this.peDischargingOrRedeliveryPort.MoveFocus(nextDirection);
                }
            }
        }

        /// <summary>Port 입력 상자에서 Port 항목이 지워졌을 때 검색 조건에서 제거한다</summary>
        private void PeLoadingOrDeliveryPort_PortDeleting(object sender, EventArgs e)
        {
            // Clearing always resets the filter and moves focus on, with no focus check.
            this.Dispatcher.Invoke(() => this.viewModel.LoadingOrDeliveryPortName = null);
            this.peLoadingOrDeliveryPort.MoveFocus(nextDirection);
        }

        /// <summary>Port 입력 상자에서 Port 항목이 지워졌을 때 검색 조건에서 제거한다</summary>
        private void PeDischargingOrRedeliveryPort_PortDeleting(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(() => this.viewModel.DischargingOrRedeliveryPortName = null);
            this.peDischargingOrRedeliveryPort.MoveFocus(nextDirection);
        }

        /// <summary>CommenceDt(Start) 값이 변경되면 검색 조건에 반영한다</summary>
        private void DteCommencedStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Same focus guard as the port editors. Filter1 takes the range start and Filter2 the
            // range end, and a cleared date passes null.
            if (this.dteCommencedStart.IsKeyboardFocusWithin)
            {
                this.Dispatcher.Invoke(() => this.viewModel.CommencedDateRangeFilter1 = (DateTime?)e.NewValue);
            }
        }

        /// <summary>CommenceDt(End) 값이 변경되면 검색 조건에 반영한다</summary>
        private void DteCommencedEnd_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (this.dteCommencedEnd.IsKeyboardFocusWithin)
            {
                this.Dispatcher.Invoke(() => this.viewModel.CommencedDateRangeFilter2 = (DateTime?)e.NewValue);
            }
        }

        /// <summary>CompleteDt(Start) 값이 변경되면 검색 조건에 반영한다</summary>
        private void DteCompletedStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (this.dteCompletedStart.IsKeyboardFocusWithin)
            {
                this.Dispatcher.Invoke(() => this.viewModel.CompletedDateRangeFilter1 = (DateTime?)e.NewValue);
            }
        }

        /// <summary>CompleteDt(End) 값이 변경되면 검색 조건에 반영한다</summary>
        private void DteCompletedEnd_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (this.dteCompletedEnd.IsKeyboardFocusWithin)
            {
                this.Dispatcher.Invoke(() => this.viewModel.CompletedDateRangeFilter2 = (DateTime?)e.NewValue);
            }
        }

        /// <summary>DteCompletedEnd 에서 키를 누르면 ComboBoxEdit 에 Focus 를 이동한다</summary>
        private void DteCompletedEnd_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            IfUtil.HandledPreviewUpDownKeyAndMoveFocus(dteCommencedEnd, e, dteCompletedStart, cbeSheetType);
        }

        /// <summary>CbeSheetType 에서 키를 누르면 TeVoyageNo 에 Focus 를 이동한다</summary>
        private void CbeSheetType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            IfUtil.HandledPreviewUpDownKeyAndMoveFocus(cbeSheetType, e, dteCompletedEnd, teVoyageNo);
        }

        /// <summary>PopupEditor 닫히면 다음으로... 처리</summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Closing a popup moves focus on. The sheet type combo goes to the voyage number box,
            // the completed-end date goes to the sheet type combo, and any other popup moves to
            // the next element with wrapping. A sender that is not a PopupBaseEdit does nothing.
            var popupBaseEdit = sender as PopupBaseEdit;
            if (popupBaseEdit != null)
            {
                if (popupBaseEdit == this.cbeSheetType)
                {
                    this.teVoyageNo.Focus();
                }
                else if (popupBaseEdit == dteCompletedEnd)
                {
                    this.cbeSheetType.Focus();
                }
                else
                {
                    popupBaseEdit.MoveFocus(nextDirection);
                }
            }
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            this.viewModel.Reset();
        }

        /// <summary>
        /// Contract id seen when the contract editor gained focus. LostFocus compares against it to
        /// decide whether a search is needed.
        /// </summary>
        private int? relatedContractId;

        private void CeContract_GotFocus(object sender, RoutedEventArgs e)
        {
            this.relatedContractId = this.ceContract.SelectedContractId;
        }

        private void CeContract_ContractChanged(object sender, EventArgs e)
        {
            var id = this.ceContract.SelectedContractId;

            // Picking a contract moves focus away, which fires LostFocus and so the refresh.
            // Clearing to null keeps focus here.
            if (id != null)
            {
                //  선택되었을 경우...
                this.ceContract.MoveFocus(nextDirection);
            }
        }

        private void CeContract_LostFocus(object sender, RoutedEventArgs e)
        {
            var previewId = this.relatedContractId;
            var currentId = this.ceContract.SelectedContractId;
            // Searches only when the id changed while the editor was focused. 12 then 15
            // refreshes, while 12 then 12, or null then null, does nothing. The id itself is not
            // passed; the refresh uses a null search option.
            if (previewId != currentId)
            {
                this.Dispatcher.Invoke(() => this.viewModel.RefreshWithSearchOption(null));
            }
        }

        private void CeContract_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            IfUtil.HandledPreviewUpDownKeyAndMoveFocus(ceContract, e, teCargo, peLoadingOrDeliveryPort);
        }

        private void BtnImportFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Importing by files and importing by folder share HandleImportWorkbookEvent and
            // differ only in ImportMode.
            var args = new CargoEventArgs(e);
            this.ImportWorkbookFilesClick?.Invoke(sender, args);
            if (args.IsHandled == false)
            {
                this.HandleImportWorkbookEvent(ImportMode.ByFiles);
            }
        }

        private void BtnImportFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            var args = new CargoEventArgs(e);
            this.ImportWorkbookFolderClick?.Invoke(sender, args);
            if (args.IsHandled == false)
            {
                this.HandleImportWorkbookEvent(ImportMode.ByFolder);
            }
        }

        private void BtnExportArAp_ItemClick(object sender, ItemClickEventArgs e)
        {
            var args = new CargoEventArgs(e);
            this.ExportArApClick?.Invoke(sender, args);
            if (args.IsHandled == false)
            {
                this.HandleExportArApEvent();
            }
        }

        private void BtnChangeRootFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Subscribers can't suppress the follow-up here: the list is always reloaded with the
            // default option afterwards, and the FIX step is ignored because isSearchLinking is
            // false.
            this.ChangeRootFolderClick?.Invoke(sender, e);
            this.Refresh(false, StepType.FIX);
        }

        private void BtnShowFileBrowser_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CheckItemSelected())
            {
                // CheckItemSelected already ensured an Id, so GetValueOrDefault doesn't fall back
                // to 0 here. Explorer's "/select," switch opens the containing folder with the
                // file highlighted, and the path is quoted so spaces survive.
                var path = this.viewModel.GetWorkbookPath(this.SelectedWorkbookId.GetValueOrDefault());
                string arguments = $"/select, \"{path}\"";

                Process.Start("explorer.exe", arguments);
            }
        }

        private void UcPreview_CloseButtonClick(object sender, EventArgs e)
        {
            // Collapses the column first, then forces a layout pass on the preview.
            this.HidePreview();
            this.ucPreview.UpdateLayout();
        }

        private void HidePreview()
        {
            // MinWidth must be zeroed as well, or the column would keep its 244 minimum.
            // PreviewWidth is left untouched so ShowPreview can restore it.
            this.IsVisiblePreview = false;
            this.cdPreview.Width = new GridLength(0);
            this.cdPreview.MinWidth = 0;
        }

        private void BtnPreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            this.ucPreview.UpdateLayout();
            this.ShowPreview();
        }

        private void ShowPreview()
        {
            // MinWidth is set before Width, so a saved width under 244 still shows at 244. A saved
            // width of 300 opens at 300.
            this.cdPreview.MinWidth = 244;
            this.IsVisiblePreview = true;
            this.cdPreview.Width = new GridLength(this.PreviewWidth);
        }

        private void BPreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Tracks resizes only while the preview is visible, so the collapsed zero width never
            // overwrites the remembered width.
            if (this.bPreview.IsVisible == true)
            {
                this.PreviewWidth = this.bPreview.ActualWidth;
            }
        }

        private void PortalListMoreButton_Click(object sender, RoutedEventArgs e)
        {
            this.viewModel.MoreWorkbookCommand();
        }

        /// <summary>옵션 탭 표시 여부에 따라 옵션 패널의 셀 크기도 조절한다</summary>
        private void RefreshOptionTabVisible()
        {
            // If either tab is allowed, the option column gets a fixed width and minimum of 244.
            // If both are disallowed, it collapses to zero.
            if (this.AllowFolderTab == true || this.AllowSearchTab == true)
            {
                this.cdOption.MinWidth = 244;
                this.cdOption.Width = new GridLength(244);
            }
            else
            {
                this.cdOption.MinWidth = 0;
                this.cdOption.Width = new GridLength(0);
            }
        }

        /// <summary>Rename Workbook 이벤트 처리</summary>
        private void HandleRenameWorkboookEvent()
        {
            // GetValueOrDefault gives 0 when nothing is selected, which the callers'
            // CheckItemSelected guard rules out. A workbook already open in an editor is not
            // renamed; only a warning is shown.
            var workbookId = this.SelectedWorkbookId.GetValueOrDefault();
            string selectedName = this.SelectedWorkbookName;
            if (Tramper.Handlers.Workbooks.FindOpenedEditor(workbookId) != null)
            {
                this.ShowWarning("Please select an operation to be renamed.");
                return;
            }

            // When the application property HideFileExtension holds true, the prompt shows the
            // name without its extension, so "Voyage.xlsx" becomes "Voyage". Any other value, or
            // no value, shows the full name.
            var hideExtension = Application.Current.Properties["HideFileExtension"];
            var dialog = new PromptDialog(Window.GetWindow(this))
            {
                SubmitText = "Rename",
                Message = "Please ender the name to change.",
                Text = hideExtension is bool && (bool)hideExtension ? System.IO.Path.GetFileNameWithoutExtension(selectedName) : selectedName
            };

            // The rename runs only when the dialog is confirmed, with leading and trailing spaces
            // trimmed from the entered text.
            dialog.ShowConfirmDialog(() => this.viewModel.ReNameWorkbook(workbookId, dialog.Text.Trim()));
        }

        /// <summary>Open Workbook 이벤트 처리</summary>
        private void HandleOpenWorkbookEvent()
        {
            var workbookId = this.SelectedWorkbookId;
            if(workbookId != null)
            {
                Tramper.Handlers.Workbooks.OpenWorkbookEditor(workbookId.Value, Window.GetWindow(this));
            }
            else
            {
                this.ShowWarning("Please select an operation to be opened.");
            }
        }

        /// <summary>삭제 버튼 클릭 이벤트 처리</summary>
        private void HandleDeleteWorkbookEvent()
        {
            // Ids are read before the confirmation prompt. Rows without an Id are dropped from
            // workbookIds but kept in removeList, so a selection made only of such rows is
            // confirmed and then returns silently.
            var workbookIds = this.SelectedWorkbookIds.ToList();
            if (this.ShowConfirmation("Are you sure you want to delete the selected operations?") == false)
            {
                return;
            }

            var removeList = this.SelectedWorkbooks.ToList();
            if (workbookIds.Count == 0)
            {
                return;
            }

            // DeleteWorkbooks yields (id, result) pairs. Only unsuccessful pairs are kept, and
            // nothing is shown when all deletions succeed.
            var failedList = this.viewModel.DeleteWorkbooks(workbookIds).Where(x => x.Item2.Success == false);
            if (failedList.Any() == false)
            {
                return;
            }

            var failures = failedList.ToList();
            // With one selected row the error goes to a dialog. With several rows, one warning
            // lists each failed workbook's name and message; for example, 3 selected and 2 failed
            // gives "2 operations are failed to delete."
            if (removeList.Count == 1)
            {
                this.ShowErrorDialog(FormatResultMessage(failures[0].Item2));
                return;
            }
            this.ShowWarning(
                failures.Select(item => (
                name: removeList.First(operation => operation.Id() == item.Item1)?.WorkbookName,
                failed: FormatResultMessage(item.Item2))).ToList(),
                string.Format("{0} operations are failed to delete.", failures.Count));
        }

        /// <summary>Send 버튼 클릭 이벤트 처리</summary>
        private void HandleSendWorkbookEvent()
        {
            // SendWorkbook returns a file path for the selected workbook, and that path is then
            // handed to the mail helper.
            string path = this.viewModel.SendWorkbook(this.SelectedWorkbookId);
            Shared.SendMail.Send(path);
        }

        /// <summary>Workbook 가져오기 처리</summary>
        private void HandleImportWorkbookEvent(ImportMode importMode)
        {
            // When the root folder list is missing, the list is reloaded first. RootFolderList is
            // read right after with no further null check.
            var parentFolders = this.viewModel.RootFolderList;
            if (parentFolders == null)
            {
                this.viewModel.RefreshWithDefaultOption();
            }

            // No selected folder maps to id 0. FirstOrDefault searches RootFolderList's own items
            // and yields null when none matches.
            var selectedFolderId = this.viewModel.SelectedFolder.FolderId.GetValueOrDefault();
            var selectFolder = this.viewModel.RootFolderList.FirstOrDefault(x => x.FolderId == selectedFolderId);
            // Import needs the selected folder to be found among the list's folders (of every
            // level). Otherwise it stops with an exception rather than importing into an unknown folder.
            if (this.ContainsFolder(selectFolder) == false)
            {
                throw new InvalidOperationException("Cannot found the folder which has folderId, try to import.");
            }
            var windowPosition = new WindowPosition(Window.GetWindow(this), WindowStartupLocation.CenterOwner);
            // Any dialog result other than false, including null, reloads the list.
            var importDialog = new ImportWindow(windowPosition, selectFolder, importMode).ShowDialog();
            if (importDialog != false)
            {
                this.viewModel.RefreshWithDefaultOption();
            }
        }

        /// <summary>Export 버튼 클릭 이벤트 처리</summary>
        private void HandleExportArApEvent()
        {
            var owner = Window.GetWindow(this);
            var windowPosition = new WindowPosition(owner, WindowStartupLocation.CenterOwner);
            // ShowWaiting receives a factory that builds the export window. The window it returns
            // is then shown modally, centred on the owner.
            DialogExtension.ShowWaiting(owner, () => new ExportOperationArApWindow(windowPosition), null).ShowDialog();
        }

        /// <summary>Move 버튼 클릭 이벤트 처리</summary>
        private void HandleMoveWorkbookEvent()
        {
            // Runs on a drop over a tree folder. Unlike delete, there is no confirmation and no
            // empty-selection check, and selected rows without an Id are left out.
            var workbookIds = this.SelectedWorkbookIds.ToList();
            var selectedWorkbooks = this.SelectedWorkbooks.ToList();
            var failedList = this.viewModel.MoveWorkbooks(workbookIds).Where(x => x.Item2.Success == false);
            if (failedList.Any() == false)
            {
                return;
            }

            var failures = failedList.ToList();
            // Failures are reported as for delete, but with move messages from
            // FormatResultWarning.
            if (selectedWorkbooks.Count == 1)
            {
                this.ShowErrorDialog(FormatResultWarning(failures[0].Item2));
                return;
            }
            this.ShowWarning(
                failures.Select(item => (
                name: selectedWorkbooks.First(operation => operation.Id() == item.Item1)?.WorkbookName,
                failed: FormatResultWarning(item.Item2))).ToList(),
                string.Format("{0} operations are failed to move.", failures.Count));
        }

        /// <summary>로그인한 유저의 부서에 해당하는 유저 리스트를 반환한다</summary>
        private List<UserInfo> GetUsersInSameDepartment()
        {
            // With no selected folder, the id passed is 0.
            return this.viewModel.GetUsersInSameDepartment(this.viewModel.SelectedFolder.FolderId.GetValueOrDefault());
        }

        internal static string FormatResultMessage(Result<int> result)
        {
            // ParentWorkbookNotFound is replaced by a delete-specific resource string. Every other
            // code uses the result's own message.
            if (result.Code == ServerError.ParentWorkbookNotFound)
            {
                return Properties.Resources.ResourceManager.GetString("msgCannotDeletePasteBin");
            }
            return result.GetMessage();
        }

        internal static string FormatResultWarning(Result<int> result)
        {
            // Same mapping as FormatResultMessage, but with the move-specific resource string.
            if (result.Code == ServerError.ParentWorkbookNotFound)
            {
                return Properties.Resources.ResourceManager.GetString("msgCannotMovePasteToPasteBin");
            }
            return result.GetMessage();
        }
    }
}
