using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// View model of an invoice window.
    /// </summary>
    public class InvoiceVM
    {
        public InvoiceModel Model { get; } = new InvoiceModel();

        public void RenameInvoice(string invoiceName) => Model.Invoice.InvoiceName = invoiceName;

        public void InvoiceNumberChanged(string invoiceNumber) => Model.Invoice.InvoiceNumber = invoiceNumber;

        public void OnInvoiceDateChanged(DateTime? invoiceDate) => Model.Invoice.InvoiceDate = invoiceDate;

        public void OnDueDateChanged(DateTime? dueDate) => Model.Invoice.DueDate = dueDate;

        public void OnPayerAccountChanged(int? accountId, bool isCreatedNewName) => Model.Invoice.PayerAccountId = accountId;

        public void OnPayeeAccountChanged(int? accountId, bool isCreatedNewName) => Model.Invoice.PayeeAccountId = accountId;

        /// <summary>
        /// Gives the invoice's accounts that are among <paramref name="replacedAccountIds" /> the
        /// unified id.
        /// </summary>
        public void OnApplyDuplicatedAccountId(string accountName, int? unifiedAccountId, IList<int> replacedAccountIds)
        {
            if (replacedAccountIds == null)
                return;
            if (Model.Invoice.PayerAccountId is int payerId && replacedAccountIds.Contains(payerId))
                Model.Invoice.PayerAccountId = unifiedAccountId;
            if (Model.Invoice.PayeeAccountId is int payeeId && replacedAccountIds.Contains(payeeId))
                Model.Invoice.PayeeAccountId = unifiedAccountId;
        }

        /// <summary>
        /// No account list is kept here, so no name is known to be duplicated.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) => false;
    }
}
