using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// What the port rotation of a voyage comes to: its demurrage, despatch and durations.
    /// </summary>
    public class VoyageItineraryResult
    {
        public CurrencyData Demurrage { get; set; } = new CurrencyData();

        public CurrencyData Despatch { get; set; } = new CurrencyData();

        public VoyageItineraryDuration Duration { get; set; } = new VoyageItineraryDuration();
    }
}
