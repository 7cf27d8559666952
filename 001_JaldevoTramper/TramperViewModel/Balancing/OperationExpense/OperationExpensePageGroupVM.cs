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
        /// Raised when a page of the group is added, removed or changed.
        /// </summary>
        public event System.Action Changed;

        /// <summary>
        /// The page is for the port given; the page keeps its lines.
        /// </summary>
        public void PortChanged(OperationExpensePageVM page, IPort port)
        {
            if (page == null)
                return;
            page.Port = port;
            Changed?.Invoke();
        }

        public OperationExpensePageVM AddTabPageContent() => AddPage(new OperationExpensePageVM { AmountType = AmountType });

        /// <summary>
        /// Adds the page to the group; its changes are the group's changes.
        /// </summary>
        public OperationExpensePageVM AddPage(OperationExpensePageVM page)
        {
            page.Updated += () => Changed?.Invoke();
            Pages.Add(page);
            Changed?.Invoke();
            return page;
        }

        public void RemoveTabPageContent(OperationExpensePageVM page)
        {
            Pages.Remove(page);
            Changed?.Invoke();
        }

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
