namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// Which supplies of a port are listed.
    /// </summary>
    public enum PortSupplyViewType
    {
        BaseItem,
        Fixture,
        Free,
        LaycanTermBidChoice,
        Order,
        RedeliveryDate,
        Sold,
    }
}
