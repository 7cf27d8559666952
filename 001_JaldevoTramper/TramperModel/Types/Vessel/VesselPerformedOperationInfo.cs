namespace Jaldevo.Tramper.Types.Vessel
{
    /// <summary>
    /// An operation that a vessel has performed, as listed with its performance.
    /// </summary>
    public class VesselPerformedOperationInfo
    {
        /// <summary>
        /// The id of the operation workbook.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The name of the operation workbook.
        /// </summary>
        public string Name { get; set; }
    }
}
