using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Option;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The members of VoyageSheetPortraitReport that its pieces call and none of them holds.
    /// </summary>
    public partial class VoyageSheetPortraitReport
    {
        private void SetSpace(string space) => pSpace.Value = space ?? string.Empty;

        private int PageCount => Pages.Count;

        /// <summary>
        /// The sheet's rate of the US dollar; null when it has none.
        /// </summary>
        private double? GetUSDExchangeRate() =>
            currencyRateData?.Rates.FirstOrDefault(item => item != null && item.Currency == "USD")?.Rate;

        /// <summary>
        /// The options the report's figures are printed with.
        /// </summary>
        private PersonalOptionManager GetReportData() => OptionManager;

        private void MakeCurrencyCell(XRTableCell cell, CurrencyData amount, bool showNullAsZero) =>
            SetCellCurrencyData(cell, amount, showNullAsZero);
    }
}
