namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// A cargo relet: a cargo contracted in and relet out, and its route.
    /// </summary>
    public class CargoReletInfo
    {
        public CargoReletRoute Route { get; set; } = new CargoReletRoute();

        /// <summary>
        /// The first port of the route.
        /// </summary>
        public CargoReletPortItem TopPort => Route.CargoReletPortItems.Count > 0 ? Route.CargoReletPortItems[0] : null;
    }
}
