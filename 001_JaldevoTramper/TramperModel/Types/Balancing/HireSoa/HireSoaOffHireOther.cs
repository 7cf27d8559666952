namespace Jaldevo.Tramper.Types.Balancing.HireSoa
{
    /// <summary>
    /// An other amount of an off-hire, booked to an account.
    /// </summary>
    public class HireSoaOffHireOther
    {
        public string Item { get; set; }

        public object Account { get; set; }

        public object Branch { get; set; }

        public double? Amount { get; set; }

        /// <summary>
        /// Whether the claim counts in the hire statement.
        /// </summary>
        public bool IsApply { get; set; } = true;
    }
}
