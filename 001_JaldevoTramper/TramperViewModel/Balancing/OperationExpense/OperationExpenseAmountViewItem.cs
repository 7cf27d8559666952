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

        public string Detail { get; set; }

        public string LocalCurrency { get; set; }

        /// <summary>
        /// The line as the store keeps it, with its details.
        /// </summary>
        public OperationExpenseAmountLine ToLine()
        {
            var line = new OperationExpenseAmountLine { Detail = Detail, LocalCurrency = LocalCurrency, ForeignCurrency = ForeignCurrency, LocalAmount = LocalAmount, Vat = Vat, DueDate = DueDate };
            foreach (var detail in Details)
                line.Details.Add(detail.ToLine());
            return line;
        }

        /// <summary>
        /// The account line (or, with a parent, the detail line) of a stored line.
        /// </summary>
        public static OperationExpenseAmountViewItem FromLine(OperationExpenseAmountLine line, OperationExpenseAmountViewItem parent = null)
        {
            var item = new OperationExpenseAmountViewItem
            {
                IsAmount = parent == null, IsSummaryLineItem = parent == null, IsDetail = parent != null, IsDetailItem = parent != null, IsItemEditable = true, ParentItem = parent,
                Detail = line.Detail, LocalCurrency = line.LocalCurrency, ForeignCurrency = line.ForeignCurrency ?? new OperationExpenseCurrency(),
                LocalAmount = line.LocalAmount, Vat = line.Vat, DueDate = line.DueDate,
            };
            foreach (var detail in line.Details)
                item.Details.Add(FromLine(detail, item));
            return item;
        }
    }
}
