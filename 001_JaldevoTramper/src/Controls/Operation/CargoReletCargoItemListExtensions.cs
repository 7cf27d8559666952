using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class CargoReletCargoItemListExtensions
    {
        /// <summary>
        /// Whether an active cargo's quantity is more than its charter party allows.
        /// </summary>
        public static bool IsExceedActiveCargoQuantity(this List<CargoReletCargoItem> cargos) =>
            cargos.Any(cargo => !cargo.IsEmptyItem() && cargo.Quantity > cargo.MaxQuantity);
    }
}
