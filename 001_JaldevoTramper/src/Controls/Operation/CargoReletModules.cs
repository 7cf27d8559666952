using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class CargoReletModules
    {
        /// <summary>
        /// The quantities entered at the ports of the cargo relet's route.
        /// </summary>
        public static IEnumerable<double?> GetQuantityVm(CargoReletInfo cargoRelet) => cargoRelet.Route.CargoReletPortItems.Select(port => port.Quantity);

        public static bool AnyInputedQuantity(IEnumerable<double?> quantities) => quantities.Any(quantity => quantity.HasValue);

        /// <summary>
        /// Demurrage and despatch apply only under a load/discharge rate.
        /// </summary>
        public static bool IsAllowDemurrageDespatch(CargoReletLdRate ldRate) => ldRate?.Rate != null;
    }
}
