namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The outlay commission of an item: its rate and the rate of its VAT.
    /// </summary>
    public class SoaOutlayCommission : SoaRate
    {
        public SoaRate Vat { get; set; } = new SoaRate();
    }
}
