using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// A row of a voyage sheet report's other income and expense: its named values.
    /// </summary>
    public class VoyageSheetOthersExpenseIncome
    {
        public Data Data { get; set; } = new Data();
    }
}
