/*
 * Shows cargo items in a grid with folder and search tabs, paging, custom column sorting and a
 * resizable preview pane, all backed by a CargoListVM handed in through InitializeViewModel. The
 * grid selection feeds the selected-cargo properties, which gate the open, delete and
 * drag-to-folder actions. Open, new and delete first raise a public event and run the built-in
 * handling only when no subscriber sets Handled. Grid layout, preview width and preview visibility
 * are read from the current user's registry in the constructor and written back by SaveLayout. The
 * view model is disposed when the hosting window closes.
 */
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types.Search;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.ViewModel.Cargo;
using Jaldevo.Tramper.Windows;
using Jaldevo.Tramper.Windows.Cargo;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// CargoListControl.xaml 的互動邏輯
    /// </summary>
    public partial class CargoListControl : UserControl
    {
        /// <summary>
        /// Shared by every instance; Wrapped = true lets focus that moves past the last element
        /// cycle back to the first, which GridSearch_KeyDown relies on when Enter is pressed.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Assigned only by InitializeViewModel, so that method must run before any handler or
        /// public method that reads viewModel, or they throw.
        /// </summary>
        private CargoListVM viewModel = null!;

        public CargoListControl()
        {
            InitializeComponent();

            // In the designer the registry layout and the preview setup are skipped.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            // LoadLayout runs before the branch because it sets IsVisiblePreview from the
            // registry; the branch then applies that stored state, e.g. a stored false collapses
            // the preview column to zero width.
            LoadLayout();

            if (IsVisiblePreview)
                ShowPreview();
            else
                HidePreview();
        }


        #region Property

        /// <summary>
        /// 有關係的貨載ID
        /// </summary>
        public int? SelectedCargoId => SelectedCargo?.Id;

        /// <summary>
        /// 有關係的貨載名稱
        /// </summary>
        public string? SelectedCargoName => SelectedCargo?.Name;

        /// <summary>
        /// 有關係的貨載ID列表
        /// </summary>
        public IEnumerable<int> SelectedCargoIds => SelectedCargos.Select(item => item.Id).Distinct();
        /// <summary>
        /// 有關係的貨載名稱列表
        /// </summary>
        public IEnumerable<string?> SelectedCargoNames => SelectedCargos.Select(item => item.Name).Distinct();

        /// <summary>
        /// Width the preview pane is restored to: loaded from the registry with a default of 400,
        /// updated by BPreview_SizeChanged while the pane is visible, applied by ShowPreview and
        /// saved by SaveLayout.
        /// </summary>
        private double PreviewWidth { get; set; }

        /// <summary>
        /// 被選取的單一貨載
        /// </summary>
        private CargoItem? SelectedCargo => (CargoItem?)(gcControl.SelectedItem ?? gcControl.CurrentItem);

        /// <summary>
        /// 被選取的多筆貨載
        /// </summary>
        private IEnumerable<CargoItem> SelectedCargos => gcControl.SelectedItems.Cast<CargoItem>();

        #endregion

        #region DependencyProperty

        /// <summary>
        /// 是否允許使用單一folder
        /// </summary>
        public bool AllowFolderTab
        {
            get => (bool)GetValue(AllowFolderTabProperty);
            set => SetValue(AllowFolderTabProperty, value);
        }

        /// <summary>
        /// Defaults to true.
        /// </summary>
        public static readonly DependencyProperty AllowFolderTabProperty =
            DependencyProperty.Register("AllowFolderTab", typeof(bool), typeof(CargoListControl), new PropertyMetadata(true));

        /// <summary>
        /// 是否允許使用查詢tab
        /// </summary>
        public bool AllowSearchTab
        {
            get => (bool) GetValue(AllowSearchTabProperty);
            set => SetValue(AllowSearchTabProperty, value);
        }

        public static readonly DependencyProperty AllowSearchTabProperty =
            DependencyProperty.Register("AllowSearchTab", typeof(bool), typeof(CargoListControl), new PropertyMetadata(true));


        /// <summary>
        /// Tracks whether the preview column is open; ShowPreview and HidePreview set it and
        /// SaveLayout stores it. The property has no change callback, so setting it from outside
        /// does not resize the column.
        /// </summary>
        public bool IsVisiblePreview
        {
            get => (bool)GetValue(IsVisiblePreviewProperty);
            set => SetValue(IsVisiblePreviewProperty, value);
        }
        public static readonly DependencyProperty IsVisiblePreviewProperty =
            DependencyProperty.Register("IsVisiblePreview", typeof(bool), typeof(CargoListControl), new PropertyMetadata(true));

        #endregion

        #region Event

        /// <summary>
        /// 當開啟事件觸發時
        /// </summary>
        public event CargoClickHandler? OpenCargoClick;

        /// <summary>
        /// 當新增事件觸發時
        /// </summary>
        public event CargoClickHandler? NewCargoClick;

        /// <summary>
        /// 當刪除事件觸發時
        /// </summary>
        public event CargoClickHandler? DeleteCargoClick;

        #endregion

        #region Method

        /// <summary>
        /// 讓控制項繼續使用該VM
        /// </summary>
        /// <param name="vm"></param>
        public void InitializeViewModel(CargoListVM? vm = null)
        {
            // Passing null creates a fresh view model; otherwise the caller's instance is reused.
            viewModel = vm ?? new();
            // The folder control is given the view model's folder collection before the list's
            // DataContext is set.
            folderControl.CurrentFoldertPool = viewModel.Folders;

            ucCargoList.DataContext = viewModel;
        }

        /// <summary>
        /// 重新整理畫面
        /// </summary>
        public void Refresh()
        {
            viewModel.Refresh();
        }

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e) => Refresh();

        #region Layout

        private void LoadLayout()
        {
            // The grid layout uses a fixed registry key, the same one SaveLayout writes.
            gcControl.LoadLayoutFromRegistry(@"Jaldevo.Tramper.Controls.Portal.CargoListControl_gcControl");

            // CreateSubKey opens the key under Software\{App.ViewName} if it exists and creates it
            // otherwise, so reading works on a first run.
            using var subKey = Registry.CurrentUser.CreateSubKey(@$"Software\{App.ViewName}");

            // Missing values fall back to 400 and true; registry values come back as objects, so
            // Convert turns them into double and bool.
            PreviewWidth = Convert.ToDouble(subKey.GetValue(@"Jaldevo.Tramper.Controls.Portal.CargoListControl.previewWidth", 400));
            IsVisiblePreview = Convert.ToBoolean(subKey.GetValue(@"Jaldevo.Tramper.Controls.Portal.CargoListControl.IsVisiblePreview", true));
        }

        #endregion

        #endregion

        #region Handler

        private void UcCargoList_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            // The view model lives as long as the hosting window, not as long as this control.
            var window = this.FindAncestor<Window>();

            // Declared as null first so the lambda can refer to itself and unsubscribe after it
            // runs.
            EventHandler? onWindowClosed = null;
            onWindowClosed = (s, _e) =>
            {
                viewModel.Dispose();
                window.Closed -= onWindowClosed;
            };

            window.Closed += onWindowClosed;
        }

        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // Skips the initial selection, which has no old item, and any change before the
            // control is loaded; otherwise it calls SelectFolder with no argument.
            if (e.OldItem is not null && IsLoaded)
            {
                viewModel.SelectFolder();
            }
        }

        private void FolderControl_CustomAddEvent(object? sender, EventArgs e)
        {
            // Asks for a folder name with an empty starting value.
            string? newFolderName = EditorDialog.Show(Tramper.Resources.FolderResource.AddFolder,
                                                      Tramper.Resources.FolderResource.FolderName,
                                                      "",
                                                      this.FindAncestor<Window>(),
                                                      null);

            // A null, empty or whitespace-only answer adds nothing.
            if (!string.IsNullOrWhiteSpace(newFolderName))
            {
                Interaction.Invoke(() =>
                {
                    viewModel.AddFolder(newFolderName);

                    // After adding, the folders tab is brought to the front.
                    tcTab.SelectedItem = tiFolders;
                });
            }
        }

        private void FolderControl_CustomDeleteEvent(object? sender, Folder folder)
        {
            // The folder's name fills the message's argument; only a Yes answer deletes.
            if (WPF.MessageBoxShow(this,"CMSG_20223", new object[] { folder.Name! }) == MessageDialogResult.Yes)
            {
                Interaction.Invoke(() =>
                {
                    viewModel.DeleteFolder(folder);
                });
            }
        }

        private void FolderControl_RenameEvent(object? sender, EventArgs e)
        {
            Interaction.Invoke(() =>
            {
                viewModel.RenameFolder();
            });
        }

        private void FolderControl_SelectEvent(object? sender, EventArgs e)
        {
            Interaction.Invoke(() =>
            {
                // The folder selected in the folder tree; none reloads the folder shown.
                viewModel.SelectFolder(viewModel.Folders.FirstOrDefault(folder => folder.Id == folderControl.SelectedFolder));
            });
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            // Passes a newly constructed argument instead of a folder taken from the tree.
            viewModel.SelectFolder(new());
        }

        /// <summary>
        /// Cycles the clicked column through three states: no icon to ascending, ascending to
        /// descending, and descending back to no icon with the default field ascending. E.g. a
        /// column showing Asc yields OrderDirection.Desc and gets the Desc icon.
        /// </summary>
        private void TvView_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // The grid's own sorting is suppressed; ordering is done by the view model.
            e.Handled = true;
            e.AllowSorting = false;

            if (SortIcons.GetIcon(e.Column) == SortIcons.Desc)
            {
                SortIcons.SetIcon(e.Column, null);

                viewModel.SortBy(default, OrderDirection.Asc);

                return;
            }

            // The column's Tag must hold a CargoOrderField, or this cast throws.
            var orderField = (CargoOrderField)e.Column.Tag;
            var orderDirection = SortIcons.GetIcon(e.Column) == SortIcons.Asc
                                    ? OrderDirection.Desc
                                    : OrderDirection.Asc;

            ImageSource? newIconSource = orderDirection == OrderDirection.Asc ? SortIcons.Asc : SortIcons.Desc;

            // Only the clicked column keeps an icon; every other column's icon is cleared.
            foreach (var column in gcControl.Columns)
                SortIcons.SetIcon(column, column == e.Column ? newIconSource : null);

            viewModel.SortBy(orderField, orderDirection);
        }

        private void TvView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // With no cargo selected a message is shown and nothing opens.
            if (!CheckSelectedCargo())
                return;

            RaiseOpenEvent(e);
        }


        /// <summary>
        /// Subscribers get the first chance; setting Handled on the args stops the built-in open.
        /// </summary>
        private void RaiseOpenEvent(EventArgs sourceEventArgs)
        {
            var args = new CargoEventArgs(sourceEventArgs);

            OpenCargoClick?.Invoke(this, args);

            if (args.Handled)
                return;

            HandleOpenEvent();
        }

        private void TvView_KeyDown(object sender, KeyEventArgs e)
        {
            // The && short-circuits, so the no-selection message appears only for Enter, not for
            // other keys.
            if (e.Key == Key.Enter && CheckSelectedCargo())
            {
                RaiseOpenEvent(e);
            }
        }

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckSelectedCargo())
                return;

            RaiseOpenEvent(e);
        }

        private void BtnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            var args = new CargoEventArgs(e);

            // Unlike the open and delete events, this one passes the clicked bar item as the
            // sender, not the control.
            NewCargoClick?.Invoke(sender, args);

            if (args.Handled)
                return;

            HandleNewEvent();
        }

        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The selection is checked before subscribers are told, so DeleteCargoClick is raised
            // only when a cargo is selected.
            if (CheckSelectedCargo())
            {
                var args = new CargoEventArgs(e);

                DeleteCargoClick?.Invoke(this, args);

                if (args.Handled)
                    return;

                HandleDeleteEvent();
            }
        }

        /// <summary>
        /// SelectedCargoId falls back to the grid's current item when nothing is selected, so a
        /// focused row is enough to pass; only a null id shows the message and returns false.
        /// </summary>
        private bool CheckSelectedCargo()
        {
            var cargoId = SelectedCargoId;

            if (!cargoId.HasValue)
            {
                WPF.MessageBoxShow(this, @"CMSYS_30099");


                return false;
            }

            return true;
        }


        private void GridSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next element instead of being processed further; Handled
            // stops the grid from also acting on it.
            if (e.Key == Key.Enter)
            {
                if (Keyboard.FocusedElement is UIElement previousElement)
                {
                    previousElement.MoveFocus(nextDirection);
                }

                e.Handled = true;
            }
        }

        private void FolderControl_DroppedOverFolder(object? sender, EventArgs e)
        {
            // Dropping onto a folder moves the currently selected cargos.
            Interaction.Invoke(() =>
            {
                HandleMoveEvent();
            });
        }

        private void GridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingEventArgs e)
        {
            // The drag info is built from the distinct names of the selected cargos, and any
            // target is allowed to accept the drop.
            e.Info = string.Join(string.Format("選取筆數", Environment.NewLine), SelectedCargoNames);
            e.CanDrop = true;
        }

        private void PgControl_PageNumberChanged(object sender, EventArgs e)
        {
            // Pager changes are pushed straight into the view model's paging values.
            viewModel.PageNumber = pgControl.PageNumber;
        }

        private void PgControl_FetchCountChanged(object sender, EventArgs e)
        {
            viewModel.FetchCount = pgControl.FetchCount;
        }
        #endregion


        #region 一些Function

        /// <summary>
        /// Public so the host can call it; it writes the same keys LoadLayout reads.
        /// </summary>
        public void SaveLayout()
        {
            gcControl.SaveLayoutToRegistry(@"Jaldevo.Tramper.Controls.Portal.CargoListControl_gcControl");

            using var subKey = Registry.CurrentUser.CreateSubKey(@$"Software\{App.ViewName}");

            subKey.SetValue(@$"Jaldevo.Tramper.Controls.Portal.CargoListControl.previewWidth", PreviewWidth);
            subKey.SetValue(@$"Jaldevo.Tramper.Controls.Portal.CargoListControl.IsVisiblePreview", IsVisiblePreview);
        }

        #region Preview

        private void TeCargoName_LostFocus(object sender, RoutedEventArgs e)
        {
            Interaction.InvokeAsync(new Action(() =>
            {
                // The edited name is sent to the view model when the editor loses focus.
                viewModel.EditCargoName((string)teCargoName.EditValue);
            }));
        }

        private void UcPreview_CloseButtonClick(object? sender, EventArgs e)
        {
            // Layout is refreshed right after the pane collapses.
            HidePreview();
            ucPreview.UpdateLayout();
        }

        private void HidePreview()
        {
            IsVisiblePreview = false;
            // MinWidth is cleared first; with a 400 minimum still in place a zero width would
            // leave the column at 400.
            cdPreview.MinWidth = 0;
            cdPreview.Width = new GridLength(0);
        }

        private void BtnPreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            ucPreview.UpdateLayout();
            ShowPreview();
        }

        private void ShowPreview()
        {
            // The 400 minimum keeps the pane from being dragged narrower; if PreviewWidth is below
            // 400 the minimum wins.
            cdPreview.MinWidth = 400;
            IsVisiblePreview = true;
            cdPreview.Width = new GridLength(PreviewWidth);
        }

        private void BPreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Width is recorded only while the border is visible, so a hidden pane does not change
            // the width ShowPreview restores.
            if (!bPreview.IsVisible)
                return;

            PreviewWidth = bPreview.ActualWidth;

        }



        private void PortalListMoreButton_Click(object sender, RoutedEventArgs e)
        {
            // The list's more button asks the view model to update.
            viewModel.Update();
        }
        #endregion

        #region Dialog


        /// <summary>
        /// 觸發開啟貨載
        /// </summary>
        private void HandleOpenEvent()
        {
            // Uses SelectedCargoId, which may come from the current row rather than the selection.
            OpenCargo(SelectedCargoId);
        }

        /// <summary>
        /// 開起貨載
        /// </summary>
        /// <param name="cargoId"></param>
        private void OpenCargo(int? cargoId)
        {
            // For an existing cargo, an already open window is brought forward instead of opening
            // a second one; a null id, a new cargo, always creates a window.
            if (cargoId.HasValue)
            {
                CargoWindow? openedWindow = GetOpenedCargoWindow(cargoId.Value);

                if (openedWindow != null)
                {
                    openedWindow.Activate();

                    return;
                }
            }

            CreateCargoWindow(cargoId);
        }

        /// <summary>
        /// 建立貨載視窗
        /// </summary>
        /// <param name="cargoId"></param>
        private void CreateCargoWindow(int? cargoId)
        {
            var window = this.FindAncestor<Window>();

            // The window is built inside ShowWaiting, gets the hosting window, and shares this
            // control's view model.
            CargoWindow cargoWindow = window.ShowWaiting(() => new CargoWindow(window, cargoId: cargoId, cargoListVM: viewModel));

            cargoWindow.Show();
        }

        /// <summary>
        /// 取得貨載開啟視窗
        /// </summary>
        /// <param name="selectedCargoId"></param>
        /// <returns></returns>
        private CargoWindow? GetOpenedCargoWindow(int selectedCargoId)
        {
            // Returns the first open CargoWindow whose view model has the same cargo id, or null.
            foreach (var window in Application.Current.Windows)
            {
                if (window is CargoWindow cargoWindow && cargoWindow.ViewModel.CargoId == selectedCargoId)
                {
                    return cargoWindow;
                }
            }

            return null;
        }


        #region Command

        /// <summary>
        /// 觸發新增貨載
        /// </summary>
        private void HandleNewEvent()
        {
            // A null id skips the open-window lookup and creates a blank cargo window.
            OpenCargo(null);
        }


        /// <summary>
        /// 觸發刪除貨載
        /// </summary>
        private void HandleDeleteEvent()
        {
            // Nothing is deleted unless the user answers Yes.
            if (WPF.MessageBoxShow(this, "10078") != MessageDialogResult.Yes)
                return;

            // The selection is copied before the delete; the names shown in the warnings come from
            // this copy.
            List<CargoItem> selectedCargos = SelectedCargos.ToList();
            List<int> cargosIds = SelectedCargoIds.ToList();

            // With no selected ids nothing is sent to the view model.
            if (cargosIds.Count <= 0)
                return;

            // The filter is copied to a list at once, so the delete query runs a single time; the
            // list copy below is what the warnings read from.
            IEnumerable<(int cargoId, Result<int> infraResult)> failedResults = viewModel.Delete(cargosIds)
                                                                                            .Where(r => !r.Item2.Success)
                                                                                            .ToList();

            // A single selected cargo shows only the first failure's message; a multi-selection
            // shows (name, message) pairs with the failure count, e.g. three selected and two
            // failed gives two pairs and a count of 2.
            if (failedResults.Any())
            {
                var failedResultList = failedResults.ToList();

                if (selectedCargos.Count == 1)
                {
                    this.ShowWarning(failedResultList[0].infraResult.Message!);
                }
                else
                {
                    var failedList = failedResultList.Select(item =>
                    {
                        var cargo = selectedCargos.First(Cargo => Cargo.Id == item.cargoId);

                        return (cargo == null ? null : $"{cargo.Name}", item.infraResult.Message!);
                    }).ToList();

                    this.ShowWarning(failedList!, string.Format("Warning20172", failedResultList.Count));
                }
            }
        }

        private void HandleMoveEvent()
        {
            // The move runs on the current selection without a confirmation prompt.
            List<int> cargosIds = SelectedCargoIds.ToList();
            List<CargoItem> selectedCargos = SelectedCargos.ToList();

            // The filter is copied to a list at once, so the move query runs a single time; the
            // list copy below is what the warnings read from.
            IEnumerable<(int cargoId, Result<int> result)> failes = viewModel.Move(cargosIds).Where(r =>
            {
                return !r.Item2.Success;
            }).ToList();

            if (failes.Any())
            {
                var failedResultList = failes.ToList();

                // As with delete, the branch depends on how many cargos were selected, not on how
                // many failed.
                if (selectedCargos.Count == 1)
                {
                    this.ShowWarning(failedResultList[0].result.Message!);
                }
                else
                {
                    var failedList = failedResultList.Select(item =>
                    {
                        var cargo = selectedCargos.First(Cargo => Cargo.Id == item.cargoId);

                        return (cargo == null ? null : $"{cargo.Name}", item.result.Message!);
                    }).ToList();

                    // The warning lists each failed cargo's name with its message, together with
                    // the failure count.
                    this.ShowWarning(failedList!, string.Format("Warning20113", failedResultList.Count));
                }
            }
        }

        #endregion

        #endregion


        #endregion
    }
}
