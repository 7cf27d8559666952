using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// What a workbook row is checked against: an amount in its currency.
    /// </summary>
    public class OperationWorkbookDetailSubject
    {
        public CurrencyItem Currency { get; set; }
    }
}
