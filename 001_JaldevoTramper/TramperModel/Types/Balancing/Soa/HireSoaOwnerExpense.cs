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

        /// <summary>
        /// The working status of the expense in its workbook, once it has one.
        /// </summary>
        public int? WorkingStatus { get; set; }

        /// <summary>
        /// The operation workbook the expense comes from.
        /// </summary>
        public OperationWorkbookInfo Operation { get; set; } = OperationWorkbookInfo.Empty;

        /// <summary>
        /// What the expense is for.
        /// </summary>
        public string Item { get; set; }

        /// <summary>
        /// The account the expense is booked to.
        /// </summary>
        public string Account { get; set; }

        public double? Amount { get; set; }

        public double? VatRate { get; set; }

        /// <summary>
        /// Whether the expense counts in the hire statement.
        /// </summary>
        public bool IsApply { get; set; } = true;

        /// <summary>
        /// The port the expense was made in.
        /// </summary>
        public Jaldevo.Types.IPort Port { get; set; }
    }
}
