namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An owner expense of a hire statement as its operation workbook holds it.
    /// </summary>
    public class HireSoaOwnerExpenseWorkbook
    {
        public HireSoaOwnerExpense ItemOwnerExpense { get; set; } = new HireSoaOwnerExpense();
    }
}
