/*
 * Holds a time charter's totals and its revenue, expense, profit and charter base amounts, and
 * exposes the four amounts again under Operation_ names.
 */
namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The totals worked out for a time charter's route.
    /// </summary>
    public class TimeCharterSummary
    {
        /// <summary>
        /// Has no setter, so the instance created with the summary is the only one it ever holds.
        /// </summary>
        public TimeCharterTotal TimeCharterTotal { get; } = new TimeCharterTotal();

        public Jaldevo.Tramper.Types.Currency.CurrencyData Revenue { get; set; } = new Jaldevo.Tramper.Types.Currency.CurrencyData();

        public Jaldevo.Tramper.Types.Currency.CurrencyData Expense { get; set; } = new Jaldevo.Tramper.Types.Currency.CurrencyData();

        /// <summary>
        /// Nothing here derives Profit from Revenue and Expense; whoever fills the summary sets it.
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyData Profit { get; set; } = new Jaldevo.Tramper.Types.Currency.CurrencyData();

        /// <summary>
        /// The time charter equivalent the sheet is based on.
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyData CharterBase { get; set; } = new Jaldevo.Tramper.Types.Currency.CurrencyData();

        /// <summary>
        /// These aliases read the current property each time, so reassigning Revenue later changes
        /// what this returns.
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyData Operation_TotalRevenue => Revenue;

        public Jaldevo.Tramper.Types.Currency.CurrencyData Operation_TotalExpense => Expense;

        public Jaldevo.Tramper.Types.Currency.CurrencyData Operation_TotalVoyagePandL => Profit;

        public Jaldevo.Tramper.Types.Currency.CurrencyData Operation_CharterBase => CharterBase;
    }
}
