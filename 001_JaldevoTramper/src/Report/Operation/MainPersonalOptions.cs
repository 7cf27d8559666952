using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The user's main options the cargo relet sheet reports print with: the currency rates, how
    /// ports are named and the unit of laytimes.
    /// </summary>
    public class MainPersonalOptions
    {
        public CurrencyRateData Currency { get; set; } = new CurrencyRateData();

        public bool ShowCanadaUSACountryName { get; set; } = PortSettings.DefaultShowFullCountryName;

        public bool ShowTimeMarker { get; set; } = PortSettings.DefaultShowTimeZone;

        public TimeUnitType LaytimeMode { get; set; }
    }
}
