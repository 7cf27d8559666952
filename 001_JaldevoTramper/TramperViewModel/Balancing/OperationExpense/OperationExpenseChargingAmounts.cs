using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Balancing.OperationExpense
{
    /// <summary>
    /// The charged amounts of an operation expense page, by account.
    /// </summary>
    public class OperationExpenseChargingAmounts
    {
        public ObservableCollection<OperationExpenseAmountViewItem> Accounts { get; } = new ObservableCollection<OperationExpenseAmountViewItem>();
    }
}
