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

        /// <summary>
        /// The bunker consumptions of the main engine and of the auxiliary engines.
        /// </summary>
        public EngineConsumption MainEngineConsumption { get; set; } = new EngineConsumption();

        public EngineConsumption AuxiliaryEngineConsumption { get; set; } = new EngineConsumption();

        /// <summary>
        /// The consumptions the bunker summary is built from, as edited: the main engine's and the
        /// auxiliary engines'.
        /// </summary>
        public EngineConsumption BCTCEditedSheet => MainEngineConsumption;

        public EngineConsumption CofRCalc => AuxiliaryEngineConsumption;
    }
}
