/*
 * Lets callers give the page control itself the keyboard focus.
 */
namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public partial class OperationExpensePageControl
    {
        public void FocusEditor() => Focus();
    }
}
