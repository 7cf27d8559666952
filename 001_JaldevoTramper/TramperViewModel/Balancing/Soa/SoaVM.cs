using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// What the view models of a hire and of a freight statement share: the list of its invoices'
    /// view models, their numbering when saved, and the modified mark.
    /// </summary>
    public abstract class SoaVM<TInvoiceVM> : INotifyPropertyChanged, IDisposable
        where TInvoiceVM : SoaInvoiceVM
    {
        /// <summary>
        /// Whether the statement has changes not saved yet.
        /// </summary>
        protected bool isModified;

        public event PropertyChangedEventHandler PropertyChanged;

        public event Action<string> SoaClosingRequestReceived;

        /// <summary>
        /// The view models of the statement's invoices, in their order.
        /// </summary>
        protected List<TInvoiceVM> InvoiceVMs { get; } = new List<TInvoiceVM>();

        public bool IsLoading { get; protected set; }

        public bool IsSaving { get; protected set; }

        public bool HasInvalidInvoice => InvoiceVMs.Any(invoice => invoice.SoaInvoice?.Status == InvoiceStatus.NotReleased);

        /// <summary>
        /// The first invoice whose input is not released, if any.
        /// </summary>
        protected TInvoiceVM FirstInvalidInvoice => InvoiceVMs.FirstOrDefault(invoice => invoice.SoaInvoice?.Status == InvoiceStatus.NotReleased);

        /// <summary>
        /// Works the statement's balance out again after a change of an invoice and marks it modified.
        /// </summary>
        protected abstract void OnInvoiceModified();

        /// <summary>
        /// Invoices that have no status yet start as drafts.
        /// </summary>
        protected static void MarkDrafts(IEnumerable<ISoaInvoice> invoices)
        {
            foreach (var invoice in invoices.Where(invoice => invoice.Status == default))
                invoice.Status = InvoiceStatus.Draft;
        }

        /// <summary>
        /// Puts a view model of each invoice in the list, in place of those it held.
        /// </summary>
        protected void SetInvoices<TInvoice>(IEnumerable<TInvoice> invoices, Func<TInvoice, TInvoiceVM> createInvoiceVM)
        {
            foreach (var invoiceVM in InvoiceVMs)
                invoiceVM.Modified -= OnInvoiceModified;
            InvoiceVMs.Clear();
            InvoiceVMs.AddRange(invoices.ToList().Select(createInvoiceVM));
        }

        /// <summary>
        /// Joins an invoice's view model to the statement: its changes mark the statement modified, and
        /// its recent remark is the last one of the statement's other invoices.
        /// </summary>
        protected TInvoiceVM Join(TInvoiceVM invoiceVM)
        {
            invoiceVM.Modified += OnInvoiceModified;
            invoiceVM.RecentRemarks = () => InvoiceVMs.Where(other => other != invoiceVM).Select(other => other.Remark).LastOrDefault(remark => !string.IsNullOrEmpty(remark));
            return invoiceVM;
        }

        /// <summary>
        /// Takes an invoice's view model out of the statement.
        /// </summary>
        protected void RemoveInvoice(TInvoiceVM invoiceVM)
        {
            invoiceVM.Modified -= OnInvoiceModified;
            InvoiceVMs.Remove(invoiceVM);
        }

        /// <summary>
        /// Before a save: each invoice works its amounts out again, and one without an id takes the
        /// next after the highest of the statement.
        /// </summary>
        protected void NumberInvoices()
        {
            var nextInvoiceId = InvoiceVMs.Max(invoice => invoice.SoaInvoice.InvoiceId) ?? 0;
            foreach (var invoiceVM in InvoiceVMs)
            {
                invoiceVM.Calculate();
                invoiceVM.SoaInvoice.InvoiceId ??= ++nextInvoiceId;
            }
        }

        /// <summary>
        /// What deleting the statement gave, one result per invoice id; a deleted statement keeps no invoices.
        /// </summary>
        protected List<(int, Result<int>)> DeleteResults(bool deleted)
        {
            var results = InvoiceVMs.Where(invoice => invoice.SoaInvoice?.InvoiceId != null)
                .Select(invoice => (invoice.SoaInvoice.InvoiceId.Value, deleted ? new Result<int>(invoice.SoaInvoice.InvoiceId.Value) : new Result<int>("The statement is not stored."))).ToList();
            if (deleted)
                InvoiceVMs.Clear();
            return results;
        }

        public void Dispose()
        {
        }

        protected void Modified(string propertyName)
        {
            isModified = true;
            OnPropertyChanged(propertyName);
        }

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
