namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The laytime particulars of a port's charter party.
    /// </summary>
    public class LaytimeParticulars
    {
        public decimal DemurrageRate { get; set; }
    }
}
