namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The laytime of a port of a cargo relet against what its charter party allows.
    /// </summary>
    public class CargoReletLaytimeBalancingData
    {
        public CargoReletPortCpItem CpItem { get; set; } = new CargoReletPortCpItem();

        /// <summary>
        /// The idle and work time; under the port's own balancing data, the port's idle and work days
        /// (<see cref="CargoReletPortItem.IdleDays" />, stored under both names): a null is not read,
        /// so whichever name a record holds first, a null under the other leaves the days.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CurrentPortIdleTime { get; set; }

        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CurrentPortWorkTime { get; set; }
    }
}
