using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The ports of a cargo relet, in order.
    /// </summary>
    public class CargoReletRoute
    {
        public List<CargoReletPortItem> CargoReletPortItems { get; } = new List<CargoReletPortItem>();
    }
}
