/*
 * Holds one page of an operation expense in memory and keeps its totals in step with each edit.
 * The edit methods the view calls change a line or a payment. They then either rerun
 * CalculatedLineAmount, which rolls detail lines into their account lines, converts to the main
 * currency and refreshes the summary total, or only raise Updated so the view redraws. A payment
 * lives both in PaymentItems and, as its Item, in OperationExpense.Items, and adding or deleting
 * one touches both lists. ToData and FromData turn the page into its stored form and back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.OperationExpense;

namespace Jaldevo.Tramper.ViewModel.Balancing.OperationExpense
{
    /// <summary>
    /// One page of an operation expense: its port, charged amounts by account and its payments, kept
    /// in <see cref="Data" /> for the store.
    /// </summary>
    public class OperationExpensePageVM
    {
        /// <summary>
        /// The only signal this class raises. Every edit ends by invoking it through
        /// NotifyUpdateViewData, directly or through CalculatedLineAmount, so the view redraws from
        /// it.
        /// </summary>
        public event Action Updated;

        public BalancingAmountType AmountType { get; set; }

        public bool UseVat { get; set; }

        public OperationExpenseData OperationExpense { get; } = new OperationExpenseData();

        public OperationExpenseChargingAmounts ChargingAmounts { get; } = new OperationExpenseChargingAmounts();

        public OperationExpenseAmountSummary Summary { get; } = new OperationExpenseAmountSummary();

        public ObservableCollection<OperationExpensePaymentViewItem> PaymentItems { get; } = new ObservableCollection<OperationExpensePaymentViewItem>();

        public void NotifyUpdateViewData() => Updated?.Invoke();

        #region Amounts

        public void UseVatChanged(bool useVat)
        {
            UseVat = useVat;
            // CalculatedLineAmount does not read UseVat. The call only refreshes the totals and
            // raises Updated.
            CalculatedLineAmount();
        }

        public void AmountChanged(OperationExpenseAmountViewItem item, double? amount)
        {
            item.LocalAmount = amount;
            CalculatedLineAmount();
        }

        public void VatChanged(OperationExpenseAmountViewItem item, double? vat)
        {
            item.Vat = vat;
            CalculatedLineAmount();
        }

        /// <summary>
        /// Sets the due date of the line, and with <paramref name="applyNextItems" /> of the detail
        /// lines after it in its account.
        /// </summary>
        public void DueDateChanged(OperationExpenseAmountViewItem item, DateTime? dueDate, bool applyNextItems)
        {
            item.DueDate = dueDate;
            if (applyNextItems && item.ParentItem != null)
            {
                // The lines after the item in its parent's details take the same date. When the
                // item is not among those details, IndexOf gives -1, the skip count becomes 0, and
                // every detail of the parent is given the date.
                foreach (var next in item.ParentItem.Details.Skip(item.ParentItem.Details.IndexOf(item) + 1))
                    next.DueDate = dueDate;
            }
            NotifyUpdateViewData();
        }

        /// <summary>
        /// Works out each line's total and the page's totals again.
        /// </summary>
        public void CalculatedLineAmount()
        {
            // An account with details always shows their sums, null counting as 0, in place of
            // what was entered on it. For example, details of 100 and 50 with VAT 10 and none give
            // the account 150 and VAT 10. An account without details keeps its own entered
            // amounts.
            foreach (var account in ChargingAmounts.Accounts.Where(a => a.Details.Count > 0))
            {
                account.LocalAmount = account.Details.Sum(d => d.LocalAmount ?? 0);
                account.Vat = account.Details.Sum(d => d.Vat ?? 0);
            }
            // Details come first so that each account's totals are worked from the sums just
            // written. A line's total is its local amount plus VAT, and both are multiplied by its
            // foreign currency's exchange rate, 1 when it has none. For 150 with VAT 10 at rate
            // 1.2, the total is 160, Amount is 180 and TotalAmount is 192. A line with no local
            // amount gets null amounts.
            foreach (var line in ChargingAmounts.Accounts.SelectMany(a => a.Details).Concat(ChargingAmounts.Accounts))
            {
                line.LocalTotalAmount = line.LocalAmount + (line.Vat ?? 0);
                var rate = line.ForeignCurrency?.CurrencyInfo?.ExchangeRate ?? 1;
                line.Amount = line.LocalAmount * rate;
                line.TotalAmount = line.LocalTotalAmount * rate;
            }

            // The summary adds the account lines only, because details are already rolled into
            // their accounts. Null amounts count as 0.
            var total = Summary.TotalItem;
            total.LocalAmount = ChargingAmounts.Accounts.Sum(a => a.LocalAmount ?? 0);
            total.LocalTotalAmount = ChargingAmounts.Accounts.Sum(a => a.LocalTotalAmount ?? 0);
            total.Amount = ChargingAmounts.Accounts.Sum(a => a.Amount ?? 0);
            total.TotalAmount = ChargingAmounts.Accounts.Sum(a => a.TotalAmount ?? 0);
            NotifyUpdateViewData();
        }

        public OperationExpenseAmountViewItem AddNewAccount() => AddNewAccount(ChargingAmounts.Accounts.Count);

        public OperationExpenseAmountViewItem AddNewAccount(int index)
        {
            var account = new OperationExpenseAmountViewItem { IsAmount = true, IsSummaryLineItem = true, IsItemEditable = true };
            // The index is clamped to the range 0 to Count, so an out-of-range index prepends or
            // appends instead of throwing. The parameterless overload passes Count and so appends.
            ChargingAmounts.Accounts.Insert(Math.Max(0, Math.Min(index, ChargingAmounts.Accounts.Count)), account);
            NotifyUpdateViewData();
            return account;
        }

        public void RemoveAccount(OperationExpenseAmountViewItem account)
        {
            // The account's details go with it, so the totals are worked out again without them.
            ChargingAmounts.Accounts.Remove(account);
            CalculatedLineAmount();
        }

        public void AddDetail(OperationExpenseAmountViewItem account, int index)
        {
            // The detail keeps its account in ParentItem, which DueDateChanged and RemoveDetail
            // use to find the detail list. Totals are not redone here. On the next recalculation
            // the account, now having details, takes their sum in place of its own amount.
            var detail = new OperationExpenseAmountViewItem { IsDetail = true, IsDetailItem = true, IsItemEditable = true, ParentItem = account };
            account.Details.Insert(Math.Max(0, Math.Min(index, account.Details.Count)), detail);
            NotifyUpdateViewData();
        }

        public void RemoveDetail(OperationExpenseAmountViewItem detail)
        {
            // A detail without a parent is left in place, but the totals are recalculated either
            // way.
            detail.ParentItem?.Details.Remove(detail);
            CalculatedLineAmount();
        }

        /// <summary>
        /// The account editor's value; no account list is kept here, so the line is only redrawn.
        /// </summary>
        public void AccountChanged(OperationExpenseAmountViewItem item, object account) => NotifyUpdateViewData();

        public void ForeignCurrencyChanged(OperationExpenseAmountViewItem item, CurrencyInfo currencyInfo)
        {
            // The currency is set on the line's existing ForeignCurrency object, so that object
            // must be there. Amounts are not converted again until the next CalculatedLineAmount.
            item.ForeignCurrency.CurrencyInfo = currencyInfo;
            NotifyUpdateViewData();
        }

        /// <summary>
        /// Whether the line is left out of the settlement: a line with no amount settles nothing.
        /// </summary>
        public bool IsExceptSettlementItem(OperationExpenseAmountViewItem item) => item.LocalAmount.GetValueOrDefault() == 0 && item.Details.All(d => d.LocalAmount.GetValueOrDefault() == 0);

        #endregion

        #region Payments

        public void CellValueUpdated(OperationExpensePaymentViewItem item, double? amount) => UpdatePayment(item, () => item.Amount = amount);

        public void PaidAmountUpdated(OperationExpensePaymentViewItem item, double? paidAmount) => UpdatePayment(item, () => item.PaidAmount = paidAmount);

        public void PaidDateUpdated(OperationExpensePaymentViewItem item, DateTime? paidDate) => UpdatePayment(item, () => item.PaidDate = paidDate);

        /// <summary>
        /// Changes a payment line; a line paid in parts sums its detail lines.
        /// </summary>
        private void UpdatePayment(OperationExpensePaymentViewItem item, Action change)
        {
            // The change runs first, so the time stamp and the parent's sums both see the new
            // value. When the edited line is a detail of a split payment, the original line gets
            // the sums of its details' amounts and paid amounts, with null as 0, and the same
            // stamp. For example, details of 80 and 20 give the original 100.
            change();
            item.Updated = DateTime.Now;
            var original = item.OriginalPaymentItem;
            if (original != null && original.DetailItems.Count > 0)
            {
                original.Amount = original.DetailItems.Sum(d => d.Amount ?? 0);
                original.PaidAmount = original.DetailItems.Sum(d => d.PaidAmount ?? 0);
                // Max over nullable dates passes over nulls, so the original takes the latest date
                // any detail has. It is null only when no detail has a date.
                original.PaidDate = original.DetailItems.Max(d => d.PaidDate);
                original.Updated = item.Updated;
            }
            NotifyUpdateViewData();
        }

        /// <summary>
        /// The payments of the page, their details left out.
        /// </summary>
        public IEnumerable<OperationExpensePaymentViewItem> Payments => PaymentItems;

        public OperationExpensePaymentViewItem AddNewPayment()
        {
            // The new payment's Item goes into OperationExpense.Items as well as into the view
            // list. DeleteOperationExpensePayment removes it from both.
            var payment = new OperationExpensePaymentViewItem { IsOriginalItem = true, IsNewItem = true };
            OperationExpense.Items.Add(payment.Item);
            PaymentItems.Add(payment);
            NotifyUpdateViewData();
            return payment;
        }

        public void AddNewDetail(OperationExpensePaymentViewItem payment, int index)
        {
            // A detail shares its parent's Item, so it edits the same stored payment record. It
            // keeps the parent in OriginalPaymentItem for UpdatePayment's roll-up. The index is
            // clamped like the account inserts.
            var detail = new OperationExpensePaymentViewItem { CanEditDetail = true, OriginalPaymentItem = payment, Item = payment.Item, IsOriginalItem = false };
            payment.DetailItems.Insert(Math.Max(0, Math.Min(index, payment.DetailItems.Count)), detail);
            NotifyUpdateViewData();
        }

        public void DeleteDetail(OperationExpensePaymentViewItem detail)
        {
            // The parent's sums are not redone here. They change on the next edit that goes
            // through UpdatePayment.
            detail.OriginalPaymentItem?.DetailItems.Remove(detail);
            NotifyUpdateViewData();
        }

        public void DeleteOperationExpensePayment(OperationExpensePaymentViewItem payment)
        {
            PaymentItems.Remove(payment);
            OperationExpense.Items.Remove(payment.Item);
            NotifyUpdateViewData();
        }

        /// <summary>
        /// Gives the line the account code that replaced the old one.
        /// </summary>
        public void UpdateAccount(OperationExpensePaymentViewItem payment, KeyValuePair<string, string> oldAndNewAccount)
        {
            payment.Item.AccountCode = oldAndNewAccount.Value;
            NotifyUpdateViewData();
        }

        public void UpdateUseMultiple(OperationExpensePaymentViewItem payment, bool useMultiple)
        {
            payment.Item.UseMultiple = useMultiple;
            // Switching to multiple payments gives a payment with no details its first, empty
            // detail. AddNewDetail raises Updated itself, so the else branch covers only the other
            // cases.
            if (useMultiple && payment.DetailItems.Count == 0)
                AddNewDetail(payment, 0);
            else
                NotifyUpdateViewData();
        }

        /// <summary>
        /// Marks the line as paid in full today: what is left of the amount is paid.
        /// </summary>
        public void FillInPaidAmount(OperationExpensePaymentViewItem payment) =>
            UpdatePayment(payment, () => { payment.PaidAmount = (payment.Amount ?? 0) - (payment.Misc ?? 0); payment.PaidDate = DateTime.Now.Date; });

        public void UpdatePaidPartAll(OperationExpensePaymentViewItem payment, bool isPaidPartAll)
        {
            payment.IsPaidPartAll = isPaidPartAll;
            NotifyUpdateViewData();
        }

        public void UpdateLineNoSort() => NotifyUpdateViewData();

        #endregion

        /// <summary>
        /// Replaced by ToData and set by FromData. In between, it holds the page's last stored
        /// form, not its live edits.
        /// </summary>
        public OperationExpensePageData Data { get; private set; } = new OperationExpensePageData();

        /// <summary>
        /// The port the page is for.
        /// </summary>
        public Jaldevo.Types.IPort Port { get; set; }

        /// <summary>
        /// The page's total charged (in the main currency, VAT included) and what was paid or settled of it.
        /// </summary>
        public double TotalAmount => ChargingAmounts.Accounts.Sum(a => a.TotalAmount ?? 0);

        /// <summary>
        /// Misc counts as settled together with the paid amount. For example, 950 paid with 50 misc
        /// makes 1,000.
        /// </summary>
        public double PaidAmount => PaymentItems.Sum(p => (p.PaidAmount ?? 0) + (p.Misc ?? 0));

        /// <summary>
        /// Writes the page's port, lines and payments into <see cref="Data" /> and gives it.
        /// </summary>
        public OperationExpensePageData ToData()
        {
            // Each call builds a new Data from the live lists. Account lines go through ToLine and
            // payments through ToPayment, so nothing of an earlier Data is reused.
            Data = new OperationExpensePageData { AmountType = AmountType, Port = Port, UseVat = UseVat, Accounts = ChargingAmounts.Accounts.Select(a => a.ToLine()).ToList() };
            Data.PaymentItems.AddRange(PaymentItems.Select(p => p.ToPayment()));
            return Data;
        }

        /// <summary>
        /// The page of stored data.
        /// </summary>
        public static OperationExpensePageVM FromData(OperationExpensePageData data)
        {
            // The page keeps the given object as Data until its next ToData.
            var page = new OperationExpensePageVM { Data = data, AmountType = data.AmountType, Port = data.Port, UseVat = data.UseVat };
            foreach (var line in data.Accounts)
                page.ChargingAmounts.Accounts.Add(OperationExpenseAmountViewItem.FromLine(line));
            foreach (var payment in data.PaymentItems)
            {
                var item = OperationExpensePaymentViewItem.FromPayment(payment);
                // Each payment's Item is also added to OperationExpense.Items, as AddNewPayment
                // does, so both lists hold the same payments.
                page.OperationExpense.Items.Add(item.Item);
                page.PaymentItems.Add(item);
            }
            // Line totals and the summary are worked out again from amounts, VAT and rates rather
            // than taken as stored.
            page.CalculatedLineAmount();
            return page;
        }
    }
}
