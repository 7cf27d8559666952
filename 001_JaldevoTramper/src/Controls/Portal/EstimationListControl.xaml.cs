/*
 * Code-behind for a list panel that shows estimation workbooks and their sheets in two grids: a
 * folder tree grid and a search result grid, switched by a tab control. A view model supplied
 * through InitializeViewModel holds the folders, sheet lists and search criteria, and most
 * handlers here either forward a UI value into it or call one of its operations on the dispatcher.
 * The Selected* properties read whichever grid belongs to the current tab, and the workbook
 * commands check that selection first. Each command then raises a cancelable public event and runs
 * the default handler only if no subscriber cancelled it. Grid layouts and the preview pane width
 * and visibility are read from the registry at construction and written back by SaveLayout.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Microsoft.Win32;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Helpers;
using Jaldevo.App.Utility;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Helpers;
using Jaldevo.Tramper.Services;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Interaction logic for EstimationListControl.xaml
    /// </summary>
    public partial class EstimationListControl
    {
        #region Fields

        /// <summary>
        /// Shared by every editor handler that moves focus forward. Wrapped lets the move from the
        /// last focusable element go around to the first one instead of stopping.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Contract id captured when the contract editor gains focus, so CeContract_LostFocus can
        /// tell whether the user actually changed it.
        /// </summary>
        private int? relatedContractId;

        /// <summary>
        /// Set only by InitializeViewModel. Almost every handler dereferences it, so that call must
        /// come before user interaction or the Loaded event.
        /// </summary>
        private EstimationListVM viewModel;

        /// <summary>
        /// Defaults to true. Any change runs AllowOptionTabChanged, which widens or collapses the
        /// option column.
        /// </summary>
        public static readonly DependencyProperty AllowFolderTabProperty = DependencyProperty.Register(
            nameof(AllowFolderTab),
            typeof(bool),
            typeof(EstimationListControl),
            new PropertyMetadata(true, AllowOptionTabChanged));

        /// <summary>
        /// Shares AllowOptionTabChanged with AllowFolderTabProperty, because the option column
        /// stays open while either tab is allowed.
        /// </summary>
        public static readonly DependencyProperty AllowSearchTabProperty = DependencyProperty.Register(
            nameof(AllowSearchTab),
            typeof(bool),
            typeof(EstimationListControl),
            new PropertyMetadata(true, AllowOptionTabChanged));

        /// <summary>
        /// Defaults to true, but the constructor overwrites it from the registry through
        /// LoadLayout, so the stored choice wins over the default.
        /// </summary>
        public static readonly DependencyProperty IsVisiblePreviewProperty = DependencyProperty.Register(
            nameof(IsVisiblePreview),
            typeof(bool),
            typeof(EstimationListControl),
            new PropertyMetadata(true));

        public static readonly DependencyProperty ShowListModifyMenuProperty = DependencyProperty.Register(
            nameof(ShowListModifyMenu),
            typeof(bool),
            typeof(EstimationListControl),
            new PropertyMetadata(true));

        /// <summary>
        /// Holds one bar item that the host injects into the menu bar. The change callback removes
        /// the previous value and adds the new one.
        /// </summary>
        public static readonly DependencyProperty CustomMenuItemsProperty = DependencyProperty.Register(
            nameof(CustomMenuItems),
            typeof(object),
            typeof(EstimationListControl),
            new PropertyMetadata(CustomMenuItemsChanged));

        /// <summary>
        /// When true, selecting a collapsed root row in the folder grid expands it (see
        /// GcGrid_SelectedItemChanged).
        /// </summary>
        public static readonly DependencyProperty FocusedNodeAutoExpandProperty = DependencyProperty.Register(
            nameof(FocusedNodeAutoExpand),
            typeof(bool),
            typeof(EstimationListControl),
            new PropertyMetadata(false));

        /// <summary>
        /// Each CargoClickHandler event below is raised before its default action. A subscriber
        /// that sets CancelEvent on the CargoEventArgs suppresses the built-in handling.
        /// </summary>
        public event CargoClickHandler NewWorkbookClick;

        public event CargoClickHandler OpenWorkbookClick;

        public event CargoClickHandler RenameWorkbookClick;

        public event CargoClickHandler DeleteWorkbookClick;

        public event CargoClickHandler SendWorkbookClick;

        public event CargoClickHandler ImportWorkbookFilesClick;

        public event CargoClickHandler ImportWorkbookFolderClick;

        /// <summary>
        /// Not cancelable: BtnChangeRootFolder_ItemClick always refreshes the list after raising
        /// it.
        /// </summary>
        public event EventHandler ChangeRootFolderClick;

        /// <summary>
        /// Last known width of the preview column. It is loaded from and saved to the registry, and
        /// updated only while the preview is visible.
        /// </summary>
        private double PreviewWidth { get; set; }

        /// <summary>
        /// Computed on every access, so each Selected* property below re-reads the active grid
        /// instead of caching a selection.
        /// </summary>
        private EstimationSheetItem SelectedSheet => GetSelectedSheet();

        private IEnumerable<EstimationSheetItem> SelectedSheets => GetSelectedSheets();

        public int? SelectedSheetId => SelectedSheet?.EstimationID();

        public string SelectedSheetName => SelectedSheet?.SheetName;

        public int? SelectedWorkbookId => SelectedSheet?.GetEstimationId();

        public string SelectedWorkbookName => SelectedSheet?.WorkbookName;

        public SheetType? SelectedSheetType => SelectedSheet?.GetSheetType();

        /// <summary>
        /// Drops sheets without an EstimationID and removes duplicates. For example, selected rows
        /// with ids 5, null and 5 give just 5.
        /// </summary>
        public IEnumerable<int> SelectedSheetIds => SelectedSheets
            .Where(item => item.EstimationID().HasValue)
            .Select(item => item.EstimationID().Value)
            .Distinct();

        public IEnumerable<string> SelectedSheetNames => SelectedSheets
            .Select(item => item.SheetName)
            .Distinct();

        /// <summary>
        /// Several sheets of one workbook collapse to a single id. For example, three selected
        /// sheets from workbooks 7, 7 and 9 give ids 7 and 9.
        /// </summary>
        public IEnumerable<int> SelectedWorkbookIds => SelectedSheets
            .Select(item => item.GetEstimationId())
            .Distinct();

        public IEnumerable<string> SelectedWorkbookNames => SelectedSheets
            .Select(item => item.GetWorkbookName())
            .Distinct();

        #endregion Fields

        #region Init

        public bool AllowFolderTab
        {
            get => (bool)GetValue(AllowFolderTabProperty);
            set => SetValue(AllowFolderTabProperty, value);
        }

        public bool AllowSearchTab
        {
            get => (bool)GetValue(AllowSearchTabProperty);
            set => SetValue(AllowSearchTabProperty, value);
        }

        public bool IsVisiblePreview
        {
            get => (bool)GetValue(IsVisiblePreviewProperty);
            set => SetValue(IsVisiblePreviewProperty, value);
        }

        public bool ShowListModifyMenu
        {
            get => (bool)GetValue(ShowListModifyMenuProperty);
            set => SetValue(ShowListModifyMenuProperty, value);
        }

        public object CustomMenuItems
        {
            get => GetValue(CustomMenuItemsProperty);
            set => SetValue(CustomMenuItemsProperty, value);
        }

        public bool FocusedNodeAutoExpand
        {
            get => (bool)GetValue(FocusedNodeAutoExpandProperty);
            set => SetValue(FocusedNodeAutoExpandProperty, value);
        }

        /// <summary>
        /// Static change callback shared by both tab flags; it ignores senders that are not this
        /// control type.
        /// </summary>
        private static void AllowOptionTabChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EstimationListControl c)
            {
                c.RefreshOptionTabVisible();
            }
        }

        /// <summary>
        /// Passes both the old and new values so AddBarItem can swap the injected bar item instead
        /// of stacking items.
        /// </summary>
        private static void CustomMenuItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is EstimationListControl c)
            {
                c.AddBarItem(e.OldValue, e.NewValue);
            }
        }

        public EstimationListControl()
        {
            InitializeComponent();

            // In the designer the registry, the session and the view model are unavailable, so all
            // runtime setup is skipped.
            if (DesignerProperties.GetIsInDesignMode(this) is false)
            {
                // Loads the layout before the preview check below, because LoadLayout replaces
                // IsVisiblePreview with the stored value.
                LoadLayout();

                var isDragDropIfSelected = AppSession.Session.GetValue("isDragDropIfSelected");

                // The session flag is an object, so "is true" only matches a boxed true; null or
                // any other value keeps the default selection behaviour.
                if (isDragDropIfSelected is true)
                {
                    gFolderDragDropManager.Selection = RowSelection.ApplyOnMouseUp;
                }

                if (IsVisiblePreview)
                {
                    ShowPreview();
                }
                else
                {
                    HidePreview();
                }
            }
        }

        /// <summary>
        /// With no argument, a fresh view model is created. The handler attached here keeps the
        /// folder tree grid in step whenever the view model replaces its sheet list.
        /// </summary>
        public void InitializeViewModel(EstimationListVM vm = null)
        {
            viewModel = vm ?? new EstimationListVM();

            viewModel.FolderTabData.PropertyChanged += FolderTabData_PropertyChanged;
            // The folder control and the view model share the same folder collection.
            fcTree.CurrentFoldertPool = viewModel.FolderTabData.Folders;
            DataContext = viewModel;

            // Fills the tree once right away, since the PropertyChanged handler only fires on
            // later sheet list changes.
            RefreshFolderView();
        }

        void FolderTabData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.Equals(e.PropertyName, nameof(viewModel.FolderTabData.SheetList)))
            {
                RefreshFolderView();
            }
        }

        /// <summary>
        /// Rebuilds the root nodes in the order of the new sheet list. A node whose Content matches
        /// an incoming item (compared with ==) is reused, so its expanded children and state
        /// survive the refresh. Nodes with no match are dropped.
        /// </summary>
        private void RefreshFolderView()
        {
            // BeginDataUpdate and EndDataUpdate wrap the rebuild so the grid redraws once. The
            // finally block ends the update even if enumeration throws.
            gcFolderGrid.BeginDataUpdate();

            try
            {
                // A copy of the old nodes is taken before Clear, because Clear empties the live
                // collection the lookup needs.
                var logList = tvFolderView.Nodes.ToList();

                tvFolderView.Nodes.Clear();

                foreach (var sheetItem in viewModel.FolderTabData.SheetList)
                {
                    var logNode = logList.FirstOrDefault(item => item.Content == sheetItem);

                    if (logNode != null)
                    {
                        // Removing the matched node means each old node is reused at most once,
                        // even if the new list holds the same item twice.
                        logList.Remove(logNode);
                        tvFolderView.Nodes.Add(logNode);
                    }
                    else
                    {
                        var newNode = new TreeListNode();
                        newNode.Content = sheetItem;
                        // New nodes show an expand button before any children exist, so the user
                        // can trigger TvFolderView_NodeExpanding.
                        newNode.IsExpandButtonVisible = DefaultBoolean.True;

                        tvFolderView.Nodes.Add(newNode);
                    }
                }
            }
            finally
            {
                gcFolderGrid.EndDataUpdate();
            }
        }

        /// <summary>
        /// Restores both grid layouts and the preview settings written by SaveLayout. If a registry
        /// value is absent, the defaults passed here are used.
        /// </summary>
        private void LoadLayout()
        {
            gcFolderGrid.LoadLayoutFromRegistry(nameof(gcFolderGrid));
            gcSearchGrid.LoadLayoutFromRegistry(nameof(gcSearchGrid));

            using (var key = Registry.CurrentUser.CreateSubKey(RegistryHelper.Subkey))
            {
                PreviewWidth = key.GetDouble("PreviewWidth", defValue: 1591);

                IsVisiblePreview = key.GetBool("IsVisiblePreviewChecked", defValue: true);
            }
        }
        #endregion Init

        #region 편집

        private void UcEstimationList_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this) is false)
            {
                // Ties disposal of the view model to the host window's Closed event. The local
                // handler unsubscribes itself after running.
                var window = Window.GetWindow(this);

                void onWindowClosed(object s, EventArgs a)
                {
                    viewModel.Dispose();
                    window.Closed -= onWindowClosed;
                }

                window.Closed += onWindowClosed;
            }
        }

        /// <summary>
        /// Returns the current row of the active tab's grid, or the selected row if there is no
        /// current row. The folder tab returns null when nothing is selected, and any other tab
        /// always returns null.
        /// </summary>
        private EstimationSheetItem GetSelectedSheet()
        {
            if (tcTab.SelectedItem == tiFolder)
            {
                if (gcFolderGrid.SelectedItem == null)
                {
                    return null;
                }

                // The "as" cast yields null for rows that are not EstimationSheetItem.
                return (gcFolderGrid.CurrentItem ?? gcFolderGrid.SelectedItem) as EstimationSheetItem;
            }
            else if (tcTab.SelectedItem == tiSearch)
            {
                return (gcSearchGrid.CurrentItem ?? gcSearchGrid.SelectedItem) as EstimationSheetItem;
            }

            return null;
        }

        /// <summary>
        /// 폴더, 검색 그리드 외에는 비어있는 목록 객체를 반환한다.
        /// </summary>
        /// <returns></returns>
        private IEnumerable<EstimationSheetItem> GetSelectedSheets()
        {
            if (tcTab.SelectedItem == tiFolder)
            {
                // Cast throws if a selected row is not an EstimationSheetItem. The sequence is
                // lazy and reads the grid when it is enumerated.
                return gcFolderGrid.SelectedItems.Cast<EstimationSheetItem>();
            }
            else if (tcTab.SelectedItem == tiSearch)
            {
                return gcSearchGrid.SelectedItems.Cast<EstimationSheetItem>();
            }

            return Enumerable.Empty<EstimationSheetItem>();
        }

        /// <summary>
        /// TabControl 의 Tab이 변경되면..
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // The detail page is closed only for a real switch away from a previous tab, and only
            // after load. The first selection during initialization leaves it alone.
            if (DesignerProperties.GetIsInDesignMode(this) is false)
            {
                if (e.OldSelectedItem != null)
                {
                    if (IsLoaded)
                    {
                        UiDispatcher.TryExecute(() => viewModel.CloseDetailPage());
                    }
                }

                // Runs on every tab change so only the grid that matches the new tab stays
                // visible.
                RefreshGridVisibility();
            }
        }

        /// <summary>
        /// 폴더, 검색 그리드의 표시 여부를 갱신한다.
        /// </summary>
        private void RefreshGridVisibility()
        {
            // The grid for the selected tab is made visible and the other is collapsed; if neither
            // tab is selected, both grids collapse.
            if (DesignerProperties.GetIsInDesignMode(this) is false)
            {
                gcFolderGrid.Visibility = tcTab.SelectedItem == tiFolder ? Visibility.Visible : Visibility.Collapsed;
                gcSearchGrid.Visibility = tcTab.SelectedItem == tiSearch ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Creates a placeholder folder already in creating and editing mode, named after the
        /// current user, and hands it to the view model.
        /// </summary>
        private void FcTree_AddEvent(object sender, EventArgs e)
        {
            this.TryExecute(() =>
            {
                var folder = new Folder
                {
                    IsCreating = true,
                    IsEditing = true,
                    FolderName = ServiceLocator.Instance.UserName
                };

                viewModel.AddNewFolder(folder);
            });
        }

        private void FcTree_DeleteEvent(object sender, EventArgs e)
        {
            this.TryExecute(() =>
            {
                viewModel.DeleteFolder();
            });
        }

        private void FcTree_MoveFolderEvent(object sender, EventArgs e)
        {
            this.TryExecute(() =>
            {
                viewModel.FolderTabData.C_S_MoveFolder();
            });
        }

        /// <summary>
        /// Copy is allowed only when the session flag IsVisibilityForeign is exactly true;
        /// otherwise the menu action does nothing.
        /// </summary>
        private void FcTree_CopyFolderEvent(object sender, EventArgs e)
        {
            var isVisibilityForeign = AppSession.Session.GetValue("IsVisibilityForeign");

            if (isVisibilityForeign is true)
            {
                this.TryExecute(() =>
                {
                    viewModel.FolderTabData.C_S_CopyFolder();
                });
            }
        }

        private void FcTree_RenameEvent(object sender, EventArgs e)
        {
            this.TryExecute(() =>
            {
                viewModel.FolderTabData.RenameFolder();
            });
        }

        /// <summary>
        /// Pushes the tree's selected folder into the view model before reloading, because
        /// RefreshWorkbook works from SelectedFolderId.
        /// </summary>
        private void FcTree_SelectEvent(object sender, EventArgs e)
        {
            this.TryExecute(() =>
            {
                viewModel.FolderTabData.SelectedFolderId = fcTree.SelectedFolder;
                viewModel.RefreshWorkbook();
            });
        }

        private void FcTree_CustomMenuClick(object sender, EventArgs e)
        {
            this.TryExecute(() =>
            {
                // The BalancePageBase comes from this control's data item, and the menu click is
                // forwarded to it with the folder selected in the view model.
                var page = this.GetDataItem<BalancePageBase>();

                page.CustomMenuClick(sender, (FolderControl)sender, viewModel.FolderTabData.GetSelectedFolder());
            });
        }

        /// <summary>
        /// Pressing Enter in a search editor acts like Tab. It moves focus to the next element and
        /// wraps at the end.
        /// </summary>
        private void DpSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && e.OriginalSource is BaseEdit edit)
            {
                edit.MoveFocus(nextDirection);
            }
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            // The folder box back on its first entry, all folders, as a pick of it would set it.
            cbeFolder.SelectedItem = ((System.Collections.IList)cbeFolder.ItemsSource)[0];
            // Reloads with default search criteria, so the other filters reset along with the
            // folder box.
            viewModel.RefreshWorkbook(SearchTabData.CreateDefault());
        }

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opening requires a selected workbook; CheckWorkbookSelected shows the warning
            // otherwise.
            if (CheckWorkbookSelected())
            {
                RaiseOpenWorkbookEvent(e);
            }
        }

        /// <summary>
        /// Used by the Open button, double click and Enter. Subscribers get the original event args
        /// wrapped in a CargoEventArgs, and the default open runs unless one of them cancels.
        /// </summary>
        private void RaiseOpenWorkbookEvent(EventArgs sourceEventArgs)
        {
            var args = new CargoEventArgs(sourceEventArgs);

            OpenWorkbookClick?.Invoke(this, args);

            if (args.CancelEvent is false)
            {
                HandleOpenWorkbookEvent();
            }
        }

        /// <summary>
        /// New needs no selection, unlike Open, Rename and Delete. The wizard takes the folder
        /// selected in the view model.
        /// </summary>
        private void BtnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            var args = new CargoEventArgs(e);

            NewWorkbookClick?.Invoke(sender, args);

            if (args.CancelEvent is false)
            {
                this.HandleNewWorkbookEvent();
            }
        }

        private void BtnRename_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckWorkbookSelected())
            {
                var args = new CargoEventArgs(e);

                RenameWorkbookClick?.Invoke(sender, args);

                if (args.CancelEvent is false)
                {
                    HandleRenameWorkbookEvent();
                }
            }
        }

        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckWorkbookSelected())
            {
                var args = new CargoEventArgs(e);

                DeleteWorkbookClick?.Invoke(sender, args);

                if (args.CancelEvent is false)
                {
                    HandleDeleteWorkbookEvent();
                }
            }
        }

        /// <summary>
        /// A row counts as selected only when its workbook id can be read. With nothing selected
        /// the user is warned and false is returned, and callers then skip their action.
        /// </summary>
        public bool CheckWorkbookSelected()
        {
            int? selectedWorkbookId = SelectedWorkbookId;

            if (selectedWorkbookId.HasValue is false)
            {
                this.SelectionWarning();

                return false;
            }

            return true;
        }

        /// <summary>
        /// Both import buttons share HandleImportWorkbookEvent and differ only in the ImportMode
        /// passed: single workbook files or a whole folder.
        /// </summary>
        private void BtnImportFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            var args = new CargoEventArgs(e);

            ImportWorkbookFilesClick?.Invoke(sender, args);

            if (args.CancelEvent is false)
            {
                HandleImportWorkbookEvent(ImportMode.Workbook);
            }
        }

        private void BtnImportFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            var args = new CargoEventArgs(e);

            ImportWorkbookFolderClick?.Invoke(sender, args);

            if (args.CancelEvent is false)
            {
                HandleImportWorkbookEvent(ImportMode.WorkbookFolder);
            }
        }

        /// <summary>
        /// The pager drives server paging; the view model reloads for the new page number or page
        /// size.
        /// </summary>
        private void PgControl_PageNumberChanged(object sender, EventArgs e)
        {
            viewModel.ChangePage(pgControl.CurPageNo);
        }

        private void PgControl_FetchCountChanged(object sender, EventArgs e)
        {
            viewModel.ChangeFetchCount(pgControl.FetchCount);
        }

        /// <summary>
        /// Both grids share GetCustomDisplayText. A null result keeps the grid's default text.
        /// </summary>
        private void GcSearchGrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var value = GetCustomDisplayText(e.Column, e.Row, e.Value);

            if (value != null)
            {
                e.DisplayText = value;
            }
        }

        private void TvFolderiew_CustomColumnDisplayText(object sender, TreeListCustomColumnDisplayTextEventArgs e)
        {
            // Tree rows carry their item in Node.Content, so that is passed as the row; a null
            // node passes a null row.
            var value = GetCustomDisplayText(e.Column, e.Node?.Content, e.Value);

            if (value != null)
            {
                e.DisplayText = value;
            }
        }

        /// <summary>
        /// Formats list-valued columns as comma-separated distinct values. For example, workbook
        /// names ["A", "B", "A"] display as "A, B". Workbook rows show "-" in the sheet name
        /// column, and port lists use each port's formatted name. Other columns return null.
        /// </summary>
        private string GetCustomDisplayText(ColumnBase column, object row, object value)
        {
            if (column.FieldName.Equals(nameof(EstimationSheetItem.WorkbookName)))
            {
                if (value is IEnumerable<string> values)
                {
                    return string.Join(", ", values.Distinct());
                }
            }
            else if (column.FieldName.Equals(nameof(EstimationSheetItem.SheetName)))
            {
                if (row is EstimationSheetItem item && item.IsWorkbook)
                {
                    return "-";
                }

                if (value is IEnumerable<string> names)
                {
                    return string.Join(", ", names.Distinct());
                }
            }
            else if ((column.FieldName.Equals(nameof(EstimationSheetItem.LoadingPorts))
                || column.FieldName.Equals(nameof(EstimationSheetItem.DeliveryPorts)))
                && value is IEnumerable<IPortDescriptor> ports)
            {
                return string.Join(", ", ports.Select(p => p.WrapAsPortOrName(false, false)).Distinct());
            }

            return null;
        }

        /// <summary>
        /// Clicking a header cycles the sort: no icon gives descending, descending gives ascending,
        /// and ascending clears the sort. The view model does the actual sorting, and the header
        /// images only show its state.
        /// </summary>
        private void TvView_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // Marking the click handled stops the grid from sorting on its own.
            e.Handled = true;

            if (e.Column.Image != SortImages.Ascending)
            {
                var orderField = e.Column.GetOrderField();
                // Traced: with no image the direction is Descending and the image is the
                // descending icon. With the descending image the direction is Ascending and the
                // image is the ascending icon.
                var orderDirection = e.Column.Image == SortImages.Descending ? OrderDirection.Ascending : OrderDirection.Descending;
                var image = orderDirection == OrderDirection.Descending ? SortImages.Descending : SortImages.Ascending;

                viewModel.ApplyOrder(orderField, orderDirection);

                // Only the column with the clicked order field keeps an icon; every other column
                // in both grids is cleared.
                SetColumnHeaderImage(column => column.GetOrderField() == orderField ? image : null);
            }
            else
            {
                e.AllowSorting = false;

                SetColumnHeaderImage(null);

                // Third click: the view model goes back to the default order field, descending,
                // and no column shows an icon.
                viewModel.ApplyOrder(default(EstimationOrderField), OrderDirection.Descending);
            }
        }

        /// <summary>
        /// Applies the images to both grids so the sort indicator matches whichever tab is shown. A
        /// null selector clears all images.
        /// </summary>
        private void SetColumnHeaderImage(Func<GridColumn, ImageSource> getColumnImage)
        {
            foreach (var column in gcFolderGrid.Columns)
            {
                column.Image = getColumnImage != null ? getColumnImage(column) : null;
            }

            foreach (var column in gcSearchGrid.Columns)
            {
                column.Image = getColumnImage != null ? getColumnImage(column) : null;
            }
        }

        /// <summary>
        /// Double click and Enter use the stricter CheckSheetSelected, so a workbook row without a
        /// sheet id gets a warning instead of opening.
        /// </summary>
        private void TvView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (CheckSheetSelected())
            {
                RaiseOpenWorkbookEvent(e);
            }
        }

        private void TvView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (CheckSheetSelected())
                {
                    RaiseOpenWorkbookEvent(e);
                }
            }
        }

        /// <summary>
        /// 선택된 행이 1개 이상인지 확인한다. 선택된 행이 없으면 오류 메시지 상자를 표시한다.
        /// </summary>
        /// <returns>선택된 행이 1개 이상 있으면 true, 없으면 false</returns>
        private bool CheckSheetSelected()
        {
            if (CheckWorkbookSelected() is false)
            {
                return false;
            }

            int? selectedSheetId = SelectedSheetId;

            // A workbook id with no sheet id means a workbook-level row. It shows a warning
            // message instead of opening.
            if (selectedSheetId.HasValue is false)
            {
                this.WarningPrompt("견적집계방식 워크북은 더 이상 열리지 않습니다.\r\n새 워크북 생성시에는 선적/양하 워크북 또는 계약서(견적서)보기 화면을 사용해주시기 바랍니다.");

                return false;
            }

            return true;
        }

        /// <summary>
        /// Only the workbook name column of the search grid is merged. If either row is not an
        /// EstimationSheetItem, the handler returns and the grid's default merge rule applies.
        /// </summary>
        private void TvSearchView_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (Equals(e.Column, gcSearchWorkbookName))
            {
                var estimation = gcSearchGrid.GetRow(e.RowHandle1) as EstimationSheetItem;

                if (estimation == null)
                {
                    return;
                }

                var estimation2 = gcSearchGrid.GetRow(e.RowHandle2) as EstimationSheetItem;

                if (estimation2 == null)
                {
                    return;
                }

                // 워크북 이름이 같은 행만 셀을 병합함
                e.Merge = estimation.GetEstimationId() == estimation2.GetEstimationId();
                // Handled tells the grid to use the Merge value computed above instead of its own
                // equal-value comparison.
                e.Handled = true;
            }
        }

        #endregion 편집

        /// <summary>
        /// The drag manager's IsCopy flag decides whether the dragged workbooks are copied or moved
        /// into the target folder.
        /// </summary>
        private void FcTree_DroppedOverFolder(object sender, EventArgs e)
        {
            this.TryExecute(() =>
            {
                if (gFolderDragDropManager.IsCopy)
                {
                    this.CopyWorkbook();
                }
                else
                {
                    this.MoveWorkbook();
                }
            });
        }

        /// <summary>
        /// 선택된 워크북을 복사
        /// </summary>
        private void CopyWorkbook()
        {
            // The selection is captured before the view model call so failed ids can be mapped
            // back to workbook names afterwards.
            var copyFromSheets = SelectedSheets.ToList();
            var workbookIds = SelectedWorkbookIds.ToList();

            // Only the failures are kept. Each result pairs a workbook id (Item1) with its outcome
            // (Item2).
            var results = viewModel.CopyWorkbook(workbookIds).Where(result => result.Item2.IsSuccess is false);

            if (results.Any())
            {
                var logCount = copyFromSheets.Count();

                // With one selected row, a single message is shown. Otherwise the failures are
                // listed by workbook name with a count in the header.
                if (logCount == 1)
                {
                    var result = results.First().Item2;

                    this.ErrorPrompt(ResultToMessage(result));
                }
                else
                {
                    var failedList = results.Select(item => (SheetName: copyFromSheets.First(estimation => estimation.GetEstimationId() == item.Item1)?.WorkbookName
                                                        , Message: ResultToMessage(item.Item2))).ToList();

                    this.ErrorPrompt(failedList, $"총 {failedList.Count()}건의 복사 실패가 있습니다.");
                }
            }
        }

        /// <summary>
        /// 선택된 워크북을 이동
        /// </summary>
        private void MoveWorkbook()
        {
            var copyFromSheets = SelectedSheets.ToList();
            var workbookIds = SelectedWorkbookIds.ToList();
            // Same flow as CopyWorkbook, but failures are converted with ResultToDetailMessage,
            // which uses the move-specific text for an existing target.
            var results = viewModel.MoveWorkbook(workbookIds).Where(result => result.Item2.IsSuccess is false);

            if (results.Any())
            {
                var logCount = copyFromSheets.Count();

                if (logCount == 1)
                {
                    var result = results.First().Item2;
                    this.ErrorPrompt(ResultToDetailMessage(result));
                }
                else
                {
                    var failedList = results.Select(item => (SheetName: copyFromSheets.First(estimation => estimation.GetEstimationId() == item.Item1)?.WorkbookName
                                                        , Message: ResultToDetailMessage(item.Item2))).ToList();
                    this.ErrorPrompt(failedList, $"총 {failedList.Count()}건의 이동 실패가 있습니다.");
                }
            }
        }

        /// <summary>
        /// The drag tooltip lists each distinct selected workbook name, separated by a comma and a
        /// line break.
        /// </summary>
        private void GridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingEventArgs e)
        {
            e.Title = string.Join("," + Environment.NewLine, SelectedWorkbookNames);
            e.Handled = true;
        }

        /// <summary>
        /// 목록을 새로 고침한다.
        /// </summary>
        /// <param name="isSearchLinking">검색 연결 여부</param>
        public void Refresh(bool isSearchLinking)
        {
            if (isSearchLinking)
            {
                RefreshGridVisibility();

                UiDispatcher.TryExecute(() =>
                {
                    viewModel.RefreshWorkbook(SearchTabData.CreateDefault());
                });

                return;
            }

            viewModel.RefreshRelatedWorkbook();
        }

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e) => Refresh(false);

        /// <summary>
        /// Writes the same registry names that LoadLayout reads, so the grid layouts and preview
        /// state carry over to the next construction.
        /// </summary>
        public void SaveLayout()
        {
            gcFolderGrid.SaveLayoutToRegistry(nameof(gcFolderGrid));
            gcSearchGrid.SaveLayoutToRegistry(nameof(gcSearchGrid));

            using (var key = Registry.CurrentUser.CreateSubKey(RegistryHelper.Subkey))
            {
                key.SetValue("PreviewWidth", PreviewWidth);
                key.SetValue("IsVisiblePreviewChecked", IsVisiblePreview);
            }
        }

        #region 검색 조건 입력 컨트롤 이벤트
        /// <summary>
        /// Each search editor handler pushes its value into the view model on the UI dispatcher. A
        /// value of a different type becomes null through the "as" cast.
        /// </summary>
        private void CbeFolder_SelectedFolderIdChanged(object sender, EditValueChangedEventArgs e)
        {
            UiDispatcher.TryExecute(() =>
            {
                viewModel.SearchFolderId = e.NewValue as int?;
            });
        }

        private void CbeSheetType_SelectedSheetTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            UiDispatcher.TryExecute(() =>
            {
                viewModel.SearchSheetType = e.NewValue as SheetType?;
            });
        }

        /// <summary>
        /// Text criteria are committed on LostFocus, so typing does not update the view model on
        /// every keystroke.
        /// </summary>
        private void TeWorkbook_LostFocus(object sender, RoutedEventArgs e)
        {
            UiDispatcher.TryExecute(() =>
            {
                viewModel.SearchWorkbook = teWorkbook.EditValue as string;
            });
        }

        private void TeVoyage_LostFocus(object sender, RoutedEventArgs e)
        {
            UiDispatcher.TryExecute(() =>
            {
                viewModel.SearchVoyage = teVoyage.EditValue as string;
            });
        }

        private void TeVessel_LostFocus(object sender, RoutedEventArgs e)
        {
            UiDispatcher.TryExecute(() =>
            {
                viewModel.SearchVessel = teVessel.EditValue as string;
            });
        }

        private void TeAccount_LostFocus(object sender, RoutedEventArgs e)
        {
            UiDispatcher.TryExecute(() =>
            {
                viewModel.SearchAccount = teAccount.EditValue as string;
            });
        }

        private void TeCargo_LostFocus(object sender, RoutedEventArgs e)
        {
            UiDispatcher.TryExecute(() =>
            {
                viewModel.SearchCargo = teCargo.EditValue as string;
            });
        }

        /// <summary>
        /// Only user edits count: the focus check skips changes made while the editor is not
        /// focused. Clearing is handled by the PortDeleting handler, so a null port is ignored
        /// here.
        /// </summary>
        private void PeLoadingOrDeliveryPort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (peLoadingOrDeliveryPort.IsFocused)
            {
                var port = e.NewValue as Port;

                if (port != null)
                {
                    UiDispatcher.TryExecute(() =>
                    {
                        viewModel.SearchLoadingPort = port;
                    });

                    peLoadingOrDeliveryPort.MoveFocus(nextDirection);
                }
            }
        }

        private void PeDischargingOrRedeliveryPort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (peDischargingOrRedeliveryPort.IsFocused)
            {
                var port = e.NewValue as Port;

                if (port != null)
                {
                    UiDispatcher.TryExecute(() =>
                    {
                        viewModel.SearchDeliveryPort = port;
                    });

                    // The discharging port is the last search field, so focus wraps back to the
                    // first field instead of moving forward.
                    this.FocusSearchPanelFirstElement();
                }
            }
        }

        private void FocusSearchPanelFirstElement()
        {
            GetSearchPanelFirstElement().Focus();
        }

        /// <summary>
        /// The folder box may be hidden, and then the sheet type box is the first field of the
        /// panel.
        /// </summary>
        private UIElement GetSearchPanelFirstElement()
        {
            return cbeFolder.IsVisible ? cbeFolder : cbeSheetType;
        }

        private UIElement GetSearchPanelLastElement()
        {
            return peDischargingOrRedeliveryPort;
        }

        /// <summary>
        /// Each PreviewKeyDown handler passes the elements before and after its editor, closing the
        /// Tab cycle of the search panel: the last field leads back to the first.
        /// </summary>
        private void CbeFolder_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            EditorNavigation.CloseEditorOnTabKey(cbeFolder, e, GetSearchPanelLastElement(), cbeSheetType);
        }

        private void CbeSheetType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // When the folder box is hidden, Shift+Tab from the sheet type box goes around to the
            // last field.
            var prevElement = cbeFolder.IsVisible ? cbeFolder : GetSearchPanelLastElement();

            EditorNavigation.CloseEditorOnTabKey(cbeSheetType, e, prevElement, teWorkbook);
        }

        /// <summary>
        /// After a popup editor closes, focus moves on to the next field.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is PopupBaseEdit edit)
            {
                edit.MoveFocus(nextDirection);
            }
        }

        private void PeDischargingOrRedeliveryPort_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            EditorNavigation.CloseEditorOnTabKey(peDischargingOrRedeliveryPort, e, peLoadingOrDeliveryPort, GetSearchPanelFirstElement());
        }

        #endregion 검색 조건 입력 컨트롤 이벤트

        /// <summary>
        /// The host handles the root folder change; the list is always refreshed afterwards, with
        /// no cancel option.
        /// </summary>
        private void BtnChangeRootFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeRootFolderClick?.Invoke(sender, e);

            Refresh(false);
        }

        /// <summary>
        /// Clears the loading port criterion when the port is deleted, then moves on like a normal
        /// pick.
        /// </summary>
        private void PeLoadingOrDeliveryPort_PortDeleting(object sender, EventArgs e)
        {
            UiDispatcher.TryExecute(() =>
            {
                viewModel.SearchLoadingPort = null;
            });

            peLoadingOrDeliveryPort.MoveFocus(nextDirection);
        }

        private void PeDischargingOrRedeliveryPort_PortDeleting(object sender, EventArgs e)
        {
            UiDispatcher.TryExecute(() =>
            {
                viewModel.SearchDeliveryPort = null;
            });

            this.FocusSearchPanelFirstElement();
        }

        private void CeContract_GotFocus(object sender, RoutedEventArgs e)
        {
            relatedContractId = ceContract.Contract()?.ContractId;
        }

        /// <summary>
        /// Picking a contract moves focus forward, which raises LostFocus and therefore the reload
        /// check.
        /// </summary>
        private void CeContract_ContractChanged(object sender, EventArgs e)
        {
            int? contractNumber = ceContract.Contract()?.ContractId;

            if (contractNumber.HasValue)
            {
                ceContract.MoveFocus(nextDirection);
            }
        }

        /// <summary>
        /// Reloads only when the contract id differs from the one captured on GotFocus. For
        /// example, 12 on focus and 12 on leave skips the reload, while null to 15 reloads.
        /// </summary>
        private void CeContract_LostFocus(object sender, RoutedEventArgs e)
        {
            var prevId = relatedContractId;
            var currId = ceContract.Contract()?.ContractId;

            if (prevId == currId)
            {
                return;
            }

            UiDispatcher.TryExecute(() =>
            {
                viewModel.RefreshWorkbook();
            });
        }

        private void CeContract_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            EditorNavigation.CloseEditorOnTabKey(ceContract, e, teCargo, peLoadingOrDeliveryPort);
        }

        /// <summary>
        /// Opens Explorer rooted at the selected workbook's folder. The path is quoted so names
        /// with spaces stay one argument.
        /// </summary>
        private void BtnShowFileBrowser_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckWorkbookSelected())
            {
                var selectedFolder = viewModel.GetFolderName(SelectedWorkbookId.Value);
                var args = "/root," + $"{selectedFolder}".Enquote();

                Process.Start("explorer.exe", args);
            }
        }

        /// <summary>
        /// Send needs a selected workbook, and subscribers can cancel it before the default mail
        /// handling runs.
        /// </summary>
        private void BtnSendWorkbook_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckWorkbookSelected())
            {
                var args = new CargoEventArgs(e);

                SendWorkbookClick?.Invoke(sender, args);

                if (args.CancelEvent is false)
                {
                    HandleSendWorkbookEvent();
                }
            }
        }

        /// <summary>
        /// Colours odd row handles light green, unless the row belongs to the same workbook as the
        /// focused row. For example, with a focused row of workbook 7, row 3 of workbook 7 keeps
        /// its default background while row 5 of workbook 9 turns green.
        /// </summary>
        private void TvSearchView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.RowHandle % 2 == 1)
                {
                    var estimation = gcSearchGrid.GetRow(gcSearchGrid.View.FocusedRowHandle) as EstimationSheetItem;
                    var estimation2 = gcSearchGrid.GetRow(e.RowHandle) as EstimationSheetItem;

                    if (estimation?.GetEstimationId() == estimation2?.GetEstimationId())
                    {
                        return;
                    }

                    e.Result = Brushes.LightGreen;
                    e.Handled = true;
                }
            }
        }

        #region 패널

        /// <summary>
        /// Closing the preview collapses its column, then forces a layout pass.
        /// </summary>
        private void UcPreview_CloseButtonClick(object sender, EventArgs e)
        {
            HidePreview();

            ucPreview.UpdateLayout();
        }

        /// <summary>
        /// 미리보기를 숨긴다.
        /// </summary>
        private void HidePreview()
        {
            // MinWidth is lowered before Width is set to 0; otherwise the column would stay at its
            // minimum width.
            this.IsVisiblePreview = false;
            cdPreview.MinWidth = 0;
            cdPreview.Width = new GridLength(0);
        }

        private void BtnPreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            // The layout pass runs before ShowPreview restores the stored width.
            ucPreview.UpdateLayout();

            this.ShowPreview();
        }

        private void ShowPreview()
        {
            // MinWidth is raised first, so the restored width can never fall below it.
            cdPreview.MinWidth = 1591;
            this.IsVisiblePreview = true;
            cdPreview.Width = new GridLength(PreviewWidth);
        }

        /// <summary>
        /// Records the width only while the preview is visible, so collapsing it to 0 does not
        /// overwrite the width to restore.
        /// </summary>
        private void BPreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (bPreview.IsVisible)
            {
                this.PreviewWidth = bPreview.ActualWidth;
            }
        }

        #endregion 패널

        /// <summary>
        /// Expanding a root row applies the root level to the sheet list view of every other sheet.
        /// The expanding row itself is skipped, and non-sheet rows are ignored.
        /// </summary>
        private void TvFolderView_NodeExpanding(object sender, TreeListNodeAllowEventArgs e)
        {
            var selectedSheetItem = e.Row as EstimationSheetItem;

            if (selectedSheetItem is null)
            {
                return;
            }

            bool isOtherSheet(EstimationSheetItem item)
            {
                // Compares EstimationID values, so every sheet with the same id as the expanding
                // row is left unchanged.
                return item.EstimationID() != selectedSheetItem.EstimationID();
            }

            void changeSheetListView(int level)
            {
                viewModel.FolderTabData.C_F_GetSheetList()
                    .Where(isOtherSheet)
                    .ToList()
                    .ForEach(item => viewModel.FolderTabData.ChangeSheetListView(item, level));
            }

            var nodeLevel = e.Node.Level;

            if (IsRootLevel(nodeLevel))
            {
                // The update runs through RunModal on the host window. Deeper nodes do nothing
                // here.
                Window.GetWindow(this).RunModal(() => changeSheetListView(nodeLevel), null);
            }
        }

        /// <summary>
        /// Applies only to the folder grid and only when FocusedNodeAutoExpand is set. A collapsed
        /// root node is expanded, which also runs the NodeExpanding handler.
        /// </summary>
        private void GcGrid_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            if (ReferenceEquals(sender, gcFolderGrid))
            {
                if (FocusedNodeAutoExpand)
                {
                    var node = tvFolderView.GetNodeByContent(e.NewItem);

                    if (node != null && node.Level == 0 && node.IsExpanded == false)
                    {
                        tvFolderView.ExpandNode(node.RowHandle);
                    }
                }
            }
        }

        #region 내보내기

        private async void BtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckWorkbookSelected())
            {
                // The export-to-file item waits 100 ms before exporting. Other senders export at
                // once.
                if (sender == bbiExportToFile)
                {
                    await Task.Delay(100);
                }

                HandleExportWorkbookEvent();
            }
        }

        /// <summary>
        /// Exports every selected sheet in parallel into the folder the user picks. Failures are
        /// collected and shown together instead of stopping the batch, and Explorer then opens on
        /// one exported file.
        /// </summary>
        private void HandleExportWorkbookEvent()
        {
            var exportFolder = SelectExportFolder();

            // A null or empty folder means the pick was cancelled, and nothing is exported.
            if (string.IsNullOrEmpty(exportFolder))
            {
                return;
            }

            var selectedSheets = SelectedSheets.ToList();
            // Synchronized collections are needed because Parallel.ForEach adds to them from
            // several threads at once.
            var exportFiles = new SynchronizedCollection<string>();
            var errorSheets = new SynchronizedCollection<(EstimationSheetItem Sheet, Exception Ex)>();

            Mouse.OverrideCursor = Cursors.Wait;
            viewModel.IsBusy = true;

            // The finally block resets the busy flag and cursor even if Parallel.ForEach itself
            // throws.
            try
            {
                Parallel.ForEach(selectedSheets, sheet =>
                {
                    try
                    {
                        var saveFile = exportFolder.CombinePath(sheet.GetExportFileName());

                        OpenWorkbookFromPath(sheet.GetEstimationId(), saveFile);

                        exportFiles.Add(saveFile);
                    }
                    catch (Exception ex)
                    {
                        // One sheet's failure is recorded and the remaining sheets keep exporting.
                        errorSheets.Add((sheet, ex));
                    }
                });
            }
            finally
            {
                viewModel.IsBusy = false;
                Mouse.OverrideCursor = null;
            }

            if (errorSheets.Any())
            {
                var failedList = errorSheets.Select(s => (SheetName: s.Sheet.GetWorkbookName(), Message: s.Ex.GetExceptionMessage())).ToList();

                this.ErrorPrompt(failedList, $"총 {failedList.Count()}건의 내보내기 실패가 있습니다.");
            }

            if (exportFiles.Any())
            {
                // Items are added in completion order, so with several sheets the file Explorer
                // selects depends on which export finished first.
                Process.Start("explorer.exe", "/select," + exportFiles[0].Enquote());
            }
        }

        #endregion 내보내기

        /// <summary>
        /// Values that are not BarItem instances are ignored, so setting CustomMenuItems to other
        /// objects leaves the bar unchanged.
        /// </summary>
        private void AddBarItem(object prevItem, object newItem)
        {
            if (prevItem is BarItem bar1)
            {
                vmBar.ItemLinks.Remove(bar1);
            }

            if (newItem is BarItem bar2)
            {
                vmBar.ItemLinks.Add(bar2);
            }
        }

        private void PortalListMoreButton_Click(object sender, RoutedEventArgs e)
        {
            viewModel.LoadMore();
        }

        /// <summary>
        /// The option column is opened while either tab is allowed and collapsed to zero width only
        /// when both are off. MinWidth changes with Width so the collapse is not clamped.
        /// </summary>
        private void RefreshOptionTabVisible()
        {
            if (AllowFolderTab || AllowSearchTab)
            {
                cdOption.MinWidth = 1591;
                cdOption.Width = new GridLength(1591);
            }
            else
            {
                cdOption.MinWidth = 0;
                cdOption.Width = new GridLength(0);
            }
        }

        /// <summary>
        /// 이름 바꾸기 이벤트 핸들러 호출 후 그리드를 갱신다.
        /// </summary>
        private void HandleRenameWorkbookEvent()
        {
            // The name and id are read before the dialog opens, so the rename goes to the workbook
            // that was selected when the command ran.
            string prevName = SelectedWorkbookName;
            int workbookId = SelectedWorkbookId.Value;

            // Renaming is refused with an exception while a window for this workbook is found
            // open.
            if (WorkbookWindowManager.Find(workbookId) != null)
            {
                throw new InvalidOperationException("ViewModel에 선택된 워크북 식별값이 null 입니다.");
            }

            // Child sheet nodes store their own copy of the workbook name. After a rename, each
            // matching root node's name is copied into its children so the tree shows the new
            // name.
            void refreshWorkbookNodeNames()
            {
                var workbookNodes = tvFolderView.Nodes
                    .Where(node => node.Content is EstimationSheetItem item && item.GetEstimationId() == workbookId);

                foreach (var workbookNode in workbookNodes)
                {
                    var workbookName = (workbookNode.Content as EstimationSheetItem).GetWorkbookName();

                    // Only direct children are updated; deeper descendants keep their stored name.
                    foreach (var childNode in workbookNode.Nodes)
                    {
                        (childNode.Content as EstimationSheetItem).WorkbookName = workbookName;
                    }
                }
            }

            var renameDialog = new PromptDialog(Window.GetWindow(this));
            renameDialog.Title = "이름 바꾸기";
            renameDialog.Instruction = "새 이름을 입력하세요.";

            var isDequoteName = AppSession.Session.GetValue("isDequoteWorkbookName");

            // The session flag isDequoteWorkbookName decides whether the dialog starts with the
            // name dequoted; only a boxed true triggers it.
            renameDialog.Text = isDequoteName is true ? prevName.Dequote() : prevName;

            renameDialog.OnOk(() =>
            {
                // Surrounding spaces are trimmed. A null dialog text passes null on to
                // RenameWorkbook.
                var newName = renameDialog.Text?.Trim();

                viewModel.RenameWorkbook(workbookId, newName);

                refreshWorkbookNodeNames();
            });
        }

        /// <summary>
        /// 삭제 이벤트 핸들러 호출 후 그리드를 갱신한다.
        /// </summary>
        private void HandleDeleteWorkbookEvent()
        {
            // The user confirms before anything is read or deleted; declining leaves everything
            // unchanged.
            if (this.ConfirmPrompt("삭제하시겠습니까?") is false)
            {
                return;
            }

            var workbookIds = SelectedWorkbookIds.ToList();
            var selectedWorkbooks = SelectedSheets.ToList();

            // An empty id list, for example when rows have no readable workbook id, ends the
            // handler without calling the view model.
            if (workbookIds.Count() <= 0)
            {
                return;
            }

            var results = viewModel.DeleteWorkbook(workbookIds)
                .Where(result => result.Item2.IsSuccess is false);

            if (results.Any())
            {
                var logCount = selectedWorkbooks.Count();

                // With one selected row a single message is shown. Otherwise the failures are
                // listed with a count, and, unlike copy and move, they are labelled by sheet name.
                if (logCount == 1)
                {
                    this.ErrorPrompt(results.First().Item2.GetErrorMessage());
                }
                else
                {
                    var failedList = results
                        .Select(item => (SheetName: selectedWorkbooks.First(estimation => estimation.GetEstimationId() == item.Item1)?.SheetName,
                            Message: item.Item2.GetErrorMessage())).ToList();

                    this.ErrorPrompt(failedList, $"총 {failedList.Count()}건의 삭제 실패가 있습니다.");
                }
            }
        }

        /// <summary>
        /// 보내기 이벤트 핸들러 호출 후 이메일 앱을 실행한다.
        /// </summary>
        private void HandleSendWorkbookEvent()
        {
            // The workbook is copied to a temporary file first, and that single file becomes the
            // attachment for the default mail handler.
            var attachment = viewModel.CopyWorkbookToTempFolder(SelectedWorkbookId);

            new[] { attachment }.SendMailDefault();
        }

        /// <summary>
        /// 가져오기 이벤트 핸들러 호출 후 그리드를 갱신다.
        /// </summary>
        /// <param name="importMode"></param>
        private void HandleImportWorkbookEvent(ImportMode importMode)
        {
            // Folders are loaded on demand, so the lookup below has a collection to search.
            if (viewModel.Folders == null)
            {
                viewModel.RefreshRelatedWorkbook();
            }

            var selectFolder = viewModel.Folders.GetFolder(viewModel.FolderTabData.SelectedFolderId.Value);

            // If the current user may not see the target folder, an exception is thrown before the
            // import dialog opens.
            if (this.IsFolderVisible(selectFolder) is false)
            {
                throw new InvalidOperationException("폴더 접근권한이 없습니다.");
            }

            var importDialog = new ImportFileDialog(Window.GetWindow(this).AsOwner(WindowStartupLocation.CenterOwner), selectFolder, importMode);

            // ShowDialog returns a nullable bool, so both true and null trigger the refresh; only
            // an explicit false skips it.
            if (importDialog.ShowDialog() != false)
            {
                viewModel.RefreshRelatedWorkbook();
            }
        }

        /// <summary>
        /// 신규 이벤트 핸들러 호출 후 워크북 신규작성화면을 표시한다.
        /// </summary>
        private void HandleNewWorkbookEvent()
        {
            // The wizard receives the folder selected in the folder tab as the place for the new
            // workbook.
            var estimationWizard = new EstimationWizardDialog(Window.GetWindow(this));

            // The list shows the workbook the wizard made.
            if (estimationWizard.ShowEstimationWizard(viewModel.FolderTabData.SelectedFolderId) == true)
                viewModel.RefreshRelatedWorkbook();
        }

        /// <summary>
        /// 열기 이벤트 핸들러 호출 후 워크북 화면을 표시한다.
        /// </summary>
        private void HandleOpenWorkbookEvent()
        {
            // Opens the workbook window at the selected sheet. SelectedSheetId may be null, which
            // passes no sheet to open.
            var workbookId = SelectedWorkbookId;

            if (workbookId.HasValue)
            {
                WorkbookService.ShowWorkbookWindow(workbookId.Value, SelectedSheetId, Window.GetWindow(this), null);

                return;
            }

            this.WarningPrompt("선택된 워크북이 없습니다.");
        }

        /// <summary>
        /// An existing copy target gets a copy-specific localized text; every other error uses the
        /// result's own message.
        /// </summary>
        internal static string ResultToMessage(Result<int> result)
        {
            if (result.ErrorCode == ResultErrorCode.AlreadyExists)
            {
                return LocalizedStrings.Get("WorkbookCopyAlreadyExists");
            }

            return result.GetErrorMessage();
        }

        /// <summary>
        /// Counterpart of ResultToMessage for moves, with a move-specific text for AlreadyExists.
        /// </summary>
        internal static string ResultToDetailMessage(Result<int> result)
        {
            if (result.ErrorCode == ResultErrorCode.AlreadyExists)
            {
                return LocalizedStrings.Get("WorkbookMoveAlreadyExists");
            }

            return result.GetErrorMessage();
        }

        /// <summary>
        /// Level 0 is a root node in the folder tree.
        /// </summary>
        internal static bool IsRootLevel(int level)
        {
            return level == 0;
        }

        /// <summary>
        /// Static and independent of the control, so the parallel export can call it from worker
        /// threads. Calculate runs between Load and SaveAs, so the file written to the path holds
        /// the workbook after calculation.
        /// </summary>
        internal static void OpenWorkbookFromPath(int workbookId, string path)
        {
            var workbook = new WorkbookVM();
            workbook.WorkbookId = workbookId;
            workbook.Load(default(WorkbookOpenType), null);
            workbook.Calculate();
            workbook.SaveAs(path, true, false);
        }

        /// <summary>
        /// Returns the stored ExportFolder value, or an empty string when it is absent, so callers
        /// never get null.
        /// </summary>
        internal static string GetStoredPath()
        {
            var path = RegistryHelper.GetString("ExportFolder", null);

            if (path != null)
            {
                return path;
            }

            return string.Empty;
        }
    }
}
