namespace Jaldevo.Tramper.Types.Balancing
{
    /// <summary>
    /// A balancing as the balancing list shows it.
    /// </summary>
    public class BalancingItem
    {
        public int? Id { get; set; }
    }
}
