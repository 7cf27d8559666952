using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.OperationExpense
{
    /// <summary>
    /// A group of pages of an operation expense, by its name.
    /// </summary>
    public class OperationExpensePageGroupVM
    {
        public string Name { get; set; }

        public ObservableCollection<OperationExpensePageVM> Pages { get; } = new ObservableCollection<OperationExpensePageVM>();

        /// <summary>
        /// The port of a page; the expense server is not rebuilt here, so the page keeps its lines.
        /// </summary>
        public void PortChanged(OperationExpensePageVM page, IPort port)
        {
        }

        public OperationExpensePageVM AddTabPageContent()
        {
            var page = new OperationExpensePageVM();
            Pages.Add(page);
            return page;
        }

        public void RemoveTabPageContent(OperationExpensePageVM page) => Pages.Remove(page);

        public void TabPageContentMoving(int oldIndex, int newIndex)
        {
            if (oldIndex < 0 || oldIndex >= Pages.Count || newIndex < 0 || newIndex >= Pages.Count)
                return;
            Pages.Move(oldIndex, newIndex);
        }

        public ObservableCollection<OperationExpensePageVM> PageList => Pages;

        public BalancingAmountType AmountType { get; set; }
    }
}
