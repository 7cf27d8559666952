namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A row of the off-hire list of a hire statement.
    /// </summary>
    public class HireSoaOffHireViewItem
    {
        public Types.Balancing.HireSoa.HireSoaOffHire OffHire { get; set; } = new Types.Balancing.HireSoa.HireSoaOffHire();

        public Types.Balancing.HireSoa.HireSoaOffHire HireSoaOffHire => OffHire;

        /// <summary>
        /// Whether the row's detail lists are shown.
        /// </summary>
        public bool IsSubDataviewVisible { get; set; }
    }
}
