namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The terms of one charter party for a port of a cargo relet: the load/discharge rate and the laytime.
    /// </summary>
    public class CargoReletPortCpItem
    {
        public string LdRate { get; set; }

        public bool HasLdRate => LdRate.IsNumeric();

        public CargoReletCpLaytime LayTime { get; } = new CargoReletCpLaytime();

        /// <summary>
        /// True while the item holds neither a rate nor any laytime.
        /// </summary>
        public bool IsNullOrEmpty() => string.IsNullOrEmpty(LdRate) && !LayTime.HasPortIdle && !LayTime.HasPortWork;
    }
}
