namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The result section of a voyage sheet.
    /// </summary>
    public class VoyageResultSection
    {
        /// <summary>
        /// The summary the result plus dialog shows.
        /// </summary>
        public VoyageResult ResultPlus { get; set; } = new VoyageResult();

        public double? VesselSpeed { get; set; }
    }
}
