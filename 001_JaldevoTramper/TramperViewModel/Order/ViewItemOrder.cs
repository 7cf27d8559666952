namespace Jaldevo.Tramper.ViewModel.Order
{
    /// <summary>
    /// An order shown on the operation calendar.
    /// </summary>
    public class ViewItemOrder : ViewItemBase
    {
        public bool IsActualized { get; set; }
    }
}
