using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public partial class OperationExpensePageGroupControl
    {
        public void FocusEditor() => Focus();

        /// <summary>
        /// Shows the page and gives it the focus.
        /// </summary>
        public void FocusPage(OperationExpensePageVM page)
        {
            if (DataContext is OperationExpensePageGroupVM group && group.Pages.Contains(page))
                Focus();
        }
    }
}
