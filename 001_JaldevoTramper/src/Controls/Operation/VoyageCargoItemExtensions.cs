using System.Linq;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class VoyageCargoItemExtensions
    {
        /// <summary>
        /// Whether a cargo of the voyage is divided over days: it is discharged at more than one port.
        /// </summary>
        public static bool HasDailyQuantity(VoyageItem voyage) => voyage.Sheet.CargoSection.Cargos.Any(cargo => cargo.DischargingPortItems.Count > 1);
    }
}
