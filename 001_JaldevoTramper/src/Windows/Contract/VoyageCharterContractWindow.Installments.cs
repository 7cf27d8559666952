/*
 * Handles the installment grid and the linked-operation editors of the voyage charter contract
 * window, passing each user action to the ViewModel and then updating the grid. Row moves, delete
 * confirmations, automatic distribution and per-column recalculation go through ViewModel methods,
 * while the window tracks only the focused row handle of tvInstallment and the current column of
 * gInstallment. The contract's linked operation and an installment's voyage both open the same
 * operation list window through SelectOperation and hand the chosen workbook info to a callback. A
 * failed Result from a ViewModel calculation is shown in the message bar.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Logics;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Windows;
using System.Windows.Input;
using Key = System.Windows.Input.Key;

namespace Jaldevo.Tramper.Windows.Contract {

    public partial class VoyageCharterContractWindow : BaseWindow, IContractWindow, IPortalListItemWindow, Currency.ICurrencyRateGetter {

        /// <summary>
        /// The break makes the loop run at most once, so it works as a null check on the focused
        /// row, and e stays unchanged when no installment is focused. When
        /// CheckRemoveInstallmentCondition returns true, no message is set; otherwise the
        /// delete-confirmation text is used. DoOnDialogResult is set in both cases.
        /// </summary>
        private void BtnInstallmentRemove_CustomQuestion(object sender, CustomQuestionEventArgs e) {

            var item = gInstallment.GetFocusedRow() as ContractInstallmentItem;

            while (item != null) {

                var _item = item;

                e.MessageId = ViewModel.CheckRemoveInstallmentCondition(_item) 
                              ? null : IDS.IDS_MESSAGE_BOX_CONFIRM_DELETE_INSTALLMENT_ROW.Translation();

                e.DoOnDialogResult = true;

                break;

            }

        }

        /// <summary>
        /// Targets the handle just above the focused one; for example, a focused handle of 3 gives
        /// a target of 2.
        /// </summary>
        private void BtnInstallmentMoveUp_Click(object sender, RoutedEventArgs e) {
            RaiseInstallmentFocusedRowMove(tvInstallment.FocusedRowHandle - 1);
        }
        /// <summary>
        /// Targets the handle just below the focused one; for example, a focused handle of 3 gives
        /// a target of 4.
        /// </summary>
        private void BtnInstallmentMoveDown_Click(object sender, RoutedEventArgs e) {
            RaiseInstallmentFocusedRowMove(tvInstallment.FocusedRowHandle + 1);
        }

        /// <summary>
        /// Does nothing when the target equals the focused handle. The finally block refreshes the
        /// grid and its total summary even if MoveInstallmentItem throws. Focus follows the moved
        /// row only when the grid reports the new handle as valid.
        /// </summary>
        private void RaiseInstallmentFocusedRowMove(int newRowHandle) {

            if (tvInstallment.FocusedRowHandle != newRowHandle) {

                try {
                    ViewModel.MoveInstallmentItem(tvInstallment.FocusedRowHandle, newRowHandle);
                } finally {

                    gInstallment.RefreshData();

                    if (gInstallment.IsValidRowHandle(newRowHandle)) {
                        tvInstallment.FocusedRowHandle = newRowHandle;
                    }

                    gInstallment.UpdateTotalSummary();

                }

            }

        }

        /// <summary>
        /// The dialog opens centred on this window, showing the current installment and
        /// distribution amount. The callback passed to ShowDialogWithWaiting distributes the items
        /// using whatever the dialog holds in Distribution.
        /// </summary>
        private void BtnInstallmentAutoDistribution_Click(object sender, RoutedEventArgs e) {

            var dialog = new InstallmentDistributionDialog(this.CreateWindowPosition(WindowStartupLocation.CenterOwner),
                                                           ViewModel.Installment, ViewModel.InstallmentDistributionAmount);

            dialog.ShowDialogWithWaiting(() => DistributeInstallmentItemsWithWaiting(dialog.Distribution));

        }

        /// <summary>
        /// Queues the distribution on the window's dispatcher and awaits it, so the ViewModel
        /// change runs on the UI thread.
        /// </summary>
        private async void DistributeInstallmentItemsWithWaiting(InstallmentDistributionViewData distribution) {
            await Dispatcher.InvokeAsync(() => ViewModel.DistributeInstallmentItems(distribution));
        }

        #region LinkedOperation

        /// <summary>
        /// A new value that is not an OperationWorkbookInfo sets the linked operation to null.
        /// </summary>
        private void WeLinkedOperation_WorkbookInfoChanged(object sender, EditValueChangedEventArgs e) {
            ViewModel.OperationWorkbookInfo = e.NewValue as OperationWorkbookInfo;
        }

        /// <summary>
        /// The selected operation goes to ChangeLinkedOperation, and the button click is marked
        /// handled.
        /// </summary>
        private void WeLinkedOperation_WorkbookListButtonClicked(object sender, DevExpress.Xpf.Editors.ButtonClickEventArgs e) {
            this.SelectOperation(ViewModel.ChangeLinkedOperation);
            e.Handled = true;
        }

        /// <summary>
        /// The selector filters by the TimeCharter sheet type only for time charters, and by vessel
        /// name only for cargo-vessel contracts whose vessel is a VesselData; otherwise each filter
        /// is null. The list window is built under a waiting indicator, and changeOperation
        /// receives its SelectedWorkbookInfo.
        /// </summary>
        private void SelectOperation(Action<OperationWorkbookInfo> changeOperation) {

            var osds = new OperationSelectorDialogMode(this.CreateWindowPosition(WindowStartupLocation.CenterOwner)) {

                sheetType = ViewModel.Model.General.CharterType == CharterType.TimeCharter
                            ? SheetType.TimeCharter : (SheetType?)null,

                vesselName = (ViewModel.Model.ContractDetailType == ContractDetailType.CargoVessels
                             ? (ViewModel.Model.General.Vessel is VesselData vessel ? vessel.Name : null) : null)

            };

            OperationListWindow operationListWindow = null;

            operationListWindow = this.ShowWaiting(() =>
                                                    new OperationListWindow(osds));

            operationListWindow.ShowDialogWithWaiting(() => changeOperation(operationListWindow.SelectedWorkbookInfo));

        }

        /// <summary>
        /// The ViewModel recalculates from the status operation date when its popup closes; a
        /// failed result is reported in the message bar.
        /// </summary>
        private void StatusOperationDate_PopupClosed(object sender, ClosePopupEventArgs e) {
            var result = ViewModel.OnStatusOperationDateChanged();
            if (!result.IsSuccess) {
                this.ShowMessageBarMessage(result);
            }
        }

        #endregion


        #region InstallmentVoyage

        /// <summary>
        /// The focused row and the new value are read before CloseEditor ends the edit. The voyage
        /// change is applied under a busy cursor, and only when the focused row is an installment.
        /// </summary>
        private void InstallmentVoyageNo_WorkbookInfoChanged(object sender, EditValueChangedEventArgs e) {

            ContractInstallmentItem _item = gInstallment.GetRow(tvInstallment.FocusedRowHandle) as ContractInstallmentItem;

            OperationWorkbookInfo workbookInfo = e.NewValue as OperationWorkbookInfo;

            tvInstallment.CloseEditor();

            if (_item != null) {
                WithBusyCursorExtension.WithBusyCursor(this, () => ViewModel.ChangeInstallmentVoyage(_item, workbookInfo));
            }

        }

        /// <summary>
        /// Opens the shared operation selector for the focused installment's voyage. The click is
        /// marked handled even when no installment row is focused.
        /// </summary>
        private void InstallmentVoyageNo_WorkbookListButtonClicked(object sender, DevExpress.Xpf.Editors.ButtonClickEventArgs e) {

            ContractInstallmentItem _item = gInstallment.GetRow(tvInstallment.FocusedRowHandle) as ContractInstallmentItem;

            tvInstallment.CloseEditor();

            if (_item != null) {
                this.SelectOperation(operationInfo => {
                    WithBusyCursorExtension.WithBusyCursor(this, () => ViewModel.ChangeInstallmentVoyage(_item, operationInfo));
                });
            }

            e.Handled = true;
        }

        #endregion


        #region VesselDetail
        
        /// <summary>
        /// Acts only when the vessel editor sits in a grid cell whose row is an installment with a
        /// workbook id. The vessel data is loaded under the ldLoading indicator before the details
        /// dialog opens.
        /// </summary>
        private void InstallmentVessel_DetailButtonClick(object sender, EventArgs e) {

            if (sender is VesselEdit vesselEdit &&
                vesselEdit.DataContext is EditGridCellData editGridCellData &&
                editGridCellData.RowData.Row is ContractInstallmentItem installmentItem &&
                installmentItem.Voyage.Info.WorkbookId is int workbookId) {

                VesselData vesselData = ldLoading.ShowWaiting(() => ViewModel.GetVesselData(workbookId));

                new VesselDetailsDialog(this.CreateWindowPosition(), vesselData).ShowDialog();

            }

        }

        #endregion


        #region Cell

        /// <summary>
        /// Opens the popup as soon as an enabled editor is activated, saving the user an extra
        /// click.
        /// </summary>
        private void PopupBaseEdit_EditorActivated(object sender, RoutedEventArgs e) {
            if (sender is PopupBaseEdit popupBaseEdit && popupBaseEdit.IsEnabled) {
                popupBaseEdit.ShowPopup();
            }
        }

        /// <summary>
        /// The Down arrow opens the popup of an enabled editor and is consumed, so it does not move
        /// to the next grid row.
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Down &&
                sender is PopupBaseEdit popupBaseEdit && popupBaseEdit.IsEnabled) {
                popupBaseEdit.ShowPopup();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Moves keyboard focus to the next element once the popup closes.
        /// </summary>
        private void PopupBaseEdit_PopupClosed(object sender, ClosePopupEventArgs e) {
            if (sender is PopupBaseEdit popupBaseEdit) {
                popupBaseEdit.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        /// <summary>
        /// Only a Normal close posts the editor value into the grid row, so the chosen value is
        /// committed without leaving the cell; other close modes leave the row untouched.
        /// </summary>
        private void InstallmentCell_PopupClosed(object sender, ClosePopupEventArgs e) {
            if (e.CloseMode == PopupCloseMode.Normal &&
                    sender is PopupBaseEdit popupBaseEdit &&
                    popupBaseEdit.DataContext is EditGridCellData editGridCellData &&
                    editGridCellData.View is TableView tableView) {
                tableView.PostEditor();
            }
        }

        #endregion


        #region InstallmentCell
        /// <summary>
        /// Non-installment rows are ignored. Lay and cancel dates recompute lay-can days,
        /// nomination dates recompute days, and commenced or completed recompute amount and days.
        /// Any other column only refreshes the calculated amount and counts as success.
        /// </summary>
        private void TvInstallment_CellValueChanged(object sender, CellValueChangedEventArgs e) {

            ContractInstallmentItem installmentItem = e.Row as ContractInstallmentItem;

            if (installmentItem == null) {
                return;
            }

            Result result;

            switch (e.Column) {
                case GridColumn cxd when cxd.Equals(gcInstallmentLayDate):
                case GridColumn cxv when cxv.Equals(gcInstallmentCancelDate):
                    result = ViewModel.CalculateInstallmentLayCanDays(installmentItem);
                    break;
                case GridColumn cxd when cxd.Equals(gcInstallmentNominationFrom):
                case GridColumn cxv when cxv.Equals(gcInstallmentNominationTo):
                    result = ViewModel.CalculateInstallmentDaysFromNominationDates(installmentItem);
                    break;
                case GridColumn cxd when cxd.Equals(gcInstallmentCommenced):
                case GridColumn cxv when cxv.Equals(gcInstallmentCompleted):
                   result = ViewModel.CalculateInstallmentAmountAndDays(installmentItem);
                   break;
                default:
                    ViewModel.UpdateCalculatedInstallmentAmount();
                    result = Result.FromSuccess();
                    break;
            }

            if (!result.IsSuccess) {
                this.ShowMessageBarMessage(result);
            }

        }

        /// <summary>
        /// Delete or Backspace clears the current cell to null when IsDeleteCondition holds and
        /// CanClearInstallmentCell allows it. Any key left unhandled goes to the view's default
        /// handling.
        /// </summary>
        private void TvInstallment_PreviewKeyDown(object sender, KeyEventArgs e) {

            bool isDelete = IsDeleteCondition(e, tvInstallment);

            if (isDelete) {

                bool canClear = CanClearInstallmentCell();

                if (canClear) {
                    gInstallment.SetFocusedRowCellValue(gInstallment.CurrentColumn, null);
                    // Refreshing the row makes the cleared value show at once.
                    gInstallment.RefreshRow(tvInstallment.FocusedRowHandle);
                    e.Handled = true;
                }

            }

            if (!e.Handled) {
                tvInstallment.PreviewKeyDownCore(e, null, null);
            }

        }

        /// <summary>
        /// True for Delete or Backspace only while no cell editor is open and the contract is
        /// editable, so typing inside an editor is not affected.
        /// </summary>
        private bool IsDeleteCondition(KeyEventArgs e, DataViewBase view) {
            return (e.Key == Key.Delete || e.Key == Key.Back)
                    && !view.IsEditing
                    && !ViewModel.IsReadOnly;
        }

        #endregion

    }

}
