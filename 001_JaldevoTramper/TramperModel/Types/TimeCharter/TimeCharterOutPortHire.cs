namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// How the time charter out is hired: by the day or as a lump sum.
    /// </summary>
    public class TimeCharterOutPortHire
    {
        public bool IsLumpsum { get; set; }

        /// <summary>
        /// The rate of hire set on the out port rotation, or null.
        /// </summary>
        public double? RateOfHire { get; set; }

        public bool HasRateOfHire => RateOfHire.HasValue;
    }
}
