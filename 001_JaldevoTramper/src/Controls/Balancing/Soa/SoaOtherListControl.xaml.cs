/*
 * A WPF user control that shows and edits the items of the bound SoaOther in a DevExpress grid
 * (gcOther with view tvOther). Setting Other calls UpdateUi. Cell edits, port and account popup
 * editors, apply buttons, row add and delete buttons, and the detail control all change the item
 * behind a grid row and then raise DataChanged for the host. Queries about duplicate accounts are
 * passed through to the host's handlers. Delete, Tab and Enter key handling clears cells or hands
 * focus out through FocusChanged.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Types;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// SoaOtherListControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SoaOtherListControl : UserControl
    {

        /// <summary>
        /// Bound item list; the default is null, and each change runs OtherChanged, which calls
        /// UpdateUi.
        /// </summary>
        public static readonly DependencyProperty OtherProperty =
            DependencyProperty.Register("Other", typeof(SoaOther), typeof(SoaOtherListControl), new PropertyMetadata(null, OtherChanged));

        /// <summary>
        /// Defaults to true; the Delete-key clearing in TvOther_PreviewKeyDown is the only code
        /// here that reads it.
        /// </summary>
        public static readonly DependencyProperty CanModifyProperty =
            DependencyProperty.Register("CanModify", typeof(bool), typeof(SoaOtherListControl), new PropertyMetadata(true));

        public SoaOther Other
        {
            get { return (SoaOther)GetValue(OtherProperty); }
            set { SetValue(OtherProperty, value); }
        }

        public bool CanModify
        {
            get { return (bool)GetValue(CanModifyProperty); }
            set { SetValue(CanModifyProperty, value); }
        }

        private static void OtherChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SoaOtherListControl ucSoaOtherList)
            {
                ucSoaOtherList.UpdateUi();
            }
        }

        /// <summary>
        /// Resolved once from application resources when the class is first used, so an Application
        /// must exist by then.
        /// </summary>
        private static readonly Brush calculatedBrush = (Brush)System.Windows.Application.Current.Resources["TramperCalculatedBrush"];

        /// <summary>
        /// Exposes the inner grid so the host can work with it directly.
        /// </summary>
        public GridControl GridControl
        {
            get { return gcOther; }
        }

        /// <summary>
        /// Raised after each edit this control makes to an item or to the item list.
        /// </summary>
        public event Action DataChanged;

        public event ApplyDuplicatedAccountsIdHandler ApplyDuplicatedAccountsIdRequested;
        /// <summary>
        /// With no subscriber the answer is false; with several, the last handler's result is
        /// returned.
        /// </summary>
        public event Func<string, bool> IsExistDuplicatedAccountNamesRequested;

        /// <summary>
        /// Raised when focus should leave this control: on Shift+Tab in an editable view, on Enter
        /// or Tab in a read-only view, or when Tab or Enter in the detail control has no next row.
        /// </summary>
        public event KeyEventHandler FocusChanged;

        public SoaOtherListControl()
        {
            InitializeComponent();
        }

        #region EventHandler

        #region Grid

        #region popup

        /// <summary>
        /// Commits the editor when its popup closes, so the chosen value reaches the row before
        /// focus moves.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            tvOther.CommitEditing();
        }

        /// <summary>
        /// Only Escape on an open popup is handled; marking it handled keeps the key from bubbling
        /// further, so it closes just the popup.
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Escape) return;

            var popupEdit = sender as PopupBaseEdit;
            if (popupEdit is null) return;
            if (!popupEdit.IsPopupOpen) return;

            popupEdit.ClosePopup();
            e.Handled = true;
        }

        private void PortInfoEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // The new port goes to the focused row's item; the row is refreshed even when no item
            // is found.
            if (gcOther.GetRow(tvOther.FocusedRowHandle) is SoaOtherItem otherItem)
            {
                ChangePort(otherItem, e.NewValue as IPort);
            }
            gcOther.RefreshRow(tvOther.FocusedRowHandle);
        }

        private void ChangePort(SoaOtherItem otherItem, IPort port)
        {
            // The item receives a clone of the editor's port, or null, which clears the port.
            otherItem.ChangePort((port != null) ? (IPort)port.Clone() : null);
            DataChanged?.Invoke();
        }

        private void AccountEdit_AccountChanged(object sender, AccountChangedEventArgs e)
        {
            // Applies the picked account to the focused row's item, then refreshes that row.
            if (gcOther.GetRow(tvOther.FocusedRowHandle) is SoaOtherItem otherItem)
            {
                ChangeAccount(otherItem, e.AccountId, e.AccountName);
            }
            gcOther.RefreshRow(tvOther.FocusedRowHandle);
        }

        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ApplyDuplicatedAccountsIdEventArgs e)
        {
            // With no subscriber the request is dropped; the host receives this control as sender.
            if (ApplyDuplicatedAccountsIdRequested is null) return;
            ApplyDuplicatedAccountsIdRequested(this, e);
        }

        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            if (IsExistDuplicatedAccountNamesRequested is null) return false;
            return IsExistDuplicatedAccountNamesRequested(accountName);
        }

        /// <summary>
        /// Changes the id and name on the item's existing AccountInfo in place; passing nulls, as
        /// the Delete key does, clears both.
        /// </summary>
        private void ChangeAccount(SoaOtherItem otherItem, int? accountId, string accountName)
        {
            AccountInfo account = otherItem.Account;
            account.ChangeId(accountId);
            otherItem.Account.ChangeName(accountName);
            DataChanged?.Invoke();
        }

        #endregion

        #region RowButton

        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            // Marks the focused row's item as applied; BtnUnapply_Click below does the reverse.
            if (gcOther.GetRow(tvOther.FocusedRowHandle) is SoaOtherItem otherItem)
            {
                ChangeIsApply(otherItem, true);
            }
            gcOther.RefreshRow(tvOther.FocusedRowHandle);
        }
        private void BtnUnapply_Click(object sender, RoutedEventArgs e)
        {
            if (gcOther.GetRow(tvOther.FocusedRowHandle) is SoaOtherItem otherItem)
            {
                ChangeIsApply(otherItem, false);
            }
            gcOther.RefreshRow(tvOther.FocusedRowHandle);
        }

        private void ChangeIsApply(SoaOtherItem item, bool isApply)
        {
            item.ChangeIsApply(isApply);
            DataChanged?.Invoke();
        }

        #endregion

        #region GridRowButton

        /// <summary>
        /// Inserts a new empty item right after the clicked row's item in Other.Items. For example,
        /// a click on the item at list index 2 puts the new item at index 3 and sets the focused
        /// row handle to 3.
        /// </summary>
        private void GridRowButtonControl_AddButtonClick(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl gridRowButton)
            {
                try
                {
                    var newItem = new SoaOtherItem();
                    SoaOtherItem selectedItem = (SoaOtherItem)gcOther.GetRow(gridRowButton.RowHandle);
                    int index = Other.Items.IndexOf(selectedItem);

                    // A clicked row that is not in the list gives -1 and is reported through
                    // MessageOut, so nothing is inserted; a null Other also ends in that error
                    // path.
                    if (index == -1) throw new Exception("수수료기타 항목이 선택되지 않았습니다.");

                    else Other.Items.Insert(index + 1, newItem);
                    tvOther.FocusedRowHandle = index + 1;

                    DataChanged?.Invoke();
                }
                catch (Exception ex)
                {
                    MessageOut.ShowError(ex);
                }
                // The grid data is refreshed whether or not the insert succeeded.
                gcOther.RefreshData();
            }
        }

        /// <summary>
        /// Deletes the clicked row's item, then calls UpdateUi and raises DataChanged; any error is
        /// shown instead, and the focused row is refreshed in both cases.
        /// </summary>
        private void GridRowButtonControl_DeleteButtonClick(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl gridRowButton)
            {
                try
                {
                    int rowHandle = gridRowButton.RowHandle;
                    // Removes the item shown on the clicked row, whatever the grid's sorting or
                    // filtering.
                    Other.Items.Remove((SoaOtherItem)gcOther.GetRow(rowHandle));
                    UpdateUi();
                    DataChanged?.Invoke();
                }
                catch (Exception ex)
                {
                    MessageOut.ShowError(ex);
                }
                gcOther.RefreshRow(tvOther.FocusedRowHandle);
            }
        }
        #endregion

        /// <summary>
        /// Reacts to edits by column: Amount resets the pricing fields, VatRate goes to the
        /// account, and Type, Date or Item only notify the host. Edits in other columns raise
        /// nothing here.
        /// </summary>
        private void TvOther_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (gcOther.GetRow(e.RowHandle) is SoaOtherItem item)
            {
                SoaOtherItem selectedItem = (SoaOtherItem)gcOther.GetRow(e.RowHandle);

                if (e.Column == gcAmount)
                {
                    // The mode is saved first so a change can be detected after ChangeAmount
                    // forces Fix.
                    var selectedItemInputMode = selectedItem.RateInputMode;
                    ChangeAmount(selectedItem, e.Value as double?);                    
                    DataChanged?.Invoke();
                    // The row is refreshed only when the mode changed, so the Amount cell's
                    // background set in SetCalculatedValueCellBackgound is drawn again.
                    if (selectedItemInputMode != selectedItem.RateInputMode)
                    {
                        gcOther.RefreshRow(e.RowHandle);
                        return;
                    }
                }    
                else if (e.Column == gcVatRate)
                {
                    ChangeVatRate(selectedItem, e.Value as double?);
                    DataChanged?.Invoke();
                    return;
                }
                else if (e.Column == gcType || e.Column == gcDate || e.Column == gcItem)
                {
                    DataChanged?.Invoke();
                    return;
                }
            }

            // A typed amount makes the item a fixed single unit. For example, 500 gives Amount
            // 500, Rate 100, Quantity 1, Days 1, UnitPrice 500 and mode Fix.
            void ChangeAmount(SoaOtherItem otherItem, double? amount)
            {
                otherItem.Amount = amount;
                otherItem.Rate = 100d;
                otherItem.Quantity = 1;
                otherItem.Days = 1;
                otherItem.UnitPrice = amount;
                otherItem.RateInputMode = SoaRateInputMode.Fix;
            }

            void ChangeVatRate(SoaOtherItem otherItem, double? vatRate)
            {
                // The VAT rate is stored on the item's account, not on the item itself.
                otherItem.Account.ChangeVatRate(vatRate);
            }
        }

        /// <summary>
        /// Only the background property is customised; other appearance requests keep the grid's
        /// defaults.
        /// </summary>
        private void TvOther_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetCalculatedValueCellBackgound(ref e);
                return;
            }
        }

        /// <summary>
        /// A focused cell while the grid has keyboard focus keeps the grid's own colour. Otherwise
        /// the Amount cell of an item not in Fix mode gets calculatedBrush, marking the amount as
        /// calculated rather than typed.
        /// </summary>
        private void SetCalculatedValueCellBackgound(ref CustomCellAppearanceEventArgs e)
        {
            var ss = e.SelectionState;
            var isFocus = (ss == DevExpress.Xpf.Grid.SelectionState.Focused) && !e.Handled && gcOther.IsKeyboardFocusWithin;

            if (!isFocus)
            {
                SoaOtherItem otherItem = gcOther.GetRow(e.RowHandle) as SoaOtherItem;
                if (otherItem == null || e.Column != gcAmount)
                    return;

                // 금액 컬럼 셀은 fix만 되도록
                if (otherItem.RateInputMode == SoaRateInputMode.Fix)
                {
                    return;
                }

                e.Result = calculatedBrush;
                e.Handled = true;
            }
        }

        #region Keyboard and Copy/Paste

        /// <summary>
        /// Delete clears the current cell only when CanModify is set, no editor is active and the
        /// key is not auto-repeating. Port and account cells are cleared through ChangePort and
        /// ChangeAccount so DataChanged is raised; other columns are set to null directly. Any
        /// other key falls through to the Tab and Enter forwarding below.
        /// </summary>
        private void TvOther_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var column = (GridColumn)gcOther.CurrentColumn;
            if (IsClearCellKey())
            {
                if (!e.IsRepeat)
                {
                    if (column == gcPort)
                    {
                        if (!(gcOther.CurrentItem is SoaOtherItem otherItem))
                            return;

                        ChangePort(otherItem, null);
                        gcOther.RefreshRow(tvOther.FocusedRowHandle);
                        e.Handled = true;
                        return;
                    }

                    if (column == gcAccount)
                    {
                        if (!(gcOther.CurrentItem is SoaOtherItem otherItem))
                            return;

                        ChangeAccount(otherItem, null, null);
                        gcOther.RefreshRow(tvOther.FocusedRowHandle);
                        e.Handled = true;
                        return;
                    }

                    gcOther.SetFocusedRowCellValue(column, null);
                    gcOther.RefreshRow(tvOther.FocusedRowHandle);
                    e.Handled = true;
                    return;
                }
            }
            if (tvOther.IsEditableTableView())
            {
                // In an editable view only Shift+Tab leaves the control; other keys stay with the
                // grid.
                if (e.Key != Key.Tab || e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                    return;
                FocusChanged?.Invoke(sender, e);
                return;
            }
            if (tvOther.IsReadonlableTableView())
            {
                // In a read-only view Enter, or Tab without Shift, hands focus out.
                if (e.Key == Key.Enter || (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift))
                    FocusChanged?.Invoke(sender, e);
                return;
            }

            bool IsClearCellKey()
            {
                if (CanModify && e.Key == Key.Delete)
                    return tvOther.ActiveEditor == null;
                return false;
            }
        }

        /// <summary>
        /// Lets the host move focus into the grid's first row; FocusLastRowCell does the same for
        /// the last row.
        /// </summary>
        public void FocusFirstRowCell()
        {
            tvOther.SetFirstRowCellFocus();
        }

        public void FocusLastRowCell()
        {
            tvOther.SetLastRowCellFocus();
        }
        #endregion

        #endregion

        #region Detail UserControl

        /// <summary>
        /// Edits made in the detail control are passed on to the host unchanged.
        /// </summary>
        private void UcSoaOtherDetail_ValueChanged(object sender, EventArgs e)
        {
            DataChanged?.Invoke();
        }

        private void UcSoaOtherDetail_RateInputModeChanged(object sender, EventArgs e)
        {
            if (sender is SoaOtherDetailControl ucSoaOtherDetail)
            {
                if (!(ucSoaOtherDetail.DataContext is SoaOtherItem otherItem))
                    return;

                // The row is located by the detail control's item and refreshed, so cells that
                // depend on the rate input mode are redrawn.
                int selectedRowHandler = gcOther.FindRow(otherItem);
                gcOther.RefreshRow(selectedRowHandler);
            }
        }

        /// <summary>
        /// Moves focus from the detail control back into the grid: Shift+Tab returns to the VatRate
        /// cell of the same row, and Tab or Enter moves to the Type cell of the next row.
        /// </summary>
        private void UcSoaOtherDetail_FocusChanged(object sender, KeyEventArgs e)
        {
            if (!(sender is SoaOtherDetailControl ucSoaDetail))
                return;

            if (!(ucSoaDetail.DataContext is SoaOtherItem otherItem))
                return;

            int selectedRowHandler = gcOther.FindRow(otherItem);

            #region Move to other rows when the Tab key is Down or Up 
            if ((e.Key == Key.Tab) && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                tvOther.FocusedRowHandle = selectedRowHandler;
                gcOther.CurrentColumn = gcVatRate;
                e.Handled = true;
                return;
            }
            else if (e.Key == Key.Tab || e.Key == Key.Enter)
            {
                // The next row is taken as handle plus one. For example, a detail on handle 3
                // looks at 4; if that row holds no SoaOtherItem, the key goes to the host through
                // FocusChanged.
                int downRowHandKe = selectedRowHandler + 1;
                var nextItem = gcOther.GetRow(downRowHandKe) as SoaOtherItem;
                if (!(nextItem is null))
                {
                    tvOther.FocusedRowHandle = downRowHandKe;
                    gcOther.CurrentColumn = gcType;
                    e.Handled = true;
                }
                else
                {
                    FocusChanged?.Invoke(sender, e);
                }
            }
            #endregion

        }
        #endregion

        #endregion
    }
}
