using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a time charter's balancing: its summaries and the invoices of the selected one.
    /// </summary>
    public class TimeCharterBalancingVM
    {
        public TimeCharterVM TimeCharterVM { get; private set; }

        public BalancingSummaryListVM BalancingSummaryListVM { get; } = new BalancingSummaryListVM();

        public InvoiceDetailListVM InvoiceDetailListVM { get; } = new InvoiceDetailListVM();

        /// <summary>
        /// The workbook of the time charter, which new statements and invoices belong to.
        /// </summary>
        public OperationWorkbookInfo Tcov { get; set; }

        public List<OperationWorkbookInfo> OperationWorkbookInfoList { get; } = new List<OperationWorkbookInfo>();

        /// <summary>
        /// Whether the operation expense tab groups by account (true) or by operation (false).
        /// </summary>
        public bool? IsOperationExpense { get; private set; } = true;

        /// <summary>
        /// Whether the operation income tab groups by account (true) or by operation (false).
        /// </summary>
        public bool? IsOperationIncome { get; private set; } = true;

        public void Load(TimeCharterVM timeCharterVM)
        {
            TimeCharterVM = timeCharterVM;
        }

        /// <summary>
        /// Filters the invoice list by <paramref name="viewItem" />.
        /// </summary>
        public void SetDefaultSelectedSummary(BalancingSummaryViewItem viewItem, bool? isOperationExpense)
        {
            InvoiceDetailListVM.SelectedViewItem = viewItem;
        }

        public void IsOperationExpenseBalancingChange(bool isOperationExpense)
        {
            IsOperationExpense = isOperationExpense;
        }

        public void IsOperationIncomeBalancingChange(bool isOperationIncome)
        {
            IsOperationIncome = isOperationIncome;
        }

        /// <summary>
        /// A new hire statement with one invoice for the owner of <paramref name="viewItem" />.
        /// </summary>
        public (HireSoa Soa, HireSoaInvoice Invoice) GetSoaListByInvoiceOwner(BalancingSummaryViewItem viewItem)
        {
            var soa = new HireSoa();
            if (viewItem?.ArApType is ArApType arApType)
            {
                soa.Invoice.ArApType = arApType;
            }

            return (soa, soa.Invoice);
        }

        /// <summary>
        /// A new invoice of <paramref name="invoiceType" /> for the owner of <paramref name="viewItem" />.
        /// </summary>
        public ISimpleInvoice GetInvoice(InvoiceType invoiceType, BalancingSummaryViewItem viewItem)
        {
            var invoice = new InvoiceData { InvoiceType = invoiceType, Workbook = Tcov };
            if (viewItem?.ArApType is ArApType arApType)
            {
                invoice.ArApType = arApType;
            }

            return invoice;
        }

        /// <summary>
        /// Whether the saved invoice shows under the selected summary.
        /// </summary>
        public bool IsSaveInvoice(InvoiceItem invoiceItem) => InvoiceDetailListVM.IsInSelectedView(invoiceItem);

        /// <summary>
        /// Puts the saved invoice in the list in place of its older row.
        /// </summary>
        public void RefreshByInvoiceItem(InvoiceItem invoiceItem)
        {
            if (invoiceItem.Id != 0)
            {
                InvoiceDetailListVM.RemoveRelatedInvoiceFromListByIds(new List<int> { invoiceItem.Id });
            }

            InvoiceDetailListVM.RelateInvoice(invoiceItem);
        }

        /// <summary>
        /// Takes out of the list the invoices of the deleted automatic CP hires.
        /// </summary>
        public void DeleteInvoiceItem(List<int> autoCpHireIds)
        {
            foreach (var invoiceItem in InvoiceDetailListVM.InvoiceList.Where(item => item.AutoCpHireId is int id && autoCpHireIds.Contains(id)).ToList())
            {
                InvoiceDetailListVM.InvoiceList.Remove(invoiceItem);
            }
        }

        /// <summary>
        /// Filters the invoice list again by the selected summary.
        /// </summary>
        public void RefreshData()
        {
            InvoiceDetailListVM.SelectedViewItem = InvoiceDetailListVM.SelectedViewItem;
        }
    }
}
