/*
 * Gives a vessel's FuelEU row a display name.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Fuel
{
    public class VesselFuelEuItem : ObservableData
    {
        public string DisplayName { get; set; }
    }
}
