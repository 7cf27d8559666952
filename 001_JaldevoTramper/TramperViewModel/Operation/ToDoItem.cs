namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A to-do entry of a voyage sheet: what is still to be entered for one port.
    /// </summary>
    public class ToDoItem
    {
        public int PortSeq { get; set; }

        public string PortName { get; set; }

        public ToDoType ToDoType { get; set; }
    }
}
