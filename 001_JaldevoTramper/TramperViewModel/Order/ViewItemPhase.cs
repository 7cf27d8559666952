namespace Jaldevo.Tramper.ViewModel.Order
{
    /// <summary>
    /// A phase of an order shown on the operation calendar.
    /// </summary>
    public class ViewItemPhase : ViewItemBase
    {
        public bool IsActualized { get; set; }
    }
}
