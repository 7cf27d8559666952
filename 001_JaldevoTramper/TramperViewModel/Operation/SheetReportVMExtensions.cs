using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// What the sheet reports ask of the lists of a sheet view model.
    /// </summary>
    public static class SheetReportVMExtensions
    {
        public static bool CheckExistFixItem(this IEnumerable<ResultItemVM> items) => items.Any(item => item.IsFixItem);

        public static bool CheckOTSBunkerExistsConvertFixItemList(this IEnumerable<BunkerExpense> items) => items.Any();

        /// <summary>
        /// The first rate data of the list, or an empty one.
        /// </summary>
        public static CurrencyRateData MakeCurrencyRateData(this IEnumerable<CurrencyRateData> items) => (CurrencyRateData)(items.FirstOrDefault(item => item != null)?.Clone() ?? new CurrencyRateData());
    }
}
