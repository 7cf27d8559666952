using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A rate of a statement of account.
    /// </summary>
    public class SoaRate : ObservableData
    {
        private double? rate;

        public double? Rate { get => rate; set => SetField(ref rate, value); }
    }
}
