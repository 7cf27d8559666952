using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The CEV (communication, entertainment and victualling) charge of a sheet: a lump sum or a unit rate.
    /// </summary>
    public class Cev : ObservableData
    {
        private bool isLumpSum;
        private CevRateType rateType;

        public bool IsLumpSum { get => isLumpSum; set => SetField(ref isLumpSum, value); }

        public CevRateType RateType { get => rateType; set => SetField(ref rateType, value); }
    }
}
