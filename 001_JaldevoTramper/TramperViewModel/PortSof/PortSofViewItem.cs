namespace Jaldevo.Tramper.ViewModel.PortSof
{
    /// <summary>
    /// A row of a port's statement of facts, with the object it was made from.
    /// </summary>
    public class PortSofViewItem
    {
        public object RowSource { get; set; }
    }
}
