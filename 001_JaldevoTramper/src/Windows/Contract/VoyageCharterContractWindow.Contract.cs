/*
 * Handles the voyage charter contract window's events. These cover editing related-contract rows
 * in the charter party control, opening estimation, operation and invoice lists as owned dialogs,
 * and spawning head/sub contract windows. They also cover refreshing or editing the status
 * feedback panel and changing the installment schedule. Spawned head/sub windows are kept in
 * headSubContractWindows with their Closed and HeadSubContractCreated events subscribed, and each
 * subscription is dropped either when that window closes or in bulk through
 * UnsubscribeHeadSubContractWindows. A contract reported as created by a spawned window is added
 * to RelatedContracts unless an entry with the same Id is already there.
 */
using Jaldevo.App.Common.Report;
using Jaldevo.App.Common.Type;
using Jaldevo.App.Controls;
using Jaldevo.App.Types;
using Jaldevo.App.Windows;
using Jaldevo.App.Windows.DialogWindow;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Contract;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.FileHubExtensions;
using Jaldevo.Tramper.Report.Contract;
using Jaldevo.Tramper.Report.Master;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Master;
using Jaldevo.Tramper.Windows.Misc;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.TemplateSelector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Tramper.Types.External;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// 用船合同（航次用船合同）窗口
    /// </summary>
    public partial class VoyageCharterContractWindow : BaseWindow, IContractWindow, IPortalListItemWindow, ICurrencyRateGetter
    {
        #region Event Handlers
        private void CcpcCharterParty_RelatedContractDeleteRowClick(object sender, EventArgs e)
        {
            var selectedRowIndex = ccpcCharterParty.SelectedRowIndex;

            // A negative index such as -1 (no row selected) or one past the list's end is ignored,
            // so RemoveRelatedContract only gets a valid position.
            if (selectedRowIndex < 0 || selectedRowIndex >= Contract.RelatedContracts.Count)
                return;

            Contract.RemoveRelatedContract(selectedRowIndex);
        }

        private void CcpcCharterParty_RelatedContractDetailClick(object sender, EventArgs e)
        {
            var selectedRowIndex = ccpcCharterParty.SelectedRowIndex;
            if (selectedRowIndex < 0 || selectedRowIndex >= Contract.RelatedContracts.Count)
                return;

            var id = Contract.RelatedContracts[selectedRowIndex].Id;
            // A row with no Id has no contract to open, so nothing happens.
            if (id == null)
                return;

            // When that contract already has an open window, it is reused and shown modally rather
            // than opening a second window for the same Id.
            var contractWindow = AppWindowHelper.ActivateIfOpenedContractWindow(id.Value, false);
            if (contractWindow != null)
            {
                ContractHelper.ShowContractWindowModal(contractWindow, false);
                return;
            }

            // The new window opens in edit mode only when this contract is editable, otherwise
            // read-only.
            var openType = Contract.Editable ? OpenType.Edit : OpenType.View;
            var windowPosition = this.GetWindowPosition(WindowExtension.DefaultSize, WindowPositionType.DialogWindowPosition);
            ContractHelper.Instance.CreateContractWindow(ContractType.VoyageCharter, id.Value, openType, windowPosition).Show();
        }

        private void CcpcCharterParty_RelatedContractListClick(object sender, EventArgs e)
        {
            var index = ccpcCharterParty.SelectedRowIndex;
            if (index < 0 || index >= Contract.RelatedContracts.Count)
                return;

            // The list searches the opposite charter type: with a Voyage setting it offers Time
            // contracts, otherwise Voyage contracts.
            var charterType = (ControlInfo.Setting.CharterType == Types.Misc.CharterType.Voyage ? Types.ContractCharterType.Time : Types.ContractCharterType.Voyage);

            // The list window is built while ldLoading shows a waiting indicator.
            var contractListWindow = DialogExtension.ShowWaiting(ldLoading, () => new ContractListWindow(this)
            {
                SearchCharterType = charterType,
            });

            // The row index was read before the dialog opened, so the chosen contract replaces
            // that row; closing with no selection leaves the row unchanged.
            DialogExtension.ShowDialog(contractListWindow, () =>
            {
                var selectedContract = contractListWindow.SelectedContract;
                if (selectedContract != null)
                    Contract.SetRelatedContract(index, selectedContract);
            });
        }

        private void BbiRelatedEstimation_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // The list opens centred on this window, and its LoadDataAsync is handed to ShowDialog
            // as a callback rather than called here.
            var window = new VoyageCharterEstimationListWindow(new OwnerWindow(this, WindowStartupLocation.CenterOwner), ControlInfo,
                Contract.Info, Contract.ContractControlInfo, Contract.IsRepIdx);

            DialogExtension.ShowDialog(window, () => window.LoadDataAsync());
        }

        private void BbiRelatedOperation_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var window = new Operation.VoyageListWindow(new OwnerWindow(this, WindowStartupLocation.CenterOwner), ControlInfo, Contract.VoyageInfo,
                TypeOfVessel.IsTankerForVoyage(ControlInfo.Setting.CharterType, ControlInfo.CargoType), Contract.IsVesselPool, Contract.IsRepIdx);

            DialogExtension.ShowDialog(window, () => window.LoadDataAsync());
        }

        private void BbiRelatedInvoice_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var window = new InvoiceListWindow(new OwnerWindow(this, WindowStartupLocation.CenterOwner), ControlInfo, Contract.InvoiceInfo, Contract.InvoiceControlInfo, Contract.IsRepIdx);
            DialogExtension.ShowDialog(window, () => window.LoadDataAsync());
        }

        /// <summary>
        /// The toolbar head and sub buttons and the charter party control's link all lead to the
        /// same creation routine.
        /// </summary>
        private void BbiCreateSub_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            CreateHeadSubContractWindow();
        }
        private void BbiCreateHead_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            CreateHeadSubContractWindow();
        }

        private void CcpcCharterParty_CreateHeadSubContractClick(object sender, EventArgs e)
        {
            CreateHeadSubContractWindow();
        }

        private void CreateHeadSubContractWindow()
        {
            // The current contract must be saved first; when SaveWithConfirm returns false, no
            // head/sub window is created.
            if (!SaveWithConfirm(GetSaveBeforeCreateMessageKey()))
                return;
            var (headSubContract, headSubStatus) = Contract.CreateHeadSubContract();

            var windowPosition = this.GetWindowPosition(WindowExtension.DefaultSize, WindowPositionType.DialogWindowPosition);
            var headSubContractWindow = DialogExtension.ShowWaiting(windowPosition, () => new VoyageCharterContractWindow
            {
                HeadSub = headSubContract,
                HeadSubStatus = headSubStatus,
                PermissionRights = PermissionRights,
            });

            // LinkedContractInfo is copied onto the new window after construction and before it is
            // shown.
            headSubContractWindow.LinkedContractInfo = Contract.LinkedContractInfo;
            headSubContractWindow.Show();
            // Both handlers are removed again in UnsubscribeHeadSubContractWindow, which also
            // drops the window from headSubContractWindows.
            headSubContractWindow.Closed += HeadSubContractWindow_Closed;
            headSubContractWindow.HeadSubContractCreated += OnHeadSubContractCreated;
            headSubContractWindows.Add(headSubContractWindow);
        }

        private string GetSaveBeforeCreateMessageKey()
        {
            // The confirm text follows the charter type: Voyage uses the head-contract prompt, any
            // other type the sub-contract prompt.
            return (ControlInfo.Setting.CharterType == Types.Misc.CharterType.Voyage ? TranslationKeys.VoyageCharterContractHeadCreateConfirm : TranslationKeys.VoyageCharterContractSubCreateConfirm);
        }

        private void OnHeadSubContractCreated(ContractInfo headSubContractInfo)
        {
            // Comparing Ids keeps a contract that is reported more than once from appearing twice
            // in RelatedContracts.
            if (IsNewRelatedContract())
                Contract.AddRelatedContract(headSubContractInfo);

            bool IsNewRelatedContract() =>
                Contract.RelatedContracts.All(item => item.Id != headSubContractInfo.Id);
        }

        private void HeadSubContractWindow_Closed(object sender, EventArgs e)
        {
            // Senders of any other type are ignored.
            if (!(sender is VoyageCharterContractWindow headSubContractWindow))
                return;

            UnsubscribeHeadSubContractWindow(headSubContractWindow);
        }

        private void UnsubscribeHeadSubContractWindows()
        {
            // The loop runs backwards because each call removes its window from
            // headSubContractWindows; a forward loop would skip the item after each removal.
            for (var i = headSubContractWindows.Count - 1; i >= 0; i--)
            {
                UnsubscribeHeadSubContractWindow(headSubContractWindows[i]);
            }
        }

        private void UnsubscribeHeadSubContractWindow(VoyageCharterContractWindow headSubContractWindow)
        {
            headSubContractWindow.HeadSubContractCreated -= OnHeadSubContractCreated;
            headSubContractWindow.Closed -= HeadSubContractWindow_Closed;
            headSubContractWindows.Remove(headSubContractWindow);
        }
        #region 右侧执行状态反馈
        private void BtnStatusRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Taking focus away from the active editor lets it commit its pending value before
            // IsChanged is read.
            Focus();
            // With no unsaved changes the refresh runs at once; otherwise it runs only after the
            // user confirms continuing.
            if (!Contract.IsChanged ||
                DialogWindowHelper.Confirm(this, TranslationKeys.CommonContinueConfirmUnsave))
            {
                Contract.RefreshStatusAsync();
            }
        }

        private void StatusContent_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab in the status panel, moving focus to the next element, and is
            // marked handled so nothing else processes it.
            if (e.Key == Key.Return)
            {
                var focusedControl = Keyboard.FocusedElement as UIElement;
                if (focusedControl != null)
                {
                    focusedControl.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    e.Handled = true;
                }
            }
        }

        private void TvInstallment_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            // Only the background of cells in ContractInstallmentItem rows is customised; every
            // other property or row keeps the grid's styling.
            if (!(tvInstallment.Grid.GetRow(e.RowHandle) is ContractInstallmentItem item) ||
                e.Property != TextBlock.BackgroundProperty)
                return;

            // A focused cell keeps the grid's focus highlight while the installment grid has
            // keyboard focus; in all other cases the item's default background is applied.
            if (e.CellSelectionState == DevExpress.Xpf.Grid.SelectionState.Focused &&
                !e.Handled &&
                gInstallment.IsKeyboardFocusWithin)
                return;

            SetDefaultBackground(item, e.Column);
        }

        private void GseStatusTotalQuantity_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Values are written back only when the status allows editing and the user is typing
            // in this editor, so changes arriving from elsewhere are not pushed into Contract.
            if (Contract.Status.IsTotalQuantityEditable && gseStatusTotalQuantity.IsKeyboardFocusWithin)
            {
                // The cast expects the editor value to be a double or null.
                Contract.StatusTotalQuantity = (double?)e.NewValue;
            }
        }

        private void BtnUpdateTotalQuantity_Click(object sender, RoutedEventArgs e)
        {
            Focus();
            // Focus is taken first so an editor still holding a value commits it before the bunker
            // total is recalculated.
            Contract.UpdateBunkerTotalQuantity();
        }

        private void GseStatusTotalShipmentCount_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (Contract.Status.IsShipmentCountEditable && gseStatusTotalShipmentCount.IsKeyboardFocusWithin)
            {
                // Same rule as the total quantity: the shipment count is written back only when it
                // is editable and the editor has keyboard focus.
                Contract.StatusTotalShipmentCount = (int?)e.NewValue;
            }
        }
        #endregion
        #region 分期付款
        /// <summary>
        /// 清空分期付款计划
        /// </summary>
        private void BtnInstallmentClear_Click(object sender, RoutedEventArgs e)
        {
            // Each installment button hands the matching Contract operation to
            // ChangeInstallmentItemsWithName as a delegate.
            ChangeInstallmentItemsWithName(Contract.ClearInstallmentItems);
        }

        private void BtnInstallmentAppend_Click(object sender, RoutedEventArgs e)
        {
            ChangeInstallmentItemsWithName(Contract.AppendInstallmentItem);
        }

        private void BtnInstallmentInsert_Click(object sender, RoutedEventArgs e)
        {
            ChangeInstallmentItemsWithName(Contract.InsertInstallmentItem);
        }

        private void BtnInstallmentRemove_Click(object sender, RoutedEventArgs e)
        {
            ChangeInstallmentItemsWithName(Contract.RemoveInstallmentItem);
        }

        /// <summary>
        /// 清空会弹框确认，调用弹框框送确认参数
        /// </summary>
        private void BtnInstallmentClear_CustomQuestion(object sender, CustomQuestionEventArgs e)
        {
            // The confirmation asks the translated Clear question and is shown as an asynchronous
            // dialog.
            e.Question = TranslationSource.Current[TranslationKeys.Clear];
            e.ShowDialogAsync = true;
        }

        #endregion
        #endregion
    }
}
