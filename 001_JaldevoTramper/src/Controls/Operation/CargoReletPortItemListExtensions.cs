using System.Collections.Generic;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class CargoReletPortItemListExtensions
    {
        /// <summary>
        /// The port before the one at <paramref name="index" />, or null for the first port.
        /// </summary>
        public static CargoReletPortItem GetPreviousItem(this IList<CargoReletPortItem> items, int index) =>
            index > 0 && index <= items.Count ? items[index - 1] : null;
    }
}
