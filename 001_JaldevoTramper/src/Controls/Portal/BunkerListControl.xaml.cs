/*
 * Hosts two DevExpress grids of bunkers, one for single and one for blended, plus a search panel
 * and a resizable preview column, and passes their commands to a BunkerListVM. Selection, sort and
 * search input go to the view model. New, open and delete raise cancelable events before their
 * default handling, which opens bunker windows or deletes through the view model. Grid column
 * sizes and the preview width and visibility are read from the current user's registry key when
 * the control is built and written back by SaveLayout. InitializeViewModel must run before any
 * handler that uses the view model.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.Windows.Bunker;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.Types.Bunker;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Bars;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Interaction logic for BunkerListControl.xaml
    /// </summary>
    public partial class BunkerListControl : UserControl
    {
        /// <summary>
        /// Shared by every instance; Wrapped makes focus go back to the first element after the
        /// last one when Enter moves it forward.
        /// </summary>
        static readonly TraversalRequest nextDirection
            = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Stays null until InitializeViewModel runs; most handlers below use it without a null
        /// check.
        /// </summary>
        Jaldevo.Tramper.ViewModel.Bunker.BunkerListVM viewModel;

        #region Properties

        /// <summary>
        /// Loaded from the registry, updated by BPreview_SizeChanged only while the preview is
        /// shown, and used by ShowPreview to restore the column width.
        /// </summary>
        private double PreviewWidth { get; set; }

        /// <summary>
        /// The single grid wins: its selected item, then its current row, and only after that the
        /// blended grid. The GotFocus handlers clear the other grid, so normally only one grid
        /// contributes.
        /// </summary>
        private BunkerItem SelectedBunker => (BunkerItem)(gSingleBunker.SelectedItem ?? gSingleBunker.CurrentItem ?? gBlendedBunker.SelectedItem ?? gBlendedBunker.CurrentItem);

        #endregion

        #region Events

        /// <summary>
        /// Raised by both new buttons with the button as sender; a subscriber can set Cancel to
        /// stop the default window opening.
        /// </summary>
        public event CancelableEventHandler NewBunkerClick;
        public event CancelableEventHandler OpenBunkerClick;
        public event CancelableEventHandler DeleteBunkerClick;

        #endregion

        #region Dependency Property

        /// <summary>
        /// Defaults to true, but LoadLayout overwrites it with the stored registry value before the
        /// constructor reads it.
        /// </summary>
        public static readonly DependencyProperty IsVisiblePreviewProperty
            = DependencyProperty.Register(nameof(IsVisiblePreview), typeof(bool), typeof(BunkerListControl), new PropertyMetadata(true));

        public bool IsVisiblePreview
        {
            get => (bool)GetValue(IsVisiblePreviewProperty);
            set => SetValue(IsVisiblePreviewProperty, value);
        }

        #endregion

        #region Constructors

        public BunkerListControl()
        {
            InitializeComponent();
            // Must run before the visibility check below, so the stored visibility and width
            // decide how the preview column starts.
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

        #endregion

        #region Public

        /// <summary>
        /// Passing null makes a fresh BunkerListVM; the view model also becomes the DataContext for
        /// the XAML bindings.
        /// </summary>
        public void InitializeViewModel(Jaldevo.Tramper.ViewModel.Bunker.BunkerListVM vm = null)
        {
            viewModel = vm ?? new BunkerListVM();
            
            DataContext = viewModel;
        }

        private void LoadLayout()
        {
            gSingleBunker.ApplyActualTableSizes(nameof(tvSingleBunker));
            gBlendedBunker.ApplyActualTableSizes(nameof(tvBlendedBunker));

            // CreateSubKey opens the key if it exists and creates it otherwise, so the first run
            // falls back to the defaults passed to GetDouble and GetBool.
            using var key = Registry.CurrentUser.CreateSubKey(RegistryUtil.GetRegistryPath());
            PreviewWidth = key.GetDouble(
                AppConstants.REGIST_BUNKER_PREVIEW_WIDTH, 1994, 0, 13);
            IsVisiblePreview = key.GetBool(AppConstants.REGIST_BUNKER_PREVIEW_VISIBLE, true);
        }

        /// <summary>
        /// Writes the same registry values and table sizes that LoadLayout reads.
        /// </summary>
        public void SaveLayout()
        {
            gSingleBunker.SaveActualTableSizes(nameof(tvSingleBunker));
            gBlendedBunker.SaveActualTableSizes(nameof(tvBlendedBunker));

            using var key = Registry.CurrentUser.CreateSubKey(RegistryUtil.GetRegistryPath());
            key.Set(AppConstants.REGIST_BUNKER_PREVIEW_WIDTH, PreviewWidth);
            key.Set(AppConstants.REGIST_BUNKER_PREVIEW_VISIBLE, IsVisiblePreview);
        }

        private void UcBunkerList_Loaded(object sender, RoutedEventArgs e)
        {
            // Skipped in the designer, where there is no parent window.
            if (DesignerProperties.GetIsInDesignMode(this)) return;

            var window = this.GetParentWindow();
            
            // The handler is declared before it is assigned so the lambda can unsubscribe itself;
            // ApplySettings then runs once, when the parent window closes.
            EventHandler handler = null;
            handler = (s, a) =>
            {
                viewModel?.ApplySettings();
                window.Closed -= handler;
            };
            
            window.Closed += handler;
        }

        /// <summary>
        /// 화면을 다시 그림
        /// 현재 화면에 출력되는 데이터가 아닌 선택한 Bunker(필터 조건)의 데이터를 모두 가져와 출력한다
        /// </summary>
        public void Refresh(bool isSearchLinking = false)
        {
            // false reloads in place; true reloads from the top, for a search linked from
            // elsewhere.
            if (isSearchLinking == false)
            {
                viewModel.Refresh();
            }
            else
            {
                viewModel.RefreshFromTop(); 
            }
        }

        #endregion

        #region Search

        private void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (e.OriginalSource is BaseEdit baseEdit)
                {
                    // Enter moves focus to the next field like Tab; leaving teBunker this way
                    // raises its LostFocus, which sends the typed value to the view model.
                    baseEdit.MoveFocus(nextDirection);
                }
            }
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            viewModel.ClearSearch();
        }

        private void TeBunker_LostFocus(object sender, RoutedEventArgs e)
        {
            // Errors from InputSearchValue go through SafeExecute instead of escaping the focus
            // event.
            ExceptionHelper.SafeExecute(() =>
            {
                viewModel.InputSearchValue((string)teBunker.EditValue);
            });
        }


        #endregion

        #region Event Handler

        private void BtnNewSingleBunker_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The grid's ItemClick args are wrapped so subscribers can see the source and cancel.
            var args = new CancelableEventArgs(e);

            NewBunkerClick?.Invoke(sender, args);

            if (args.Cancel == false)
            {
                this.HandleNewEvent(true);
            }
        }

        private void BtnNewBlendedBunker_ItemClick(object sender, ItemClickEventArgs e)
        {
            var args = new CancelableEventArgs(e);

            NewBunkerClick?.Invoke(sender, args);

            if (args.Cancel == false)
            {
                this.HandleNewEvent(false);
            }
        }

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckItemSelected()) return;

            RaiseOpenEvent(e);
        }

        /// <summary>
        /// Shared by the open button and a row double-click; the sender is this control, not the
        /// button.
        /// </summary>
        private void RaiseOpenEvent(EventArgs sourceEventArgs)
        {
            var args = new CancelableEventArgs(sourceEventArgs);

            OpenBunkerClick?.Invoke(this, args);

            if (args.Cancel) return;

            this.HandleOpenEvent();
        }

        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckItemSelected()) return;

            // Delete is cancelable like open; HandleDeleteEvent still asks for confirmation
            // afterwards.
            var args = new CancelableEventArgs(e);

            DeleteBunkerClick?.Invoke(this, args);

            if (args.Cancel) return;

            this.HandleDeleteEvent();
        }

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same as Refresh(false).
            viewModel.Refresh();
        }

        #endregion

        #region Grid

        /// <summary>
        /// Shows an information box and returns false when neither grid has a selected or current
        /// row.
        /// </summary>
        private bool CheckItemSelected()
        {
            var selectedBunker = this.SelectedBunker;
            if(selectedBunker == null)
            {
                this.ShowInformationMessageBox(Resource.msg_no_selected_item);
                return false;
            }

            return true;
        }

        private void TvSingleBunker_GotFocus(object sender, RoutedEventArgs e)
        {
            // Focusing one grid clears the other's focused row and selection, so open and delete
            // act on one grid only.
            tvBlendedBunker.FocusedRowHandle = -1;
            gBlendedBunker.SelectedItem = null;
        }

        private void TvBlendedBunker_GotFocus(object sender, RoutedEventArgs e)
        {
            tvSingleBunker.FocusedRowHandle = -1;
            gSingleBunker.SelectedItem = null;
        }

        /// <summary>
        /// Grid sorting is turned off; the header icon holds the sort state and the view model does
        /// the sorting. Clicks cycle none, then ascending, then descending, then none: a null icon
        /// gives Ascending, an ascending icon gives Descending, and a descending icon clears to
        /// None.
        /// </summary>
        private void TvBunker_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            e.Handled = true;
            e.AllowSorting = false;

            var blendType = sender == tvSingleBunker ? BunkerBlendType.SingleBunker : BunkerBlendType.BlendedBunker;

            //Descending -> non sort 의 경우
            if (e.Column.GetHeaderIcon() == IconImageByte.GetSortDescendingIcon())
            {
                e.Column.SetHeaderIcon(null);
                this.viewModel.SortByColumn(blendType, BunkerOrderField.None, OrderDirection.Ascending);
                return;
            }

            // Columns without a BunkerOrderField tag cannot be sorted.
            if (!(e.Column.Tag is BunkerOrderField orderField)) return;

            var sortOrder = e.Column.GetHeaderIcon() == IconImageByte.GetSortAscendingIcon() ? OrderDirection.Descending : OrderDirection.Ascending;

            var headerIcon = sortOrder == OrderDirection.Ascending ? IconImageByte.GetSortAscendingIcon() : IconImageByte.GetSortDescendingIcon();
            // Only the clicked column keeps an icon, so one column at a time shows the sort state.
            using (var columns = (((GeneralTableView)sender).Grid.Columns as IEnumerable<GridColumn>).GetEnumerator())
            {
                while (columns.MoveNext())
                {
                    var column = columns.Current;
                    column.SetHeaderIcon(column == e.Column ? headerIcon : null);
                }
            }

            this.viewModel.SortByColumn(blendType, orderField, sortOrder);
        }

        /// <summary>
        /// Uses the same selection check and cancelable event as the open button.
        /// </summary>
        private void TvBunker_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (!CheckItemSelected()) return;

            this.RaiseOpenEvent(e);
        }

        private void SingleBunkerPortalListMoreButton_Click(object sender, RoutedEventArgs e)
        {
            this.viewModel.OpenBunkerHistory(BunkerBlendType.SingleBunker);
        }

        private void BlendedBunkerPortalListMoreButton_Click(object sender, RoutedEventArgs e)
        {
            this.viewModel.OpenBunkerHistory(BunkerBlendType.BlendedBunker);
        }

        #endregion

        #region Preview

        private void BPreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Skipped while hidden, so collapsing the column to zero never overwrites the
            // remembered width.
            if (!bPreview.IsVisible) return;

            this.PreviewWidth = bPreview.ActualWidth;
        }

        private void UcPreview_CloseButtonClick(object sender, EventArgs e)
        {
            // Hidden by collapsing the column to zero width rather than removing it.
            this.HidePreview();
            ucPreview.UpdateLayout();
        }

        private void BtnPreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            ucPreview.UpdateLayout();
            this.ShowPreview();
        }

        private void ShowPreview()
        {
            // MinWidth goes back up before the stored width is applied; HidePreview sets it to
            // zero so a zero width can take effect.
            cdPreview.MinWidth = 1994;

            cdPreview.Width = new GridLength(this.PreviewWidth);
            this.IsVisiblePreview = true;
        }

        private void HidePreview()
        {
            this.IsVisiblePreview = false;

            cdPreview.Width = new GridLength(0d);
            cdPreview.MinWidth = 0d;
        }

        #endregion

        #region 이벤트 초기화 메소드

        /// <summary>
        /// Opens an empty window of the chosen kind; a null id means a new bunker.
        /// </summary>
        private void HandleNewEvent(bool isSingleBunker)
        {
            if (isSingleBunker)
            {
                this.OpenBunkerWindow(null, BunkerBlendType.SingleBunker);
            }
            else
            {
                this.OpenBunkerWindow(null, BunkerBlendType.BlendedBunker);
            }
        }

        private void HandleOpenEvent()
        {
            // Reads SelectedBunker, so callers first check it with CheckItemSelected.
            this.OpenBunkerWindow(SelectedBunker.BunkerId, SelectedBunker.Type);
        }

        /// <summary>
        /// bunkerId로 BunkerWindow를 연다
        /// </summary>
        /// <param name="bunkerId">열 bunker의 id</param>
        /// <param name="type">열 bunker의 type</param>
        public void OpenBunkerWindow(int? bunkerId, BunkerBlendType type)
        {
            // Local helpers share bunkerId and type; the window is created behind ShowWaiting at
            // the parent window's ownerless position and shown without an owner.
            void OpenNewWindow()
            {
                var windowPosition = this.GetParentWindow().GetOwnerlessWindowPosition();

                CreateBunkerWindow(windowPosition).Show();
            }

            BaseWindow CreateBunkerWindow(OwnerlessWindowPosition windowPosition)
            {
                if (type == BunkerBlendType.SingleBunker)
                {
                    return DialogExtension.ShowWaiting<SingleBunkerWindow>(windowPosition, () =>
                    {
                        return new SingleBunkerWindow(bunkerId, windowPosition, false);
                    });
                }
                else if (type == BunkerBlendType.BlendedBunker)
                {
                    return DialogExtension.ShowWaiting<BlendedBunkerWindow>(windowPosition, () =>
                    {
                        return new BlendedBunkerWindow(bunkerId, windowPosition, false);
                    });
                }
                else
                {
                    // Any other BunkerBlendType has no window and is rejected.
                    throw new ArgumentException();
                }
            }

            // New bunkers always get a new window; an existing id reuses an open window if
            // BunkerWindowManager finds one.
            if (bunkerId.HasValue == false)
            {
                OpenNewWindow();
                return;
            }

            var openedWindow = BunkerWindowManager.FindWindow(bunkerId.Value, false);

            if (openedWindow != null)
            {
                openedWindow.ActivateWindow(false);
                return;
            }

            OpenNewWindow();
        }

        private void HandleDeleteEvent()
        {
            // Takes the whole selection of only one grid, single first; with nothing selected the
            // empty list ends the method before the question.
            List<BunkerItem> GetSelectedBunkers()
            {
                if (gSingleBunker.SelectedItems.Count > 0)
                {
                    return gSingleBunker.SelectedItems.Cast<BunkerItem>().ToList();
                }

                if (gBlendedBunker.SelectedItems.Count > 0)
                {
                    return gBlendedBunker.SelectedItems.Cast<BunkerItem>().ToList();
                }

                return new List<BunkerItem>();
            }

            var bunkers = GetSelectedBunkers();

            // Duplicate ids are removed before they go to the view model; the user must confirm
            // the question box before anything is deleted.
            var bids = bunkers.Select(b => b.BunkerId).Distinct().ToList();

            if (bids.Count <= 0 || this.ShowQuestionMessageBox(Resource.msg_select_same_company_bunker) == false)
            {
                return;
            }

            var failedList = viewModel.Delete(bids);

            // Delete returns (id, result) pairs; successes are removed, so what is left are
            // failures.
            failedList.RemoveAll(result => result.Item2.IsFailed == false);

            if (!failedList.Any())
            {
                return;
            }

            // One selected bunker shows its error text directly. Otherwise each failure is matched
            // back to its BunkerNo: three selected with one failed gives a list of one entry, with
            // 1 in the title.
            if (bunkers.Count == 1)
            {
                this.ShowWarningMessageBox(failedList[0].Item2.ErrorMessages);
            }
            else
            {
                //실패 bunker는 list로 각각의 bunker의 errorMessage를 보여준다
                var joinedFailedList = failedList.Select(item => (
                    bunkers.First(bunker => bunker.BunkerId == item.Item1)?.BunkerNo,
                    item.Item2.ErrorMessages));

                this.ShowWarningListMessageBox(joinedFailedList, Resource.msg_delete_failed_bunkers.WithParameters(failedList.Count()));
            }
        }

        #endregion
    }
}
