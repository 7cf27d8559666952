/*
 * Shows the balancing of one time charter in four summary tabs: operation expense, operation
 * income, head CP hire and sub CP hire. Each tab holds a BalancingSummaryListControl, and the row
 * selected in the current tab is pushed to the view model as the default summary, or that list's
 * first item when no row is selected. When the invoice list control asks for a new invoice type,
 * the window opens an ownerless child window: a hire SOA window for CpHire, an invoice window for
 * any other type. When the child closes, its saved or deleted items go back to the view model and
 * the matching tab and row are selected. Tabs and list controls are matched by reference to named
 * XAML elements, and the operation-expense pair is the fallback in both directions.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Balancing.Invoice;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Soa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Operation;

/// <summary>
/// Interaction logic for TimeCharterBalancingWindow.xaml
/// </summary>
public partial class TimeCharterBalancingWindow : BaseWindow
{
    #region ========== Fields ==========

    /// <summary>
    /// The same instance becomes the DataContext; every handler below reads its summary lists and
    /// mode flags and calls it to select, save, delete or refresh.
    /// </summary>
    private readonly TimeCharterBalancingVM viewModel;

    #endregion ========== Fields ==========

    #region ========== Constructors ==========

    /// <summary>
    /// Loads the view model from the time charter before constructing the window, because the
    /// constructor reads TimeCharterVM and the summary lists straight away.
    /// </summary>
    public static TimeCharterBalancingWindow Load(TimeCharterVM timeCharterVM,
                                                  WindowPosition windowPosition)
    {
        var viewModel = new TimeCharterBalancingVM();
        viewModel.Load(timeCharterVM);
        return new TimeCharterBalancingWindow(windowPosition,
                                              viewModel);
    }

    public TimeCharterBalancingWindow(WindowPosition windowPosition,
                                      TimeCharterBalancingVM viewModel)
    {
        InitializeComponent();

        this.viewModel = viewModel;
        DataContext = viewModel;

        Title = $"TC Balancing - {viewModel.TimeCharterVM.TimeCharter.TcContractNo}";

        // The invoice detail list gets its own child view model from the loaded balancing view
        // model.
        idlcInvoice.InitializeViewModel(viewModel.InvoiceDetailListVM);

        // The starting selection is the first operation expense, which is null when that list is
        // empty, with the expense mode flag. This matches the tab that
        // GetBalancingSummaryListControl treats as the default.
        viewModel.SetDefaultSelectedSummary(viewModel.BalancingSummaryListVM.OperationExpenses.FirstOrDefault(),
                                            viewModel.IsOperationExpense);

        windowPosition.SetDialog(this);
    }

    #endregion ========== Constructors ==========

    #region ========== Events ==========

    /// <summary>
    /// Escape has the same effect as the Close button.
    /// </summary>
    private void WTimeCharterBalancing_KeyDown(object sender,
                                               KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
            Close();
    }

    private void BtnClose_Click(object sender,
                                RoutedEventArgs e)
    {
        Close();
    }

    private void TcSummary_SelectionChanged(object sender,
                                            DevExpress.Xpf.Core.TabControlSelectionChangedEventArgs e)
    {
        // The IsLoaded guard stops selection events raised while the window is still loading from
        // replacing the default selection set in the constructor.
        if (DesignerProperties.GetIsInDesignMode(this))
            return;

        if (e.NewItem is null)
            return;

        if (IsLoaded == false)
            return;

        // The new tab is cast to DXTabItem; any tab not matched by name maps to the
        // operation-expense list. The control's own selected row takes precedence over the list's
        // first item.
        var balancingSummaryListControl = GetBalancingSummaryListControl((DevExpress.Xpf.Core.DXTabItem)e.NewItem);
        var (viewItem, isOperationExpense) = GetDefaultSelectedSummary(balancingSummaryListControl);
        viewModel.SetDefaultSelectedSummary(balancingSummaryListControl.SelectedSummary ?? viewItem,
                                            isOperationExpense);
    }

    private void BalancingSummaryListControl_SelectedSummaryChanged(object? sender,
                                                                    EventArgs e)
    {
        // Raised by any of the summary list controls; the sender decides which list and mode flag
        // are used.
        if (sender is not BalancingSummaryListControl selectedControl)
            return;

        var (viewItem, isOperationExpense) = GetDefaultSelectedSummary(selectedControl);
        viewModel.SetDefaultSelectedSummary(selectedControl.SelectedSummary ?? viewItem,
                                            isOperationExpense);
    }

    private void IdlcInvoice_NewInvoiceTypeSelected(object? sender,
                                                    InvoiceType selectedInvoiceType)
    {
        // ShowWaiting receives a factory that builds the child window, and Show is called on the
        // window it returns. The summary is read from whichever tab is selected when the request
        // arrives.
        this.ShowWaiting(() =>
        {
            var balancingSummaryListControl = GetBalancingSummaryListControl((DevExpress.Xpf.Core.DXTabItem)tcSummary.SelectedItem!);
            // Only the view item is needed here; the mode flag is discarded.
            var (viewItem, _) = GetDefaultSelectedSummary(balancingSummaryListControl);

            return CreateBalancingWindow(selectedInvoiceType,
                                         balancingSummaryListControl.SelectedSummary ?? viewItem);
        }).Show();

        BaseWindow CreateBalancingWindow(InvoiceType invoiceType,
                                         BalancingSummaryViewItem? viewItem)
        {
            // Child windows get no owner. Only CpHire goes to the hire SOA window; every other
            // type, Hire included, opens the invoice window.
            var windowPosition = OwnerlessWindowPosition;

            return invoiceType == InvoiceType.CpHire
                       ? CreateHireSoaWindow(viewItem,
                                             windowPosition)
                       : CreateInvoiceWindow(invoiceType,
                                             viewItem,
                                             windowPosition);
        }
    }

    #endregion ========== Events ==========

    #region ========== Methods ==========

    private BaseWindow CreateHireSoaWindow(BalancingSummaryViewItem? viewItem,
                                           WindowPosition windowPosition)
    {
        // The view model supplies the SOA and a single hire invoice, which is wrapped in a
        // one-element list for HireSoaWindow.Load.
        var (soa, hireInvoice) = viewModel.GetSoaListByInvoiceOwner(viewItem);

        var hireSoaSList = new List<HireSoaInvoice> { };
        hireSoaSList.Add(hireInvoice);

        var window = HireSoaWindow.Load(soa,
                                        hireSoaSList,
                                        windowPosition,
                                        viewModel.Tcov);

        window.OperationWorkbookInfoList = viewModel.OperationWorkbookInfoList;

        // Does nothing once this window is unloaded. A deleted SOA removes entries by id;
        // otherwise each hire invoice is converted against the window's Soa, the tab is switched,
        // and then every saved item is refreshed.
        window.Closed += (s, args) =>
        {
            if (IsLoaded == false)
                return;

            var invoiceList = window.GetInvoiceItemList();

            if (window.IsDeleted)
            {
                DeleteInvoiceItem(invoiceList);
                return;
            }

            var savedList = invoiceList.Select(invoice => invoice.ToInvoiceItem(window.Soa))
                                       .ToList();

            SaveInvoiceItemList(savedList);

            foreach (var savedInvoice in savedList)
            {
                viewModel.RefreshByInvoiceItem(savedInvoice);
            }

            void DeleteInvoiceItem(List<HireSoaInvoice> deletedInvoiceList)
            {
                // Entries without an AutoCpHireId are skipped; for example ids 5, null and 9 give
                // [5, 9].
                var deletedAutoCpHireIdList = deletedInvoiceList.Where(x => x.AutoCpHireId is not null)
                                                                .Select(x => x.AutoCpHireId!.Value)
                                                                .ToList();

                viewModel.DeleteInvoiceItem(deletedAutoCpHireIdList);
            }

            void SaveInvoiceItemList(List<InvoiceItem> invoiceItemList)
            {
                // Only the first item that IsSaveInvoice accepts decides the tab and row. If none
                // is accepted, the current selection stays.
                var invoiceOwner = invoiceItemList.FirstOrDefault(invoiceItem => viewModel.IsSaveInvoice(invoiceItem));

                if (invoiceOwner is not null)
                {
                    ChangeSelectedSummary(invoiceOwner.InvoiceType,
                                          invoiceOwner.ArApType);
                }
            }
        };

        window.Closing += (s, args) =>
        {
            if (IsLoaded == false)
                return;

            // Prompts unless some workbook entry that has an ExternalDocumentId and belongs to the
            // charter's CaseExpenseId shares its ExpenseItemId with an invoice's expense detail.
            // With no such entries the Any is false, so the prompt is shown. Answering false
            // cancels the close.
            if (viewModel.OperationWorkbookInfoList.Where(i => i.ExternalDocumentId is not null &&
                                                               i.ExpenseId == viewModel.TimeCharterVM.TimeCharter.CaseExpenseId)
                                                   .ToList()
                                                   .Any(i => window.GetInvoiceItemList()
                                                                   .Any(x => x.InvoiceExpenseDetail?.ExpenseItemId == i.ExpenseItemId)) == false)
            {
                if (window.ShowMessageBox(StringResources.M029_HasChanged) == false)
                {
                    args.Cancel = true;
                    return;
                }
            };
        };

        return window;
    }

    private BaseWindow CreateInvoiceWindow(InvoiceType invoiceType,
                                           BalancingSummaryViewItem? viewItem,
                                           WindowPosition windowPosition)
    {
        ISimpleInvoice invoice;
        // The invoice is assigned inside the call so the Closing handler can inspect it later.
        var window = InvoiceWindow.Load(invoice = viewModel.GetInvoice(invoiceType,
                                                                       viewItem),
                                        windowPosition,
                                        viewModel.Tcov);

        window.OperationWorkbookInfoList = viewModel.OperationWorkbookInfoList;

        // Once this window is unloaded nothing happens; otherwise the selection may change first
        // and then the view model refreshes from the returned item.
        window.Closed += (s, args) =>
        {
            if (IsLoaded == false)
                return;

            var savedInvoice = window.GetInvoiceItem();

            SaveSimpleInvoice(savedInvoice);

            viewModel.RefreshByInvoiceItem(savedInvoice);

            void SaveSimpleInvoice(InvoiceItem invoiceItem)
            {
                // OffHire items never move the selection. Other types move it only when
                // IsSaveInvoice returns false, which is the opposite condition from the hire SOA
                // path.
                if (invoiceItem.InvoiceType == InvoiceType.OffHire)
                    return;

                if (viewModel.IsSaveInvoice(invoiceItem) == false)
                {
                    ChangeSelectedSummary(invoiceItem.InvoiceType,
                                          invoiceItem.ArApType);
                }
            }
        };

        window.Closing += (s, args) =>
        {
            if (IsLoaded == false)
                return;

            // Conditions are short-circuited, so the message box appears only for a non-CpHire
            // invoice on the case expense whose item reports IsCanChangeType. Answering false
            // keeps the window open.
            if (invoice.OperationInvoice.ExpenseId == viewModel.TimeCharterVM.TimeCharter.CaseExpenseId &&
                invoice.OperationInvoice.InvoiceType != InvoiceType.CpHire &&
                window.GetInvoiceItem().IsCanChangeType() &&
                window.ShowMessageBox(StringResources.M029_HasChanged) == false)
            {
                args.Cancel = true;
                return;
            };
        };

        return window;
    }

    private void ChangeSelectedSummary(InvoiceType invoiceType,
                                       ArApType arApType)
    {
        // Hire and CpHire map to the hire tabs and every other type to the operation tabs; within
        // each pair, Expense picks the first tab. For example, CpHire with a non-Expense type
        // gives tiSubCpHire and the first HireIncomes row with a null flag.
        var tabPage = invoiceType is not (InvoiceType.Hire or InvoiceType.CpHire)
                          ? arApType == ArApType.Expense
                                ? tiOperationExpense
                                : tiOperationIncome
                          : arApType == ArApType.Expense
                                ? tiHeadCpHire
                                : tiSubCpHire;

        var balancingSummaryListControl = GetBalancingSummaryListControl(tabPage);
        var (viewItem, isOperationExpense) = GetDefaultSelectedSummary(balancingSummaryListControl);
        // The tab is switched before the grid row is set, and the view model receives the same
        // first-row item last.
        tcSummary.SelectedItem = tabPage;
        balancingSummaryListControl.gSummary.SelectedItem = viewItem;
        viewModel.SetDefaultSelectedSummary(viewItem,
                                            isOperationExpense);
    }

    private (BalancingSummaryViewItem? ViewItem,
             bool? IsOperationExpense)
        GetDefaultSelectedSummary(BalancingSummaryListControl selectedControl)
    {
        // Returns the list's first item, which is null when the list is empty, together with the
        // mode flag for the list. The income and expense lists use IsOperationIncome and
        // IsOperationExpense; both hire lists use null. A control that matches none of the named
        // ones is treated as the expense list.
        return selectedControl == bslcOperationIncome
                   ? (viewModel.BalancingSummaryListVM.OperationIncomes.FirstOrDefault(),
                      viewModel.IsOperationIncome)
                   : selectedControl == bslcHeadCpHire
                       ? (viewModel.BalancingSummaryListVM.HireExpenses.FirstOrDefault(),
                          default(bool?))
                       : selectedControl == bslcSubCpHire
                           ? (viewModel.BalancingSummaryListVM.HireIncomes.FirstOrDefault(),
                              default(bool?))
                           : (viewModel.BalancingSummaryListVM.OperationExpenses.FirstOrDefault(),
                              viewModel.IsOperationExpense);
    }

    private BalancingSummaryListControl GetBalancingSummaryListControl(DevExpress.Xpf.Core.DXTabItem? tabItem)
    {
        // A null or unrecognised tab returns the operation-expense control.
        return tabItem == tiOperationIncome
                 ? bslcOperationIncome
                 : tabItem == tiHeadCpHire
                     ? bslcHeadCpHire
                     : tabItem == tiSubCpHire
                         ? bslcSubCpHire
                         : bslcOperationExpense;
    }

    private void IdlcInvoice_RefreshInvoiceClick(object sender, EventArgs e)
    {
        // Reloads the balancing data through the view model on request from the invoice list
        // control.
        viewModel.RefreshData();
    }

    private void RadioButton_Click(object sender,
                                   RoutedEventArgs e)
    {
        // The income buttons set the income tab's mode and the expense buttons the expense tab's:
        // Account passes true, Operation false.
        if (sender == rbIncomeAccount || sender == rbIncomeOperation)
        {
            viewModel.IsOperationIncomeBalancingChange(sender == rbIncomeAccount);
            return;
        }

        // Any sender that is not an income button is treated as an expense button, so only
        // rbExpenseOperation yields false.
        var isOperationExpense = sender != rbExpenseOperation;

        viewModel.IsOperationExpenseBalancingChange(isOperationExpense);
    }

    #endregion ========== Methods ==========
}
