/*
 * Shows one port's bunker records in two grids: a bunker grid with fuel name, ROB quantity, supply
 * and total, and a supply grid with each supply entry's type, account, unit price and price.
 * Adding or deleting rows and changing a bunker name or quantity happen through events that carry
 * a list index or a bunker name, so the host changes the collections and this control then
 * refreshes and refocuses the grid. A supply type edit is the exception: it sets the row's Sold
 * and Free flags directly. Keyboard handlers chain the grids: leaving the end of the bunker grid
 * enters the supply grid, and leaving either grid outward raises FocusChanged. Initialize must run
 * after construction to set the column headers and to hide the supply parts when no start time
 * exists.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Common;
using Jaldevo.Drawing;
using Jaldevo.Tramper.Controls.Bunker;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.ViewModel.TcOut;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.TcOut
{
    /// <summary>
    /// TimeCharterOutBunkerRecordControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TimeCharterOutBunkerRecordControl : UserControl
    {
        private const int rowHeight = 21;       //Row 높이

        /// <summary>
        /// Background for unit price cells of supply rows whose SupplyType has an account; those
        /// rows also get a read-only unit price, blank price text and no right-click popup.
        /// </summary>
        private readonly Brush blockedBrush = CommonFn.CreateFrozenBrush(0xe5e5e5);
        /// <summary>
        /// Background for cells whose values are not typed freely: names of InitBunkers rows, the
        /// bunker supply and total columns, and the supply price column.
        /// </summary>
        private readonly Brush calculatedBrush = CommonFn.CreateFrozenBrush(0xf6f6e0);
                     
        #region 의존성 속성

        /// <summary>
        /// Names whose name cell is read-only, shaded and ignored by Delete and Backspace. The
        /// default collection is created once at registration, so every control that never sets
        /// this property shares that same empty instance.
        /// </summary>
        public static readonly DependencyProperty InitBunkersProperty = DependencyProperty.Register(
            nameof(InitBunkers), typeof(ObservableCollection<string>), typeof(TimeCharterOutBunkerRecordControl), new PropertyMetadata(new ObservableCollection<string>()));

        public static readonly DependencyProperty PortBunkerItemsProperty = DependencyProperty.Register(
            nameof(PortBunkerItems), typeof(ObservableCollection<TimeCharterOutPortBunkerItem>), typeof(TimeCharterOutBunkerRecordControl), new PropertyMetadata(new ObservableCollection<TimeCharterOutPortBunkerItem>()));

        /// <summary>
        /// Besides its binding, this collection is read when a supply row is deleted to find the
        /// row's position among supplies of the same bunker, and it is bound to the grid again
        /// after the delete.
        /// </summary>
        public static readonly DependencyProperty SupplyItemsProperty = DependencyProperty.Register(
            nameof(SupplyItems), typeof(ObservableCollection<TimeCharterOutPortSupplyViewItem>), typeof(TimeCharterOutBunkerRecordControl), new PropertyMetadata(new ObservableCollection<TimeCharterOutPortSupplyViewItem>()));

        /// <summary>
        /// When true, which is the default, the supply grid is skipped in keyboard navigation and
        /// focus leaves the control through FocusChanged instead.
        /// </summary>
        public static readonly DependencyProperty NaSupplyProperty = DependencyProperty.Register(
            nameof(NaSupply), typeof(bool), typeof(TimeCharterOutBunkerRecordControl), new PropertyMetadata(true));

        public static readonly DependencyProperty CurrencyRateDataProperty = DependencyProperty.Register(
            nameof(CurrencyRateData), typeof(CurrencyRateData), typeof(TimeCharterOutBunkerRecordControl), new PropertyMetadata(default(CurrencyRateData)));

        /// <summary>
        /// Catalogue of bunker names a row may choose. The default is null, which the name editor
        /// handlers treat as an empty list, so while it is unset every typed name is rejected.
        /// </summary>
        public static readonly DependencyProperty BunkerItemsProperty = DependencyProperty.Register(
            nameof(BunkerItems), typeof(ObservableCollection<BunkerItem>), typeof(TimeCharterOutBunkerRecordControl), new PropertyMetadata(default(ObservableCollection<BunkerItem>)));

        #endregion

        #region CLR 속성 - 벙커 정보 저장 건
        public ObservableCollection<string> InitBunkers
        {
            get => (ObservableCollection<string>)GetValue(InitBunkersProperty);
            set => SetValue(InitBunkersProperty, value);
        }

        public ObservableCollection<TimeCharterOutPortBunkerItem> PortBunkerItems
        {
            get => (ObservableCollection<TimeCharterOutPortBunkerItem>)GetValue(PortBunkerItemsProperty);
            set => SetValue(PortBunkerItemsProperty, value);
        }

        public ObservableCollection<TimeCharterOutPortSupplyViewItem> SupplyItems
        {
            get => (ObservableCollection<TimeCharterOutPortSupplyViewItem>)GetValue(SupplyItemsProperty);
            set => SetValue(SupplyItemsProperty, value);
        }

        public bool NaSupply
        {
            get => (bool)GetValue(NaSupplyProperty);
            set => SetValue(NaSupplyProperty, value);
        }

        /// <summary>
        /// 환율 데이터
        /// </summary>
        public CurrencyRateData CurrencyRateData
        {
            get => (CurrencyRateData)GetValue(CurrencyRateDataProperty);
            set => SetValue(CurrencyRateDataProperty, value);
        }

        public ObservableCollection<BunkerItem> BunkerItems
        {
            get => (ObservableCollection<BunkerItem>)GetValue(BunkerItemsProperty);
            set => SetValue(BunkerItemsProperty, value);
        }

        #endregion

        #region 이벤트

        // 벙커 추가 버튼 눌렀을 경우의 이벤트
        public event EventHandler<int> BunkerAddButtonClick;
        // 벙커 삭제 버튼 눌렀을 경우의 이벤트
        public event EventHandler<int> BunkerDeleteButtonClick;
        /// <summary>
        /// Both bunker events carry the list index of the edited row together with the old and the
        /// new cell value.
        /// </summary>
        public event BunkerValueChangedEventHandler BunkerNameChanged;
        public event BunkerValueChangedEventHandler BunkerRobQuantityChanged;
        public event EventHandler ImportSupplyFromBunkerSimulatorClick;             // 벙커 시뮬레이터에서 벙커공급 데이터 가져오기 버튼 클릭
        public event EventHandler<ItemLocationEventArgs<TimeCharterOutPortSupplyViewItem>> SupplyUnitPriceRightClick;          // 벙커 공급 건의 톤당가 항목의 마우스 오른쪽 클릭 이벤트

        // 벙커 공급 건 추가 버튼을 눌렀을 때의 이벤트(새로운 건 추가), 벙커명
        public event EventHandler<string> SupplyAddButtonClick;

        // 벙커 공급 건 삭제 버튼을 눌렀을 때의 이벤트
        public event EventHandler<ValueTuple<string, int>> SupplyDeleteButtonClick;

        /// <summary>
        /// Raised after any supply grid cell change and after an account change; the sender is the
        /// grid view in one case and the account editor in the other.
        /// </summary>
        public event EventHandler SupplyChanged;
        /// <summary>
        /// Raised with the key arguments when focus should leave the control, so the subscriber can
        /// read the key to decide where focus goes next; it is also raised with a made-up Enter key
        /// when the supply type popup closes on the last row.
        /// </summary>
        public event KeyEventHandler FocusChanged;
        #endregion

        public TimeCharterOutBunkerRecordControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called after the constructor, because it writes to named grid columns and
        /// panels. The IsDelivery flag picks the first or the second set of header texts.
        /// </summary>
        public void Initialize(ITimeCharterOutOperationRecordVM bunkerRecordVM)
        {
            if (bunkerRecordVM.IsDelivery)
            {
                gcBunkerQuantity.Header = "QuantityHeader1";
                gcBunkerSupply.Header = "SupplyHeader1";
                gcBunkerTotal.Header = "TotalHeader1";
                gcBunkerTotal.HeaderToolTip = "TotalToolTip1";
            }
            else
            {
                gcBunkerQuantity.Header = "QuantityHeader2";
                gcBunkerSupply.Header = "SupplyHeader2";
                gcBunkerTotal.Header = "TotalHeader2";
                gcBunkerTotal.HeaderToolTip = "TotalToolTip2";
            }

            UpdateStartBunkerButtonVisibility();

            void UpdateStartBunkerButtonVisibility()
            {
                btnImportSupplyFromBunkerSimulator.Visibility =
                    bunkerRecordVM.IsReadOnly ? Visibility.Collapsed : Visibility.Visible;

                // The supply column, the total column and the supply panel are only hidden here
                // and never shown again, so with no StartDateTime the control shows only names and
                // quantities.
                if (bunkerRecordVM.StartDateTime.HasValue)
                    return;

                gcBunkerSupply.Visible = false;
                gcBunkerTotal.Visible = false;
                spSupply.Visibility = Visibility.Collapsed;
            }
        }

        public void RefreshData()
        {
            gBunker.RefreshData();
            gSupply.RefreshData();
        }

        //벙커 리스트 첫행의 Bunker명 칼럼으로 포커스 셋팅
        public void FocusFirstRowCell()
        {
            tvBunker.FocusFirstRowCell();
        }

        //벙커 공급 리스트 마지막행의 컬럼으로 포커스 셋팅
        public void FocusLastRowCell()
        {
            // Goes to the supply grid only when its panel is actually visible and supply entry is
            // enabled; otherwise the last bunker row takes focus.
            if (spSupply.IsVisible && !NaSupply)
                tvSupply.FocusLastRowCell();
            else
                tvBunker.FocusLastRowCell();
        }
        #region Event - gBunker
        private void GBunker_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            GBunkerFocusChanged();
        }

        private void GBunker_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            GBunkerFocusChanged();
        }

        /// <summary>
        /// ReadOnly is a setting of the whole column, so both current row and current column
        /// changes come here to set it again for the row that now has focus.
        /// </summary>
        private void GBunkerFocusChanged()
        {
            var item = gBunker.CurrentItem as TimeCharterOutPortBunkerItem;
            if (item == null)
                return;

            // The name cell of a fuel type listed in InitBunkers is read-only; rows with any other
            // name, including new empty rows, keep an editable name column.
            gcBunkerName.ReadOnly = InitBunkers.Contains(item.BunkerName);
        }

        /// <summary>
        /// Returning without setting Handled leaves the default look. A null background with
        /// Handled set clears the shading for name cells of bunkers that are not in InitBunkers.
        /// </summary>
        private void TvBunker_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var bunkerItem = gBunker.GetRow(e.RowHandle) as TimeCharterOutPortBunkerItem;
            if (bunkerItem == null)
                return;

            if (e.Property == TextBlock.BackgroundProperty)
            {

                if (e.Column == gcBunkerName)
                {
                    e.Background = InitBunkers.Contains(bunkerItem.BunkerName) ? calculatedBrush : null;
                    e.Handled = true;
                }
                else if (e.Column == gcBunkerSupply ||
                    e.Column == gcBunkerTotal)
                {
                    e.Background = calculatedBrush;
                    e.Handled = true;
                }
            }

            else if (e.Property == TextBlock.ForegroundProperty && e.Column is GridColumn column)
            {
                // Only double cell values are checked; null or values of other types keep the
                // default color. For example, a total of -12.5 is drawn in red.
                if (gBunker.GetCellValue(e.RowHandle, column) is not double cellValue)
                    return;
                if (cellValue < 0)
                {
                    e.Foreground = Brushes.Red;
                    e.Handled = true;
                }
            }
        }

        private void TvBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            #region 이벤트 - 벙커
            // The row handle is turned into a list index so subscribers can index into the bound
            // collection whatever order or grouping the grid shows.
            var listIndex = e.Source.DataControl.GetListIndexByRowHandle(e.RowHandle);

            // A name change returns at once; a quantity change raises the ROB event; edits in any
            // other column raise nothing.
            if (e.Column == gcBunkerName)
            {
                BunkerNameChanged?.Invoke(this, new BunkerValueChangedEventArgs(listIndex, e.OldValue, e.Value));
                return;
            }
            if (e.Column == gcBunkerQuantity)
            {
                BunkerRobQuantityChanged?.Invoke(this, new BunkerValueChangedEventArgs(listIndex, e.OldValue, e.Value));
            }
            #endregion
        }

        /// <summary>
        /// The checks run in a fixed order: clearing first, then backward moves, Up, forward moves
        /// and Down. A key that matches none, or that does not reach a grid edge, is left unhandled
        /// so the grid moves focus itself.
        /// </summary>
        private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            #region KeyDown 이벤트 처리

            // Delete, Backspace로 셀 값 지우기(기본 벙커명은 제외)
            if (IsClearKey())
            {
                // On an InitBunkers name cell the key falls through to the checks below, none of
                // which match Delete or Backspace, so the grid receives the key unchanged.
                if (!IsInitBunkerNameCell())
                {
                    gBunker.SetFocusedRowCellValue(gBunker.CurrentColumn as GridColumn, null);
                    e.Handled = true;
                    return;
                }
            }

            // Shift+Tab or Left on the very first cell commits the edit and hands the original key
            // to the host through FocusChanged.
            if ((e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift) || e.Key == Key.Left)
            {
                if (!tvBunker.IsFirstCell())
                    return;

                tvBunker.CommitEditing();
                FocusChanged?.Invoke(this, e);
                e.Handled = true;
                return;
            }

            if (e.Key == Key.Up)
            {
                // While a lookup popup is open, Up is left to move inside the popup list.
                if (!IsPopupOpen())
                {
                    if (!tvBunker.IsFirstRow())
                        return;

                    tvBunker.CommitEditing();
                    FocusChanged?.Invoke(this, e);
                    e.Handled = true;
                    return;
                }
            }

            // Enter counts only while an editor is open, so Enter on a cell that is not being
            // edited does not jump out of the grid.
            if ((e.Key == Key.Enter && tvBunker.IsEditorActive)
                || (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                || e.Key == Key.Right)
            {
                if (!tvBunker.IsLastCell())
                    return;

                tvBunker.CommitEditing();
                MoveFocusToSupply();
                e.Handled = true;
                return;
            }

            // Down on the last row leaves for the supply grid unless a lookup popup is open, in
            // which case Down belongs to the list.
            if (e.Key != Key.Down || IsPopupOpen())
                return;

            if (!tvBunker.IsLastRow())
                return;

            tvBunker.CommitEditing();
            MoveFocusToSupply();
            e.Handled = true;
            #endregion

            bool IsClearKey()
            {
                // While an editor is active, Delete and Backspace edit the text as usual instead
                // of clearing the whole cell.
                if (e.Key == Key.Delete || e.Key == Key.Back)
                    return !tvBunker.IsEditorActive;
                return false;
            }

            bool IsInitBunkerNameCell()
            {
                // The focused value must be a string, so an empty name cell is never treated as an
                // InitBunkers cell.
                if (gBunker.CurrentColumn == gcBunkerName && gBunker.GetFocusedValue() is string bunkerName)
                    return InitBunkers.Contains(bunkerName);
                return false;
            }

            bool IsPopupOpen()
            {
                if (tvBunker.ActiveEditor is LookUpEditBase lookUpEdit)
                    return lookUpEdit.IsPopupOpen;
                return false;
            }

            void MoveFocusToSupply()
            {
                // With supply entry disabled, the key that would have entered the supply grid is
                // passed to the host as a focus change.
                if (NaSupply)
                {
                    FocusChanged?.Invoke(this, e);
                    return;
                }
                tvSupply.FocusFirstRowCell();
            }
        }

        /// <summary>
        /// Only an editor that accepts typed text selects all its content when it becomes active,
        /// so typing replaces the old name.
        /// </summary>
        private void BunkerEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if ((sender as Jaldevo.Tramper.Controls.Bunker.BunkerEdit) is not { } bunkerEdit || !bunkerEdit.EditorIsTextEditable())
                return;

            bunkerEdit.ApplyEditorActivatedAndSelectAll();
        }

        /// <summary>
        /// 다른 행에서 이미 사용 중인 벙커명이거나 벙커 목록에 없는 벙커명이면 값 변경을 취소
        /// </summary>
        private void BunkerEdit_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // Any check in this chain that does not match returns without cancelling, so the new
            // value is accepted.
            if ((sender as BunkerEdit) is not { } bunkerEdit || !bunkerEdit.EditorIsTextEditable())
                return;

            if (bunkerEdit.GetParentObject() is not EditGridCellData editGridData)
                return;

            if (editGridData.View is not TableView view)
                return;

            if (view.DataControl.ItemsSource is not ObservableCollection<TimeCharterOutPortBunkerItem> collection)
                return;

            if (editGridData.Row is not TimeCharterOutPortBunkerItem item)
                return;

            var bunkerItems = BunkerItems ?? new ObservableCollection<BunkerItem>();

            // Names held by the other rows that are not empty; the row being edited is excluded so
            // it may keep its own name.
            var usingBunkerNames = collection.Where(i => !i.IsEmpty && i != item).Select(i => i.BunkerName).Distinct().ToList();
            var bunkerName = e.NewValue as string;
            // A name is accepted only when no other row uses it and BunkerItems contains it. For
            // example, with rows VLSFO, MGO and the edited row, typing MGO is cancelled, and so is
            // any name missing from BunkerItems.
            if (!usingBunkerNames.Contains(bunkerName))
            {
                if (bunkerItems.Any(i => i.BunkerName == bunkerName))
                    return;
            }

            e.Cancel = true;
            e.Handled = true;
        }

        /// <summary>
        /// 중복 선택 안되도록 처리
        /// </summary>
        private void BunkerEdit_PopupOpening(object sender, OpenPopupEventArgs e)
        {
            // Uses the same row and collection lookups as the value check above, but here it
            // narrows the list instead of rejecting a value.
            if ((sender as BunkerEdit) is not { } bunkerEdit)
                return;

            if (bunkerEdit.GetParentObject() is not EditGridCellData editGridData)
                return;

            if (editGridData.View is not TableView view)
                return;

            if (view.DataControl.ItemsSource is not ObservableCollection<TimeCharterOutPortBunkerItem> collection)
                return;

            if (editGridData.Row is not TimeCharterOutPortBunkerItem item)
                return;

            var bunkerItems = BunkerItems ?? new ObservableCollection<BunkerItem>();

            var usingBunkerNames = collection.Where(i => !i.IsEmpty && i != item).Select(i => i.BunkerName).Distinct().ToList();
            // The popup is given a filtered copy that leaves out names taken by other rows, so the
            // same fuel cannot be picked twice; the row's own current name stays in the list.
            bunkerEdit.EditorItemsSource = new ObservableCollection<BunkerItem>(bunkerItems.Where(i => !usingBunkerNames.Contains(i.BunkerName)));
        }

        private void BunkerEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Puts the full catalogue back on the editor so the filtered copy does not outlive
            // this popup.
            if (sender is BunkerEdit bunkerEdit)
                bunkerEdit.EditorItemsSource = BunkerItems;

            // After a name is picked, focus moves to the quantity column of the same row when the
            // row is redrawn.
            gBunker.FocusColumnOnRefreshRow(gcBunkerQuantity);
            tvBunker.RefreshRow();
        }

        #endregion        

        #region Event - vSupply
        private void BtnImportSupplyFromBunkerSimulator_Click(object sender, RoutedEventArgs e)
        {
            ImportSupplyFromBunkerSimulatorClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Only the display text is blanked for rows whose SupplyType has an account; the stored
        /// unit price and price stay as they are.
        /// </summary>
        private void GSupply_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcUnitPrice)
            {
                if (e.Row is not TimeCharterOutPortSupplyViewItem item)
                    return;

                if (item.SupplyType.HasAccount())
                    e.DisplayText = string.Empty;
                return;
            }
            if (e.Column == gcPrice)
            {
                if (e.Row is not TimeCharterOutPortSupplyViewItem supplyItem)
                    return;

                if (supplyItem.SupplyType.HasAccount())
                    e.DisplayText = "";
            }
        }

        private void GSupply_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            GSupplyFocusChanged();
        }

        private void GSupply_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            GSupplyFocusChanged();
        }

        private void GSupplyFocusChanged()
        {
            var item = gSupply.CurrentItem as TimeCharterOutPortSupplyViewItem;
            if (item == null)
                return;

            // Keeps unit price read-only for the same rows whose unit price is shaded and hidden,
            // so the value cannot be typed into a blank cell.
            gcUnitPrice.ReadOnly = item.SupplyType.HasAccount();
        }

        private void TvSupply_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridColumn column = e.Column;

            if (column == gcSupplyType)
            {
                if (gSupply.GetRow(e.RowHandle) is TimeCharterOutPortSupplyViewItem s)
                {
                    // The editor value is cast straight to the view enum; this throws if the
                    // column ever gives back some other type.
                    var type = (Jaldevo.Tramper.ViewModel.Operation.PortSupplyViewType)e.Value;
                    // Each case sets both flags, so Sold and Free are never both true after a
                    // change here; any other enum value leaves both flags as they were.
                    switch (type)
                    {
                        case Jaldevo.Tramper.ViewModel.Operation.PortSupplyViewType.BaseItem:
                            s.SupplyType.Sold = false;
                            s.SupplyType.Free = false;
                            break;
                        case Jaldevo.Tramper.ViewModel.Operation.PortSupplyViewType.Free:
                            s.SupplyType.Sold = false;
                            s.SupplyType.Free = true;
                            break;
                        case Jaldevo.Tramper.ViewModel.Operation.PortSupplyViewType.Sold:
                            s.SupplyType.Sold = true;
                            s.SupplyType.Free = false;
                            break;
                    }
                }
            }

            // SupplyChanged is raised for every column, and the row is redrawn so display text,
            // shading and read-only state that depend on SupplyType are worked out again.
            SupplyChanged?.Invoke(sender, e);
            tvSupply.RefreshRow(e.RowHandle);
        }

        private void TvSupply_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var supplyItem = gSupply.GetRow(e.RowHandle) as TimeCharterOutPortSupplyViewItem;
            if (supplyItem == null)
                return;

            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.Column == gcUnitPrice)
                {
                    e.Background = supplyItem.SupplyType.HasAccount() ? blockedBrush : null;
                    e.Handled = true;
                }
                else if (e.Column == gcPrice)
                {
                    e.Background = calculatedBrush;
                    e.Handled = true;
                }
            }

            else if (e.Property == TextBlock.ForegroundProperty && e.Column is GridColumn column)
            {
                // As in the bunker grid, only negative double values turn red; values of other
                // types are not checked.
                if (gSupply.GetCellValue(e.RowHandle, column) is not double cellValue)
                    return;
                if (cellValue < 0)
                {
                    e.Foreground = Brushes.Red;
                    e.Handled = true;
                }
            }
        }

        private void TvSupply_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            #region KeyDown 이벤트 처리

            // Delete, Backspace로 셀 값 지우기
            if (IsClearKey())
            {
                // The cleared value depends on the column: an empty string for the account,
                // decimal zero for the unit price, and null for any other column.
                var column = gSupply.CurrentColumn as GridColumn;
                if (column == gcAccount)
                {
                    gSupply.SetFocusedRowCellValue(column, string.Empty);
                }
                else if (column == gcUnitPrice)
                {
                    gSupply.SetFocusedRowCellValue(column, 0m);
                }
                else
                {
                    gSupply.SetFocusedRowCellValue(column, null);
                }
                e.Handled = true;
                return;
            }

            // Moving back from the first cell or up from the first row returns focus to the last
            // row of the bunker grid, not to the host.
            if ((e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift) || e.Key == Key.Left)
            {
                if (!tvSupply.IsFirstCell())
                    return;

                tvSupply.CommitEditing();
                tvBunker.FocusLastRowCell();
                e.Handled = true;
                return;
            }

            if (e.Key == Key.Up)
            {
                if (!tvSupply.IsFirstRow())
                    return;

                tvSupply.CommitEditing();
                tvBunker.FocusLastRowCell();
                e.Handled = true;
                return;
            }

            // Moving forward from the last cell or down from the last row leaves the control
            // through FocusChanged.
            if ((e.Key == Key.Enter && tvSupply.IsEditorActive)
                || (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                || e.Key == Key.Right)
            {
                if (!tvSupply.IsLastCell())
                    return;

                tvSupply.CommitEditing();
                FocusChanged?.Invoke(this, e);
                e.Handled = true;
                return;
            }

            if (e.Key != Key.Down)
                return;

            if (!tvSupply.IsLastRow())
                return;

            tvSupply.CommitEditing();
            FocusChanged?.Invoke(this, e);
            e.Handled = true;
            #endregion

            bool IsClearKey()
            {
                if (e.Key == Key.Delete || e.Key == Key.Back)
                    return !tvSupply.IsEditorActive;
                return false;
            }
        }
        #endregion

        #region Button Click
        // 새로운 벙커 추가 버튼
        private void BtnBunkerAdd_Click(object sender, EventArgs e)
        {
            // Only clicks from a row button are handled; the button's row handle gives the list
            // index passed to subscribers.
            var item = sender as GridRowButtonControl;
            if (item == null)
                return;

            var row = gBunker.GetListIndexByRowHandle(item.RowHandle);
            BunkerAddButtonClick?.Invoke(sender, row);
            // The grid is refreshed after subscribers change the collection, and focus lands on
            // the name column of the row after the clicked one. For example, clicking on list
            // index 2 focuses index 3.
            gBunker.RefreshData();
            gBunker.FocusColumnOnRefreshRow(gcBunkerName);
            tvBunker.RefreshRow(gBunker.GetRowHandleByListIndex(row + 1));
        }

        // 벙커 삭제 버튼 클릭
        private void BtnBunkerDelete_Click(object sender, EventArgs e)
        {
            var item = sender as GridRowButtonControl;
            if (item == null)
                return;

            // After subscribers remove the row, focus goes to whatever row now holds the deleted
            // index; a negative index is raised to 0 so the first row is used.
            var row = gBunker.GetListIndexByRowHandle(item.RowHandle);
            BunkerDeleteButtonClick?.Invoke(sender, row);
            gBunker.RefreshData();
            gBunker.FocusColumnOnRefreshRow(gcBunkerName);
            tvBunker.RefreshRow(gBunker.GetRowHandleByListIndex(Math.Max(row, 0)));
        }

        private void BtnSupplyAdd_Click(object sender, EventArgs e)
        {
            // The focused row, not the button's own row, decides which bunker the new supply entry
            // belongs to, and the account column of the next row handle gets focus.
            var rowHandle = tvSupply.FocusedRowHandle;
            var row = (TimeCharterOutPortSupplyViewItem)gSupply.CurrentItem;

            SupplyAddButtonClick?.Invoke(sender, row.BunkerName);
            gSupply.FocusColumnOnRefreshRow(gcAccount);
            tvSupply.RefreshRow(rowHandle + 1);
        }

        // 벙커 공급 건 삭제 버튼
        private void BtnSupplyDelete_Click(object sender, EventArgs e)
        {
            var selectedRowHandle = tvSupply.FocusedRowHandle;
            var target = (TimeCharterOutPortSupplyViewItem)gSupply.CurrentItem;
            // The index passed to subscribers counts only supply entries with the same bunker
            // name. For example, with entries A, B, A, A and the last A as target, the filtered
            // list is A, A, A and the index is 2.
            var targetRowHandle = SupplyItems.Where(s => s.BunkerName == target.BunkerName).ToList().IndexOf(target);

            SupplyDeleteButtonClick?.Invoke(sender, new ValueTuple<string, int>(target.BunkerName, targetRowHandle));
            gSupply.FocusColumnOnRefreshRow(gcAccount);
            tvSupply.RefreshRow(Math.Max(selectedRowHandle, 0));

            // Row가 삭제되어도 그리드가 갱신되지 않는 문제가 있어 ItemsSource를 다시 연결해줌
            gSupply.ItemsSource = null;
            gSupply.ItemsSource = SupplyItems;
        }

        /// <summary>
        /// An account change reaches the host as a supply change, with the account editor as
        /// sender.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, AccountChangedEventArgs e)
        {
            SupplyChanged?.Invoke(sender, e);
        }

        #endregion

        #region Supply 그리드 타입컬럼 Editor 조작

        /// <summary>
        /// Selecting all text on activation lets typing replace the current supply type.
        /// </summary>
        private void CbeSupplyType_EditorActivated(object sender, RoutedEventArgs e)
        {
            if ((sender as PopupBaseEdit) is not { } popupBaseEdit)
                return;

            popupBaseEdit.ApplyEditorActivatedAndSelectAll();
        }

        private void CbeSupplyType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // On the last row, closing the popup acts like pressing Enter there: a PreviewKeyDown
            // Enter event is built and passed to the host so focus leaves the control.
            if (tvSupply.IsLastRow())
            {
                FocusChanged?.Invoke(sender, new KeyEventArgs(Keyboard.PrimaryDevice, PresentationSource.FromVisual(this), 0, Key.Enter)
                {
                    RoutedEvent = Keyboard.PreviewKeyDownEvent
                });
            }
            else
            {
                // On other rows the editor is closed and focus goes to the account column when the
                // row is redrawn; the data is refreshed in both cases.
                gSupply.FocusColumnOnRefreshRow(gcAccount);
                tvSupply.CloseEditor();
            }
            gSupply.RefreshData();
        }
        #endregion

        #region 우측 클릭 관련(단가 클릭)
        /// <summary>
        /// 벙커공급 건의 단가 열의 마우스 우측 클릭
        /// </summary>
        private void CurrencyEdit_RightClick(object sender, EventArgs e)
        {
            if ((sender as CurrencySpinEdit) is not { } currencyEdit)
                return;

            // Only editors hosted in a grid cell count; hit testing then finds the row and column
            // under the editor.
            if (currencyEdit.GetParentObject() is not EditGridCellData)
                return;

            var hitInfo = tvSupply.CalcHitInfo(currencyEdit);
            var rowHandle = hitInfo.RowHandle;
            if (!hitInfo.InRowCell)
                return;

            var rowData = gSupply.GetRow(rowHandle) as TimeCharterOutPortSupplyViewItem;

            if (rowData == null)
                return;

            // Rows with an account get no popup, which matches their read-only and blanked unit
            // price.
            if (rowData.SupplyType.HasAccount())
                return;

            var clickLocation = GetCellPopupLocation(hitInfo.Column, rowHandle, rowData);

            SupplyUnitPriceRightClick?.Invoke(sender, new ItemLocationEventArgs<TimeCharterOutPortSupplyViewItem>(rowData, clickLocation));
        }

        /// <summary>
        /// Takes a point 28 units below the top left corner of the cell element and translates it
        /// into the coordinates of ucBunkerRecord, so the popup opens just under the clicked cell.
        /// </summary>
        private Point GetCellPopupLocation(GridColumn nextColumn, int rowHandle, TimeCharterOutPortSupplyViewItem item)
        {
            var offset = new Point(0, 28);
            return tvSupply.GetCellElementByRowHandleAndColumn(rowHandle, nextColumn).TranslatePoint(offset, ucBunkerRecord);
        }
        #endregion
    }
}
