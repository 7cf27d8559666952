namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// One supply or delivery line of a port's bunker item.
    /// </summary>
    public class PortSupplyItem
    {
    }
}
