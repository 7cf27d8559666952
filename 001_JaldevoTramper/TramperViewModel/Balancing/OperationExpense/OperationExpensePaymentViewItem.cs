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
    }
}
