namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The days a port call is delayed by its cargo.
    /// </summary>
    public class CargoDelay
    {
        public double? Days { get; set; }

        /// <summary>
        /// Whether the delay is added to the operation days.
        /// </summary>
        public bool PlusOperation { get; set; }
    }
}
