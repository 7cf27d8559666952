namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The demurrage or despatch amount of a laytime.
    /// </summary>
    public class SoaLaytimeAmount
    {
        public AmountValue Demurrage { get; set; }

        public AmountValue Despatch { get; set; }
    }
}
