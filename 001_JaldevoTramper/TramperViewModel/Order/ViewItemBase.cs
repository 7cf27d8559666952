namespace Jaldevo.Tramper.ViewModel.Order
{
    /// <summary>
    /// A row of the operation calendar's scheduler: an order or one of its phases.
    /// </summary>
    public class ViewItemBase
    {
        /// <summary>
        /// What the row is ("Order" for an order).
        /// </summary>
        public string ItemType { get; set; }
    }
}
