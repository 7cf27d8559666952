using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Balancing.OperationExpense;

namespace Jaldevo.Tramper.ViewModel.Balancing.OperationExpense
{
    /// <summary>
    /// A line of an operation expense's payments: the expense's summary or a payment of it.
    /// </summary>
    public class OperationExpensePaymentViewItem
    {
        public OperationExpenseAmountViewItem Expense { get; set; }

        public bool IsSummaryItem { get; set; }

        public bool IsPaidItem { get; set; }

        public bool IsMultiplePaidFormatted { get; set; }

        /// <summary>
        /// True for the line of an account; false for a detail line under it.
        /// </summary>
        public bool IsOriginalItem { get; set; }

        /// <summary>
        /// True until the line has been given a number.
        /// </summary>
        public bool IsNewItem { get; set; }

        public bool CanEditDetail { get; set; }

        public bool IsPaidPartAll { get; set; }

        public OperationExpenseItem Item { get; set; } = new OperationExpenseItem();

        public OperationExpenseDetail Detail { get; set; } = new OperationExpenseDetail();

        /// <summary>
        /// The account line a detail line belongs to.
        /// </summary>
        public OperationExpensePaymentViewItem OriginalPaymentItem { get; set; }

        public ObservableCollection<OperationExpensePaymentViewItem> DetailItems { get; } = new ObservableCollection<OperationExpensePaymentViewItem>();

        public string Id { get; set; } = System.Guid.NewGuid().ToString();

        public double? Amount { get; set; }

        public double? PaidAmount { get; set; }

        public System.DateTime? PaidDate { get; set; }

        public double? Misc { get; set; }

        /// <summary>
        /// What is left to pay: the amount less what was paid and the miscellaneous amount.
        /// </summary>
        public double? Balance => Amount.HasValue ? Amount - (PaidAmount ?? 0) - (Misc ?? 0) : (double?)null;

        public System.DateTime? Updated { get; set; }

        public bool UseMultiple { get => Item.UseMultiple; set => Item.UseMultiple = value; }

        /// <summary>
        /// The payment as the store keeps it, with its details.
        /// </summary>
        public OperationExpensePaymentItem ToPayment()
        {
            var payment = new OperationExpensePaymentItem { Id = Id, Item = Item, Detail = Detail?.Text, Amount = Amount, PaidAmount = PaidAmount, PaidDate = PaidDate, Misc = Misc, Updated = Updated };
            foreach (var detail in DetailItems)
                payment.Details.Add(detail.ToPayment());
            return payment;
        }

        /// <summary>
        /// The payment line (or, with an original line, the detail line) of a stored payment.
        /// </summary>
        public static OperationExpensePaymentViewItem FromPayment(OperationExpensePaymentItem payment, OperationExpensePaymentViewItem original = null)
        {
            var item = new OperationExpensePaymentViewItem
            {
                Id = payment.Id ?? System.Guid.NewGuid().ToString(), IsOriginalItem = original == null, CanEditDetail = original != null, OriginalPaymentItem = original,
                Item = payment.Item ?? new OperationExpenseItem(), Detail = new OperationExpenseDetail { Text = payment.Detail },
                Amount = payment.Amount, PaidAmount = payment.PaidAmount, PaidDate = payment.PaidDate, Misc = payment.Misc, Updated = payment.Updated,
            };
            foreach (var detail in payment.Details)
                item.DetailItems.Add(FromPayment(detail, item));
            return item;
        }
    }
}
