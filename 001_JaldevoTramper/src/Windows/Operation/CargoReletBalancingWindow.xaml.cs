/*
 * Shows the balancing view for one cargo relet operation: an invoice detail list and four summary
 * tabs for operation income, operation expense, head CP freight and sub CP freight. Load builds
 * and fills the view model before the constructor binds it to the controls. Tab changes and
 * summary-grid selections go through GetBalancingSummaryListControl and GetDefaultSelectedSummary
 * to reach viewModel.ChangeSelectedOperationSummary. Choosing a new invoice type opens a freight
 * SOA window or an invoice window. Their Closing handlers ask before closing when an invoice
 * belongs to another operation, and their Closed handlers send the results back and re-select the
 * matching tab, but only while this window is still visible.
 */
using DevExpress.Xpf.Core;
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
using Jaldevo.Tramper.Windows.Voyage;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// CargoReletBalancingWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class CargoReletBalancingWindow : BaseWindow
    {
        /// <summary>
        /// Also set as DataContext, so bindings and every handler here work on the same view model
        /// instance.
        /// </summary>
        private readonly CargoReletBalancingVM viewModel;

        /// <summary>
        /// LoadContent must run before the constructor, because the constructor reads Operation,
        /// InvoiceDetailList and OperationExpenseSummaryList from the view model.
        /// </summary>
        public static CargoReletBalancingWindow Load(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            var viewModel = new CargoReletBalancingVM();
            viewModel.LoadContent(cargoReletVM);

            return new CargoReletBalancingWindow(windowPosition, viewModel);
        }

        public CargoReletBalancingWindow(WindowPosition windowPosition, CargoReletBalancingVM viewModel)
        {
            InitializeComponent();

            // UI
            Title = $"Cargo Relet Balancing {viewModel.Operation.OperationId}";

            // GENERAL
            this.viewModel = viewModel;
            DataContext = viewModel;

            // 거래명세서
            idlcInvoice.Fill(viewModel.InvoiceDetailList);

            // 영업 잔액정리
            var firstOperationExpenseSummary = viewModel.OperationExpenseSummaryList.FirstOrDefault();
            // Starts on the first expense summary, or null when the list is empty, with the
            // expense account view mode. This matches the expense control, which
            // GetDefaultSelectedSummary uses as its fallback.
            viewModel.ChangeSelectedOperationSummary(firstOperationExpenseSummary, viewModel.IsExpenseAccountViewMode);

            LoadWindowPosition(windowPosition, this);
        }

        private void WCalgoReletBalancing_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// These three guards drop selection events raised while the window is still being built,
        /// so the constructor's initial expense selection stays in place until the window has
        /// rendered.
        /// </summary>
        private void TcSummary_SelectionChanged(object sender, DevExpress.Xpf.Core.TabControlSelectionChangedEventArgs e)
        {
            if (!IsLoaded)
            {
                return;
            }

            if (e.NewSelectedItem is null)
            {
                return;
            }

            if (!IsContentRendered)
            {
                return;
            }

            var selectedControl = GetBalancingSummaryListControl((DevExpress.Xpf.Core.DXTabItem)e.NewSelectedItem);
            var (summary, isExpense) = GetDefaultSelectedSummary(selectedControl);
            // The control's own selected Summary wins. Otherwise the tab's first item is used:
            // switching to head CP freight with nothing selected sends the first
            // HeadcpFreightSummaryList item with isExpense null.
            viewModel.ChangeSelectedOperationSummary(selectedControl.Summary ?? summary, isExpense);
        }

        private void BalancingSummaryListControl_SelectedSummaryChanged(object sender, System.EventArgs e)
        {
            // Only summary list controls are handled; other senders are ignored.
            if (sender is BalancingSummaryListControl summaryControl)
            {
                var (summary, isExpense) = GetDefaultSelectedSummary(summaryControl);
                viewModel.ChangeSelectedOperationSummary(summaryControl.Summary ?? summary, isExpense);
            }
        }

        private void IdlcInvoice_NewInvoiceTypeSelected(object sender, Types.InvoiceType selectedInvoiceType)
        {
            // The target window is built inside ShowWaiting from the currently selected tab's
            // summary, and the window it returns is then shown.
            this.ShowWaiting(() =>
            {
                var tabItem = (DevExpress.Xpf.Core.DXTabItem)tcSummary.SelectedItem;
                var selectedControl = GetBalancingSummaryListControl(tabItem);
                var (summary, isExpense) = GetDefaultSelectedSummary(selectedControl);

                return CreateWindow(selectedInvoiceType, selectedControl.Summary ?? summary);
            }).Show();

            // FreightSoa goes to the SOA window; every other invoice type, None included, goes to
            // the plain invoice window.
            BaseWindow CreateWindow(Types.InvoiceType invoiceType, BalancingSummaryViewItem viewItem)
            {
                var windowPosition = WindowPosition.OwnerlessWindow(this);
                if (invoiceType == Types.InvoiceType.FreightSoa)
                {
                    return CreateFreightSoaWindow(viewItem, windowPosition);
                }

                return CreateInvoiceWindow(invoiceType, viewItem, windowPosition);
            }
        }

        private BaseWindow CreateFreightSoaWindow(BalancingSummaryViewItem viewItem, WindowPosition windowPosition)
        {
            // The SOA window starts with a one-element invoice list holding the invoice created
            // together with the freight.
            var (freight, firstInvoice) = viewModel.CreateFreightSoa(viewItem);
            var soaInvoices = new List<FreightSoaInvoice>()
            {
                firstInvoice,
            };

            var freightWindow = FreightSoaWindow.Load(freight, soaInvoices, windowPosition, viewModel.Operation.WorkbookInfo);
            freightWindow.IsReadOnly = viewModel.IsMasterReadOnly;
            freightWindow.Closed += OnFreightWindow_Closed;
            freightWindow.Closing += OnFreightWindow_Closing;

            return freightWindow;

            // Skipped once this window is hidden. Otherwise, if any invoice in the SOA window is
            // not linked to this operation, the user must confirm, and declining cancels the
            // close.
            void OnFreightWindow_Closing(object s, CancelEventArgs args)
            {
                if (!IsVisible)
                {
                    return;
                }

                var otherOperationInvoiceList = freightWindow.GetInvoiceList().Where(i => IsOtherOperationInvoice(i)).ToList();
                if (!otherOperationInvoiceList.Any())
                {
                    return;
                }

                if (!freightWindow.ShowQuestion("Some invoices belong to another operation. Close anyway?"))
                {
                    args.Cancel = true;
                }
            }

            // A deleted SOA only reports its invoice ids. Otherwise each invoice is wrapped with
            // the copied workbook info, the tab of the first undeletable item is selected, and
            // then every item is pushed to the view model.
            void OnFreightWindow_Closed(object s, System.EventArgs args)
            {
                if (!IsVisible)
                {
                    return;
                }

                var invoiceList = freightWindow.GetInvoiceList();
                if (freightWindow.IsDeleted())
                {
                    UpdateDeletedInvoices(invoiceList);
                    return;
                }

                var invoiceItemList = invoiceList.Select(invoice => new InvoiceItem(invoice, freightWindow.CopiedWorkbookInfo())).ToList();
                SelectFirstSummary(invoiceItemList);

                foreach (var invoiceItem in invoiceItemList)
                {
                    viewModel.UpdateSimpleInvoice(invoiceItem);
                }
            }

            void UpdateDeletedInvoices(List<FreightSoaInvoice> deletedInvoiceList)
            {
                // Invoices without an ID are left out, so only invoices that carry an ID reach
                // UpdateDeletedInvoiceInfo.
                List<int> deletedInvoiceIdList = deletedInvoiceList
                    .Where(x => x.ID.HasValue)
                    .Select(x => x.ID.Value).ToList();

                viewModel.UpdateDeletedInvoiceInfo(deletedInvoiceIdList);
            }

            void SelectFirstSummary(List<InvoiceItem> invoiceItemList)
            {
                // Only an item for which CanDelete is false moves the tab selection. If no such
                // item exists, the current tab stays.
                var firstInvoiceItem = invoiceItemList.FirstOrDefault(IsUndeletable);
                if (firstInvoiceItem != null)
                {
                    ChangeSelectedSummary(firstInvoiceItem.InvoiceType, firstInvoiceItem.ArApType);
                }
            }

            bool IsUndeletable(InvoiceItem invoiceItem)
            {
                return !viewModel.CanDelete(invoiceItem);
            }

            bool IsOtherOperationInvoice(FreightSoaInvoice soaInvoice)
            {
                // An invoice counts as another operation's when none of its workbook entries has
                // this operation's Id. An empty WorkbookInfoList therefore also counts.
                return !soaInvoice.WorkbookInfoList.Any(workbookInfo => workbookInfo.OperationId == viewModel.Operation.Id);
            }
        }

        private BaseWindow CreateInvoiceWindow(Types.InvoiceType invoiceType, BalancingSummaryViewItem viewItem, WindowPosition windowPosition)
        {
            ISimpleInvoice simpleInvoice = viewModel.CreateNewSimpleInvoice(invoiceType, viewItem);
            var invoiceWindow = InvoiceWindow.Load(simpleInvoice, windowPosition, viewModel.Operation.WorkbookInfo);
            invoiceWindow.IsReadOnly = viewModel.IsMasterReadOnly;
            invoiceWindow.Closed += OnInvoiceWindow_Closed;
            invoiceWindow.Closing += OnInvoiceWindow_Closing;

            return invoiceWindow;

            // The other-operation question comes first and returns either way, so the missing-type
            // question is asked only for invoices of this operation.
            void OnInvoiceWindow_Closing(object s, System.ComponentModel.CancelEventArgs args)
            {
                if (!IsVisible)
                {
                    return;
                }

                if (invoiceWindow.ViewModel.WorkbookInfo.OperationId != viewModel.Operation.Id)
                {
                    if (!invoiceWindow.ShowQuestion("This invoice belongs to another operation. Close anyway?"))
                    {
                        args.Cancel = true;
                    }

                    return;
                }

                if (invoiceWindow.ViewModel.InvoiceType != Types.InvoiceType.None)
                {
                    return;
                }

                if (!invoiceWindow.ShowQuestion("The invoice type is not selected. Close anyway?"))
                {
                    args.Cancel = true;
                }
            }

            // The tab is selected before the update, so the summary selection already points at
            // the invoice's category when the view model refreshes.
            void OnInvoiceWindow_Closed(object s, System.EventArgs args)
            {
                if (!IsVisible)
                {
                    return;
                }

                var invoiceItem = invoiceWindow.ViewModel.InvoiceItem;
                SelectSummary(invoiceItem);
                viewModel.UpdateSimpleInvoice(invoiceItem);
            }

            void SelectSummary(InvoiceItem invoiceItem)
            {
                // None maps to no summary tab, so nothing is selected.
                if (invoiceItem.InvoiceType == Types.InvoiceType.None)
                {
                    return;
                }

                if (!viewModel.CanDelete(invoiceItem))
                {
                    ChangeSelectedSummary(invoiceItem.InvoiceType, invoiceItem.ArApType);
                }
            }
        }

        /// <summary>
        /// Freight and FreightSoa map to the freight tabs, and every other type maps to the
        /// operation tabs. AR chooses head CP freight or income, and any other ArApType chooses sub
        /// CP freight or expense: Freight with AP lands on tiSubCpFreight.
        /// </summary>
        private void ChangeSelectedSummary(Types.InvoiceType invoiceType, ArApType arApType)
        {
            DXTabItem selectedTabItem;
            if (invoiceType == Types.InvoiceType.Freight || invoiceType == Types.InvoiceType.FreightSoa)
            {
                selectedTabItem = arApType == ArApType.AR ? tiHeadCpFreight : tiSubCpFreight;
            }
            else
            {
                selectedTabItem = arApType == ArApType.AR ? tiOperationIncome : tiOperationExpense;
            }

            var selectedControl = GetBalancingSummaryListControl(selectedTabItem);
            var (viewItem, isExpense) = GetDefaultSelectedSummary(selectedControl);

            // The tab is switched first and the grid row is set afterwards, so the visible row is
            // the same default item that the following call passes to the view model.
            tcSummary.SelectedItem = selectedTabItem;
            selectedControl.gSummary.SelectedItem = viewItem;
            viewModel.ChangeSelectedOperationSummary(viewItem, isExpense);
        }

        /// <summary>
        /// Income uses the income account view mode and expense uses the expense mode. The freight
        /// lists have no account view mode and pass null. Any control not matched falls through to
        /// expense.
        /// </summary>
        private (BalancingSummaryViewItem defaultViewItem, bool? isExpense) GetDefaultSelectedSummary(BalancingSummaryListControl selectedControl)
        {
            if (selectedControl == bslcOperationIncome)
            {
                return (viewModel.OperationIncomeSummaryList.FirstOrDefault(), viewModel.IsIncomeAccountViewMode);
            }
            else if (selectedControl == bslcHeadCpFreight)
            {
                return (viewModel.HeadcpFreightSummaryList.FirstOrDefault(), null);
            }
            else if (selectedControl == bslcSubCpFreight)
            {
                return (viewModel.SubCpfreightSummaryList.FirstOrDefault(), null);
            }

            return (viewModel.OperationExpenseSummaryList.FirstOrDefault(), viewModel.IsExpenseAccountViewMode);
        }

        /// <summary>
        /// Any tab not matched falls back to the expense control, which mirrors the fallback in
        /// GetDefaultSelectedSummary.
        /// </summary>
        private BalancingSummaryListControl GetBalancingSummaryListControl(DXTabItem tabItem)
        {
            if (tabItem == tiOperationIncome)
            {
                return bslcOperationIncome;
            }
            else if (tabItem == tiHeadCpFreight)
            {
                return bslcHeadCpFreight;
            }
            else if (tabItem == tiSubCpFreight)
            {
                return bslcSubCpFreight;
            }

            return bslcOperationExpense;
        }

        private void IdlcInvoice_RefreshInvoiceClick(object sender, System.EventArgs e)
        {
            viewModel.RefreshInvoice();
        }

        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            // Only the two expense radio buttons count as expense, and any other sender means
            // income.
            var isExpense = sender == rbExpenseAccount || sender == rbExpenseOperation;
            viewModel.OnAccountViewOptionRadioButtonClick(isExpense);
        }
    }
}
