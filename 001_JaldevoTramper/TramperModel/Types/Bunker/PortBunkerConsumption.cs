namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// What a bunker is consumed at a port: while working and while idle.
    /// </summary>
    public class PortBunkerConsumption
    {
        public double Working { get; set; }

        public double Idle { get; set; }

        public double Total => Working + Idle;

        /// <summary>
        /// The whole consumption at the port.
        /// </summary>
        public double GetValueOrDefault() => Total;

        /// <summary>
        /// The whole consumption as fuel quantities are shown: to two decimal places.
        /// </summary>
        public double ToRound() => System.Math.Round(Total, 2);

        public double GetTotal() => Total;
    }
}
