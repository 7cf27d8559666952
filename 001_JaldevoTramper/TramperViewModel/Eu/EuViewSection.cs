/*
 * Observable EU view section holding one exchange rate object, created empty.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Eu
{
    public class EuViewSection : ObservableData
    {
        public ExchangeRateData ExchangeRate { get; set; } = new ExchangeRateData();
    }
}
