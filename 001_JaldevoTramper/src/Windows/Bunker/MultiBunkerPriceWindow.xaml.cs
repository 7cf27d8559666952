/*
 * A WPF dialog for editing a bunker price, either as one single entry or as a grid of price rows.
 * The tab index picks the mode: the constructor sets it from multiData.IsSingle, and the OK button
 * reads it again to tell the view model which mode to commit. The editors and grid events push
 * each change into MultiBunkerPriceVM, the window's DataContext, which recomputes a row's price
 * whenever a cell changes. Right-clicking a currency editor opens a CurrencyDialog on a clone of
 * that currency data, and the edited clone is written back only in the dialog's completion
 * callback.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.ViewModel.Bunker;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// 다중 용적 단가 창 <br/>
    /// Multi Bunker Price Window
    /// </summary>
    public partial class MultiBunkerPriceWindow : BaseWindow
    {
        /// <summary>
        /// May be null. In that case the currency dialog never opens and CurrencyRateData stays
        /// null.
        /// </summary>
        private readonly ICurrencyRateGetter currencyRateGetter;
        /// <summary>
        /// When true and the single tab is selected, the Shown handler opens the unit-price
        /// currency dialog at once. The multi tab ignores this flag.
        /// </summary>
        private readonly bool isOpenCurrency;

        /// <summary>
        /// Throws an invalid cast exception if DataContext holds any other type. A null DataContext
        /// gives null here, so any later member access fails.
        /// </summary>
        MultiBunkerPriceVM ViewModel => (MultiBunkerPriceVM)DataContext;

        /// <summary>
        /// 선택된 다중 용적 단가
        /// </summary>
        public Types.Bunker.MultiBunkerPrice MultiData => ViewModel.MultiBunkerPrice;

        /// <summary>
        /// 선택된 단일 용적 단가
        /// </summary>
        public Types.Bunker.BunkerPriceItem SingleData => ViewModel.BunkerPriceItem;

        /// <summary>
        /// Defaults to null and is assigned only once, in the constructor.
        /// </summary>
        public static readonly DependencyProperty CurrencyRateDataProperty = DependencyProperty.Register(
            nameof(CurrencyRateData), typeof(Types.Currency.CurrencyRateData), typeof(MultiBunkerPriceWindow), new PropertyMetadata(null));

        /// <summary>
        /// 통화 환율 데이터
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyRateData CurrencyRateData
        {
            get => (Jaldevo.Tramper.Types.Currency.CurrencyRateData)GetValue(CurrencyRateDataProperty);
            set => SetValue(CurrencyRateDataProperty, value);
        }

        /// <summary>
        /// Moves focus to the next element. Because Wrapped is set, pressing Escape on the last
        /// focusable element goes back to the first one.
        /// </summary>
        private readonly TraversalRequest nextDirection;

        public MultiBunkerPriceWindow(
            Types.Bunker.MultiBunkerPrice multiData,
            Types.Bunker.BunkerPriceItem singleData,
            ICurrencyRateGetter currencyRateGetter,
            WindowPosition windowPosition,
            bool canModify = true,
            bool isOpenCurrency = false)
        {
            nextDirection = new TraversalRequest(FocusNavigationDirection.Next);
            nextDirection.Wrapped = true;

            InitializeComponent();

            // Index 0 is the single tab and 1 is the multi tab. BtnOk_Click relies on the same
            // mapping.
            tcMode.SelectedIndex = multiData.IsSingle ? 0 : 1;
            ViewModel.Initialize(multiData, singleData, canModify);
            windowPosition.Apply(this);
            this.isOpenCurrency = isOpenCurrency;
            this.currencyRateGetter = currencyRateGetter;

            this.wMultiBunkerPrice.Title = $"Multi Bunker Price ({multiData.Id})";
            CurrencyRateData = currencyRateGetter?.GetCurrencyRateData(); // ICurrencyRateGetter gives the rate data through GetCurrencyRateData()
        }

        private void WMultiBunkerPrice_Shown(object sender, EventArgs e)
        {
            // Only the single unit-price editor can be opened here. With the multi tab selected,
            // nothing happens.
            if (isOpenCurrency)
            {
                // 통화 창 열기
                if (tcMode.SelectedIndex == 0)
                {
                    // 단일 탭 - 단가 입력 창 오픈
                    CurrencySpinEdit_RightClick(seSingleUnitPrice, EventArgs.Empty);
                }
            }
        }

        #region DataEntry, Grid 이벤트

        private void Grid_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape coming from a popup editor is left alone so the popup can handle it.
                var popupEdit = e.OriginalSource as DevExpress.Xpf.Editors.PopupBaseEdit;
                if (popupEdit != null) return;

                var element = e.OriginalSource as UIElement;
                if (element != null)
                {
                    // Marking the key handled stops Escape from bubbling further after focus has
                    // moved on.
                    element.MoveFocus(nextDirection);
                    e.Handled = true;
                }
            }
        }

        #region Grid 컬럼 버튼

        private void BtnRowAdd_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl btn)
            {
                // The row handle is converted to a list index so the view model works on positions
                // in the source list, not the visual order after sorting or filtering.
                int focusedRow = gItems.GetListIndexByRowHandle(btn.RowHandle);
                ViewModel.AddBunkerPrice(focusedRow);
                // The view model changes the list itself, so the grid must be refreshed to show
                // the added or removed row.
                gItems.RefreshData();
            }
        }

        private void BtnRowDelete_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl btn)
            {
                int focusedRow = gItems.GetListIndexByRowHandle(btn.RowHandle);
                ViewModel.RemoveBunkerPrice(focusedRow);
                gItems.RefreshData();
            }
        }

        #endregion

        #region 단가 통화 입력

        /// <summary>
        /// One handler serves both the single unit-price editor and the grid's unit-price cells.
        /// The sender decides which data is edited, and any other sender does nothing.
        /// </summary>
        private void CurrencySpinEdit_RightClick(object sender, EventArgs e)
        {
            if (currencyRateGetter == null) return;

            if (sender == this.seSingleUnitPrice)
            {
                // 1. 단일 입력 조회
                var position = this.GetWindowPosition(
                    this.GetScreenPoint(this.seSingleUnitPrice, 0d, this.seSingleUnitPrice.ActualHeight),
                    WindowPositionType.Default);
                // Passing a clone means a cancelled dialog leaves SingleData unchanged. On
                // completion the result is cloned again, so the dialog's object is never shared
                // with the view model.
                CurrencyDialog dialog = new CurrencyDialog(SingleData.CurrencyData.Clone(), currencyRateGetter, position);
                dialog.Amount = null;
                dialog.ShowDialog(
                    () => ViewModel.SingleCurrencyData = dialog.CurrencyData.Clone());
            }
            else if (sender is CurrencySpinEdit element &&
                     element.DataContext is EditGridCellData cellData &&
                     cellData.RowData.Row is Types.Bunker.BunkerPriceItem item)
            {
                // 2. 다중 입력 조회
                var position = this.GetWindowPosition(
                    this.GetScreenPoint(element, 0d, element.ActualHeight),
                    WindowPositionType.Default);
                CurrencyDialog dialog = new CurrencyDialog(item.CurrencyData.Clone(), currencyRateGetter, position);
                dialog.Amount = null;
                dialog.ShowDialog(
                    () =>
                    {
                        // The row keeps its own copy of the result. RefreshPrice then recomputes
                        // that row's price from the new currency data.
                        item.CurrencyData = dialog.CurrencyData.Clone();
                        ViewModel.RefreshPrice(item);
                    });
            }
        }

        #endregion

        #region 수량 변경

        private void SeSingleQuantity_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Any value that is not a double, including a cleared editor, reaches the view model
            // as null.
            ViewModel.SingleQuantity = e.NewValue as double?;
        }

        #endregion

        #region 통화 단위 변경

        private void SeSingleUnitPrice_CurrencyDataChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            ViewModel.SingleCurrencyData = e.NewValue as Tramper.Types.Currency.CurrencyData;
        }

        #endregion

        #endregion

        #region Grid

        private void GItems_CustomUnboundColumnData(object sender, DevExpress.Xpf.Grid.GridColumnDataEventArgs e)
        {
            if (e.Column == this.gcIndex)
            {
                // ListSourceRowIndex is zero-based, so the first source row shows 1.
                e.Value = e.ListSourceRowIndex + 1;
            }
        }

        private void TvItems_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.Column == this.gcPrice)
                {
                    // Only the price column gets this fixed background. A new converter is created
                    // on every call.
                    e.Result = (Brush)(new BrushConverter().ConvertFrom("#FFF9F3D0"));
                    e.Handled = true;
                }
            }
        }

        private void TvItems_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if (e.Row is Types.Bunker.BunkerPriceItem item)
            {
                // Any cell edit on a price row triggers a recomputation of that row's price.
                ViewModel.RefreshPrice(item);
            }
        }

        #region 셀 값 지우기

        private void TvItems_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Delete or Backspace while no cell is being edited clears the focused cell instead of
            // typing into it.
            if (IsClearKey(tvItems))
            {
                if (gItems.CurrentColumn == gcUnitPrice)
                {
                    // The unit-price column is reset to a new empty CurrencyData rather than null,
                    // so the row keeps a currency object.
                    gItems.SetFocusedRowCellValue(gcUnitPrice, new Types.Currency.CurrencyData());
                }
                else
                {
                    // This cast assumes the current column is a GridColumn.
                    gItems.SetFocusedRowCellValue((GridColumn)gItems.CurrentColumn, null);
                }

                e.Handled = true;
            }

            // Delete, Backspace 키이고 편집 중이 아닐 때
            bool IsClearKey(GeneralTableView view)
            {
                if (e.Key == Key.Delete || e.Key == Key.Back)
                {
                    return !view.IsEditing;
                }

                return false;
            }
        }

        #endregion

        #endregion

        #region Action

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Data is committed before DialogResult is set, because setting DialogResult closes
            // the dialog. Passing true commits the multi-row data.
            ViewModel.CommitData(tcMode.SelectedIndex == 1);
            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog without calling CommitData.
            this.DialogResult = false;
        }

        #endregion
    }
}
