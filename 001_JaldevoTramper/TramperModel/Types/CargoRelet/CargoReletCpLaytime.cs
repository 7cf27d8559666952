namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The laytime a charter party allows at a port of a cargo relet: idle and working time.
    /// </summary>
    public class CargoReletCpLaytime
    {
        public double? PortIdle { get; set; }

        public double? PortWork { get; set; }

        public bool HasPortIdle => PortIdle.HasValue;

        public bool HasPortWork => PortWork.HasValue;

        /// <summary>
        /// True when the charter party allows no laytime at the port.
        /// </summary>
        public bool IsZero => (PortIdle ?? 0) == 0 && (PortWork ?? 0) == 0;
    }
}
