namespace Jaldevo.Tramper.ViewModel.Balancing.OperationExpense
{
    /// <summary>
    /// A group of pages of an operation expense, by its name.
    /// </summary>
    public class OperationExpensePageGroupVM
    {
        public string Name { get; set; }
    }
}
