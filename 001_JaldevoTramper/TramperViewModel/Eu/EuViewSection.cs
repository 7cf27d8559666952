using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Eu
{
    public class EuViewSection : ObservableData
    {
        public double? Amount { get; set; }

        public double? EuAmount { get; set; }

        public double? ExchangeRate { get; set; }
    }
}
