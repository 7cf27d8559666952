namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// A bunker quantity of a port of a time charter out; null while it is not known.
    /// </summary>
    public class TimeCharterOutPortBunkerQuantity
    {
        public double? QtyD { get; set; }

        /// <summary>
        /// The quantity counted from the port's own figures.
        /// </summary>
        public double? QtyFromD { get; set; }
    }
}
