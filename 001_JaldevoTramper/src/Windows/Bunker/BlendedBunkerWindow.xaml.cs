/*
 * Hosts the editor for a blended bunker, a bunker made from other bunkers, and also shows the list
 * of bunkers it can draw on. The static factories build a BlendedBunkerVM, let a callback load it,
 * and only then build the window, so the constructor sees the loaded state. The window owns that
 * view model: WBlendedBunker_Closed disposes it, and the factory disposes it if setup fails. Grid,
 * key and button handlers mostly pass user actions to the view model and manage focus. The list
 * sorting, the check boxes and the single-bunker windows are the parts most tied to the grid's
 * behaviour.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Extensions;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel.Bunker;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Search;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.ViewModel.Portal;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Types.Contract;
using System.Collections.Generic;
using Jaldevo.App.Controls;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// BlendedBunkerWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class BlendedBunkerWindow : BaseWindow, IBunkerWindow, IPortalListItemWindow
    {
        #region IPortalListItemWindow
        /// <summary>
        /// Forwards the portal's Shown subscriptions to the window's own Shown event, so portal
        /// listeners are told when this window appears.
        /// </summary>
        event EventHandler? IPortalListItemWindow.Shown
        {
            add { this.Shown += value; }
            remove { this.Shown -= value; }
        }

        /// <summary>
        /// Forwards the portal's Closed subscriptions to the window's Closed event, so the portal
        /// learns of every close, including one from ForceClose.
        /// </summary>
        event EventHandler? IPortalListItemWindow.Closed
        {
            add { this.Closed += value; }
            remove { this.Closed -= value; }
        }

        /// <summary>
        /// Closes the window the normal way, so Closed still fires and the view model is disposed
        /// through WBlendedBunker_Closed.
        /// </summary>
        void IPortalListItemWindow.ForceClose()
        {
            this.Close();
        }
        #endregion


        #region IBunkerViewModel
        /// <summary>
        /// Both members read straight from the view model's current Bunker, so they change whenever
        /// the view model loads another bunker.
        /// </summary>
        public BlendedBunker Bunker => viewModel.Bunker;

        /// <summary>
        /// Null while the bunker has not been saved, or for a sheet bunker with no Id.
        /// </summary>
        public int? BunkerId => viewModel.Bunker.Id;
        #endregion

        #region static methods

        /// <summary>
        /// 선구 화면 생성
        /// </summary>
        /// <param name="bunkerId"></param>
        /// <param name="windowPosition"></param>
        /// <returns></returns>
        public static BlendedBunkerWindow Create(int? bunkerId, WindowPosition windowPosition, bool isReadOnly = false)
        {
            // Loads a stored bunker by Id into a new window.
            return BlendedBunkerWindow.CreateWindow(isReadOnly, windowPosition, viewModel => viewModel.ShowItem(bunkerId));
        }

        /// <summary>
        /// 시트 관련 블랜드 선구 화면 생성 - create
        /// </summary>
        /// <param name="bunkerName"></param>
        /// <param name="windowPosition"></param>
        /// <returns></returns>
        public static BlendedBunkerWindow CreateSheetBlendedBunkerWindow(string bunkerName, WindowPosition windowPosition, bool isReadOnly = false)
        {
            // Starts a sheet bunker from a name only, so the window opens in its sheet layout.
            return BlendedBunkerWindow.CreateWindow(isReadOnly, windowPosition, viewModel => viewModel.ShowSheetBunker(bunkerName));
        }

        /// <summary>
        /// 시트 관련 블랜드 선구 화면 생성 - 선구 표시
        /// </summary>
        /// <param name="bunker"></param>
        /// <param name="windowPosition"></param>
        /// <returns></returns>
        public static BlendedBunkerWindow CreateSheetBlendedBunkerWindow(BlendedBunker bunker, WindowPosition windowPosition, bool isReadOnly = false)
        {
            // Shows a sheet bunker object that the caller has already built.
            return BlendedBunkerWindow.CreateWindow(isReadOnly, windowPosition, viewModel => viewModel.ShowItem(bunker));
        }

        /// <summary>
        /// 선구 화면 생성 - create
        /// </summary>
        /// <param name="isReadOnly"></param>
        /// <param name="windowPosition"></param>
        /// <param name="initialize"></param>
        /// <returns></returns>
        private static BlendedBunkerWindow CreateWindow(bool isReadOnly, WindowPosition windowPosition, Action<BlendedBunkerVM> initialize)
        {
            // The view model is created here and handed to the window, which takes over its
            // disposal once construction succeeds.
            var viewModel = BlendedBunkerVM.CreateInstance(isReadOnly);

            // If loading or window construction throws, the view model is disposed before the
            // exception is rethrown, so a failed create never leaves it undisposed.
            try
            {
                initialize(viewModel);
                return new(viewModel, windowPosition);
            }
            catch
            {
                viewModel.Dispose();
                throw;
            }
        }

        #endregion

        #region BlendedBunkerWindow

        /// <summary>
        /// One static request shared by every handler; Wrapped makes Next focus jump from the last
        /// focusable element back to the first.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Falls back to the current (focused) row when nothing is selected, so a single focused
        /// row still counts as the selection.
        /// </summary>
        private BunkerItem? SelectedBunker => (this.gBunkerList.SelectedItem ?? this.gBunkerList.CurrentItem) as BunkerItem;

        private int? SelectedBunkerId => this.SelectedBunker?.Id;

        private List<BunkerItem> SelectedBunkers => this.gBunkerList.SelectedItems.Cast<BunkerItem>().ToList();

        /// <summary>
        /// Distinct drops repeated Ids if the same bunker appears in more than one selected row.
        /// </summary>
        private List<int> SelectedBunkerIds => this.SelectedBunkers.Select(item => item.Id).Distinct().ToList();


        private readonly BlendedBunkerVM viewModel;

        /// <summary>
        /// BlendedBunkerWindow 생성자
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="windowPosition"></param>
        private BlendedBunkerWindow(BlendedBunkerVM viewModel, WindowPosition windowPosition)
        {
            // The DataContext is set before InitializeComponent, so bindings built from the XAML
            // resolve against the view model straight away.
            this.DataContext = viewModel;
            this.viewModel = viewModel;
            InitializeComponent();
            windowPosition.Apply(this);
            // Runs after InitializeComponent because it touches named elements that only exist
            // once the XAML is loaded.
            InitializeView();

            // 화면 초기 표시
            void InitializeView()
            {
                int? bunkerId = default;

                // The title is set for every bunker; the sheet-only layout below is skipped for
                // ordinary bunkers.
                UpdateTitle();

                if (viewModel.IsSheetBunker is false)
                {
                    return;
                }

                // Sheet bunkers use a narrower window that hides the update info and shows the
                // sheet description instead.
                this.MinWidth = 600;
                this.Width = 600;
                this.spUpdatedInfo.SetVisibility(Visibility.Collapsed);
                this.dpSheetBunkerDescription.SetVisibility(Visibility.Visible);

                bunkerId = viewModel.Bunker.Id;

                // Once the sheet bunker has an Id, the source bunker list is hidden.
                if (bunkerId is not null)
                {
                    this.bBunkerList.SetVisibility(Visibility.Collapsed);
                }

                // Looks up a stored bunker with the same name; when one exists, the description
                // gets a link that opens it.
                BunkerItem? linkedItem = DbService.CreateInstance().GetBunkerByName(this.Bunker.Name);

                if (linkedItem is not null)
                {
                    ShowSheetBunkerDescription(linkedItem);
                }
            }

            // 창 제목 표시
            void UpdateTitle()
            {
                // The checks run in order, so a read-only window takes the first branch even if
                // the bunker is saved or is a sheet bunker.
                if (viewModel.IsReadOnly)
                {
                    this.Title = string.Concat("", viewModel.Bunker.Name, "");
                }
                else if (viewModel.Bunker.Id is not null)
                {
                    this.Title = string.Concat("", viewModel.Bunker.Name, "");
                }
                else if (viewModel.IsSheetBunker)
                {
                    this.Title = string.Concat("", viewModel.Bunker.Name, "");
                }
                else
                {
                    this.Title = "";
                }
            }

            // 시트 선구 설명에 원본 선구 링크 표시
            void ShowSheetBunkerDescription(BunkerItem linkedItem)
            {
                string description = LanguageManager.GetString("");
                string linkText = "";
                // Splits the localized description around the first occurrence of linkText, so the
                // link text can be replaced by a clickable hyperlink between prefix and suffix.
                string prefix = description.Substring(0, description.IndexOf(linkText));
                string suffix = description.Substring((prefix + linkText).Length);

                // Inlines are cleared first, so rebuilding the description does not add a second
                // copy.
                this.tbSheetBunkerDescription.Inlines.Clear();
                this.tbSheetBunkerDescription.Inlines.Add(prefix);

                Hyperlink hyperlink = new();
                hyperlink.Inlines.Add(linkText);
                hyperlink.Click += (s, e) => OpenLinkedBunker(linkedItem);

                this.tbSheetBunkerDescription.Inlines.Add(hyperlink);
                this.tbSheetBunkerDescription.Inlines.Add(suffix);
            }

            // 링크된 원본 선구 창 열기
            void OpenLinkedBunker(BunkerItem linkedItem)
            {
                // Closes this window first, which disposes its view model, then queues the new
                // window on the dispatcher so it opens after the click handling has finished.
                this.Close();
                Application.Current.Dispatcher.InvokeAsync(() => PortalWindowManager.Instance.OpenBunkerWindow(linkedItem.Id, linkedItem.IsBlended));
            }
        }

        private void WBlendedBunker_Closed(object sender, EventArgs e)
        {
            // Disposes the view model that the factory created and passed to this window.
            this.viewModel.Dispose();
        }

        /// <summary>
        /// 리스트 화면 New 버튼 클릭 시 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnNew_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // A null Id makes OpenSingleBunkerWindow go straight to creating a window for a new
            // bunker.
            this.OpenSingleBunkerWindow(null);
        }

        /// <summary>
        /// 리스트 화면 Open 버튼 클릭 시 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOpen_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // CheckItemSelected shows an error and returns false when no row is selected or
            // focused.
            if (this.CheckItemSelected())
            {
                this.OpenSingleBunkerWindow(this.SelectedBunkerId);
            }
        }

        /// <summary>
        /// 단일 선구 창 OPEN
        /// </summary>
        /// <param name="bunkerId"></param>
        private void OpenSingleBunkerWindow(int? bunkerId)
        {
            // With an Id, SingleBunkerWindow.Show is tried first; if it returns a window, that
            // window is activated and no new one is created.
            if (bunkerId is not null)
            {
                BaseWindow? singleBunkerWindow = SingleBunkerWindow.Show(bunkerId.Value, false);

                if (singleBunkerWindow != null)
                {
                    WindowHelper.Activate(singleBunkerWindow, false);
                    return;
                }
            }

            // Reached for a null Id, or when Show returned null.
            ShowNewWindow();

            void ShowNewWindow()
            {
                WindowPosition windowPosition = WindowPosition.Create(this, WindowStartupLocation.CenterOwner);
                // Builds the window under ShowWaiting, centred on this window, and shows it.
                this.ShowWaiting(() => SingleBunkerWindow.Create(bunkerId, windowPosition, false)).Show();
            }
        }


        /// <summary>
        /// 선구를 선택했는지
        /// </summary>
        /// <returns></returns>
        private bool CheckItemSelected()
        {
            if (this.SelectedBunkerId is null)
            {
                this.ShowError(Strings.MSG_ITEM_FIND_FAIL);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 리스트 화면 Refresh 버튼 클릭 시 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRefresh_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            this.viewModel.Refresh();
        }

        /// <summary>
        /// 리스트의 체크박스 클릭 시 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only changes made while the check box holds keyboard focus, on a
            // CheckableBunkerViewItem row, reach the view model; any other value change is
            // ignored.
            if (sender is not CheckEdit checkEdit || checkEdit.IsKeyboardFocusWithin is false || checkEdit.DataContext is not EditGridCellData cellData || cellData.Row is not CheckableBunkerViewItem item)
            {
                return;
            }

            try
            {

                // The view model decides whether the new checked state is kept.
                viewModel.SetIsChecked(item, (bool)e.NewValue!);
            }
            finally
            {
                // In finally, so even if SetIsChecked throws the box re-reads its bound value and
                // shows the view model's state, then focus moves on.
                checkEdit.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateTarget();
                checkEdit.MoveFocus(nextDirection);
            }
        }

        /// <summary>
        /// 리스트에서 컬럼 헤더 클릭 시 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvBunkerList_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // Turns off the grid's own sorting; the order is applied by the view model through
            // OnColumnHeaderClick.
            e.Handled = true;
            e.AllowSorting = false;

            // 내림차순 다음 클릭이면 정렬 해제
            if (e.Column.HeaderImage == Images.CaretDownNormal)
            {
                // This clear step runs before the Tag check, so a down caret is cleared on any
                // column.
                e.Column.HeaderImage = null;
                this.viewModel.OnColumnHeaderClick(default, OrderDirection.Asc);
                return;
            }

            // Columns whose Tag is not a BunkerOrderField cannot be sorted and ignore the click.
            if (e.Column.Tag is not BunkerOrderField orderField)
            {
                return;
            }

            OrderDirection sortDirection = (e.Column.HeaderImage == Images.CaretUpNormal) ? OrderDirection.Desc : OrderDirection.Asc;
            ImageSource headerImage = (sortDirection == OrderDirection.Asc) ? Images.CaretUpNormal : Images.CaretDownNormal;

            // Clears the caret on every other column, so only the sorted column shows one.
            foreach (GridColumn column in this.gBunkerList.Columns)
            {
                column.HeaderImage = (column == e.Column) ? headerImage : null;
            }

            this.viewModel.OnColumnHeaderClick(orderField, sortDirection);
        }

        /// <summary>
        /// 리스트에서 더블 클릭 시 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvBunkerList_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Double clicks on the check box column are ignored, so quick toggling does not open a
            // window.
            if (e.HitInfo.Column != this.gcCheckBox &&
                this.CheckItemSelected())
            {
                this.OpenSingleBunkerWindow(this.SelectedBunkerId);
            }
        }

        /// <summary>
        /// Enter 키 입력 시 다음 포커스로 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DockPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
            {
                return;
            }

            // Enter only moves focus when it comes from a DevExpress editor; the move wraps at the
            // end.
            if (e.OriginalSource is BaseEdit baseEdit)
            {
                baseEdit.MoveFocus(nextDirection);
            }
        }
      

        /// <summary>
        /// Name 셀에 값 변경되면 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TeBunker_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            bool isSheetBunker = this.viewModel.IsSheetBunker;

            // Sheet bunkers skip the duplicate-name check, as do values that are not strings.
            if (isSheetBunker is true || e.NewValue is not string newBunkerName)
            {
                return; 
            }

            // Queries the database on every change of the name value, passing the current Id along
            // with the name.
            bool isExistBunkerName = DbService.CreateInstance().IsExistBunkerName(newBunkerName, this.Bunker.Id);

            this.tbExistName.SetVisibility(isExistBunkerName ? Visibility.Visible : Visibility.Collapsed);
        }

        /// <summary>
        /// 설명 입력란에서 키 입력 시 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TeDescription_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The focus helper is given the bunker name editor and the detail grid as the two
            // targets at the ends of the description box.
            this.teDescription.MoveShiftTabOnFirstAndTabOnLast(e, () => this.teBunker.Focus(), () => this.tvBunker.FocusPlus());
        }

        /// <summary>
        /// 상세 리스트에서 셀에 값 변경되면 실행 - 선박유(SO) 셀에 변경되었으면 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only edits to the gcBunkerRate column trigger a recalculation; other cells change
            // nothing here.
            if (e.Column != this.gcBunkerRate)
            {
                return;
            }

            this.viewModel.BunkerSoChange();
        }

        /// <summary>
        /// 상세 리스트 CustomCellAppearance 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvBunker_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background of rows that really are BlendedBunkerItem rows is styled here.
            if (e.Property != TextBlock.BackgroundProperty ||
                this.gBunker.GetRow(e.RowHandle) is not BlendedBunkerItem item)
            {
                return;
            }

            // Rows whose IsMapped is not true (false, or null if it is nullable) get a highlighted
            // name and description.
            if (item is null || item.IsMapped is true)
            {
                return;
            }

            if (e.Column == this.gcBunkerName || e.Column == this.gcBunkerDescription)
            {
                // Name, Description 셀이면 배경색 표시
                e.Result = Brushes.AliceBlue;
                e.Handled = true;
            }
        }

        /// <summary>
        /// 상세 리스트에서 KeyDown 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Delete, Backspace 키면 선택 셀 값 삭제
            if (IsClearCellKey())
            {
                // Sets the focused cell to null and refreshes the grid, so computed values show at
                // once.
                this.gBunker.SetFocusedRowCellValue((GridColumn)this.gBunker.CurrentColumn, null);
                this.gBunker.RefreshData();
                // Marking the key handled keeps it from being read as a new-row key below.
                e.Handled = true;
            }

            if (e.Handled is false)
            {
                // Passes every key that was not used to the new-row helper, with the description
                // box and the save button as its neighbours.
                this.tvBunker.AddNewRow(e, this.teDescription, this.btnOk);
            }

            bool IsClearCellKey()
            {
                if (e.Key != Key.Delete && e.Key != Key.Back)
                {
                    return false;
                }

                // While a cell editor is open, Delete and Backspace edit its text and do not clear
                // the whole cell.
                if (this.tvBunker.IsEditing)
                {
                    return false;
                }

                // A read-only window never clears cells.
                return this.viewModel.IsReadOnly == false;
            }
        }

        /// <summary>
        /// 상세 리스트에서 계산방식 클릭 시 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Calculate_Click(object sender, RoutedEventArgs e)
        {
            // Passes the selected cells to the formula dialog, then returns focus to the grid.
            this.viewModel.ShowFormulaCalculate(this.tvBunker.GetSelectedCells());
            this.tvBunker.Focus();
        }

        /// <summary>
        /// 저장 버튼 클릭 시 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Save runs before the dialog result is set; if Save throws, the result is never set
            // and the window stays open.
            this.viewModel.Save();
            this.SetDialogResult(true);
        }

        /// <summary>
        /// 저장 버튼에서 Tab 키 입력 시 포커스 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOk_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The focus helper is given the grid's last cell and the cancel button as the two
            // targets.
            this.btnOk.MoveShiftTabOnFirstAndTabOnLast(e, () => this.tvBunker.FocusLastCell(), () => this.btnCancel.Focus());
        }

        /// <summary>
        /// 취소 버튼 클릭 시 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes with a false result and does not save.
            this.SetDialogResult(false);
        }
        #endregion

    }
}
