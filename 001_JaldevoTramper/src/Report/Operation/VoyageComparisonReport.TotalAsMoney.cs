/*
 * Formats a currency total with the report's currency rate data and the user's report format
 * settings, then writes the resulting text into the given cell.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class VoyageComparisonReport : XtraReport, IReport
    {
        private void FillTotalAsMoney(XRControl cell, CurrencyData total)
        {
            // Fraction digits, thousands separator and zero hiding are read from the user's
            // settings on each call.
            var amount = CurrencyUtil.FormatForCell(total, currencyRateData, Settings.UserDataVM.FormatSettings.ReportMoneyFractionDigits, 
                Settings.UserDataVM.FormatSettings.UseThousandsSeparatorInReport, Settings.UserDataVM.FormatSettings.HideZerosInReport);
            cell.FillText(amount);
        }
    }
}
