using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    public class VesselFuelEuVM : ObservableData
    {

        public void Recalculate()
        {
        }

        public void ApplyExchangeRate(double? exchangeRate)
        {
        }

        public void UpdateVesselModel()
        {
        }
    }
}
