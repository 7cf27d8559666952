using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The freight of a voyage.
    /// </summary>
    public class VoyageFreight
    {
        public CurrencyData TotalFreight { get; set; } = new CurrencyData();

        /// <summary>
        /// The freight summary: the freight holds its total itself.
        /// </summary>
        public VoyageFreight Summary => this;
    }
}
