using System;
using System.Collections.Generic;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// What the view models of a hire and of a freight statement invoice share: the values the
    /// statement's invoice list shows, the remark taken from the other invoices, and a change that
    /// works the amounts out again and marks the statement modified.
    /// </summary>
    public abstract class SoaInvoiceVM : ISoaInvoiceVM, System.ComponentModel.INotifyPropertyChanged
    {
        public event Action HighlightSourceChanged;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised when a change of the invoice is to be saved.
        /// </summary>
        public event Action Modified;

        /// <summary>
        /// The invoice the view model edits.
        /// </summary>
        internal abstract ISoaInvoice SoaInvoice { get; }

        public InvoiceStatus InvoiceStatus => SoaInvoice.Status;

        public string InvoiceNumber => SoaInvoice.InvoiceNumber;

        public string InvoiceName => SoaInvoice.InvoiceName;

        public double? Amount => SoaInvoice.Amount;

        public double? Vat => SoaInvoice.VatAmount;

        public DateTime? DueDate => SoaInvoice.DueDate;

        public DateTime? Updated => SoaInvoice.Updated;

        public abstract string Remark { get; set; }

        /// <summary>
        /// The most recent remark of the statement's other invoices, as the statement gives it.
        /// </summary>
        public Func<string> RecentRemarks { get; set; }

        public bool IsEditable { get; set; } = true;

        /// <summary>
        /// Whether the invoice's input is insufficient or invalid.
        /// </summary>
        public bool IsInvalid { get; set; }

        /// <summary>
        /// Works out the invoice's lines and totals from what is entered.
        /// </summary>
        public abstract void Recalculate();

        /// <summary>
        /// Works out the invoice's lines and totals without marking a change (when it is read, saved or printed).
        /// </summary>
        protected internal virtual void Calculate() => Recalculate();

        /// <summary>
        /// Puts the remark of the statement's last invoice that has one into this invoice.
        /// </summary>
        protected void TakeRecentRemark()
        {
            var recent = RecentRemarks?.Invoke();
            if (!string.IsNullOrEmpty(recent))
                Change(() => SoaInvoice.Remark = recent);
        }

        /// <summary>
        /// Makes a change of the invoice, works the amounts out again and marks the statement modified.
        /// </summary>
        protected void Change(Action change)
        {
            change();
            SoaInvoice.Updated = DateTime.Now;
            Calculate();
            Modified?.Invoke();
        }

        /// <summary>
        /// The row <paramref name="index" /> of the list (a new row when there is none) takes
        /// <paramref name="item" />, as a change of the invoice.
        /// </summary>
        protected void TakeRow<T>(IList<T> list, int index, T item) => Change(() =>
        {
            if (index >= 0 && index < list.Count)
                list[index] = item;
            else
                list.Add(item);
        });

        /// <summary>
        /// The contract of the id, as the store keeps it.
        /// </summary>
        public IContract ReadContract(int? contractId) =>
            contractId.HasValue ? Jaldevo.Tramper.Stubs.TramperServer.ServerStore.Records<IContract>("Contract").Get(contractId.Value) : null;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        protected static double Percent(double? rate) => (rate ?? 0) / 100;

        protected static double? NullIfZero(double value) => value == 0 ? (double?)null : value;

        /// <summary>
        /// The amount of an other expense by its input mode: the amount, the amount per day of hire,
        /// the rate (%) of the hire, the rate per day, the amount divided by the rate, or the "if took" rate.
        /// </summary>
        protected static double OtherAmount(SoaOther other, double hire, double hireDays)
        {
            switch (other.RateInputMode)
            {
                case SoaOtherRateInputMode.AmountPerDay:
                    return (other.Amount ?? 0) * hireDays;
                case SoaOtherRateInputMode.Percent:
                    return hire * Percent(other.Rate);
                case SoaOtherRateInputMode.Rate:
                    return (other.Rate ?? 0) * hireDays;
                case SoaOtherRateInputMode.Division:
                    return other.Rate is double divisor && divisor != 0 ? (other.Amount ?? 0) / divisor : 0;
                case SoaOtherRateInputMode.IfTook:
                    return other.IfTookRate ?? other.Amount ?? 0;
                default:
                    return other.Amount ?? 0;
            }
        }
    }
}
