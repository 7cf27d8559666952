using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The summary figures of a voyage: its revenue, expense, hire, charter base and profit.
    /// </summary>
    public class VoyageEstimate
    {
        public CurrencyData TotalRevenue { get; set; } = new CurrencyData();

        public CurrencyData TotalExpense { get; set; } = new CurrencyData();

        public CurrencyData HireExpense { get; set; } = new CurrencyData();

        public CurrencyData CharterBase { get; set; } = new CurrencyData();

        public CurrencyData Profit { get; set; } = new CurrencyData();

        public CurrencyData Revenue => TotalRevenue;

        public CurrencyData Expense => TotalExpense;

        /// <summary>
        /// The figures as the summary and its total read them: the estimate holds them itself.
        /// </summary>
        public VoyageEstimate Summary => this;

        public VoyageEstimate Total => this;
    }
}
