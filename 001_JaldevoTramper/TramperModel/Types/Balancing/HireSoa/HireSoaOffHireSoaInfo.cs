namespace Jaldevo.Tramper.Types.Balancing.HireSoa
{
    /// <summary>
    /// Where an off-hire entry stands in hire statements.
    /// </summary>
    public class HireSoaOffHireSoaInfo
    {
        /// <summary>
        /// Whether the entry is already in a hire statement.
        /// </summary>
        public bool IsAdded { get; set; }
    }
}
