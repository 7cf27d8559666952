/*
 * Contract-loading and related UI handlers for the estimation workbook window, a partial class
 * working on the window's view model and its active sheet. A contract picked in the contract list
 * window is written to the sheet view model, and the load runs while viewModel.IsLoadContract is
 * set. The ConfirmLoadContract overloads dispatch first on the contract's type and then on the
 * sheet's type, and end in a yes/no prompt whenever the contract falls outside the sheet's
 * contract indices or pairing. The file also opens the loadable-quantity calculator, the
 * routing-point list and the Operation window for a cargo relet sheet, and exposes workbook state
 * through read-only properties.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Contract;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// サマリウィンドウのインタラクション ロジック
    /// </summary>
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        #region UIイベント
        private void ShowLoadableQuantityCalculator(CargoReletVM cargoReletVM)
        {
            var vesselData = Jaldevo.Tramper.ViewModel.Estimation.CargoReletVM.GetVesselData(cargoReletVM.Vessel, cargoReletVM.Year);
            // The calculator receives the result of Clone rather than the live LoadableQuantity,
            // so the sheet's value changes only when the Applied handler below assigns
            // dialog.LoadableQuantity back.
            var dialog = LoadableQuantityCalculatorWindow.Create((LoadableQuantity)cargoReletVM.CargoRelet.LoadableQuantity.Clone(), vesselData, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
            dialog.Applied += () => cargoReletVM.CargoRelet.LoadableQuantity = dialog.LoadableQuantity;
        }
        /// <summary>
        /// Operationへ
        /// </summary>
        /// <param name="cargoReletVM"></param>
        private void ToOperation(CargoReletVM cargoReletVM)
        {
            // The guards run in order and stop at the first failure, so only one error is shown:
            // no vessel code, then no work year, then a null or empty distance list.
            if (!cargoReletVM.VesselCode.HasValue)
            {
                this.ShowError("元請Voyageがないため、Operationを開けません。");
                return;
            }

            var year = cargoReletVM.WorkYear;
            if (!year.HasValue)
            {
                this.ShowError("年度がないため、Operationを開けません。");
                return;
            }

            var distances = cargoReletVM.Distances;
            if (distances is null || distances.List.Count <= 0)
            {
                this.ShowError("距離表がないため、Operationを開けません。");
                return;
            }

            // Estimation情報を設定する
            cargoReletVM.SetEstimationInfo();

            // Hands Operation the result of cloning the sheet rather than the live sheet object;
            // VesselCode.Value is safe here because of the first guard.
            OperationInterface.Operation.ShowOperationFromEstimation(this, cargoReletVM.VesselCode.Value, (CargoReletSheet)cargoReletVM.Sheet.Clone(), cargoReletVM.OperationYear, cargoReletVM.EstimationSheetIds);
        }
        #endregion

        private OptionSettings OptionManager => OptionSettings.Instance;

        public string WorkbookName => viewModel?.Workbook?.Title;
        public int? WorkbookId => viewModel?.WorkbookId;
        public int? SheetId => viewModel?.SheetId;

        /// <summary>
        /// Unlike the three properties above, these read viewModel directly and so need it to be
        /// set.
        /// </summary>
        public ObservableCollection<ISheetVM> Sheets => viewModel.SheetVMs;

        public bool IsModified => viewModel.IsModified;

        public bool IsEditable => viewModel.IsEditable;

        private void UcCargoRelet_PortRoutingPointClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheetVM is CargoReletVM cargoReletVM)
            {
                // The dialog is placed beside the active routing-point row: x offset 48, y offset
                // 50 + 45 per row counting from one, so row index 0 gives 95 and row index 2 gives
                // 185.
                var windowPosition = this.GetWindowPosition(this.ucCargoRelet, 48, 50 + 45 * (this.ucCargoRelet.ActivePortRoutingPointRowIndex + 1));

                this.OpenRoutingPointList(cargoReletVM, windowPosition);
            }
        }

        /// <summary>
        /// 距離情報(RoutingPoints)のリストを開く
        /// </summary>
        /// <param name="cargoReletVM">元請概算Voyage</param>
        /// <param name="windowPosition">ウィンドウ位置</param>
        /// <returns>ダイアログが閉じられたときにdialog.DialogResultの値がTrueの場合はtrue、その他falseを返す</returns>
        private bool OpenRoutingPointList(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            // Uses the port at SelectedPortIndex, so that index must be within CargoReletPorts;
            // the dialog is identified by that port's SyncId.
            var dialog = new RoutingPointListDialog(cargoReletVM.Sheet, cargoReletVM.CargoReletPorts[cargoReletVM.SelectedPortIndex].SyncId, windowPosition, false);
            // ShowDialog returns a nullable bool, so a null or false result both come back as
            // false.
            return dialog.ShowDialog() == true;
        }

        private void BbiLoadContract_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ShowContractList(this.viewModel.ActiveSheetVM, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
        }

        /// <summary>
        /// 条件リストのウィンドウを表示してsheetVMに条件(契約)を読み込む
        /// </summary>
        /// <param name="sheetVM">条件を読み込むSheetVM</param>
        /// <param name="windowPosition">表示位置</param>
        private void ShowContractList(ISheetVM sheetVM, WindowPosition windowPosition)
        {
            IContract contract = null;
            // The list window is built inside ShowWaiting; ActiveItem is passed through an 'as'
            // cast, so it arrives as null when it is not an IPortalFavoriteWindow.
            var contractList = this.ldDecorator.ShowWaiting(() => ContractListWindow.Create(sheetVM.SheetType, this.viewModel.Workbook.CompanyCode, this.viewModel.Workbook.Vessel, true, windowPosition, this.viewModel.ActiveItem as IPortalFavoriteWindow));
            // The contract is captured only when Applied fires, so closing the dialog with true
            // but without applying loads nothing.
            contractList.Applied += () => contract = contractList.Contract;
            if (contractList.ShowDialog() == true && contract != null)
            {
                LoadContract(sheetVM, contract);
            }
        }

        /// <summary>
        /// 条件読み込みを確認する
        /// </summary>
        /// <param name="sheet">条件読み込み先</param>
        /// <param name="contract">読み込む条件</param>
        /// <returns></returns>
        private bool ConfirmLoadContract(ISheet sheet, IContract contract)
        {
            // The contract type decides the overload; a contract whose runtime class doesn't match
            // its reported type throws InvalidCastException, and any type besides voyage or time
            // charter throws InvalidOperationException.
            var contractType = ContractUtil.GetContractType(contract);
            switch (contractType)
            {
                case ContractType.VoyageCharter:
                    if (contract is not VoyageCharterContract voyageCharterContract)
                    {
                        throw new InvalidCastException($"{nameof(voyageCharterContract)}へのキャストに失敗しました");
                    }
                    return ConfirmLoadContract(sheet, voyageCharterContract);
                case ContractType.TimeCharter:
                    if (contract is not TimeCharterContract timeCharterContract)
                    {
                        throw new InvalidCastException($"{nameof(timeCharterContract)}へのキャストに失敗しました");
                    }
                    return ConfirmLoadContract(sheet, timeCharterContract);
                default:
                    throw new InvalidOperationException($"{contractType}は未実装です");
            }
        }

        /// <summary>
        /// 条件読み込みを確認する
        /// </summary>
        /// <param name="sheet">条件読み込み先</param>
        /// <param name="contract">読み込む条件</param>
        /// <returns></returns>
        private bool ConfirmLoadContract(ISheet sheet, VoyageCharterContract contract)
        {
            // A voyage charter contract may go only to Voyage or CargoRelet sheets; any other
            // sheet type throws.
            switch (sheet.SheetType)
            {
                case SheetType.Voyage:
                    if (sheet is not VoyageSheet voyageSheet)
                    {
                        throw new InvalidCastException($"{nameof(voyageSheet)}へのキャストに失敗しました");
                    }
                    return ConfirmLoadContract(voyageSheet, contract);
                case SheetType.CargoRelet:
                    if (sheet is not CargoReletSheet cargoReletSheet)
                    {
                        throw new InvalidCastException($"{nameof(cargoReletSheet)}へのキャストに失敗しました");
                    }
                    return ConfirmLoadContract(cargoReletSheet, contract);
                default:
                    throw new InvalidOperationException($"{nameof(SheetType)}.{sheet.SheetType}で呼び出すことはできません");
            }
        }
        
        /// <summary>
        /// Voyageシートに対して、条件を読み込んでいいかどうかを確認する
        /// </summary>
        /// <param name="sheet">条件読み込み先</param>
        /// <param name="contract">読み込む条件</param>
        /// <returns></returns>
        private bool ConfirmLoadContract(VoyageSheet sheet, VoyageCharterContract contract)
        {
            // Prompts only when the contract index is missing or not in the sheet's
            // ContractIndices; otherwise loading proceeds without asking.
            if (!IsContainContract(sheet, contract))
            {
                return this.ShowMessageBox("選択された契約が取引先情報の契約リストの中に見つかりませんでした。\n読み込みを続行しますか？");
            }
            return true;
        }

        /// <summary>
        /// CargoReletシートに対して、条件を読み込んでいいかどうかを確認する
        /// </summary>
        /// <param name="sheet">条件読み込み先</param>
        /// <param name="contract">読み込む条件</param>
        /// <returns></returns>
        private bool ConfirmLoadContract(CargoReletSheet sheet, VoyageCharterContract contract)
        {
            if (!IsContainContract(sheet, contract))
            {
                return this.ShowMessageBox("選択された契約が取引先情報の契約リストの中に見つかりませんでした。\n読み込みを続行しますか？");
            }
            return true;
        }

        /// <summary>
        /// 条件読み込みを確認する
        /// </summary>
        /// <param name="sheet">条件読み込み先</param>
        /// <param name="contract">読み込む条件</param>
        /// <returns></returns>
        private bool ConfirmLoadContract(ISheet sheet, TimeCharterContract contract)
        {
            // A time charter contract may go only to Voyage or TimeCharter sheets; any other sheet
            // type throws.
            switch (sheet.SheetType)
            {
                case SheetType.Voyage:
                    if (sheet is not VoyageSheet voyageSheet)
                    {
                        throw new InvalidCastException($"{nameof(voyageSheet)}へのキャストに失敗しました");
                    }

                    return ConfirmLoadContract(voyageSheet, contract);
                case SheetType.TimeCharter:
                    if (sheet is not TimeCharterSheet timeCharterSheet)
                    {
                        throw new InvalidCastException($"{nameof(timeCharterSheet)}へのキャストに失敗しました");
                    }
                    return ConfirmLoadContract(timeCharterSheet, contract);
                default:
                    throw new InvalidOperationException($"{nameof(SheetType)}.{sheet.SheetType}で呼び出すことはできません");
            }
        }

        /// <summary>
        /// Voyageシートに対して、条件を読み込んでいいかどうかを確認する
        /// </summary>
        /// <param name="sheet">条件読み込み先</param>
        /// <param name="contract">読み込む条件</param>
        /// <returns></returns>
        private bool ConfirmLoadContract(VoyageSheet sheet, TimeCharterContract contract)
        {
            var isContainContract = IsContainContract(sheet, contract);
            // A BalanceOption ContractIndex marks the voyage as paired; a null BalanceOption
            // counts the same as no index.
            var num = sheet.Voyage.BalanceOption?.ContractIndex;
                
            //非契約者間Voyageシートへの契約者間契約読み込み確認
            if ((!isContainContract) && (!num.HasValue))
            {
                var statusMessage = GetLoadContractStatusMessage(isContainContract);
                return this.ShowMessageBox($"契約者間のため読み込む場合は、契約者間の契約試算をお願い致します。\n{statusMessage}読み込みを続行しますか？");
            }
            
            // Reached only when the voyage has a balance index but the contract is not contained,
            // so the prompt carries just the mismatch line.
            if (!isContainContract)
            {
                var statusMessage = GetLoadContractStatusMessage(isContainContract);
                return this.ShowMessageBox($"{statusMessage}読み込みを続行しますか？");
            }

            //契約者間のためVoyageシートへの単独契約読み込み確認
            if (contract.ContractCharterType == ContractCharterType.Single && GetShippingPairContractSets(sheet).Any())
            {
                var statusMessage = GetLoadContractStatusMessage(isContainContract);
                return this.ShowMessageBox($"契約者間のため読み込む場合は、契約者間の契約試算をお願い致します。\n{statusMessage}読み込みを続行しますか？");
            }
            
            return true;
        }

        /// <summary>
        /// TimeCharterシートに対して、条件を読み込んでいいかどうかを確認する
        /// </summary>
        /// <param name="sheet">条件読み込み先</param>
        /// <param name="contract">読み込む条件</param>
        /// <returns></returns>
        private bool ConfirmLoadContract(TimeCharterSheet sheet, TimeCharterContract contract)
        {
            // The sheet counts as paired if either a ContractIndex or a ContractName is set on its
            // BalanceOption.
            var num = sheet.TimeCharter.BalanceOption?.ContractIndex;
            var isContainContract = IsContainContract(sheet, contract);

            //契約者間TimeCharterシートへの契約読み込み確認
            if (num.HasValue || sheet.TimeCharter.BalanceOption?.ContractName != null)
            {
                var statusMessage = GetLoadContractStatusMessage(isContainContract);
                // A single-party contract on a paired sheet always prompts, regardless of
                // containment.
                if (contract.ContractCharterType == ContractCharterType.Single)
                {
                    return this.ShowMessageBox($"契約者間のため読み込む場合は、契約者間の契約試算をお願い致します。\n{statusMessage}読み込みを続行しますか？");
                }

                if (!IsPairContractMatched(sheet, contract))
                {
                    // If the pair doesn't match but the contract is contained, the status text is
                    // empty and only the continue question is shown.
                    return this.ShowMessageBox($"{statusMessage}読み込みを続行しますか？");
                }
            }

            // A paired sheet whose pair matches still reaches this check, so a non-contained
            // contract gets the generic not-found prompt.
            if (!isContainContract)
            {
                return this.ShowMessageBox("選択された契約が取引先情報の契約リストの中に見つかりませんでした。\n読み込みを続行しますか？");
            }
            return true;
        }

        /// <summary>
        /// 契約一致チェック
        /// </summary>
        /// <param name="sheet">Voyageシート、または、元請概算Voyageシート</param>
        /// <param name="contract">契約VM</param>
        /// <returns></returns>
        private bool IsContainContract(ISheet sheet, IContract contract)
        {
            // A contract with no ContractIndex never counts as contained, whatever the sheet's
            // indices hold.
            switch (contract.ContractIndex)
            {
                case null:
                    return false;
                default:
                    return sheet.ContractIndices.Contains(contract.ContractIndex.Value);
            }
        }

        /// <summary>
        /// 契約読み込みのステイタスメッセージ取得
        /// </summary>
        /// <param name="isContainContract">契約一致フラグ</param>
        /// <returns>契約読み込みステイタス</returns>
        private string GetLoadContractStatusMessage(bool isContainContract)
        {
            // Only one status entry exists, so the result is either empty or one mismatch line
            // ending in a newline; callers splice it straight in before the continue question.
            var statusList = new List<string>();
            if (!isContainContract)
            {
                statusList.Add("対象外の船型");
            }

            // For isContainContract false this yields the note with the single entry in
            // parentheses and a trailing line break; for true it yields string.Empty, so the
            // prompt text reads cleanly either way.
            return statusList.Count > 0 ? $"※試算書条件に一致しません({string.Join("、", statusList)})\n" : string.Empty;
        }

        /// <summary>
        /// 条件（Contract）をSheetVMに読み込む
        /// </summary>
        /// <param name="sheetVM">条件（Contract）を読み込むSheetVM</param>
        /// <param name="contract">読み込む条件（Contract）</param>
        private void LoadContract(ISheetVM sheetVM, IContract contract)
        {
            var targetSheetVM = sheetVM;
            // The contract is assigned to the sheet view model before the load starts, and stays
            // assigned even if the load reports failure.
            targetSheetVM.Contract = contract;
            // The flag stays set for the whole load and is cleared in finally, so an exception
            // thrown inside the load still resets it.
            viewModel.IsLoadContract = true;
            try
            {
                // The third argument tells the load whether the target is a cargo relet view
                // model; a false result means nothing suitable was found and is reported to the
                // user.
                var op = LoadContract(sheetVM, contract, sheetVM is CargoReletVM);
                if (!op)
                {
                    this.ShowError("適切な情報が見つかりませんでした。");
                }
            }
            finally
            {
                viewModel.IsLoadContract = false;
            }
            // Asks WPF to re-query command CanExecute states, since the loaded contract may change
            // which commands are available.
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// 条件（Contract）をSheetに読み込む
        /// </summary>
        /// <param name="sheetType">シートタイプ</param>
        /// <param name="contract">読み込む条件（Contract）</param>
        public void LoadContract(SheetType sheetType, IContract contract)
        {
            // This public path hands the sheet type and contract to the view model without the
            // IsLoadContract flag or any error message, then refreshes command states the same
            // way.
            viewModel.LoadContractBy(sheetType, contract);
            CommandManager.InvalidateRequerySuggested();
        }

        public int? folderIdForSaveAs { get; set; }
    }
}
