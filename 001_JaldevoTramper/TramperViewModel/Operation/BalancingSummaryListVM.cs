/*
 * Four separate observable lists of balancing summary rows: operation expenses, operation incomes,
 * hire incomes and hire expenses. Each is created once with no setter, so views bound to them keep
 * the same instance while their rows change.
 */
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The balancing summary rows of a workbook, one list per summary tab.
    /// </summary>
    public class BalancingSummaryListVM
    {
        public ObservableCollection<BalancingSummaryViewItem> OperationExpenses { get; } = new ObservableCollection<BalancingSummaryViewItem>();

        public ObservableCollection<BalancingSummaryViewItem> OperationIncomes { get; } = new ObservableCollection<BalancingSummaryViewItem>();

        public ObservableCollection<BalancingSummaryViewItem> HireIncomes { get; } = new ObservableCollection<BalancingSummaryViewItem>();

        public ObservableCollection<BalancingSummaryViewItem> HireExpenses { get; } = new ObservableCollection<BalancingSummaryViewItem>();
    }
}
