namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A to-do entry of a cargo relet sheet.
    /// </summary>
    public class CargoReletTodoItem
    {
        public CargoReletTodoType OperationType { get; set; }

        /// <summary>
        /// The index of the port the entry is about.
        /// </summary>
        public int OperationState { get; set; }
    }
}
