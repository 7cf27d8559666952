namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The settings of a bunker simulation: the fuels its consumption and emission figures are for.
    /// </summary>
    public class BunkerSimulatorSettings
    {
        public BunkerSimulatorFuel ConsumptionFuel { get; set; } = new BunkerSimulatorFuel();

        public BunkerSimulatorFuel EmissionFuel { get; set; } = new BunkerSimulatorFuel();
    }
}
