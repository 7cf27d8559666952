/*
 * Edits a contract's ballast bonus, either as one lumpsum or as a gross amount whose brokerage is
 * split into parent and child rows in a tree list. The window only forwards user edits from the
 * lumpsum editor, the ballast bonus grid (gBallastBonus/tvBallastBonus) and the brokerage tree
 * (gBrokerage/tlvBrokerage) to the view model. After most grid edits it refreshes both grids,
 * because one change in the view model can alter values shown in either grid. Cell colours and the
 * columns that can take focus are recomputed from the focused brokerage row. Right-clicking a
 * currency editor opens a CurrencyDialog that writes its applied value back through the view
 * model.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.ViewModel.Account;
using Jaldevo.Tramper.ViewModel.Contract;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    public partial class ContractBallastBonusDialog : Jaldevo.App.Windows.BaseWindow
    {
        #region Properties
        /// <summary>
        /// Re-read from DataContext on every access, so it is null unless DataContext holds a
        /// ContractBallastBonusVM, and every handler that dereferences it would then throw.
        /// </summary>
        private ContractBallastBonusVM ViewModel => DataContext as ContractBallastBonusVM;
        /// <summary>
        /// FocusTab and the currency dialogs read Lumpsum and GrossBallastBonus from this model.
        /// </summary>
        public BallastBonus Data => ViewModel.Model;
        /// <summary>
        /// Stored for the currency dialogs; CurrencySpinEdit_RightClick does nothing while it is
        /// null.
        /// </summary>
        private readonly ICurrencyRateGetter currencyRateGetter;
        /// <summary>
        /// Registered as a dependency property so the XAML can bind to the rate data; it defaults
        /// to null until the constructor copies it from the rate getter.
        /// </summary>
        public static readonly DependencyProperty CurrencyRateDataProperty = DependencyProperty.Register("CurrencyRateData", typeof(CurrencyRateData), typeof(ContractBallastBonusDialog), new PropertyMetadata(null));
        public CurrencyRateData CurrencyRateData
        {
            get => (CurrencyRateData)GetValue(CurrencyRateDataProperty);
            set => SetValue(CurrencyRateDataProperty, value);
        }
        /// <summary>
        /// Defaults to false and is set only in the constructor; SearchBallastBonusAction reads it
        /// to decide whether keyboard navigation leaves the ballast grid for the brokerage tree.
        /// </summary>
        public static readonly DependencyProperty UseBrokerageProperty = DependencyProperty.Register(nameof(UseBrokerage), typeof(bool), typeof(ContractBallastBonusDialog), new PropertyMetadata(false));
        public bool UseBrokerage
        {
            get => (bool)GetValue(UseBrokerageProperty);
            set => SetValue(UseBrokerageProperty, value);
        }
        /// <summary>
        /// blockedBrush marks revenue cells, UseMulti on child rows, and Account/RateType when
        /// UseMulti is ticked; calculatedBrush marks net ballast bonus and, depending on the row,
        /// brokerage, rate and amount cells.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Brushes.LightGoldenrodYellow;
        private readonly Brush calculatedBrush = Brushes.LightBlue;
        #endregion
        public ContractBallastBonusDialog(WindowPosition windowPosition, BallastBonus data, Types.Contract.TimeCharterContractDetail detail, ContractCharterType charterType, ICurrencyRateGetter currencyRateGetter)
        {
            // InitializeComponent runs first so the named controls exist and ViewModel can be read
            // from DataContext before InitData is called.
            InitializeComponent();
            this.currencyRateGetter = currencyRateGetter;
            WindowPosition.SetPosition(windowPosition, this);
            // Only the Net charter type enables brokerage; any other type leaves UseBrokerage
            // false, so the tree is not expanded here.
            UseBrokerage = charterType == ContractCharterType.Net;
            CurrencyRateData = currencyRateGetter.CurrencyRateData;
            // The view model is filled before ExpandAllNodes, so the tree already has nodes to
            // expand.
            ViewModel.InitData(data, detail, charterType);
            if (UseBrokerage)
            {
                tlvBrokerage.ExpandAllNodes();
            }
        }

        #region WContractBallastBonus
        private void WContractBallastBonus_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus is set on Loaded because the target depends on Data.IsLumpsum, which InitData
            // has filled by then.
            FocusTab();
        }
        private void WContractBallastBonus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape) CloseDialog();
        }
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // The view model is updated before DialogResult is set, since setting DialogResult
            // closes the modal window.
            ViewModel.BallastBonusItemChanged();
            DialogResult = true;
        }
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
        private void BtnImportBrokerage_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ImportBrokerage();
            tlvBrokerage.ExpandAllNodes();
            gBallastBonus.RefreshData();
            gBrokerage.RefreshData();
        }
        /// <summary>
        /// Walks from the AccountEdit through its cell data to the brokerage row; an editor not
        /// hosted in such a cell is ignored.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, Jaldevo.Tramper.ViewModel.Account.AccountChangedEventArgs e)
        {
            AccountEdit control = sender as AccountEdit;
            EditGridCellData editGridCellData = control?.DataContext as EditGridCellData;
            ContractBallastBonusBrokerageViewItem viewItem = editGridCellData?.GetUnderlyingValue() as ContractBallastBonusBrokerageViewItem;
            if (editGridCellData == null || viewItem == null) return;
            ViewModel.BallastBonusBrokerageItemChanged(viewItem, e.AccountId, e.Native);
        }

        /// <summary>
        /// Passes the chosen account id, order id and Native flag to the view model, which applies
        /// them to the duplicated accounts.
        /// </summary>
        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, Jaldevo.Tramper.ViewModel.Account.ApplyDuplicatedAccountsIdEventArgs e)
        {
            ViewModel.ApplyDuplicatedAccountsId(e.AccountId, e.OrderId, e.Native);
        }

        /// <summary>
        /// Acts as the duplicate-name check for AccountEdit and is answered entirely by the view
        /// model.
        /// </summary>
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.IsExistDuplicatedAccountNames(accountName);
        }
        private void FocusTab()
        {
            // In lumpsum mode the spin editor takes focus; otherwise the ballast bonus grid does.
            if (Data.IsLumpsum)
            {
                seLumpsum.Focus();
            }
            else
            {
                tvBallastBonus.SetFocus();
            }
        }
        #endregion

        #region Lumpsum
        private void SeLumpsum_CurrencyDataChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only changes made while the editor has keyboard focus are passed on, so values that
            // reach the editor from elsewhere, such as through binding, are not sent back to
            // LumpsumChanged.
            if (seLumpsum.IsKeyboardFocusWithin)
            {
                ViewModel.LumpsumChanged(e.NewValue as CurrencyData);
            }
        }
        private void SeLumpsum_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes btnOk as the next target, so keyboard navigation out of the lumpsum editor
            // lands on OK.
            TabViewKeyHelper.DownKeyDownHandle(seLumpsum, e, null, btnOk);
        }
        #endregion

        #region BallastBonus
        #region GridControl
        private void TvBallastBonus_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background is customised; all other appearance properties keep the grid's
            // defaults.
            if (e.Property != System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                return;
            }
            // A focused row whose cell holds keyboard focus keeps the grid's own highlight instead
            // of the custom colour.
            if (e.RowSelectionState == SelectionState.Focused && !e.Handled && e.Source is UIElement source && source.IsKeyboardFocusWithin)
            {
                return;
            }
            SetBallastBonusCellAppearance(e);
        }
        private void SetBallastBonusCellAppearance(CustomCellAppearanceEventArgs e)
        {
            if (e.Column == gcBrokerage)
            {
                // Brokerage is coloured as calculated once either a brokerage amount or any
                // brokerage detail item exists; net ballast bonus is always coloured that way.
                if (ViewModel.Model.BrokerageCurrencyData.HasValue() || ViewModel.Model.BrokerageDetail.HasItems)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }
            else if (e.Column == gcNetBallastBonus)
            {
                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }
        private void TvBallastBonus_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Committing first writes the edited value into the row before the view model reacts.
            tvBallastBonus.CommitEditing();
            GridColumn gridColumn = e.Column;
            if (gridColumn == gcGrossBallastBonus)
            {
                // Emptiness is captured before GrossBallastBonusChanged, so brokerage rows that
                // exist only after that call are expanded; rows that existed before keep their
                // expanded state.
                bool isEmptyBrokerage = !ViewModel.BallastBonus.BrokerageList.Any();
                ViewModel.GrossBallastBonusChanged(e.Value as CurrencyData);
                if (isEmptyBrokerage)
                {
                    tlvBrokerage.ExpandAllNodes();
                }
            }
            else if (e.Column == gcBrokerage)
            {
                ViewModel.BallastBonusBrokerageChanged(e.Value as double?);
            }
            else
            {
                // Columns other than gross and brokerage make the view model reset the ballast
                // bonus.
                ViewModel.ResetBallastBonus();
            }
            // Both grids are refreshed because either edit can change values shown in the
            // brokerage tree as well.
            gBallastBonus.RefreshData();
            gBrokerage.RefreshData();
        }
        private void TvBallastBonus_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Delete or Backspace with no open editor clears the current cell through
            // DeleteByKeyHandle, and the row is redrawn.
            if (IsDeleteCondition(e, tvBallastBonus))
            {
                gBallastBonus.DeleteByKeyHandle((GridColumn)gBallastBonus.CurrentColumn, null);
                gBallastBonus.RefreshRow(tvBallastBonus.FocusedRowHandle);
                e.Handled = true;
            }
            if (!e.Handled)
            {
                // Keys that were not handled go to SearchControl; the default action comes from
                // SearchBallastBonusAction.
                tvBallastBonus.SearchControl(e, action: null, defaultAction: SearchBallastBonusAction());
            }
        }
        /// <summary>
        /// True only for Delete or Backspace while no editor is active, so deleting text inside an
        /// open editor is left alone.
        /// </summary>
        private bool IsDeleteCondition(KeyEventArgs e, DataViewBase view)
        {
            if ((e.Key == Key.Delete || e.Key == Key.Back) && view.ActiveEditor == null)
            {
                return true;
            }
            return false;
        }
        private void CurrencySpinEdit_RightClick(object sender, EventArgs e)
        {
            // Without a rate getter no currency dialog can be built, so right-clicks are ignored.
            if (currencyRateGetter == null) return;
            if (sender == seLumpsum)
            {
                OpenLumpsumCurrencyDialog();
                return;
            }
            // For grid editors the cell's column picks the dialog; right-clicks in other columns
            // do nothing.
            if (sender is CurrencySpinEdit control && control.DataContext is EditGridCellData editGridCellData)
            {
                if (editGridCellData.Column == gcGrossBallastBonus)
                {
                    OpenGrossBallastBonusCurrencyDialog();
                }
                else if (editGridCellData.Column == gcAmount)
                {
                    OpenBrokerageItemAmountCurrencyDialog(editGridCellData);
                }
            }
        }
        private void OpenLumpsumCurrencyDialog()
        {
            // The dialog is placed at the bottom-left corner of the lumpsum editor.
            WindowPosition windowPosition = new WindowPosition(this, this.GetScreenPoint(seLumpsum, 0, seLumpsum.ActualHeight),
                WindowPositionType.TopLeft);
            CurrencyDialog dialog = new CurrencyDialog(new CurrencyData(Data.Lumpsum), currencyRateGetter, windowPosition)
            {
                ExchangeRate = null,
            };
            // Applied feeds each applied value to the view model; a true result then moves focus
            // to OK.
            dialog.Applied += () => ViewModel.LumpsumChanged(dialog.Value);
            bool? result = dialog.ShowDialog();
            if (result == true)
            {
                btnOk.Focus();
            }
        }
        private void OpenGrossBallastBonusCurrencyDialog()
        {
            // Always takes the gross cell at row handle 0 to place the dialog, whichever row was
            // clicked.
            FrameworkElement cellElement = tvBallastBonus.GetCellElementByRowHandleAndColumn(0, gcGrossBallastBonus);
            WindowPosition windowPosition = new WindowPosition(this, this.GetScreenPoint(cellElement, 0, cellElement.ActualHeight),
                WindowPositionType.TopLeft);

            CurrencyDialog dialog = new CurrencyDialog(new CurrencyData(Data.GrossBallastBonus), currencyRateGetter, windowPosition)
            {
                ExchangeRate = null,
            };
            dialog.Applied += () => ViewModel.GrossBallastBonusChanged(dialog.Value);
            bool? result = dialog.ShowDialog();
            if (result == true)
            {
                // On a true result focus returns to a cell of the ballast grid.
                tvBallastBonus.FocusCell(null, null);
            }
        }
        private void OpenBrokerageItemAmountCurrencyDialog(EditGridCellData cellData)
        {
            if (cellData.GetUnderlyingValue() is not ContractBallastBonusBrokerageViewItem viewItem)
            {
                return;
            }
            // The dialog opens only for a row without UseMulti and with the Amount rate type, the
            // same condition under which ChangeBrokerageColumnStatus lets the Amount column take
            // focus.
            if (!viewItem.UseMulti && viewItem.RateType == DialogComboValue.Amount)
            {
                // The dialog is placed under the clicked amount cell, found through its row
                // handle.
                FrameworkElement cellElement = cellData.View.GetCellElementByRowHandleAndColumn(cellData.RowData.RowHandle.Value, cellData.Column);
                WindowPosition windowPosition = new WindowPosition(this, this.GetScreenPoint(cellElement, 0, cellElement.ActualHeight),
                    WindowPositionType.TopLeft);
                CurrencyDialog dialog = new CurrencyDialog(new CurrencyData(viewItem.AmountCurrencyData.Value), currencyRateGetter, windowPosition);
                // Each applied value goes to the view model together with the row it belongs to.
                dialog.Applied += () => ViewModel.BallanBonusBrokerageItemChangedAfterAmount(viewItem, dialog.Value);
                bool? result = dialog.ShowDialog();
                if (result == true)
                {
                    cellData.View.FocusCell(null, null);
                }
            }
        }
        #endregion
        #endregion

        #region Brokerage
        #region GridControl
        /// <summary>
        /// Column changes and row changes both recompute which brokerage columns may take focus.
        /// </summary>
        private void GBrokerage_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeBrokerageColumnStatus(tlvBrokerage.FocusedRowHandle);
        }
        private void GBrokerage_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeBrokerageColumnStatus(tlvBrokerage.FocusedRowHandle);
        }
        private void TlvBrokerage_CustomColumnDisplayText(object sender, TreeListCustomColumnDisplayTextEventArgs e)
        {
            ColumnBase gridColumn = e.Column;
            GridColumn column = gcRevenue;
            if (gridColumn == column)
            {
                var node = e.Node;
                object viewItem = node?.Content;
                // Child rows show an empty revenue cell, so only parent rows display revenue.
                if (viewItem is ContractBallastBonusBrokerageViewItem brokerageItem && brokerageItem.ItemType == BrokerageItemType.Child)
                {
                    e.DisplayText = String.Empty;
                }
            }
        }
        private void TlvBrokerage_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                return;
            }
            // As in the ballast grid, a focused row whose cell has keyboard focus keeps the grid's
            // own highlight.
            if (e.RowSelectionState == SelectionState.Focused && !e.Handled && e.Source is UIElement source && source.IsKeyboardFocusWithin)
            {
                return;
            }
            SetBrokerageCellAppearance(e);
        }
        private void SetBrokerageCellAppearance(CustomCellAppearanceEventArgs e)
        {
            var gridColumn = e.Column;
            if (gridColumn == gcUseMulti)
            {
                // UseMulti is shown as blocked only on child rows; parent rows keep the default
                // colour.
                var viewItem = gBrokerage.GetRow(e.RowHandle) as ContractBallastBonusBrokerageViewItem;
                if (viewItem == null || viewItem.ItemType != BrokerageItemType.Child)
                    return;
                e.Result = blockedBrush;
                e.Handled = true;
            }
            else if (gridColumn == gcAccount || gridColumn == gcRateType)
            {
                // The UseMulti cell is read by value; anything that is not a bool, such as null,
                // leaves the default colour.
                var isHoldUp = gBrokerage.GetCellValue(e.RowHandle, gcUseMulti);
                if (isHoldUp is not bool)
                    return;
                if (!(bool)isHoldUp)
                    return;
                e.Result = blockedBrush;
                e.Handled = true;
            }
            else if (gridColumn == gcRevenue)
            {
                e.Result = blockedBrush;
                e.Handled = true;
            }
            else if (gridColumn == gcRate)
            {
                // Rate is coloured as calculated when UseMulti is ticked or an amount is set; for
                // example, a row without UseMulti that has an amount of 5,000 gets the colour, and
                // the same row with no amount does not.
                var viewItem = gBrokerage.GetRow(e.RowHandle) as ContractBallastBonusBrokerageViewItem;
                if (viewItem == null)
                    return;
                if (!viewItem.UseMulti && !viewItem.AmountCurrencyData.HasValue())
                    return;
                e.Result = calculatedBrush;
                e.Handled = true;
            }
            else if (gridColumn == gcAmount)
            {
                // Amount is the reverse case: it is coloured unless the row has no UseMulti and
                // already holds an amount of its own.
                var viewItem = gBrokerage.GetRow(e.RowHandle) as ContractBallastBonusBrokerageViewItem;
                if (viewItem == null || (!viewItem.UseMulti && viewItem.AmountCurrencyData.HasValue()))
                    return;
                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }

        private void TlvBrokerage_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // The newly focused row's handle is used when the event carries row data; otherwise
            // the view's current focused handle is used.
            ChangeBrokerageColumnStatus(e.RowData?.RowHandle.Value ?? tlvBrokerage.FocusedRowHandle);
        }

        private void TlvBrokerage_GotFocus(object sender, RoutedEventArgs e)
        {
            ChangeBrokerageColumnStatus(tlvBrokerage.FocusedRowHandle);
        }
        /// <summary>
        /// AllowFocus is set per column, not per cell, so it has to be recomputed whenever the
        /// focused row changes, which is why several handlers call this method.
        /// </summary>
        private void ChangeBrokerageColumnStatus(int rowHandle)
        {
            var item = gBrokerage.GetRow(rowHandle) as ContractBallastBonusBrokerageViewItem;
            if (item == null) return;

            // Example: a parent row with UseMulti off and RateType Amount allows UseMulti,
            // Account, RateType and Amount but not Rate; a child row never allows UseMulti.
            gcUseMulti.AllowFocus = item.ItemType == BrokerageItemType.Parent;
            gcAccount.AllowFocus = !item.UseMulti;
            gcRateType.AllowFocus = !item.UseMulti;
            gcRate.AllowFocus = !item.UseMulti && item.RateType != DialogComboValue.Amount;
            gcAmount.AllowFocus = !item.UseMulti && item.RateType == DialogComboValue.Amount;
        }
        private void TlvBrokerage_CellValueChanged(object sender, TreeListCellValueChangedEventArgs e)
        {
            // The edit is committed so that the row holds its new value before the view model
            // reads it.
            tlvBrokerage.CommitEditing();
            if (e.Column == gcUseMulti)
            {
                if (e.Row is ContractBallastBonusBrokerageViewItem brokerageItemViewItem)
                {
                    // When UseMulti has just been turned on, focus steps one row down onto the row
                    // that follows the parent; the current column then moves to Account.
                    ViewModel.BallastBonusBrokerageItemUseMultiChanged(brokerageItemViewItem);
                    if (brokerageItemViewItem.UseMulti)
                    {
                        tlvBrokerage.FocusedRowHandle = tlvBrokerage.FocusedRowHandle + 1;
                    }
                    gBrokerage.CurrentColumn = gcAccount;
                }
            }
            else if (e.Column == gcRateType)
            {
                if (e.Row is ContractBallastBonusBrokerageViewItem brokerageItemViewItem)
                {
                    ViewModel.BallastBonusBrokerageItemRateTypeChanged(brokerageItemViewItem);
                    // After a rate type change, the current column moves to the one that
                    // ChangeBrokerageColumnStatus allows: Amount for the Amount type, otherwise
                    // Rate.
                    gBrokerage.CurrentColumn = brokerageItemViewItem.RateType == DialogComboValue.Amount ? gcAmount : gcRate;
                }
            }
            else
            {
                // Any other brokerage edit makes the view model update the ballast bonus, and both
                // grids are refreshed afterwards.
                ViewModel.UpdateBallastBonus();
            }
            gBallastBonus.RefreshData();
            gBrokerage.RefreshData();
        }
        private void TlvBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Delete on Account clears the row's account by passing null id and null Native flag;
            // on Rate or Amount it clears the cell; on other columns it only redraws the row.
            if (IsDeleteCondition(e, tlvBrokerage))
            {
                if (gBrokerage.CurrentColumn == gcAccount)
                {
                    if (gBrokerage.CurrentItem is ContractBallastBonusBrokerageViewItem viewItem)
                    {
                        ViewModel.BallastBonusBrokerageItemChanged(viewItem, null, null);
                    }
                }
                else if (gBrokerage.CurrentColumn == gcRate || gBrokerage.CurrentColumn == gcAmount)
                {
                    gBrokerage.DeleteByKeyHandle((GridColumn)gBrokerage.CurrentColumn, null);
                }
                gBrokerage.RefreshRow(tlvBrokerage.FocusedRowHandle);
                e.Handled = true;
            }
            if (!e.Handled)
            {
                // The search action moves focus back to the last ballast row, and the default
                // action moves it to OK.
                tlvBrokerage.SearchControl(e,
                    action: () =>
                    {
                        tvBallastBonus.FocusLastRow();
                    }, defaultAction: () =>
                    {
                        btnOk.Focus();
                    });
            }
        }
        private void CeUseMulti_Checked(object sender, RoutedEventArgs e)
        {
            if (sender is not CheckEdit control) return;
            // The keyboard-focus check skips ticks that do not come from the user, so the tree is
            // not expanded by them.
            if (!control.IsKeyboardFocusWithin) return;
            // Posting before expanding writes the new UseMulti value into the row first, so the
            // expanded node reflects it.
            tlvBrokerage.PostEditor();
            tlvBrokerage.FocusedNode.IsExpanded = true;
        }
        private void CeUseMulti_Unchecked(object sender, RoutedEventArgs e)
        {
            if (sender is not CheckEdit control) return;
            if (!control.IsKeyboardFocusWithin) return;
            // When UseMulti is cleared the node is collapsed first and the value is posted
            // afterwards.
            tlvBrokerage.FocusedNode.IsExpanded = false;
            tlvBrokerage.PostEditor();
        }
        private void BtnAddBrokerageItem_Click(object sender, EventArgs e)
        {
            // Both buttons act on the selected row and do nothing when no brokerage row is
            // selected.
            if (gBrokerage.SelectedItem is not ContractBallastBonusBrokerageViewItem viewItem) return;
            ViewModel.AddBrokerageItem(viewItem);
            // After the view model adds the item, the focused row moves to the next row.
            tlvBrokerage.MoveNextRow();
        }
        private void BtnDeleteBrokerageItem_Click(object sender, EventArgs e)
        {
            if (gBrokerage.SelectedItem is not ContractBallastBonusBrokerageViewItem viewItem) return;
            // The grid's delete handling runs before the view model removes the item.
            tlvBrokerage.DeleteKeyHandle();
            ViewModel.DeleteBrokerageItem(viewItem);
        }
        #region ItemEditor Event
        private void CbeRateType_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is ComboBoxEdit control)
            {
                // The popup opens only when the editor has keyboard focus, so activation by other
                // means does not open it.
                if (control.IsKeyboardFocusWithin)
                {
                    control.ShowPopup();
                }
            }
        }
        private void CbeRateType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Closing the popup posts the chosen rate type at once, which raises
            // TlvBrokerage_CellValueChanged and moves the current column.
            tlvBrokerage.PostEditor();
        }
        #endregion
        #endregion
        #endregion

        #region Common
        /// <summary>
        /// Builds the default action for leaving the ballast grid by keyboard: to the brokerage
        /// tree when brokerage is in use and has rows, otherwise to OK.
        /// </summary>
        private Action SearchBallastBonusAction()
        {
            if (UseBrokerage && ViewModel.BallastBonus.BrokerageList.Any())
            {
                return () =>
                {
                    tlvBrokerage.SetFocus();
                };
            }
            else
            {
                return () =>
                {
                    btnOk.Focus();
                };
            }
        }
        #endregion
    }
}
