namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The settlement of a laytime.
    /// </summary>
    public class SoaLaytimeSettlement
    {
        public SoaLaytimeAmount Amount { get; set; } = new SoaLaytimeAmount();
    }
}
