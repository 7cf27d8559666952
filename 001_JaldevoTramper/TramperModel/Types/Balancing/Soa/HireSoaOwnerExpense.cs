namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A stored owner expense of a hire statement.
    /// </summary>
    public class HireSoaOwnerExpense
    {
        /// <summary>
        /// The bill the expense is tied to, if any.
        /// </summary>
        public int? HireSoaBillId { get; set; }
    }
}
