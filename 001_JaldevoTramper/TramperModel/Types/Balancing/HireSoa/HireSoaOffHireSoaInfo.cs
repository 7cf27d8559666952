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

        /// <summary>
        /// Whether the off-hire is deducted in the statement.
        /// </summary>
        public bool IsApply { get; set; } = true;
    }
}
