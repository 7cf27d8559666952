namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The kind of a port supply row: a plain supply or a bunker.
    /// </summary>
    public enum PortSupplyMenuType
    {
        Supply,
        Bunker,
    }
}
