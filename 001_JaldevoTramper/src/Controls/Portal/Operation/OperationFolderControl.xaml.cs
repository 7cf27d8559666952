/*
 * Hosts a WPF user control that lists operation workbooks for a folder in a DevExpress grid, with
 * a folder tree, ribbon commands and a collapsible preview pane. Ribbon, grid and keyboard actions
 * first raise a public event carrying a WorkbookEventArgs. When no subscriber sets Handled, the
 * control runs its own handler, which works through the OperationFolderVM held in DataContext.
 * Sorting, searching, paging and folder changes are passed to that view model, and folder tree
 * events are queued through InvokeAsync before it reacts. Grid layout, preview width and preview
 * visibility are read from the user's registry in the constructor and written back by SaveLayout.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Portal.Operation
{
    /// <summary>
    /// OperationFolderControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OperationFolderControl : UserControl
    {
        /// <summary>
        /// Shared by every instance; Wrapped lets focus move from the last focusable element back
        /// to the first when a popup editor closes.
        /// </summary>
        static readonly TraversalRequest nextDirection
            = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        #region fields : viewModel

        /// <summary>
        /// Null until InitializeViewModel or a binding puts an OperationFolderVM in DataContext;
        /// the handlers below use it without a null check.
        /// </summary>
        OperationFolderVM ViewModel => this.DataContext as OperationFolderVM;

        /// <summary>
        /// Last known width of the preview column. It is loaded from and saved to the registry, and
        /// it is updated only while the preview is visible.
        /// </summary>
        double PreviewWidth { get; set; }

        #endregion

        /// <summary>
        /// Falls back to the grid's current row when nothing is selected; it is null when neither
        /// exists, because a null cast stays null.
        /// </summary>
        private OperationWorkbookItem SelectedWorkbook => (OperationWorkbookItem)(gcGrid.SelectedItem ?? gcGrid.CurrentItem);

        /// <summary>
        /// Every selected row, including rows whose Id is null; the Id-based properties below
        /// filter those out.
        /// </summary>
        private IEnumerable<OperationWorkbookItem> SelectedWorkbooks => gcGrid.SelectedItems.Cast<OperationWorkbookItem>();

        #region properties : SelectedWorkbookId

        /// <summary>
        /// 선택된 OperationWorkbookItem.Id 속성.
        /// </summary>
        public int? SelectedWorkbookId => SelectedWorkbook?.Id;

        /// <summary>
        /// 선택된 OperationWorkbookItem.Name 속성.
        /// </summary>
        public string SelectedWorkbookName => SelectedWorkbook?.Name;

        /// <summary>
        /// 선택된 OperationWorkbookItem.SheetType 속성.
        /// </summary>
        public SheetType? SelectedWorkbookType => SelectedWorkbook?.SheetType;

        /// <summary>
        /// 선택된 OperationWorkbookItem.Id 속성 모음.
        /// </summary>
        public IEnumerable<int> SelectedWorkbookIds => SelectedWorkbooks.Where(item => item.Id is not null).Select(item => item.Id.Value).Distinct();

        /// <summary>
        /// 선택된 OperationWorkbookItem.Name 속성 모음.
        /// </summary>
        public IEnumerable<string> SelectedWorkbookNames => SelectedWorkbooks.Select(item => item.Name).Distinct();

        #endregion

        #region properties : IsVisiblePreview

        /// <summary>
        /// The registered default is true, but LoadLayout overwrites it from the registry in the
        /// constructor before ShowPreview or HidePreview runs.
        /// </summary>
        public bool IsVisiblePreview
        {
            get => (bool)GetValue(IsVisiblePreviewProperty);
            set => SetValue(IsVisiblePreviewProperty, value);
        }

        public static readonly DependencyProperty IsVisiblePreviewProperty
            = DependencyProperty.Register(
                nameof(IsVisiblePreview),
                typeof(bool),
                typeof(OperationFolderControl),
                new UIPropertyMetadata(true));

        #endregion

        public bool ShowListModifyMenu
        {
            get => (bool)GetValue(ShowListModifyMenuProperty);
            set => SetValue(ShowListModifyMenuProperty, value);
        }

        public static readonly DependencyProperty ShowListModifyMenuProperty =
            DependencyProperty.Register("ShowListModifyMenu", typeof(bool), typeof(OperationFolderControl), new UIPropertyMetadata(true));

        public bool HighlightIncompleteStatisticsData
        {
            get => (bool)GetValue(HighlightIncompleteStatisticsDataProperty);
            set => SetValue(HighlightIncompleteStatisticsDataProperty, value);
        }

        /// <summary>
        /// Registered without metadata, so its default is false, unlike the two flags above, which
        /// default to true.
        /// </summary>
        public static readonly DependencyProperty HighlightIncompleteStatisticsDataProperty =
            DependencyProperty.Register("HighlightIncompleteStatisticsData", typeof(bool), typeof(OperationFolderControl));

        #region constructor

        public OperationFolderControl()
        {
            InitializeComponent();

            // The designer gets only the XAML tree; registry reads and preview sizing are skipped
            // there.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            // Must run before the branch below, because it sets IsVisiblePreview and PreviewWidth,
            // which the branch and ShowPreview read. ViewModel is still null at this point, so
            // nothing on this path may use it.
            LoadLayout();

            if (IsVisiblePreview)
            {
                ShowPreview();
            }
            else
            {
                HidePreview();
            }
        }

        /// <summary>
        /// Must be called before any handler runs, because the handlers dereference ViewModel.
        /// Without an argument a new view model is built; the cast on null selects the constructor
        /// overload that takes ExcludedStatisticsStatus?.
        /// </summary>
        public void InitializeViewModel(OperationFolderVM viewModel = null)
        {
            this.DataContext = viewModel ?? new OperationFolderVM((ExcludedStatisticsStatus?)null);
        }

        #endregion

        #region events

        /// <summary>
        /// Each Workbook event is raised before the control's own handling, and a subscriber that
        /// sets Handled on the WorkbookEventArgs replaces the default action.
        /// </summary>
        public event WorkbookEventHandler OpenWorkbookClick;

        public event WorkbookEventHandler DeleteWorkbookClick;

        public event WorkbookEventHandler RenameWorkbookClick;

        public event WorkbookEventHandler SendWorkbookClick;

        public event WorkbookEventHandler ImportWorkbookFilesClick;

        public event WorkbookEventHandler ImportWorkbookFolderClick;

        public event WorkbookEventHandler ExportArApClick;

        /// <summary>
        /// Carries no Handled flag. After raising it, the control reloads the list in every case.
        /// </summary>
        public event EventHandler ChangeRootFolderClick;

        #endregion

        #region LoadLayout, SaveLayout

        /// <summary>
        /// Grid 표시 컬럼 상태 불러옴.
        /// </summary>
        private void LoadLayout()
        {
            // Restores grid column state from the same layout key that SaveLayout writes.
            DXUtil.RestoreLayout(gcGrid, "Jaldevo.Tramper.Portal.Operation");

            using (var key = Registry.CurrentUser.CreateSubKey(RegistryUtil.CurrentSoftwareRegistryPath))
            {
                // The registry value names 'CbeSearchType' and 'EnableStructure' hold the preview
                // width and visibility, and SaveLayout writes the same names. GetDouble is passed
                // DefaultPreviewWidth, 0 and MaxPreviewWidth. A missing visibility value gives
                // false, so the preview starts collapsed.
                this.PreviewWidth = key.GetDouble("CbeSearchType", SettingsUtil.GridColumnWidth.DefaultPreviewWidth, 0d, SettingsUtil.GridColumnWidth.MaxPreviewWidth);
                this.IsVisiblePreview = key.GetBoolean("EnableStructure", false);
            }
        }

        /// <summary>
        /// Ties the view model's lifetime to the window that hosts this control.
        /// </summary>
        private void UcOperationFolder_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            Window window = Window.GetWindow(this);

            // The local handler captures window so it can remove itself after disposing the view
            // model when that window closes.
            void OnWindowClosed(object s, EventArgs args)
            {
                this.ViewModel.Dispose();
                window.Closed -= OnWindowClosed;
            }

            window.Closed += OnWindowClosed;
        }

        #endregion

        #region methods : CheckItemSelected

        /// <summary>
        /// 선택된 Workbook 이 존재하는지 판단.
        /// </summary>
        /// <returns></returns>
        public bool CheckItemSelected()
        {
            // An empty grid and a selected row whose Id is null both count as no selection and
            // show the same message.
            int? selectedWorkbook = SelectedWorkbookId;
            if (selectedWorkbook is null)
            {
                this.ShowMessage("No workbook was selected.");
                return false;
            }

            return true;
        }

        #endregion

        #region ribbon events

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Does nothing while HasFocusOnPopupSearchControl reports true. The same guard sits on
            // rename, delete, send, file browser, row double-click and the Enter key.
            if (HasFocusOnPopupSearchControl())
            {
                return;
            }

            RaiseOpenWorkbookEvent(e);
        }

        /// <summary>
        /// Shared by the Open button, row double-click and Enter. Subscribers see the event first,
        /// and HandleOpenWorkbookEvent runs only if none of them sets Handled.
        /// </summary>
        private void RaiseOpenWorkbookEvent(EventArgs sourceEventArgs)
        {
            WorkbookEventArgs workbookEventArgs = new WorkbookEventArgs(sourceEventArgs);
            this.OpenWorkbookClick?.Invoke(this, workbookEventArgs);
            if (workbookEventArgs.Handled == false)
            {
                this.HandleOpenWorkbookEvent();
            }
        }

        private void BtnRename_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HasFocusOnPopupSearchControl())
            {
                WorkbookEventArgs workbookEventArgs = new WorkbookEventArgs(e);
                // Same pattern as open: subscribers first, then the default rename flow unless
                // Handled is set.
                RenameWorkbookClick?.Invoke(this, workbookEventArgs);
                if (workbookEventArgs.Handled == false)
                {
                    HandleRenameWorkboookEvent();
                }
            }
        }

        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HasFocusOnPopupSearchControl())
            {
                WorkbookEventArgs workbookEventArgs = new WorkbookEventArgs(e);
                DeleteWorkbookClick?.Invoke(this, workbookEventArgs);
                if (workbookEventArgs.Handled == false)
                {
                    HandleDeleteWorkbookEvent();
                }
            }
        }

        private void BtnSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HasFocusOnPopupSearchControl())
            {
                WorkbookEventArgs workbookEventArgs = new WorkbookEventArgs(e);
                // Passes the ribbon item as sender, whereas open, rename and delete pass this
                // control.
                SendWorkbookClick?.Invoke(sender, workbookEventArgs);
                if (workbookEventArgs.Handled == false)
                {
                    HandleSendWorkbookEvent();
                }
            }
        }

        #endregion

        #region grid events

        private void GvGrid_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // Setting Handled and AllowSorting to false stops the grid from sorting its rows
            // itself; the order is set only through ViewModel.Sort.
            e.Handled = true;
            e.AllowSorting = false;

            // On a third click a descending column resets to default(OperationOrderField)
            // ascending with no arrow. The loop below has already cleared every other column's
            // image.
            if (ColumnSortImage.GetImage(e.Column) == SortImages.Descending)
            {
                ColumnSortImage.SetImage(e.Column, null);
                ViewModel.Sort(default(OperationOrderField), OrderDirection.Ascending);
                return;
            }

            // Every sortable column's Tag must hold an OperationOrderField; any other value makes
            // this cast throw.
            OperationOrderField orderField = (OperationOrderField)e.Column.Tag;
            // Cycle: no image gives Ascending and Ascending gives Descending. For example, a fresh
            // column clicked twice goes from none to Ascending to Descending, and a third click
            // takes the reset branch above.
            OrderDirection direction = ColumnSortImage.GetImage(e.Column) == SortImages.Ascending
                ? OrderDirection.Descending
                : OrderDirection.Ascending;
            ImageSource sortImage = direction == OrderDirection.Ascending
                ? SortImages.Ascending
                : SortImages.Descending;

            // Clears the arrows on all other columns so only the clicked column shows a direction.
            foreach (GridColumn column in gcGrid.Columns)
            {
                ColumnSortImage.SetImage(column, column == e.Column ? sortImage : null);
            }

            ViewModel.Sort(orderField, direction);
        }

        private void GvGrid_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (HasFocusOnPopupSearchControl())
            {
                return;
            }

            RaiseOpenWorkbookEvent(e);
        }

        private void GvGrid_KeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key;

            // Only Enter opens a workbook; other keys pass through to the grid.
            if (key == Key.Enter)
            {
                if (HasFocusOnPopupSearchControl())
                {
                    return;
                }

                RaiseOpenWorkbookEvent(e);
            }
        }

        private void GcGrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == this.gcAccount)
            {
                if (e.Value is IEnumerable<string> accounts)
                {
                    // Drops duplicate accounts and puts each remaining one on its own line. A
                    // value that is not a string sequence keeps the grid's default text.
                    e.DisplayText = string.Join("\n", accounts.Distinct());
                }
            }
            else if (e.Column == this.gcCargo)
            {
                // Time charter rows show a dash in the cargo column whatever their cargo value is.
                if (e.Row is OperationWorkbookItem cargoWorkbook && cargoWorkbook.SheetType == SheetType.TimeCharter)
                {
                    e.DisplayText = "-";
                    return;
                }

                if (e.Value is IEnumerable<string> cargoes)
                {
                    e.DisplayText = string.Join("\n", cargoes.Distinct());
                }
            }
            else if (e.Column == this.gcLoadingOrDeliveryPort || e.Column == this.gcDischargingOrRedeliveryPort)
            {
                if (e.Value is IEnumerable<IPortDescriptor> portList)
                {
                    // Distinct runs after shortening, so two ports with the same short name appear
                    // once.
                    e.DisplayText = string.Join("\n", portList.Select(p => p.ToShortName(false, false)).Distinct());
                }
            }
            else if (e.Column == this.gcProfit)
            {
                if (e.Row is OperationWorkbookItem profitWorkbook)
                {
                    // Uses the row's own currency together with the view model's currency format
                    // and decimal places.
                    e.DisplayText = CurrencyFormatter.Format(
                        profitWorkbook.Profit,
                        profitWorkbook.Currency,
                        ViewModel.CurrencySettings.Format,
                        ViewModel.CurrencySettings.DecimalPlaces,
                        true);
                }
            }
        }

        private void CbeStep_SelectedStepTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            // Changes raised before the control is loaded are ignored. Later ones are queued
            // through DispatcherUtil.InvokeAsync, so ChangeStep runs after this handler returns.
            if (this.IsLoaded)
            {
                DispatcherUtil.InvokeAsync(() => ViewModel.ChangeStep((StepType?)e.NewValue));
            }
        }

        /// <summary>
        /// With isSearchLinking true, the search options reset to OptionExtension.Initial() except
        /// Step, which takes the given value (SeaPass by default). Otherwise step is ignored and
        /// ViewModel.Refresh runs.
        /// </summary>
        public void Refresh(bool isSearchLinking, StepType? step = StepType.SeaPass)
        {
            if (isSearchLinking)
            {
                OperationSearchOption resetOption = OptionExtension.Initial();
                resetOption.Step = step;

                ViewModel.Search(resetOption);
            }
            else
            {
                ViewModel.Refresh();
            }
        }

        #endregion

        #region FolderControl events

        private void FcTree_SelectEvent(object sender, EventArgs e)
        {
            // Folder tree handlers queue their view model call through InvokeAsync instead of
            // running it inline. Selecting a folder searches with null options.
            this.InvokeAsync(() =>
            {
                this.ViewModel.Search(null);
            });
        }

        private void FcTree_DeleteEvent(object sender, EventArgs e)
        {
            // Deleting, adding, renaming and moving a folder all lead to DisplayRootFolder.
            this.InvokeAsync(() =>
            {
                this.ViewModel.DisplayRootFolder();
            });
        }

        private void FcTree_AddEvent(object sender, EventArgs e)
        {
            this.InvokeAsync(() =>
            {
                this.ViewModel.DisplayRootFolder();
            });
        }

        private void FcTree_RenameEvent(object sender, EventArgs e)
        {
            this.InvokeAsync(() =>
            {
                // TreeView 선택된 폴더명이 FolderVM 내 SelectedFolder 에 반영되는 시점
                this.ViewModel.DisplayRootFolder();
            });
        }

        private void FcTree_MoveFolderEvent(object sender, EventArgs e)
        {
            this.InvokeAsync(() =>
            {
                this.ViewModel.DisplayRootFolder();
            });
        }

        private void FcTree_CustomMenuClick(object sender, EventArgs e)
        {
            this.InvokeAsync(() =>
            {
                // A custom tree menu action reloads both the folders and the workbook list.
                this.ViewModel.RefreshFolderAndWorkbooks();
            });
        }

        private void FcTree_DroppedOverFolder(object sender, EventArgs e)
        {
            this.InvokeAsync(() =>
            {
                // Dropping onto a folder reloads the workbook list through LoadWorkbooks.
                this.LoadWorkbooks();
            });
        }

        private void GridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingInfoEventArgs e)
        {
            // The text of DragAndDropType.Workbook followed by '/' is the separator between names.
            // One selected name yields just that name; names A and B yield A, then the tag and
            // slash, then B.
            e.DragDropInfo = string.Join(string.Format("{0}/", DragAndDropType.Workbook), this.SelectedWorkbookNames);
            e.Handled = true;
        }

        #endregion

        #region Save-/Load-Layout

        /// <summary>
        /// Grid 표시 컬럼 상태 저장.
        /// </summary>
        public void SaveLayout()
        {
            // Counterpart of LoadLayout, using the same layout key and the same registry value
            // names, so a change to one must be mirrored in the other.
            DXUtil.SaveLayout(gcGrid, "Jaldevo.Tramper.Portal.Operation");

            using (var scheduleKey = Registry.CurrentUser.CreateSubKey(RegistryUtil.CurrentSoftwareRegistryPath))
            {
                scheduleKey.SetValue("CbeSearchType", this.PreviewWidth);
                scheduleKey.SetValue("EnableStructure", this.IsVisiblePreview);
            }
        }
        #endregion

        /// <summary>
        /// After a popup editor closes, focus moves to the next element, wrapping around as set in
        /// nextDirection.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            (sender as PopupBaseEdit)?.MoveFocus(nextDirection);
        }

        #region onImportWorkbook events

        private void BtnImportFile_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            WorkbookEventArgs workbookEventArgs = new WorkbookEventArgs(e);
            this.ImportWorkbookFilesClick?.Invoke(sender, workbookEventArgs);
            if (workbookEventArgs.Handled == false)
            {
                // Files mode; the folder button below uses DirectoryLink mode with the same flow.
                HandleImportWorkbookEvent(ImportMode.Files);
            }
        }

        private void BtnImportFolder_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            WorkbookEventArgs workbookEventArgs = new WorkbookEventArgs(e);
            this.ImportWorkbookFolderClick?.Invoke(sender, workbookEventArgs);
            if (workbookEventArgs.Handled == false)
            {
                HandleImportWorkbookEvent(ImportMode.DirectoryLink);
            }
        }

        #endregion

        #region btnExportArAp event

        private void BtnExportArAp_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            WorkbookEventArgs workbookEventArgs = new WorkbookEventArgs(e);
            this.ExportArApClick?.Invoke(sender, workbookEventArgs);
            if (workbookEventArgs.Handled == false)
            {
                // Runs only if no ExportArApClick subscriber sets Handled.
                HandleExportArApEvent();
            }
        }

        #endregion

        #region FolderControl event

        private void BtnChangeRootFolder_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Subscribers are called directly without a Handled check.
            EventHandler handler = this.ChangeRootFolderClick;

            if (handler is not null)
            {
                handler(sender, e);
            }

            // Always reloads through ViewModel.Refresh; the StepType argument has no effect when
            // isSearchLinking is false.
            Refresh(false, StepType.SeaPass);
        }

        #endregion

        #region PreviewEvent

        private void BtnShowFileBrowser_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (HasFocusOnPopupSearchControl())
            {
                return;
            }

            // Requires a selected workbook with an Id; with none, a message is shown.
            if (!CheckItemSelected())
            {
                return;
            }

            string workbookPath = ViewModel.GetWorkbookFilePath(SelectedWorkbookId.Value);

            // explorer.exe with '/select,' opens a window with the file highlighted; quoting keeps
            // a path containing spaces as one argument.
            Process.Start("explorer.exe", string.Join(" ", "/select,", PathUtil.Quote(workbookPath)));
        }

        private void UcPreview_CloseButtonClick(object sender, EventArgs e)
        {
            // After collapsing the pane, the preview control is refreshed.
            HidePreview();
            ucPreview.Refresh();
        }

        private void HidePreview()
        {
            this.IsVisiblePreview = false;
            // MinWidth is cleared before Width is set to zero, because a nonzero MinWidth would
            // keep the column from collapsing.
            this.cdPreview.MinWidth = 0d;
            this.cdPreview.Width = new GridLength(0d);
        }

        private void BtnPreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            ucPreview.Refresh();
            ShowPreview();
        }

        private void ShowPreview()
        {
            // MinWidth returns to DefaultPreviewWidth, so a saved PreviewWidth below that still
            // displays at DefaultPreviewWidth.
            this.cdPreview.MinWidth = SettingsUtil.GridColumnWidth.DefaultPreviewWidth;
            this.cdPreview.Width = new GridLength(this.PreviewWidth);
            this.IsVisiblePreview = true;
        }

        private void BPreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Records the width only while the pane is visible, so the collapsed zero width never
            // replaces the stored width.
            if (bPreview.IsVisible)
            {
                this.PreviewWidth = bPreview.ActualWidth;
            }
        }

        #endregion

        private void PortalListMoreButton_Click(object sender, RoutedEventArgs e)
        {
            // Asks the view model for the next page of rows.
            ViewModel.LoadMore();
        }

        private void BtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Null means the user cancelled or left the name empty; the export stops without
            // further action.
            string filePath = GetExportFilePath();
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            // Exports the grid view to the chosen .xlsx file in DevExpress WYSIWYG mode, then
            // highlights the file in Explorer.
            gvGrid.ExportToXlsx(filePath, new XlsxExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG });
            this.ShowMessage("The list has been exported.");

            Process.Start("explorer.exe", string.Join(" ", "/select,", PathUtil.Quote(filePath)));
        }

        private void HandleRenameWorkboookEvent()
        {
            // Callers reach here only after the rename button or row menu; an empty selection
            // shows a message.
            if (!CheckItemSelected())
            {
                return;
            }

            int workbookId = SelectedWorkbookId.Value;
            string workbookName = SelectedWorkbookName;

            // Rename is refused while a window for this workbook is open.
            if (WorkbookWindowManager.FindWindow(workbookId, false) != null)
            {
                this.ShowMessage("The workbook is open. Close it before renaming.");
                return;
            }

            PromptDialog dialog = new PromptDialog(Window.GetWindow(this));
            dialog.Title = "Rename Workbook";
            dialog.Message = "Enter a new workbook name.";
            object hideExtension = UserSettings.Default["HideFileExtension"];
            // When HideFileExtension is the boolean true, the prompt starts without the extension,
            // so 'Voyage.xlsx' shows as 'Voyage'. A missing or non-boolean setting shows the full
            // name.
            dialog.Text = hideExtension is bool hide && hide
                ? Path.GetFileNameWithoutExtension(workbookName)
                : workbookName;

            // The trimmed text goes to RenameWorkbook inside the callback given to ShowModal.
            dialog.ShowModal(() => ViewModel.RenameWorkbook(workbookId, dialog.Text.Trim()));
        }

        private void HandleOpenWorkbookEvent()
        {
            // Unlike delete, an empty selection here shows a message instead of returning
            // silently.
            int? workbookId = SelectedWorkbookId;
            if (workbookId.HasValue)
            {
                workbookId = SelectedWorkbookId;
                OperationWorkbookUtil.OpenWorkbook(workbookId.Value, Window.GetWindow(this), null, false);
                return;
            }

            this.ShowMessage("No workbook was selected.");
        }

        private void HandleDeleteWorkbookEvent()
        {
            // Ids are distinct and skip rows without an Id; the item list keeps every selected row
            // so names can be looked up for errors.
            List<int> workbookIds = SelectedWorkbookIds.ToList();
            List<OperationWorkbookItem> selectedWorkbooks = SelectedWorkbooks.ToList();

            // With no usable id, no question and no message appear.
            if (workbookIds.Count <= 0)
            {
                return;
            }

            if (!this.ShowQuestion("Delete the selected workbooks?"))
            {
                return;
            }

            // Keeps only failed results; each tuple pairs a workbook id with its Result.
            IEnumerable<(int, Result<int>)> failedList = ViewModel.DeleteWorkbooks(workbookIds)
                .Where(result => !result.Item2.IsSuccess);

            if (failedList.Any())
            {
                ShowFailedList(failedList.ToList());
            }

            void ShowFailedList(List<(int, Result<int>)> fails)
            {
                // With one selected row only its error text is shown. Otherwise every failure is
                // listed with its workbook name; for example, three rows with two failures show
                // two entries under '2 workbook(s) could not be deleted.'
                if (selectedWorkbooks.Count == 1)
                {
                    this.ShowError(GetDeleteErrorMessage(fails[0].Item2));
                    return;
                }

                List<(string, string)> messages = fails
                    .Select(item => (selectedWorkbooks.First(workbook => workbook.Id == item.Item1)?.Name, GetDeleteErrorMessage(item.Item2)))
                    .ToList();

                this.ShowErrorList(messages, string.Format("{0} workbook(s) could not be deleted.", fails.Count));
            }
        }

        private void HandleSendWorkbookEvent()
        {
            // The selected id may be null and is passed on unchanged; the view model supplies the
            // path that MailUtil.SendFiles receives.
            string filePath = ViewModel.GetSendFilePath(SelectedWorkbookId);
            MailUtil.SendFiles(filePath);
        }

        private void HandleImportWorkbookEvent(ImportMode importMode)
        {
            // Folders are loaded first when missing, because the lookup below needs them.
            if (ViewModel.Folders == null)
            {
                ViewModel.Refresh();
            }

            // SelectedFolder and its Id must be set; the matching Folder from the loaded list
            // becomes the import target.
            Folder folder = ViewModel.Folders.FindById(ViewModel.SelectedFolder.Id.Value);
            if (!CanImportWorkbook(folder))
            {
                // A folder that CanImportWorkbook rejects causes an exception, not a message.
                throw new InvalidOperationException("The selected folder cannot receive imported workbooks.");
            }

            WindowPosition windowPosition = new WindowPosition(Window.GetWindow(this), WindowStartupLocation.CenterOwner);
            bool? result = new ImportOperationWorkbookWindow(windowPosition, folder, importMode).ShowDialog();

            // A dialog result of true or null both reload the list; only an explicit false skips
            // the reload.
            if (result != false)
            {
                ViewModel.Refresh();
            }
        }

        private void HandleExportArApEvent()
        {
            Window owner = Window.GetWindow(this);
            WindowPosition windowPosition = new WindowPosition(owner, WindowStartupLocation.CenterOwner);

            // The export window is built inside ShowWaiting and then shown modally over the owner.
            DialogExtension.ShowWaiting(owner, () => new ExportOperationArApWindow(windowPosition)).ShowDialog();
        }

        private void HandleMoveWorkbookEvent()
        {
            // Same flow as delete but without the question and without the empty-selection check;
            // failures use the move wording.
            List<int> workbookIds = SelectedWorkbookIds.ToList();
            List<OperationWorkbookItem> selectedWorkbooks = SelectedWorkbooks.ToList();

            IEnumerable<(int, Result<int>)> failedList = ViewModel.MoveWorkbooks(workbookIds)
                .Where(result => !result.Item2.IsSuccess);

            if (failedList.Any())
            {
                ShowFailedList(failedList.ToList());
            }

            void ShowFailedList(List<(int, Result<int>)> fails)
            {
                if (selectedWorkbooks.Count == 1)
                {
                    // With one selected row only its error text is shown; otherwise each failure
                    // is listed by name.
                    this.ShowError(GetMoveErrorMessage(fails[0].Item2));
                    return;
                }

                List<(string, string)> messages = fails
                    .Select(item => (selectedWorkbooks.First(workbook => workbook.Id == item.Item1)?.Name, GetMoveErrorMessage(item.Item2)))
                    .ToList();

                this.ShowErrorList(messages, string.Format("{0} workbook(s) could not be moved.", fails.Count));
            }
        }

        private List<UserInfo> GetFolderUsers()
        {
            // Requires SelectedFolder and its Id to be set; the user list comes from the view
            // model for that folder id.
            return ViewModel.GetUsers(ViewModel.SelectedFolder.Id.Value);
        }

        private string GetExportFilePath()
        {
            var dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // The default file name is 'Operations_' followed by today's date as eight digits, in
            // year, month, day order.
            dialog.FileName = string.Format("Operations_{0:yyyyMMdd}", DateTime.Now);
            dialog.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
            dialog.DefaultExt = "xlsx";

            // A cancelled dialog returns null without any message.
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return null;
            }

            // An empty file name after OK shows a message and also returns null.
            if (string.IsNullOrEmpty(dialog.FileName))
            {
                this.ShowMessage("Please enter a file name.");
                return null;
            }

            return dialog.FileName;
        }

        private static string GetDeleteErrorMessage(Result<int> result)
        {
            // A workbook-in-use failure gets the localized text for delete; every other code shows
            // the result's own message.
            if (result.Code == ResultCode.WorkbookInUse)
            {
                return LanguageUtil.GetText("DeleteWorkbookInUse");
            }

            return result.Message;
        }

        private static string GetMoveErrorMessage(Result<int> result)
        {
            // Same rule as GetDeleteErrorMessage, using the localized text for move.
            if (result.Code == ResultCode.WorkbookInUse)
            {
                return LanguageUtil.GetText("MoveWorkbookInUse");
            }

            return result.Message;
        }
    }
}
