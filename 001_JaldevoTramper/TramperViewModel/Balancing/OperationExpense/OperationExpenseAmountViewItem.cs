using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Balancing.OperationExpense;

namespace Jaldevo.Tramper.ViewModel.Balancing.OperationExpense
{
    /// <summary>
    /// A line of an operation expense's amounts: an amount or a detail of one.
    /// </summary>
    public class OperationExpenseAmountViewItem
    {
        public bool IsAmount { get; set; }

        public bool IsDetail { get; set; }

        public bool IsImported { get; set; }

        public bool IsSynchronized { get; set; }

        public bool IsDetailItem { get; set; }

        /// <summary>
        /// The line of the account, for a summary line of it.
        /// </summary>
        public bool IsSummaryLineItem { get; set; }

        public bool IsItemEditable { get; set; }

        /// <summary>
        /// The account line a detail belongs to.
        /// </summary>
        public OperationExpenseAmountViewItem ParentItem { get; set; }

        public ObservableCollection<OperationExpenseAmountViewItem> Details { get; } = new ObservableCollection<OperationExpenseAmountViewItem>();

        public OperationExpenseCurrency ForeignCurrency { get; set; } = new OperationExpenseCurrency();

        public OperationExpenseCurrency Currency { get; set; } = new OperationExpenseCurrency();

        public double? LocalAmount { get; set; }

        public double? Vat { get; set; }

        public double? LocalTotalAmount { get; set; }

        public double? Amount { get; set; }

        public double? TotalAmount { get; set; }

        public System.DateTime? DueDate { get; set; }
    }
}
