/*
 * Converts amounts into a total currency using the report's shared currencyRateData, and writes
 * either one amount block or three blank-line-separated blocks into a report cell's text.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.App.Utility;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Linq;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class TimeCharterComparisonReport : XtraReport, IReport
    {
        private CurrencyData ConvertedInTotalCurrency(CurrencyData currencyData, string totalCurrencyCode)
        {
            // When the code already matches the total currency, Clone() is returned and no rate
            // lookup happens.
            if (currencyData != null && currencyData.CurrencyCode == totalCurrencyCode) return currencyData.Clone();
            // Otherwise a Clone() result is passed to Convert, not the caller's instance.
            return CurrencyData.Convert(currencyData.Clone(), totalCurrencyCode, currencyRateData);
        }
        private void DisplayWithUSDAndAmountInAllCurrency(XRControl cell, CurrencyData total, CurrencyData hire, CurrencyData others)
        {
            var totalStr = total.ToDisplayStringWithAmountInAllCurrency();
            var hireStr = hire.ToDisplayStringWithAmountInAllCurrency();

            var othersStr = others.ToDisplayStringWithAmountInAllCurrency();

            // Blocks keep the order total, hire, others, each separated by one empty line.
            var str = string.Join("\n\n", new[] { totalStr, hireStr, othersStr }) ?? "";

            cell.Text = str;
        }
        /// <summary>
        /// Single-amount variant without the hire and others breakdown.
        /// </summary>
        private void DisplayWithUSD(XRControl cell, CurrencyData total)
        {
            var str = total.ToDisplayStringWithAmountInAllCurrency();
            cell.Text = str;
        }

    }
}
