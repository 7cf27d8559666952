/*
 * Handles the ribbon, button and window events of the voyage charter contract window and hands
 * most of the work to ViewModel. Most commands that read the contract (save, reload, print,
 * export, send, sheet export) call UpdateContractFinally first. New contracts are saved through a
 * SaveNewWindow dialog, and existing ones through ViewModel.Save. Edit mode depends on the lock
 * result held by ViewModel. The legacy dialog lives in a field that is cleared when it closes.
 * Currency rates are edited in a CurrencyDialog on a copy made by CreateClonedObj.
 */
using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Communication;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Dialogs.Operation;
using Jaldevo.Tramper.Legacy;
using Jaldevo.Tramper.Resources;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Controls.Account;
using BaseWindow = Jaldevo.App.Windows.BaseWindow;

#pragma warning disable CS0108

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// Interaction logic for VoyageCharterContractWindow.xaml
    /// </summary>
    public partial class VoyageCharterContractWindow : BaseWindow, IContractWindow, IPortalListItemWindow, ICurrencyRateGetter
    {
        /// <summary>
        /// On close, the legacy dialog is closed, then UnLock and SetOpenState(false) run, and
        /// ViewModel is disposed last, after all three calls.
        /// </summary>
        private void BwVoyageCharterContract_Closed(object? sender, EventArgs e)
        {
            legacyDialog?.Close();
            this.UnLock();
            this.SetOpenState(false);
            this.ViewModel.Dispose();
        }

        /// <summary>
        /// Both Key and SystemKey are checked so F5 is caught whether it arrives as a normal or a
        /// system key. Handled stops the key from routing further.
        /// </summary>
        private void BwVoyageCharterContract_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F5 || e.SystemKey == Key.F5)
            {
                e.Handled = true;
                this.Reload();
            }
        }

        /// <summary>
        /// The IsLoaded guard keeps selection changes made before the window is loaded from calling
        /// UpdateVersion, and only selecting tiStatus calls it.
        /// </summary>
        private void TcTabControl_SelectionChanged(object? sender, TabControlSelectionChangedEventArgs e)
        {
            if (this.IsLoaded && e.NewSelectedItem == tiStatus)
            {
                this.ViewModel.UpdateVersion();
            }
        }

        /// <summary>
        /// A contract with no ContractId counts as new, so Save takes the same dialog path that
        /// Save As always takes.
        /// </summary>
        private void BbiSave_ItemClick(object? sender, ItemClickEventArgs e)
        {
            this.SaveContract(this.ViewModel.ContractId is null);
        }

        private void BbiSaveAs_ItemClick(object? sender, ItemClickEventArgs e)
        {
            this.SaveContract(true);
        }

        /// <summary>
        /// Returns true when an existing contract was saved or the save-new dialog returned true.
        /// The dialog is built under the ldLoading waiting indicator, with the group id taken from
        /// ViewModel and falling back to this window's GroupId. SaveAsNewContract is passed to
        /// ShowDialog as a callback. Neither caller shown here uses the return value.
        /// </summary>
        private bool SaveContract(bool isNew)
        {
            this.UpdateContractFinally();

            if (!isNew)
            {
                this.ViewModel.Save();
                return true;
            }

            var saveNewWindow = DialogExtension.ShowWaiting(this.ldLoading, () =>
                new SaveNewWindow(this.Contract.DisplayName, this.ViewModel.GroupId ?? this.GroupId,
                    this.AsOwner(WindowStartupLocation.CenterOwner)));

            var result = saveNewWindow.ShowDialog(() => this.SaveAsNewContract(saveNewWindow));
            // A null result (dialog dismissed) and a false result both mean nothing was saved, so
            // afte is not invoked.
            if (!result.HasValue)
                return false;

            if (!result.GetValueOrDefault())
                return false;

            // afte runs only after a confirmed save-new, with a ContractInfo built from the
            // contract.
            afte?.Invoke(new ContractInfo(this.ViewModel.Contract));
            return true;
        }

        /// <summary>
        /// True means the caller may go on: either there were no changes, or the user agreed and
        /// Save ran. Declining the question returns false, so the caller's action is cancelled
        /// rather than continued without saving.
        /// </summary>
        private bool TrySaveModifiedContract(string message)
        {
            this.UpdateContractFinally();

            if (!this.ViewModel.HasChanges)
                return true;

            if (!this.ShowQuestion(message))
                return false;

            this.ViewModel.Save();
            return true;
        }

        private void BbiReload_ItemClick(object? sender, ItemClickEventArgs e)
        {
            this.Reload();
        }

        /// <summary>
        /// A contract with no Id has nothing to reload, so this returns silently. The confirmation
        /// appears only when there are unsaved changes.
        /// </summary>
        private void Reload()
        {
            this.UpdateContractFinally();

            var contractId = this.ViewModel.Contract.Id;
            if (!contractId.HasValue)
                return;

            if (this.ViewModel.HasChanges)
            {
                if (!this.ShowQuestion(Strings.ThisContractIsUserEditingMsg))
                    return;
            }

            this.ViewModel.LoadData();
        }

        private void BbiPrint_ItemClick(object? sender, ItemClickEventArgs e)
        {
            this.UpdateContractFinally();
            this.ShowPrintPreview(this.CreateReport(), 100d);
        }

        private void BbiExport_ItemClick(object? sender, ItemClickEventArgs e)
        {
            this.UpdateContractFinally();
            this.ExportOrSend(this.CreateReport(), ExportFormat.Pdf, true);
        }

        private void BbiSend_ItemClick(object? sender, ItemClickEventArgs e)
        {
            this.UpdateContractFinally();
            var report = this.CreateReport();
            var subject = string.Format(Strings.ContractMailSubjectFormat, Strings.ContractMailSubjectName);
            this.ExportOrSend(report, subject, null, ExportFormat.Pdf, true);
        }

        /// <summary>
        /// Print, export and send all get their report here, with UpdateVersion called before
        /// ViewModel.CreateReport(false).
        /// </summary>
        private XtraReport CreateReport()
        {
            this.ViewModel.UpdateVersion();
            return ViewModel.CreateReport(false);
        }

        private void BbiCopy_ItemClick(object? sender, ItemClickEventArgs e)
        {
            this.CreateCopiedContractWindow();
        }

        /// <summary>
        /// Copying stops if the user declines to save pending changes. The copy gets its contract
        /// and status as a tuple from CopyContract and opens at this window's position.
        /// </summary>
        private void CreateCopiedContractWindow()
        {
            if (!this.TrySaveModifiedContract(Strings.AreYouSureYouWantToCopyWithoutSaveMsg))
                return;

            var (contract, status) = this.ViewModel.CopyContract();

            var windowPosition = this.GetWindowPosition();
            var copyWindow = DialogExtension.ShowWaiting(windowPosition,
                () => new VoyageCharterContractWindow(contract, status, windowPosition));

            // GroupId is set before Show, and the copy is shown modelessly so both windows stay
            // open.
            copyWindow.GroupId = this.ViewModel.GroupId;

            copyWindow.Show();
        }

        /// <summary>
        /// EndEdit runs before the question whatever the answer, and the conversion happens only on
        /// yes; the single-port conversion below follows the same order.
        /// </summary>
        private void BbiConvertToMulti_ItemClick(object? sender, ItemClickEventArgs e)
        {
            this.ViewModel.EndEdit();
            if (this.ShowQuestion(Strings.ConvertToMultiPorts))
            {
                this.ViewModel.ConvertToMulti();
            }
        }

        private void BbiConvertToSingle_ItemClick(object? sender, ItemClickEventArgs e)
        {
            this.ViewModel.EndEdit();
            if (this.ShowQuestion(Strings.ConvertToSinglePorts))
            {
                this.ViewModel.ConvertToSingle();
            }
        }

        private void BbiToVoyageSheet_ItemClick(object? sender, ItemClickEventArgs e)
        {
            this.UpdateContractFinally();
            this.ExportEstimationWorkbook(SheetType.VoyageSheet);
        }

        private void BbiToCargoReletSheet_ItemClick(object? sender, ItemClickEventArgs e)
        {
            this.UpdateContractFinally();
            this.ExportEstimationWorkbook(SheetType.CargoReletSheet);
        }

        /// <summary>
        /// The contract is prepared for the sheet type before the read-only sheet window and its
        /// view model are created from it.
        /// </summary>
        private void ExportEstimationWorkbook(SheetType sheetType)
        {
            this.ViewModel.Contract.PrepareEstimationSheet(sheetType);

            var window = Dialogs.Operation.VoyageSheetWindow.CreateReadOnlyVoyageSheet(null, null, this,
                OpenType.ContractSheet, null, null, isLegacy: false);
            var sheetVM = window.CreateEstimationSheetVM(sheetType);
            var contract = this.ViewModel.Contract;

            // The window is shown only when the workbook export succeeds; otherwise it is closed
            // so no hidden window remains.
            if (this.TryExportWorkbook(window, sheetVM, contract))
            {
                window.Show();
                return;
            }

            window.Close();
        }

        /// <summary>
        /// This re-enables the Edit button that TryEditMode disabled, and the message box callback
        /// moves the window to the latest contract version.
        /// </summary>
        private void ViewModel_ContractUnlocked(object? sender, EventArgs e)
        {
            this.btnEdit.IsEnabled = true;

            var message = string.Format(Strings.ContractIsUnlockedMsg, this.Contract?.DisplayName);
            var title = Strings.ChangeContract;

            TramperMessageBox.Show(message, title, () => this.UpdateCurrentContractToLastlyVersion());
        }

        private void BtnEdit_Click(object? sender, RoutedEventArgs e)
        {
            this.TryEditMode();
        }

        /// <summary>
        /// The Edit button is disabled first to block repeated clicks. In this file only
        /// ViewModel_ContractUnlocked enables it again, so it stays disabled after every failed
        /// attempt below.
        /// </summary>
        private void TryEditMode()
        {
            btnEdit.IsEnabled = false;

            var id = this.Contract?.Id;
            // With no contract Id no lock is attempted, and whatever LockResult the ViewModel
            // already holds decides the outcome.
            if (id.HasValue)
            {
                var contractId = id.Value;
                this.RunWithLoading(() => this.LockContract(contractId));
            }

            var lockResult = this.ViewModel.LockResult;
            // Any OpenType other than None counts as success, and an open legacy dialog is closed.
            if (lockResult.OpenType != OpenType.None)
            {
                this.legacyDialog?.Close();
                return;
            }

            var message = lockResult.Message;
            // When another user holds the lock, their name is added to the question, and answering
            // yes sends a close request to them through RequestCloseContract.
            if (lockResult.ErrorCode == ContractLockErrorCode.LockedByOtherUser)
            {
                var question = string.Format(Strings.RequestCloseContractQuestion, lockResult.LockedUserName,
                    this.Contract?.DisplayName);

                if (this.ShowQuestion(message + System.Environment.NewLine + question))
                {
                    this.ViewModel.RequestCloseContract();
                }

                return;
            }

            // NotLatestVersion adds the long-term-contract note, and any other error shows only
            // the lock message.
            if (lockResult.ErrorCode == ContractLockErrorCode.NotLatestVersion)
            {
                this.ShowMessage(message + System.Environment.NewLine + Strings.LongTermContractNotEditMsg);
                return;
            }

            this.ShowMessage(message);
        }

        /// <summary>
        /// The message names the requesting user and the contract, and
        /// OnContractClosedFromViewModel is passed as the message box callback.
        /// </summary>
        private void ViewModel_ContractClosingRequestReceived(string sendUserName)
        {
            var message = string.Format(Strings.ClosingContractReceivedMsg2, sendUserName, this.Contract?.DisplayName);
            TramperMessageBox.Show(message, null, OnContractClosedFromViewModel);
        }

        private void BtnShowOldData_Click(object? sender, RoutedEventArgs e)
        {
            this.OpenLegacyDialog();
        }

        /// <summary>
        /// Only one legacy dialog exists at a time: a second click activates it. The Closed handler
        /// clears the field so the next click creates a fresh dialog.
        /// </summary>
        private void OpenLegacyDialog()
        {
            if (legacyDialog is not null)
            {
                legacyDialog.Activate();
                return;
            }

            var legacyContract = this.ViewModel.LegacyContract;
            var dialog = new LegacyVoyageCharterContractDialog(legacyContract,
                    this.ViewModel.FileSystem, this.ViewModel.ContractWorkDir)
                {Owner = this};
            this.legacyDialog = dialog;
            legacyDialog.Closed += (sender, e) => legacyDialog = null;
            legacyDialog.Show();
        }

        private void BtnConfirm_Click(object? sender, RoutedEventArgs e)
        {
            this.ViewModel.Confirm();
        }

        #region 계약자, 용더/자 회사

        /// <summary>
        /// The sender decides the branch: the owner editor, the charterer editor, or an AccountEdit
        /// inside a grid cell whose value is a ContractCommission. Any other sender is ignored, and
        /// each branch passes both the new and the old account.
        /// </summary>
        private void AccountEdit_AccountChanged(object? sender, AccountChangedEventArgs e)
        {
            if (sender == ccpcCharterParty.aeOwner)
            {
                this.ViewModel.ShipownerAccountChanged(e.Account, e.OldAccount);
            }
            else if (sender == ccpcCharterParty.aeCharterer)
            {
                this.ViewModel.ChartererAccountChanged(e.Account, e.OldAccount);
            }
            else if (sender is AccountEdit { DataContext: EditGridCellData { Value: ContractCommission commission } })
            {
                this.ViewModel.ContractCommissionAccountChanged(commission, e.Account, e.OldAccount);
            }
        }

        private void AccountEdit_ApplyDuplicatedAccountsId(object? sender, AccountsIdEventArgs e)
        {
            this.ViewModel.IntersectDuplicatedSelectedAccountsId(e.AccountsId, e.SelectedAccountsId, e.AccountName);
        }

        private bool AccountEdit_IsExistDuplicatedAccountNames(string? accountName)
        {
            return this.ViewModel.IsExistDuplicatedAccountNames(accountName);
        }
        #endregion

        #region 환율 데이터 및 결제율 변경

        /// <summary>
        /// Moves keyboard focus to the tab control, taking it away from whichever editor held it.
        /// </summary>
        private void ChangeFocusToCloseEditor()
        {
            this.tcTabControl.Focus(); 
        }

        public CurrencyRateData GetCurrencyRateData()
        {
            return this.ViewModel.Contract.GetCurrencyRateData();
        }

        /// <summary>
        /// The dialog gets the object returned by CreateClonedObj, and ApplyCurrencyRate runs as
        /// the ShowDialog callback. The result is true only when the dialog returns true.
        /// </summary>
        public bool ShowCurrencyRateDialog(CurrencyDialog? currencyDialog = null)
        {
            var currencyRateData = (CurrencyRateData) this.GetCurrencyRateData().CreateClonedObj();

            CurrencyDialog dialog;
            // The limit check applies only when opened from another CurrencyDialog, which then
            // becomes the owner. For example, if the maximum were 5 and 5 payment ratios already
            // existed, the nested dialog would be refused and false returned.
            if (currencyDialog != null)
            {
                if (currencyRateData.PaymentRatioValues.Count >= CompanyCommon.MaxExchangeCurrenciesCount)
                {
                    this.ShowMessage(Strings.ManyAddCurrencysMsg);
                    return false;
                }

                dialog = new CurrencyDialog(currencyDialog.AsOwner(WindowStartupLocation.CenterOwner),
                    this.ViewModel.Contract, currencyRateData, this.ViewModel.ContractWorkDir);
            }
            else
            {
                dialog = new CurrencyDialog(this.AsOwner(WindowStartupLocation.CenterOwner),
                    this.ViewModel.Contract, currencyRateData, this.ViewModel.ContractWorkDir);
            }

            var dialogResult = dialog.ShowDialog(() => this.ApplyCurrencyRate(dialog));
            return dialogResult == true;
        }

        private void BbiMultiCurrency_ItemClick(object? sender, ItemClickEventArgs e)
        {
            // The ribbon passes null, so the dialog is owned by this window and no currency-count
            // limit is checked.
            this.ShowCurrencyRateDialog(null);
        }

        #endregion
    }
}
