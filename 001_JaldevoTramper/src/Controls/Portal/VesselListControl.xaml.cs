/*
 * A WPF user control that shows a paged, sortable grid of vessels, with a search panel, a folder
 * tree and a resizable preview pane. The constructor restores the grid layout and preview settings
 * from the current user's registry, and SaveLayout writes them back under the same names. The host
 * must call InitializeViewModel before any handler runs, because every handler goes through
 * viewModel. Most toolbar, grid and drop actions first raise a public CargoClickHandler event that
 * subscribers can cancel; only when it is not cancelled does the matching Handle* method run. The
 * Selected* accessors read the grid's focused and selected rows directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Vessel;
using Jaldevo.Tramper.Windows;
using Jaldevo.Tramper.Windows.Vessel;
using System.Windows;
using System.ComponentModel;
using Microsoft.Win32;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using MessageBoxResult = System.Windows.MessageBoxResult;
using DevExpress.Xpf.Core;
using DevExpress.XtraPrinting;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Interaction logic for VesselListControl.xaml
    /// </summary>
    public partial class VesselListControl : UserControl
    {
        /// <summary>
        /// Static, so every instance reuses one request; PSearch_KeyDown passes it to MoveFocus so
        /// that Enter advances focus.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Assigned only in InitializeViewModel, and every handler below dereferences it, so that
        /// call must come before any user interaction.
        /// </summary>
        private VesselListVM viewModel;

        public VesselListControl()
        {
            InitializeComponent();

            // In the designer, skip the registry access and the preview column sizing.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            // Must run before the branch below, because it restores IsVisiblePreview and
            // PreviewWidth, which ShowPreview and HidePreview read.
            LoadLayout();

            if (IsVisiblePreview)
                ShowPreview();
            else
                HidePreview();
        }

        /// <summary>
        /// A null argument makes a fresh VesselListVM. The order matters: DataContext is set for
        /// bindings, the folder tree gets the view model's folder pool, and only then does Refresh
        /// load data.
        /// </summary>
        public void InitializeViewModel(VesselListVM? vm = null)
        {
            viewModel   = vm ?? new VesselListVM();

            DataContext = viewModel;
            fcTree.CurrentFoldertPool = viewModel.FolderPool;
            viewModel.Refresh();
        }

        public void Refresh()
        {
            viewModel.Refresh();
        }

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e) => Refresh();

        private void LoadLayout()
        {
            // ucKey is used with null-conditionals below, so a missing key falls back to the
            // defaults. With no stored values, PreviewWidth becomes 400 and IsVisiblePreview
            // becomes true.
            using(var ucKey = Registry.CurrentUser.GetSubKey())
            {
                gcGrid.RestoreState(ucKey, @"VesselListControl");
                PreviewWidth  = Convert.ToDouble(ucKey?.GetValue("PreviewWidth", 400) ?? 400);
                IsVisiblePreview = Convert.ToBoolean(ucKey?.GetValue("IsVisiblePreview", true) ?? true);
            }
        }

        private void UcVesselList_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            // Hooks the hosting window's Closed event so that the carrier hub configs are pushed
            // to the view model once, as the window closes.
            var window = Window.GetWindow(this);

            void OnWindowClosed(object s, EventArgs a)
            {
                viewModel.UpdateVesselCarrierHubConfigs();
                // The handler removes itself after it runs, so the window keeps no reference to
                // it.
                window.Closed -= OnWindowClosed;
            }

            window.Closed += OnWindowClosed;
        }

        #region Search Tab Event Handler

        /// <summary>
        /// Enter in a search editor acts as a focus advance, which fires that editor's LostFocus
        /// handler and so commits its text filter to the view model. Keys from sources that are not
        /// editors are left alone.
        /// </summary>
        private void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;

            if (e.OriginalSource is BaseEdit editor)
            {
                editor.MoveFocus(nextDirection);
            }
        }

        #endregion

        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            
            // Ignores a change to a tab with no content, and searches again only when the control
            // is activated.
            if (e.NewTab?.Content == null)
                return;

            if (this.IsActivated())
                viewModel.SearchList();
        }

        #region LayoutManager의 이벤트 핸들러

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckItemSelected() == false)
                return;

            RaiseOpenEvent(e);
        }

        /// <summary>
        /// Wraps the originating args in a CargoEventArgs and raises OpenVesselClick with the
        /// control as sender, unlike the other buttons, which pass the clicked bar item. If any
        /// subscriber sets Cancel, the built-in open is skipped.
        /// </summary>
        private void RaiseOpenEvent(EventArgs sourceEventArgs)
        {
            var arg = new CargoEventArgs(sourceEventArgs);

            OpenVesselClick?.Invoke(this, arg);

            if (arg.Cancel)
                return;

            HandleOpenEvent();
        }

        /// <summary>
        /// Send, Print and Delete all need a focused vessel; without one, the user gets an info
        /// message and no event is raised.
        /// </summary>
        private void BtnSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckItemSelected() == false)
                return;

            var arg = new CargoEventArgs(e);

            SendVesselClick?.Invoke(sender, arg);

            if (arg.Cancel)
                return;

            HandleSendEvent();
        }

        private void BtnPrint_ItemClick(object? sender, ItemClickEventArgs e)
        {
            if (CheckItemSelected() == false)
                return;

            var arg = new CargoEventArgs(e);

            PrintVesselClick?.Invoke(sender, arg);

            if (arg.Cancel)
                return;

            HandlePrintEvent();
        }

        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckItemSelected() == false)
                return;

            var arg = new CargoEventArgs(e);

            DeleteVesselClick?.Invoke(sender, arg);

            if (arg.Cancel)
                return;

            HandleDeleteEvent();
        }

        /// <summary>
        /// Checks SelectedVesselId, which comes from the focused row or SelectedItem, not from the
        /// multi-selection. A multi-select with no focused or selected item therefore still fails.
        /// </summary>
        private bool CheckItemSelected()
        {
            if (SelectedVesselId == null)
            {
                this.SetInfoMessage(MsgVessel.SeledtionCheckVessel);

                return false;
            }

            return true;
        }
        #endregion

        #region GridControl 이벤트 핸들러

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            viewModel.ResetQuery(null);
        }

        private void GcGrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the right-type column gets replacement text. Read and Write show their enum
            // names; any other value, such as Owner, shows as an empty cell.
            if (e.Column != gcRightType)
                return;

            if (e.Value is not VesselRightType value)
                return;

            e.DisplayText = GetRightTypeName(value);
        }

        private string GetRightTypeName(VesselRightType rightType)
        {
            return rightType switch
            {
                VesselRightType.Read  => rightType.ToString(),
                VesselRightType.Write => rightType.ToString(),
                _                     => string.Empty
            };
        }

        #region Grid 이벤트(Header Click, DoubleClick, KeyDown, CustomAppearance)의 핸들러

        /// <summary>
        /// The grid's built-in sorting is turned off and sorting goes to the view model. The
        /// column's glyph holds the state: none goes to Asc, Asc goes to Desc, and Desc clears the
        /// glyph and reorders by the default field ascending. Clicking one header three times gives
        /// Asc, then Desc, then OrderList(default, Asc).
        /// </summary>
        private void GvGrid_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            e.Handled      = true;
            e.AllowSorting = false;

            if (e.Column.GlyphSource == Images.SortDesc)
            {
                e.Column.GlyphSource = null;
                viewModel.OrderList(default, OrderDirection.Asc);
                return;
            }

            #region 그리드 컬럼의 sort glyph 표시 처리 영역

            // Each sortable column's Tag must hold a VesselOrderField, or this cast throws.
            var orderField     = (VesselOrderField)e.Column.Tag;
            var orderDirection = e.Column.GlyphSource == Images.SortAsc ? OrderDirection.Desc : OrderDirection.Asc;
            var imgSrc         = orderDirection == OrderDirection.Desc ? Images.SortDesc : Images.SortAsc;

            // Clears the glyph on every other column, so only the clicked column shows a sort
            // arrow.
            foreach (var col in gcGrid.Columns)
            {
                col.GlyphSource = col == e.Column ? imgSrc : null;
            }

            #endregion

            #region 그리드의 헤더 컬럼 클릭에 대한 ViewModel 정렬 호출 수행 처리 영역

            viewModel.OrderList(orderField, orderDirection);

            #endregion
        }

        /// <summary>
        /// A double-click and Enter on the grid both act like the Open button, including the
        /// selection check and the cancelable event.
        /// </summary>
        private void GvGrid_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            if (CheckItemSelected() == false)
                return;

            RaiseOpenEvent(e);
        }

        private void GvGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
            {
                return;
            }

            if (CheckItemSelected() == false)
                return;

            RaiseOpenEvent(e);
        }

        private void GvGrid_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Skips rows that are not VesselItem and properties other than the background. Focused
            // rows and cells keep their default focus highlight.
            if (gcGrid.GetRow(e.RowHandle) is not VesselItem vessel)
                return;

            if (e.Property != TextBlock.BackgroundProperty)
                return;

            if (e.RowSelectionState == SelectionState.Focused)
                return;

            if (e.CellSelectionState == SelectionState.Focused)
                return;

            SetCellBackground(e, vessel);
        }

        /// <summary>
        /// Paints the right-type cell gray for Read and Write rows. Setting Handled makes the grid
        /// use Result instead of its default brush.
        /// </summary>
        private void SetCellBackground(CustomCellAppearanceEventArgs e, VesselItem item)
        {
            if (e.Column != gcRightType)
                return;

            if (item.RightType != VesselRightType.Read && item.RightType != VesselRightType.Write)
                return;

            e.Result  = System.Windows.Media.Brushes.Gray;
            e.Handled = true;
        }

        #endregion
        
        #endregion

        #region LayoutManager의 Button에 대한 이벤트 핸들러

        /// <summary>
        /// New needs no selection; the default handling needs a selected folder instead (see
        /// HandleNewEvent).
        /// </summary>
        private void BtnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            var arg = new CargoEventArgs(e);

            NewVesselClick?.Invoke(sender, arg);

            if (arg.Cancel)
                return;

            HandleNewEvent();
        }

        /// <summary>
        /// Import needs no selection, unlike Export below, which needs a focused vessel.
        /// </summary>
        private void BtnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var arg = new CargoEventArgs(e);

            ImportVesselClick?.Invoke(sender, arg);

            if (arg.Cancel)
                return;

            HandleImportEvent();
        }

        private void BtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckItemSelected() == false)
                return;

            var arg = new CargoEventArgs(e);

            ExportVesselClick?.Invoke(sender, arg);

            if (arg.Cancel)
                return;

            HandleExportEvent();
        }
        #endregion

        #region PagingControl에 대한 이벤트 핸들러
        /// <summary>
        /// The pager only pushes PageNumber and FetchCount into the view model; this control starts
        /// no search itself here.
        /// </summary>
        private void PgControl_PageNumberChanged(object sender, EventArgs e)
        {
            viewModel.PageNumber = pgControl.PageNumber;
        }

        private void PgControl_FetchCountChanged(object sender, EventArgs e)
        {
            viewModel.FetchCount = pgControl.FetchCount;
        }
        #endregion

        #region FolderControl의 이벤트 핸들러

        /// <summary>
        /// Add, rename and delete act on viewModel.SelectedFolder, while select and move read the
        /// tree's own SelectedFolder. All of them run under a waiting cursor.
        /// </summary>
        private void FcTree_AddEvent(object sender, EventArgs e)
        {
            this.SetWaitingCursor(() => viewModel.AddVesselFolder(viewModel.SelectedFolder));
        }

        private void FcTree_RenameEvent(object sender, EventArgs e)
        {
            this.SetWaitingCursor(() => viewModel.RenameVesselFolder(viewModel.SelectedFolder));
        }

        private void FcTree_DeleteEvent(object sender, EventArgs e)
        {
            this.SetWaitingCursor(() => viewModel.RemoveVesselFolder(viewModel.SelectedFolder));
        }

        private void FcTree_SelectEvent(object sender, EventArgs e)
        {
            this.SetWaitingCursor(() =>
            {
                viewModel.SelectFolder(fcTree.SelectedFolder);
                // After a folder changes, the search query is reset with null.
                viewModel.ResetQuery(null);
            });
        }
        
        private void FcTree_MoveFolderEvent(object sender, EventArgs e)
        {
            this.SetWaitingCursor(() =>
            {
                viewModel.MoveVessel(fcTree.SelectedFolder);
            });
        }

        /// <summary>
        /// VesselMove is raised inside the waiting-cursor lambda, so the early return on Cancel
        /// leaves only the lambda.
        /// </summary>
        private void FcTree_DroppedOverFolder(object sender, EventArgs e)
        {
            this.SetWaitingCursor(() =>
            {
                var arg = new CargoEventArgs(e);

                VesselMove?.Invoke(sender, arg);

                if (arg.Cancel)
                    return;

                HandleMoveEvent();
            });
        }

        private void GridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingEventArgs e)
        {
            // The drag payload carries only the focused vessel's id, for example "vessel:42". When
            // nothing is focused, the id is null and string.Concat gives just "vessel:".
            e.Parameter = string.Concat("vessel:", SelectedVesselId);
            e.AllowDrag = true;
        }
        #endregion

        #region GridControl의 레이아웃 저장에 대한 처리

        /// <summary>
        /// 그리드의 전체적인 레이아웃을 레지스트리에 저장하는 메서드.
        /// 
        /// 레지스트리에 레이아웃을 저장합니다.
        /// </summary>
        public void SaveLayout()
        {
            using (var ucKey = Registry.CurrentUser.GetSubKey())
            {
                gcGrid.SaveState(ucKey, @"VesselListControl");
                ucKey?.SetValue(@"PreviewWidth",      PreviewWidth);
                ucKey?.SetValue("IsVisiblePreview",IsVisiblePreview);
            }
        }

        #endregion 

        #region 기타 LayoutButton 이벤트 핸들러
        
        /// <summary>
        /// Share needs no selection; by default it just opens the modal share manager.
        /// </summary>
        private void BtnShare_ItemClick(object sender, ItemClickEventArgs e)
        {
            var arg = new CargoEventArgs(e);

            ShareVesselClick?.Invoke(sender, arg);

            if (arg.Cancel)
                return;

            HandleShareEvent();
        }

        #endregion 

        #region Search Panel 이벤트 핸들러

        /// <summary>
        /// Text filters commit on focus loss rather than on each keystroke. An EditValue that is
        /// null passes through the string cast as null.
        /// </summary>
        private void TeVesselName_LostFocus(object sender, RoutedEventArgs e)
        {
            gcGrid.SetWaitingCursor(() => viewModel.SearchVesselName = (string)teVesselName.EditValue);
        }
        
        private void TeFlag_LostFocus(object sender, RoutedEventArgs e)
        {
            gcGrid.SetWaitingCursor(() => viewModel.SearchFlag = (string)teFlag.EditValue);
        }
        
        private void SeMinDwt_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Ignores values set while the editor has no keyboard focus, such as those set by
            // bindings, so only user edits change the search.
            if (seMinDwt.IsKeyboardFocusWithin == false)
                return;

            gcGrid.SetWaitingCursor(() => viewModel.SearchMinDwt = (double?)e.NewValue);
        }

        private void SeMaxDwt_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (seMaxDwt.IsKeyboardFocusWithin == false)
                return;

            gcGrid.SetWaitingCursor(() => viewModel.SearchMaxDwt = (double?)e.NewValue);
        }

        private void SeMinBuilt_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (seMinBuilt.IsKeyboardFocusWithin == false)
                return;

            gcGrid.SetWaitingCursor(() => viewModel.SearchMinBuilt = (int?)e.NewValue);
        }

        private void SeMaxBuilt_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (seMaxBuilt.IsKeyboardFocusWithin == false)
                return;

            gcGrid.SetWaitingCursor(() => viewModel.SearchMaxBuilt = (int?)e.NewValue);
        }

        private void TeAccount_LostFocus(object sender, RoutedEventArgs e)
        {
            gcGrid.SetWaitingCursor(() => viewModel.SearchAccountName = (string)teAccount.EditValue);
        }

        /// <summary>
        /// The search fields form a focus loop: teVesselName, then seMinDwt, and so on up to
        /// seMaxBuilt, then teAccount when it is visible, then back to teVesselName. Each handler
        /// passes its two neighbours in that loop.
        /// </summary>
        private void TeVesselName_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            UIElement endControl = teAccount.IsVisible ? teAccount : seMaxBuilt;

            teVesselName.MoveFocusKeyDown(e, endControl, seMinDwt);
        }
        private void SeMaxBuilt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            UIElement endControl = teAccount.IsVisible ? teAccount : teVesselName;

            teVesselName.MoveFocusKeyDown(e, seMinBuilt, endControl);
        }

        private void TeAccount_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            teAccount.MoveFocusKeyDown(e, seMaxBuilt, teVesselName);
        }

        private void CeIsExistVesselPerformance_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Ignores values that are not bool, such as an indeterminate null.
            if (e.NewValue is not bool newValue)
                return;

            // Checked filters for vessels with performance (true). Unchecked sends null, which
            // clears that filter rather than asking for vessels without performance.
            bool? performance = newValue ? true : null;
            gcGrid.SetWaitingCursor(() => viewModel.SearchVesselPerformance = performance);
        }
        #endregion

        #region Preview에 대한 이벤트 및 메서드
        /// <summary>
        /// Closing also resets the preview's view model, so stale content is not shown the next
        /// time it opens.
        /// </summary>
        private void UcPreview_CloseButtonClick(object sender, EventArgs e)
        {
            HidePreview();
            ucPreview.ResetViewModel();
        }

        private void HidePreview()
        {
            IsVisiblePreview = false;

            // MinWidth is zeroed first, because a MinWidth of 400 would otherwise keep the column
            // visible despite a zero Width. PreviewWidth is left alone, so the next show restores
            // the last width.
            cdPreview.MinWidth = 0;
            cdPreview.Width    = new GridLength(0);
        }

        private void BtnPreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            ucPreview.ResetViewModel();
            ShowPreview();
        }

        private void ShowPreview()
        {
            // The column renders at least 400 wide; a stored PreviewWidth of 250 still shows as
            // 400.
            cdPreview.MinWidth = 400;
            cdPreview.Width    = new GridLength(PreviewWidth);

            IsVisiblePreview = true;
        }

        private void BPreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Records the width only while the preview is visible, so collapsing the column to
            // zero does not overwrite the remembered width.
            if (bPreview.IsVisible)
                PreviewWidth = bPreview.ActualWidth;
        }

        private void PortalListMoreButton_Click(object sender, RoutedEventArgs e)
        {
            viewModel.ShowMoreList();
        }

        #region Property
        /// <summary>
        /// The width ShowPreview restores; it is updated by user resizing and persisted by
        /// SaveLayout.
        /// </summary>
        private double PreviewWidth { get; set; }

        #endregion

        #region DependencyProperty

        /// <summary>
        /// AllowFolderTab and AllowSearchTab are dependency properties that default to true, so a
        /// host can set or bind them in XAML.
        /// </summary>
        public bool AllowFolderTab
        {
            get => (bool)GetValue(AllowFolderTabProperty);
            set => SetValue(AllowFolderTabProperty, value);
        }

        public static readonly DependencyProperty AllowFolderTabProperty =
            DependencyProperty.Register(
                @"AllowFolderTab",
                typeof(bool),
                typeof(VesselListControl),
                new PropertyMetadata(
                    true
                ));

        public bool AllowSearchTab
        {
            get => (bool)GetValue(AllowSearchTabProperty);
            set => SetValue(AllowSearchTabProperty, value);
        }

        public static readonly DependencyProperty AllowSearchTabProperty =
            DependencyProperty.Register(
                @"AllowSearchTab",
                typeof(bool),
                typeof(VesselListControl),
                new PropertyMetadata(
                    true
                ));

        /// <summary>
        /// Defaults to true, is kept in step by ShowPreview and HidePreview, and is persisted by
        /// SaveLayout.
        /// </summary>
        public bool IsVisiblePreview
        {
            get => (bool)GetValue(IsVisiblePreviewProperty);
            set => SetValue(IsVisiblePreviewProperty, value);
        }

        public static readonly DependencyProperty IsVisiblePreviewProperty =
            DependencyProperty.Register(
                @"IsVisiblePreview",
                typeof(bool),
                typeof(VesselListControl),
                new PropertyMetadata(
                    true
                ));
        #endregion
        #endregion

        #region events

        /// <summary>
        /// Each event is raised with a CargoEventArgs before its built-in handling; setting Cancel
        /// suppresses that handling. VesselMove fires on a drop onto a folder in the tree.
        /// </summary>
        public event CargoClickHandler? NewVesselClick;
        public event CargoClickHandler? OpenVesselClick;
        public event CargoClickHandler? DeleteVesselClick;
        public event CargoClickHandler? SendVesselClick;
        public event CargoClickHandler? PrintVesselClick;
        public event CargoClickHandler? ImportVesselClick;
        public event CargoClickHandler? ExportVesselClick;
        public event CargoClickHandler? ShareVesselClick;
        public event CargoClickHandler? VesselMove;

        #endregion

        #region 선택된 vesselId 및 Model정보 접근영역

        /// <summary>
        /// Every selected row is cast to VesselItem. Owned means RightType is Owner; linked means
        /// any other right type.
        /// </summary>
        private IEnumerable<VesselItem> SelectedVessels => gcGrid.GetSelectedRows().Cast<VesselItem>();
        private IEnumerable<VesselItem> SelectedOwnedVessels => SelectedVessels.Where(item => item.RightType == VesselRightType.Owner);

        private IEnumerable<VesselItem> SelectedLinkedVessels => SelectedVessels.Where(item => item.RightType != VesselRightType.Owner);
        
        /// <summary>
        /// Single-vessel accessors use the focused row (see SelectedVessel), while the plural ones
        /// use the whole multi-selection.
        /// </summary>
        public int? SelectedVesselId => SelectedVessel?.GetVesselId();

        public string? SelectedVesselName => SelectedVessel?.VesselName;
        
        /// <summary>
        /// The plural accessors de-duplicate the ids and names they return.
        /// </summary>
        public IEnumerable<int> SelectedVesselIds => SelectedVessels.Select(item => item.GetVesselId()).Distinct();
        public IEnumerable<string> SelectedVesselNames => SelectedVessels.Select(item => item.GetName()).Distinct();
        public IEnumerable<int> SelectedOwnedVesselIds => SelectedOwnedVessels.Select(item => item.GetVesselId()).Distinct();
        public IEnumerable<int> SelectedLinkedVesselIds => SelectedLinkedVessels.Select(item => item.GetVesselId()).Distinct();
        public IEnumerable<string> SelectedLinkedCreatorNames => SelectedLinkedVessels.Select(item => item.Creator).Distinct();

        /// <summary>
        /// Prefers the focused row and falls back to SelectedItem; it is null when the grid has
        /// neither.
        /// </summary>
        private VesselItem? SelectedVessel => (VesselItem?)(gcGrid.GetFocusedRow() ?? gcGrid.SelectedItem);

        #endregion

        #region 이벤트 핸들러의 Open(Vessel Edit), Send(메일로 내기), ServerReport(서버와 리포트 통신 처리) 처리 영역

        private void HandleDeleteEvent()
        {
            // These lists are built before any removal, because the selection properties read the
            // live grid rows, which can change once the view model updates.
            var ownedVesselIds       = SelectedOwnedVesselIds.ToList();
            var linkedVesselIds      = SelectedLinkedVesselIds.ToList();
            var selectedOwnedVessels = SelectedOwnedVessels.ToList();

            // Owned vessels are deleted only after confirmation, and any failure ends the whole
            // operation, so linked vessels are left untouched. Declining this prompt still goes on
            // to the linked-vessel prompt. For example, with two owned and one linked vessel, if
            // one delete fails, the error is shown and the linked one stays.
            if (ownedVesselIds.Count > 0 && this.ConfirmInfoMessage(@"선택한 선박을 삭제하시겠습니까?"))
            {
                var list       = viewModel.RemoveVessels(ownedVesselIds);
                var failedList = list.Where(item => item.Item2.IsFail).ToList();

                if (failedList.Any())
                {
                    ShowFailedMessage(selectedOwnedVessels, failedList, @"{0}개의 선박을 삭제하지 못했습니다.");
                    return;
                }
            }

            if (linkedVesselIds.Count <= 0)
                return;

            // Linked vessels get their own prompt, which lists their distinct creators, before
            // they are handed to RemoveVesselDatabase.
            if (!this.ConfirmInfoMessage(MsgFindVesselDatabase.FmtRemoveVesselDatabase.Fmt(string.Join(@", ", SelectedLinkedCreatorNames))))
                return;

            viewModel.RemoveVesselDatabase(linkedVesselIds);
        }

        /// <summary>
        /// With one owned vessel selected, its failure message is shown directly. Otherwise each
        /// failure is paired with its vessel name, and the caption carries the failure count: three
        /// selected and two failed gives a count of 2 in the caption.
        /// </summary>
        private void ShowFailedMessage(List<VesselItem> vessels, List<(int, Result<int>)> failedList, string captionFormat)
        {
            if (vessels.Count == 1)
            {
                this.SetErrorMessage(failedList[0].Item2.Message);
                return;
            }

            var messages = failedList.Select(item =>
            {
                var vessel = vessels.First(v => v.GetVesselId() == item.Item1);

                return (vessel?.VesselName, item.Item2.Message);
            }).ToList();

            this.SetErrorMessage(messages, string.Format(captionFormat, failedList.Count));
        }

        /// <summary>
        /// Looks through the application's open windows for a VesselDialog showing this id. Dialogs
        /// with an owner window are skipped, so OpenVessel creates a new dialog in that case.
        /// </summary>
        private VesselDialog? GetOpenedVessel(int vesselId)
        {
            foreach (var item in System.Windows.Application.Current.Windows)
            {
                if (item is not VesselDialog dialog)
                    continue;

                var dialogVesselId = dialog.VesselId;

                if (dialogVesselId == null || dialogVesselId != vesselId)
                    continue;

                if (!dialog.IsOwnerless())
                    continue;

                return dialog;
            }

            return null;
        }

        private void HandleSendEvent()
        {
            var report = GetVesselReport();
            if (report == null)
                return;

            // Builds the mail subject from a resource format string and the vessels title; the
            // report goes out as a PDF.
            var subject = string.Format(this.GetResourceString(@"ListPageVessels"), LocaleTramper.Title_Vessels);

            report.SendMail(Window.GetWindow(this), subject, null, ExportFormat.Pdf, true);
        }

        private void HandlePrintEvent()
        {
            var report = GetVesselReport();
            if (report == null)
                return;

            report.PrintWithPreview(Window.GetWindow(this));
        }

        /// <summary>
        /// Checks the selection again, so SelectedVesselId.Value below is reached only with a
        /// non-null id. Only the focused vessel is reported, even when several rows are selected.
        /// </summary>
        private ReportDocument? GetVesselReport()
        {
            if (CheckItemSelected() == false)
                return null;

            return viewModel.GetVesselReport(SelectedVesselId.Value);
        }

        private bool? OpenImportVessel(ImportMode importMode)
        {
            // Loads the folders on demand if they have not been loaded yet.
            if (viewModel.Folders == null)
            {
                viewModel.Refresh();
            }

            var selectedFolder   = viewModel.Folders.FindSelectedFolder(viewModel.SelectedFolderId);
            // True when the selected folder has no subfolders and there are no root destination
            // folders; the flag goes to the import window.
            var existsRootFolder = selectedFolder.Folders().Count == 0 && viewModel.RootFolders.DestinationFolders.Count == 0;

            var window    = Window.GetWindow(this).OwnedBy(WindowStartupLocation.CenterOwner);
            var newWindow = new ImportVesselWindow(window, selectedFolder, existsRootFolder, importMode);

            var result = newWindow.ShowDialog();

            // The list is refreshed unless the dialog returned exactly false, so a null result
            // also refreshes.
            if (result != false)
            {
                viewModel.Refresh();
            }

            return result;
        }

        /// <summary>
        /// A public overload for callers that already hold VesselData; it uses the same folder
        /// lookup and the same refresh rule as the ImportMode version.
        /// </summary>
        public bool? OpenImportVessel(IEnumerable<VesselData> vessels)
        {
            if (viewModel.Folders == null)
            {
                viewModel.Refresh();
            }

            var selectedFolder = viewModel.Folders.FindSelectedFolder(viewModel.SelectedFolderId);
            var hasRootFolders = selectedFolder.Folders().Count == 0 && viewModel.RootFolders.DestinationFolders.Count == 0;

            var window    = Window.GetWindow(this).OwnedBy(WindowStartupLocation.CenterOwner);
            var newWindow = new ImportVesselWindow(window, selectedFolder, hasRootFolders, vessels);

            var result = newWindow.ShowDialog();

            if (result != false)
            {
                viewModel.Refresh();
            }

            return result;
        }

        /// <summary>
        /// Export gets the ids through its dialog and does not refresh the list afterwards.
        /// </summary>
        private bool? OpenExportVessel(IEnumerable<int> vesselIds)
        {
            var window = Window.GetWindow(this).OwnedBy(WindowStartupLocation.CenterOwner);
            var newWindow = new ExportVesselWindow(window, vesselIds);

            var result = newWindow.ShowDialog();

            return result;
        }
        
        private void HandleShareEvent()
        {
            #region vessel 공유를 위한 입력 받고 처리하는 상황

            var window    = Window.GetWindow(this).OwnedBy(WindowStartupLocation.CenterOwner);
            var newWindow = new VesselShareManagerWindow(window);
            
            newWindow.ShowDialog();

            #endregion
        }

        /// <summary>
        /// Owned vessels are moved through MoveVessels, and a failure stops here as in delete.
        /// Linked vessels are not moved: after the same creator-listing confirmation used by
        /// delete, they are passed to RemoveVesselDatabase.
        /// </summary>
        private void HandleMoveEvent()
        {
            var ownedVesselIds       = SelectedOwnedVesselIds.ToList();
            var linkedVesselIds      = SelectedLinkedVesselIds.ToList();
            var selectedOwnedVessels = SelectedOwnedVessels.ToList();

            if (ownedVesselIds.Count > 0)
            {
                var list       = viewModel.MoveVessels(ownedVesselIds);
                var failedList = list.Where(item => item.Item2.IsFail).ToList();

                if (failedList.Any())
                {
                    ShowFailedMessage(selectedOwnedVessels, failedList, @"{0}개의 선박을 이동하지 못했습니다.");
                    return;
                }
            }

            if (linkedVesselIds.Count <= 0)
                return;

            if (!this.ConfirmInfoMessage(MsgFindVesselDatabase.FmtRemoveVesselDatabase.Fmt(string.Join(@", ", SelectedLinkedCreatorNames))))
                return;

            viewModel.RemoveVesselDatabase(linkedVesselIds);
        }

        private void HandleNewEvent()
        {
            {
                // With no folder selected, this throws instead of opening a dialog; the exception
                // message says a vessel cannot be created in the top-level folder.
                if (viewModel.SelectedFolder == null)
                    throw new Exception(@"최상위 폴더는 선박을 생성할수 없습니다.");
            }

            OpenVessel(null);
        }


        /// <summary>
        /// vessel의 새창을 연다. vesselId가 null이면 생성한다. 있으면 추가로 띄운다.
        /// </summary>
        /// <param name="vesselId"></param>
        public VesselDialog? OpenVessel(int? vesselId)
        {
            // A null id always creates a blank dialog. A known id reuses and activates an existing
            // ownerless dialog rather than opening a duplicate.
            if (vesselId == null)
                return CreateAndShowVesselWindow(vesselId);

            var openedVessel = GetOpenedVessel(vesselId.Value);
            if (openedVessel == null)
                return CreateAndShowVesselWindow(vesselId);

            openedVessel.ActivateWindow(false);

            return openedVessel;
        }

        /// <summary>
        /// vessel의 새창을 연다.(Performance 화면)
        /// vesselId가 null이면 생성한다. 있으면 추가로 띄운다.
        /// </summary>
        /// <param name="vesselId"></param>
        public VesselDialog? OpenVesselWithPerformance(int? vesselId)
        {
            // Works on either a new or a reused dialog, then switches it to the performance view;
            // OpenVesselWithCii below does the same for the CII view.
            var vessel = OpenVessel(vesselId);
            vessel?.ShowPerformance();

            return vessel;
        }

        /// <summary>
        /// vessel의 새창을 연다.(CII 화면)
        /// vesselId가 null이면 생성한다. 있으면 추가로 띄운다.
        /// </summary>
        /// <param name="vesselId"></param>
        public VesselDialog? OpenVesselWithCii(int? vesselId)
        {
            var vessel = OpenVessel(vesselId);
            vessel?.ShowCii();

            return vessel;
        }

        private VesselDialog CreateAndShowVesselWindow(int? vesselId)
        {
            var window = Window.GetWindow(this);

            // Reads the vessel data and builds the dialog under a waiting indicator. A null id
            // gives null data, which yields an empty dialog for a new vessel. SaveVessel is passed
            // in as the save callback.
            var vessel = DialogExtension.ShowWaiting(window, () =>
            {
                var result = vesselId != null ? viewModel.ReadVesselData(vesselId.Value) : null;

                return new VesselDialog(window.GetOwnerlessWindowPosition(), result, SaveVessel, false);
            }, null);

            // Shown modeless with Show, so several vessel dialogs can be open alongside the list.
            vessel.Show();

            return vessel;
        }

        /// <summary>
        /// The save callback sends a non-null id to the existing-vessel path and a null id to the
        /// new-vessel path.
        /// </summary>
        private void SaveVessel(int? vesselId, VesselData vessel)
        {
            if (vesselId != null)
            {
                viewModel.ExistsSavedVesselIdInOldVessel(vessel);
                return;
            }

            viewModel.ExistsSavedVesselIdInNewVessel(vessel);
        }

        /// <summary>
        /// Callers run CheckItemSelected first; a null id here would fall into OpenVessel's create
        /// path.
        /// </summary>
        private void HandleOpenEvent()
        {
            OpenVessel(SelectedVesselId);
        }
        #endregion
    }
}
