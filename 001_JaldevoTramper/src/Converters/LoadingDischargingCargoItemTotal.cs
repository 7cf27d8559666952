/*
 * Holds a nullable quantity together with a gross freight currency amount, and has no logic of its
 * own.
 */
using Jaldevo.Tramper.Types.Currency;
using System.Diagnostics.CodeAnalysis;

namespace Jaldevo.Tramper.Converters
{
    public class LoadingDischargingCargoItemTotal
    {
        public double? Quantity { get; set; }
        public CurrencyData GrossFreight { get; set; }
    }
}
