namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A to-do entry of a time charter sheet: a record to make at a port.
    /// </summary>
    public class TimeCharterTodoItem
    {
        public TimeCharterTodoType TodoType { get; set; }

        /// <summary>
        /// The index of the port the entry is about.
        /// </summary>
        public int Index { get; set; }
    }
}
