namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The laytime of a port of a cargo relet against what its charter party allows.
    /// </summary>
    public class CargoReletLaytimeBalancingData
    {
        public CargoReletPortCpItem CpItem { get; set; } = new CargoReletPortCpItem();

        public double? CurrentPortIdleTime { get; set; }

        public double? CurrentPortWorkTime { get; set; }
    }
}
