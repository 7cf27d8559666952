/*
 * Handles the events of two grids in the voyage charter contract window: the commission
 * (brokerage) grid and the cargo grid. Data changes such as adding, inserting, removing, clearing
 * or moving rows, changing ports and changing rate types are passed to methods on this.Contract.
 * After each change, these handlers set the current column or restore keyboard focus so that data
 * entry continues in the right place. Right-clicking a currency cell opens a CurrencyRateDialog.
 * The row is updated through the dialog's apply action. When the dialog returns true, the current
 * column moves on.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Contract;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.Dialogs.Currency;
using System;
using System.Collections.Generic;
using System.Windows;
using DEX = DevExpress.Xpf.Editors;
using DG = DevExpress.Xpf.Grid;
using TXC = Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types;
using System.Windows.Input;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// 航海傭船契約画面
    /// </summary>
    public partial class VoyageCharterContractWindow : BaseWindow, IContractWindow, IPortalListItemWindow, Jaldevo.Tramper.Dialogs.Currency.ICurrencyRateGetter
    {
        #region イベント

        #region 手数料明細

        /// <summary>REMARK: tvBrokerage を PreviewKeyDown する</summary>
        private void TvBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The control that takes focus after the last brokerage cell is the lay date when
            // ContractMode is Usage, and the period-from date otherwise.
            UtcDateTimeEdit uteNext = this.Contract.ContractMode == ContractDetailType.Usage
                ? this.dteLayDate
                : this.dtePeriodFrom;

            // Tab is intercepted only while an editor is open in the rate column; all other keys
            // and columns fall through to MoveFocusOnKeyDown below.
            if (e.Key == Key.Tab
                && this.tvBrokerage.ActiveEditor != null
                && this.gBrokerage.CurrentColumn == this.gcBrokerageRate)
            {
                // カーソルが最終行にある場合は 次のコントロールへフォーカスを移す
                if (this.tvBrokerage.IsLastCellActive)
                {
                    Keyboard.Focus(uteNext);
                }
                else
                {
                    // Wraps Tab from the rate cell to the account cell of the following row, e.g.
                    // rate of row 2 goes to account of row 3.
                    this.tvBrokerage.FocusedRowHandle = this.tvBrokerage.FocusedRowHandle + 1;
                    this.gBrokerage.CurrentColumn = this.gcBrokerageAccount;
                }

                // Setting Handled stops both the grid's own Tab handling and the generic
                // MoveFocusOnKeyDown call below.
                e.Handled = true;
            }

            if (!e.Handled)
            {
                // Keys not handled above get the shared grid navigation, with gPortSection and the
                // chosen next control passed as its neighbouring controls.
                this.tvBrokerage.MoveFocusOnKeyDown(e, this.gPortSection, uteNext);
            }
        }

        /// <summary>手数料計算タイプ変更時 単価を更新する</summary>
        private void CbeBrokerageRateType_EditValueChanged(
            object sender, DEX.EditValueChangedEventArgs e)
        {
            // Value changes that arrive while no cell editor is active are ignored.
            if (this.tvBrokerage.ActiveEditor == null)
                return;

            var btn = sender as CommissionRateTypeComboBoxEdit;
            if (btn == null)
                return;

            // The editor reaches its row through its DataContext, which is the grid's
            // EditGridCellData.
            if (!(btn.DataContext is DG.EditGridCellData gridCellData))
                return;

            if (!(gridCellData.Row is TXC.ContractCommission item))
                return;

            // The row and the new rate type go to Contract.UpdateUnitPrice; afterwards the current
            // column moves to the rate so the price can be entered next.
            this.Contract.UpdateUnitPrice(
                item, (CommissionRateType)e.NewValue);

            this.gBrokerage.CurrentColumn = this.gcBrokerageRate;
        }

        /// <summary>
        /// セル右クリック時に通貨ダイアログを表示し 確定時 料率タイプ列へ移動する
        /// </summary>
        private void BrokerageCurrencyCell_RightClick(object sender, EventArgs e)
        {
            if (!(sender is CurrencySpinEdit cell))
                return;

            if (!(cell.DataContext is DG.EditGridCellData gridCellData))
                return;

            var brokerage = gridCellData.Row as TXC.ContractCommission;
            if (brokerage == null)
                return;

            var position = this.GetPosition(gridCellData);

            Nullable<bool> resultDialog = null;
            // The dialog is given brokerage.Currency.Clone() rather than the row's Currency object
            // itself; the row is changed only through ApplyBrokerageCurrency.
            var dialog = new CurrencyRateDialog(brokerage.Currency.Clone(), this, position);

            // The lambda captures the dialog variable, which is already assigned when the action
            // can run.
            dialog.SetApplyAction(() => this.ApplyBrokerageCurrency(brokerage, dialog));

            resultDialog = dialog.ShowDialog();

            // Only a true result moves the column; false or null leaves the current column where
            // it was.
            if (resultDialog == null || resultDialog == false)
                return;

            this.gBrokerage.CurrentColumn = this.gcBrokerageRateType;
        }

        /// <summary>REMARK: [＋] をクリックすると 下に行を追加する</summary>
        private void BtnRowAdd_Click(object sender, EventArgs e)
        {
            var btn = sender as GridRowButtonControl;
            if (btn == null)
                return;

            var item = btn.Row as TXC.ContractCommission;
            if (item == null)
                return;

            // The clicked row is passed so Contract.AppendBrokerage knows where to add the new
            // row.
            this.Contract.AppendBrokerage(item);
        }

        /// <summary>REMARK: [－] をクリックすると 行を削除する</summary>
        private void BtnRowDelete_Click(object sender, EventArgs e)
        {
            var btn = sender as GridRowButtonControl;
            if (btn == null)
                return;

            var item = btn.Row as TXC.ContractCommission;
            if (item == null)
                return;

            this.Contract.RemoveBrokerage(item);
        }

        #endregion

        #region 貨物明細

        #region 一覧外

        /// <summary>貨物一覧全クリアボタンをクリック時</summary>
        private void BtnClearCargoItems_Click(object sender, RoutedEventArgs e)
        {
            // Each cargo list button passes a Contract method to the helper, which puts focus back
            // on the cargo grid afterwards.
            this.RaiseGridButtonEventAndKeepFocus(
                this.Contract.ClearCargoItems);
        }

        /// <summary>貨物一覧増やすボタンをクリック時</summary>
        private void BtnAppendCargoItem_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseGridButtonEventAndKeepFocus(
                this.Contract.AppendCargoItem);
        }

        /// <summary>貨物一覧挿入ボタンをクリック時</summary>
        private void BtnInsertCargoItem_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseGridButtonEventAndKeepFocus(
                this.Contract.InsertCargoItem);
        }

        /// <summary>貨物一覧減らすボタンをクリック時</summary>
        private void BtnRemoveCargoItem_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseGridButtonEventAndKeepFocus(
                this.Contract.RemoveCargoItem);
        }

        /// <summary>貨物一覧上へ移動ボタンをクリック時</summary>
        private void BtnMoveUpCargoItem_Click(object sender, RoutedEventArgs e)
        {
            // Target handle is one less than the focused one, e.g. focused row 3 is moved to
            // handle 2; no range check is done here.
            this.RaiseFocusedRowMove(this.tvCargoSection.FocusedRowHandle - 1);
        }

        /// <summary>貨物一覧下へ移動ボタンをクリック時</summary>
        private void BtnMoveDownCargoItem_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseFocusedRowMove(this.tvCargoSection.FocusedRowHandle + 1);
        }

        /// <summary>
        /// GridButtonEvent実行後もフォーカスが貨物一覧画面から外れないように処理する
        /// </summary>
        /// <param name="action">GridButtonEvent</param>
        private void RaiseGridButtonEventAndKeepFocus(Action action)
        {
            // The finally block restores focus even when the action throws; the exception still
            // propagates to the caller.
            try
            {
                action();
            }
            finally
            {
                // Sets both logical focus and keyboard focus on the grid.
                this.gCargoSection.Focus();
                Keyboard.Focus(this.gCargoSection);
            }
        }

        /// <summary>
        /// 貨物一覧の行を指定のインデックスに移動し、行のフォーカスがGridから離れていた場合に そのGridにフォーカスを戻す
        /// </summary>
        /// <param name="newRowHandle">移動先のRowHandle</param>
        private void RaiseFocusedRowMove(int newRowHandle)
        {
            // Nothing is moved or refocused when the target handle equals the focused one.
            if (this.tvCargoSection.FocusedRowHandle != newRowHandle)
            {
                try
                {
                    this.Contract.MoveFocusedRow(
                        this.tvCargoSection.FocusedRowHandle, newRowHandle);
                }
                finally
                {
                    this.gCargoSection.Focus();
                    Keyboard.Focus(this.gCargoSection);
                }
            }

        }

        private void BtnRemoveCargoItem_CustomQuestion(
            object sender, CustomQuestionEventArgs e)
        {
            // The current cargo row decides the delete confirmation: an empty row gets a null
            // question, any other row gets MSG002, and IsEnable is set true in both cases.
            TXC.ContractCargoItem cargoItem = (TXC.ContractCargoItem)this.gCargoSection.CurrentItem;

            e.Question = cargoItem.IsEmpty ? null : Dictionary.MSG002;
            e.IsEnable = true;
        }

        /// <summary>
        /// Builds the margin column text from the row's CargoProcessingType and leaves other
        /// columns untouched.
        /// </summary>
        private void GCargoSection_CustomColumnDisplayText(object sender, DG.CustomColumnDisplayTextEventArgs e)
        {
            var column = e.Column;
            if (column != this.gcMargin)
                return;

            var item = e.Row as TXC.ContractCargoItem;
            if (item == null)
                return;

            string text;
            // Bunker rows take the bunker quantity unit with false as the second argument; other
            // rows take the regular quantity unit with true.
            if (item.CargoProcessingType.IsBunker())
            {
                text = this.GetMarginUnitText(
                    item.CargoProcessingType.GetBunkerQuantityUnitType(), false);
            }
            else
            {
                text = this.GetMarginUnitText(
                    item.CargoProcessingType.GetQuantityUnitType(), true);
            }

            // With unit text X, the shown text is X followed by Dictionary.Slash and
            // GetMarginUnit(); blank unit text is shown as it is, without the separator.
            if (!string.IsNullOrWhiteSpace(text))
            {
                // NOTE:単位があるときはセパレータを入れる
                text += Dictionary.Slash + item.CargoProcessingType.GetMarginUnit();
            }
            e.DisplayText = text;
        }

        /// <summary>セルの状態に応じて 背景色を変更する</summary>
        private void TvCargoSection_CustomCellAppearance(
            object sender, DG.CustomCellAppearanceEventArgs e)
        {
            // Only the background property of the cell is customised.
            if (e.Property != System.Windows.Controls.TextBlock.BackgroundProperty)
                return;

            // The grid's own focus colour is kept only for a focused, editable cell while the grid
            // holds keyboard focus; in every other case SetFieldValueWhenAdditionalBunker decides
            // the value.
            if (e.RowSelectionState != DG.SelectionState.Focused
                || e.IsCellReadOnly()
                || !this.gCargoSection.IsKeyboardFocusWithin)
            {
                this.SetFieldValueWhenAdditionalBunker(ref e);
            }
        }

        private void TvCargoSection_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter, Up, Tab and Down go to helpers that take e by ref so they can set Handled
            // themselves.
            switch (e.Key)
            {
                case Key.Enter:
                    this.EnterOrReturnKeyDown(ref e);
                    break;
                case Key.Up:
                    this.UpKeyDown(ref e);
                    break;
                case Key.Tab:
                    this.TabKeyDown(ref e);
                    break;
                case Key.Down:
                    this.DownKeyDown(ref e);
                    break;
                case Key.Delete:
                case Key.Back:
                    // Delete and Backspace clear the focused cell only when it is not being
                    // edited, its column allows editing and it is not a loading or discharging
                    // port column.
                    var column = this.gCargoSection.CurrentColumn as DG.GridColumn;
                    if (column == null
                        || this.tvCargoSection.IsEditing
                        || column.AllowEditing == DevExpress.Utils.DefaultBoolean.False
                        || column == this.gcLoadingPort
                        || column == this.gcDischargingPort)
                        break;

                    // The value is written directly to the row, so RefreshRow follows to redraw
                    // it.
                    this.gCargoSection.SetFocusedRowCellValue(column, null);
                    e.Handled = true;
                    this.gCargoSection.RefreshRow(this.tvCargoSection.FocusedRowHandle);
                    break;
            }

            if (!e.Handled)
            {
                // Keys left unhandled use the shared grid navigation, with the charter type combo
                // and the port grid as its neighbouring controls.
                this.tvCargoSection.MoveFocusOnKeyDown(e, this.ccpcCharterParty.cbeCharterType, this.gPortSection);
            }
        }

        #endregion

        #region 一覧内

        #region ポート

        /// <summary>
        /// ポート変更時処理
        /// </summary>
        private void PortInfoEdit_PortChanged(object sender, DEX.EditValueChangedEventArgs e)
        {
            // Wraps old and new values in changing-style arguments for CheckPortChangable.
            var args = new DEX.EditValueChangingEventArgs(e.OldValue, e.NewValue);
            // Commits the pending editor value to the grid before the checks run.
            this.tvCargoSection.PostEditor();
            // A refused change returns before the cell is written and before focus moves to the
            // port grid.
            if (!this.CheckPortChangable(args))
                return;

            this.RaisePortChanged(e.NewValue);

            this.gPortSection.Focus();
        }
        /// <summary>
        /// ポートを変更してよいか確認する
        /// </summary>
        private bool CheckPortChangable(DEX.EditValueChangingEventArgs e)
        {
            // A null new value means the port is being cleared; confirmation is asked only when
            // the old value is an IPort, and answering no cancels the change.
            if (e.NewValue == null)
            {
                var knownPort = e.OldValue as Jaldevo.Types.IPort;
                if (knownPort != null
                    && !this.ShowQuestion(Dictionary.MSG346, knownPort.PortCodeName))
                {
                    return false;
                }

                // Which Contract clear method runs depends on the current column; no method runs
                // for any other column.
                if (this.gCargoSection.CurrentColumn == this.gcLoadingPort)
                {
                    this.Contract.ClearLoadingPort();
                }
                else if (this.gCargoSection.CurrentColumn == this.gcDischargingPort)
                {
                    this.Contract.ClearDischargingPort();
                }

                return true;
            }

            // For a new port, the Contract change method runs before RaisePortChanged writes the
            // value into the cell.
            if (this.gCargoSection.CurrentColumn == this.gcLoadingPort)
            {
                this.Contract.ChangeLoadingPort();
            }
            else if (this.gCargoSection.CurrentColumn == this.gcDischargingPort)
            {
                this.Contract.ChangeDischargingPort();
            }

            return true;
        }

        /// <summary>
        /// ポート変更時処理
        /// </summary>
        private void RaisePortChanged(object value)
        {
            var focusedColumn = this.gCargoSection.CurrentColumn as DG.GridColumn;
            if (focusedColumn != null)
            {
                // Writes the value into the focused row's current column.
                this.gCargoSection.SetCellValue(this.tvCargoSection.FocusedRowHandle, focusedColumn, value);
            }

            if (value == null)
            {
                // A cleared port also resets the port section by passing null.
                this.UpdatePortSection(null);
            }
        }

        #endregion

        #region 契約数量

        /// <summary>
        /// Once the quantity unit popup closes, input moves on to the freight column.
        /// </summary>
        private void QuantityUnitType_PopupClosed(object sender, DEX.ClosePopupEventArgs e)
        {
            if (this.gCargoSection.CurrentColumn == this.gcQuantityUnit)
            {
                this.gCargoSection.CurrentColumn = this.gcFreight;
            }
        }

        #endregion

        #region COMM（定期）

        /// <summary>
        /// Once the liner term popup closes, input moves on to the A comm column.
        /// </summary>
        private void LinerTermType_PopupClosed(object sender, DEX.ClosePopupEventArgs e)
        {
            if (this.gCargoSection.CurrentColumn == this.gcLinerTermType)
            {
                this.gCargoSection.CurrentColumn = this.gcAComm;
            }
        }

        #endregion

        #region Cargo（Edit時）

        private void CargoEdit_ApplyDuplicatedCargoesId(
            object sender, CargoEditEventArgs e)
        {
            // Passes the series type, the duplicated cargo ids and the new cargo item id to the
            // contract unchanged.
            this.Contract.ApplyDuplicatedCargoesId(
                e.SeriesType, e.DuplicatedCargoesId, e.NewCargoItemId);
        }

        private bool CargoEdit_IsExistDuplicatedCargoNames(string cargoName)
        {
            return this.Contract.IsExistDuplicatedCargoNames(cargoName);
        }

        #endregion

        /// <summary>セル右クリック時に通貨ダイアログを表示し 確定時 継ぎ情報列へ移動する</summary>
        private void FreightCell_RightClick(object sender, EventArgs e)
        {
            if (!(sender is CurrencySpinEdit cell))
                return;

            if (!(cell.DataContext is DG.EditGridCellData gridCellData))
                return;

            var cargoItem = gridCellData.Row as TXC.ContractCargoItem;
            if (cargoItem == null)
                return;

            Nullable<bool> resultDialog = null;
            // Same pattern as the brokerage currency cell, but using the row's FreightCurrency and
            // ApplyCargoItemCurrency.
            var dialog = new CurrencyRateDialog(cargoItem.FreightCurrency.Clone(), this, this.GetPosition(gridCellData));

            dialog.SetApplyAction(() => this.ApplyCargoItemCurrency(cargoItem, dialog));

            resultDialog = dialog.ShowDialog();

            if (resultDialog == null || resultDialog == false)
                return;

            // A confirmed dialog moves input to the liner term column.
            this.gCargoSection.CurrentColumn = this.gcLinerTermType;
        }
        #endregion

        #endregion
        #endregion
    }
}
