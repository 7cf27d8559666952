/*
 * Holds the invoices related to a voyage's balancing and decides which of them belong to the
 * selected summary row. Setting SelectedViewItem or InvoiceStatus raises FilterChanged and leaves
 * the refiltering to whoever listens; IsInSelectedView is the test they can apply. The list
 * changes only through the add and remove calls, which keep invoice ids unique. The delete and
 * ignore methods remove invoices from this list and report a result for each id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// The invoices related to a voyage's balancing, shown for the selected summary row.
    /// </summary>
    public class InvoiceDetailListVM
    {
        private BalancingSummaryViewItem selectedViewItem;
        private InvoiceStatus? invoiceStatus;

        /// <summary>
        /// Raised on every assignment of SelectedViewItem or InvoiceStatus, even when the value is
        /// the same.
        /// </summary>
        public event EventHandler FilterChanged;

        public ObservableCollection<InvoiceItem> InvoiceList { get; } = new ObservableCollection<InvoiceItem>();

        public BalancingInfo BalancingInfo { get; set; } = new BalancingInfo();

        public VoyageItem Voyage { get; set; }

        public string VoyageNo { get; set; }

        public GeneralOption DisplayOption { get; set; } = new GeneralOption();

        public List<InvoiceType> InvoiceTypes { get; } = new List<InvoiceType>();

        /// <summary>
        /// The summary row the list is filtered by.
        /// </summary>
        public BalancingSummaryViewItem SelectedViewItem
        {
            get => selectedViewItem;
            set
            {
                selectedViewItem = value;
                FilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// PortViewInfo and AccountViewInfo both give the selected summary row.
        /// </summary>
        public BalancingSummaryViewItem PortViewInfo => SelectedViewItem;

        public BalancingSummaryViewItem AccountViewInfo => SelectedViewItem;

        public InvoiceStatus? InvoiceStatus
        {
            get => invoiceStatus;
            set
            {
                invoiceStatus = value;
                FilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void AddIfNotExist(InvoiceItem invoiceItem)
        {
            // Ids are the key, so an invoice whose id is already listed is not added again, even
            // if its other fields differ.
            if (InvoiceList.All(item => item.Id != invoiceItem.Id))
                InvoiceList.Add(invoiceItem);
        }

        public void RemoveRelatedInvoiceFromListByIds(List<int> invoiceIds)
        {
            foreach (var item in InvoiceList.Where(item => invoiceIds.Contains(item.Id)).ToList())
                InvoiceList.Remove(item);
        }

        /// <summary>
        /// Whether the invoice belongs to the selected summary row (its types and AR/AP side).
        /// </summary>
        public bool IsInSelectedView(InvoiceItem invoiceItem)
        {
            var viewItem = SelectedViewItem;
            if (viewItem == null)
                return true;

            // A row whose types are all null, or that has no types, does not limit by type.
            // Otherwise the invoice's type must be among the row's types.
            if (viewItem.InvoiceTypes.Any(type => type.HasValue) && !viewItem.InvoiceTypes.Contains(invoiceItem.InvoiceType))
                return false;

            // A row without an AR/AP side accepts both sides. For example, a row for AR invoices
            // accepts an AR invoice and rejects an AP one.
            return !viewItem.ArApType.HasValue || viewItem.ArApType == invoiceItem.ArApType;
        }

        public void AddInvoiceType(InvoiceType invoiceType)
        {
            if (!InvoiceTypes.Contains(invoiceType))
                InvoiceTypes.Add(invoiceType);
        }

        public void RelateInvoice(InvoiceItem invoiceItem) => AddIfNotExist(invoiceItem);

        /// <summary>
        /// Deletes the invoices; one result per invoice id.
        /// </summary>
        public List<(int, Result<int>)> DeleteInvoiceByIdList(List<int> invoiceIds)
        {
            RemoveRelatedInvoiceFromListByIds(invoiceIds);
            // Each given id gets one result built from that id, whether or not that invoice was
            // listed.
            return invoiceIds.Select(id => (id, new Result<int>(id))).ToList();
        }

        /// <summary>
        /// Unrelates the invoices from the balancing; one result per invoice id.
        /// </summary>
        public List<(int, Result<int>)> IgnoreInvoiceByIdList(List<InvoiceItem> invoiceItems)
        {
            var invoiceIds = invoiceItems.Select(item => item.Id).ToList();
            RemoveRelatedInvoiceFromListByIds(invoiceIds);
            return invoiceIds.Select(id => (id, new Result<int>(id))).ToList();
        }
    }
}
