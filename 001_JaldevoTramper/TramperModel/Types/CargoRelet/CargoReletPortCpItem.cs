namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The port data of a cargo relet port under one charter party.
    /// </summary>
    public class CargoReletPortCpItem
    {
        public CargoReletPortCpValue Value { get; set; } = new CargoReletPortCpValue();

        public string LdRate { get; set; }

        public double? PortIdleRate { get; set; }

        public double? PortWorkRate { get; set; }

        public bool HasLdRate => LdRate.IsNumeric();

        public CargoReletCpLaytime LayTime { get; } = new CargoReletCpLaytime();

        /// <summary>
        /// True while the item holds neither a rate nor any laytime.
        /// </summary>
        public bool IsNullOrEmpty() => string.IsNullOrEmpty(LdRate) && !LayTime.HasPortIdle && !LayTime.HasPortWork;
    }
}
