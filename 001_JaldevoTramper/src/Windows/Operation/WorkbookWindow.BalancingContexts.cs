/*
 * Helper types nested in the workbook window that carry state for its operations. BalancingContext
 * opens the hire statement-of-account window: it builds a new window from the workbook's data, or
 * it brings forward a window that is already open. It also gathers the time-charter contract, the
 * vessel, the account and the contract info from the workbook view model. The small state classes
 * hold the values that a deferred lambda or callback needs later, when it builds a window, saves
 * the workbook or stores a remark.
 */
using DevExpress.Xpf.Core;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Balancing.HireSoa;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Balancing;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow : 
        BaseWindow, 
        IWorkbookWindow, 
        IPortalListItemWindow
    {
        /// <summary>
        /// Holds only a workbook id to pass along as one value.
        /// </summary>
        internal struct WorkbookIdContext
        {
            public int workbookId;
        }
        internal sealed partial class BalancingContext
        {
            internal void OpenHireSoa()
            {
                // With no list, the hire statement is built from scratch from the charter party
                // type, account, vessel and contract held by this context.
                if (list == null)
                {
                    HireSoaCreationState creationState = new HireSoaCreationState();
                    // Owner and hireSoa must be set before ShowWaiting, because the lambda reads
                    // them only when it builds the window.
                    creationState.Owner = this;
                    creationState.hireSoa = HireSoaOwnerExpenseWorkbookConverter.Convert(
                        Workbook.viewModel, charterPartyType, accountInfo, vessel, contract);
                    window = DialogExtension.ShowWaiting<HireSoaWindow>(
                        list, () => creationState.CreateHireSoaWindow(), null);
                    return;
                }
                // When a list exists, an already-open window registered under the list's
                // change-window id is reused and activated with the workbook's article. No new
                // data is converted in that case.
                HireSoaWindow hireSoaWindow = list.GetHireSoaChangeWindowId().GetActiveWindow(false) as HireSoaWindow;
                if (hireSoaWindow != null)
                {
                    window = hireSoaWindow;
                    window.Activate(Workbook.viewModel.GetWorkbook().GetArticle());
                    return;
                }
                // Reached only when a list exists but no matching window is open. The statement is
                // then rebuilt from that list's change-window id.
                HireSoaRefreshState refreshState = new HireSoaRefreshState();
                refreshState.Owner = this;
                refreshState.hireSoa = HireSoaConvertFacade.Convert(Workbook.viewModel,
                    list.GetHireSoaChangeWindowId(), charterPartyType);
                window = DialogExtension.ShowWaiting<HireSoaWindow>(
                    list, () => refreshState.CreateHireSoaWindow(), null);
            }
            internal TimeCharterContract GetTimeCharterContract()
            {
                IContract orCreateContract = Workbook.viewModel.GetOrCreateContract(BalancingType.TimeCharterOwner, charterPartyType);
                object obj;
                // GetOrCreateContract can return null, and null passes straight through. A
                // non-null result that AsTimeCharterContract does not turn into a
                // TimeCharterContract makes the cast throw.
                if (orCreateContract == null)
                {
                    obj = null;
                }
                else
                {
                    obj = orCreateContract.AsTimeCharterContract();
                }
                return (TimeCharterContract)obj;
            }
            internal VesselData GetVessel()
            {
                // The cast is unchecked. A vessel value of another type throws, and a null value
                // returns null.
                return (VesselData)Workbook.viewModel.GetWorkbook().GetVesselCore().Value;
            }
            internal AccountInfo GetAccountInfo()
            {
                // Sources are tried in order: the sheet's own account, then the contract's payable
                // account for the charter party type, then an empty AccountInfo. Example: a
                // time-charter sheet with type Owner whose account has no Id falls through to the
                // switch, where a contract whose OwnerAccount has an Id supplies that account.
                ISheetVM sheetVM = Workbook.viewModel.GetSheetVM();
                if (sheetVM is VoyageVM voyageVM)
                {
                    int? accountId = voyageVM.GetSheetVM().AccountTypes.GetAccountTypeVM().Account.Id;
                    if (accountId.HasValue)
                    {
                        return (AccountInfo)voyageVM.GetSheetVM().AccountTypes.GetAccountTypeVM().Account.Value;
                    }
                }
                else if (sheetVM is TimeCharterVM timeCharterVM && charterPartyType.HasValue)
                {
                    int? accountId2 = timeCharterVM.GetSheetVM().AccountTypes.FindAccountTypeVM(charterPartyType.Value).Account.Id;
                    if (accountId2.HasValue)
                    {
                        return (AccountInfo)timeCharterVM.GetSheetVM().AccountTypes.FindAccountTypeVM(charterPartyType.Value).Account.Value;
                    }
                }
                CharterPartyType? charterPartyType2 = charterPartyType;
                if (charterPartyType2.HasValue)
                {
                    switch (charterPartyType2.GetValueOrDefault())
                    {
                        case CharterPartyType.Owner:
                            // A null contract gives a null bool?. Comparing it to true is false,
                            // so the code breaks out to the empty default.
                            bool? hasOwnerAccount = contract == null
                                ? default(bool?)
                                : contract.GetChgPayableAccountVM().OwnerAccount.Id.HasValue;
                            if (hasOwnerAccount == true)
                            {
                                return (AccountInfo)contract.GetChgPayableAccountVM().OwnerAccount.Value;
                            }
                            break;
                        case CharterPartyType.Charterer:
                            bool? hasChartererAccount = contract == null
                                ? default(bool?)
                                : contract.GetChgPayableAccountVM().ChartererAccount.Id.HasValue;
                            if (hasChartererAccount == true)
                            {
                                return (AccountInfo)contract.GetChgPayableAccountVM().ChartererAccount.Value;
                            }
                            break;
                    }
                }
                // Returned when nothing above has an account Id, so callers never get null from
                // here.
                return new AccountInfo();
            }
            internal ContractInfo GetContractInfo()
            {
                if (contract == null)
                {
                    // A missing contract yields an empty ContractInfo instead of null.
                    return new ContractInfo();
                }
                return contract.ToContractInfo();
            }
        }
        internal sealed class HireSoaCreationState
        {
            public HireSoaData hireSoa;
            public BalancingContext Owner;
            public HireSoaCreationState()
            {
            }
            /// <summary>
            /// Builds the window from the converted data with a workbook derived from the owner's
            /// workbook.
            /// </summary>
            internal HireSoaWindow CreateHireSoaWindow() =>
                new HireSoaWindow(hireSoa, Owner.Workbook.Derive());
        }
        internal sealed class HireSoaRefreshState
        {
            public HireSoaData hireSoa;
            public BalancingContext Owner;
            public HireSoaRefreshState()
            {
            }
            /// <summary>
            /// Builds the window in the same way as the creation state, but from data refreshed
            /// against the existing list.
            /// </summary>
            internal HireSoaWindow CreateHireSoaWindow() =>
                new HireSoaWindow(hireSoa, Owner.Workbook.Derive());
        }
        internal sealed class SaveWorkbookContext
        {
            public WorkbookWindow Workbook;
            public SaveNewAsFileWindow saveNew;
            public SaveWorkbookContext()
            {
            }
            internal void SaveWorkbookAs()
            {
                // A missing FileId becomes 0 through GetValueOrDefault.
                Workbook.viewModel.SaveAs(saveNew.FileName, saveNew.FileId.GetValueOrDefault());
            }
        }
        internal sealed class RemarkContext
        {
            public ISheetVM sheet;
            public RemarkDialog dialog;
            public RemarkContext()
            {
            }
            internal void SaveRemark()
            {
                // Copies the dialog's remark text onto the sheet, so the dialog must be finished
                // with before this runs.
                sheet.SetRemark(dialog.Remark);
            }
        }
    }
}
