/*
 * Sets the text of currency-bearing report controls as they print. A control whose Tag holds
 * CurrencyData gets text from GetDefaultCurrencyData, except the total revenue and total profit
 * labels, which show the tagged amount in their own total currency.
 */
using System;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation {
    public partial class CargoReletComparisonReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
        
        private void ChartCurrencyData_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            var chart = sender as DevExpress.XtraReports.UI.XRControl;
            // Each while loop runs at most one pass and ends with break, so it acts as a guarded
            // if.
            while (chart != null) {
                var currencyData = chart.Tag as CurrencyData;

                // Skipped when the Tag is not CurrencyData, leaving the control's text untouched.
                while (currencyData != null) {
                    var targetData = GetDefaultCurrencyData();
                    if (sender == (object)labelTotalRevenue) {
                        targetData = GetTotalCurrencyData(currencyData, totalRevenueCurrencyCode);
                    } else if (sender == (object)labelTotalProfit) {
                        targetData = GetTotalCurrencyData(currencyData, totalProfitCurrencyCode);
                    }

                    SetText(chart, targetData);
                    break;
                }

                break;
            }
        }

        /// <summary>
        /// Currency ids are compared case-insensitively; a match yields a copy, anything else is
        /// converted using currencyRateData.
        /// </summary>
        private CurrencyData GetTotalCurrencyData(CurrencyData currencyData, string totalCurrencyCode) {
            return currencyData != null && StringComparer.InvariantCultureIgnoreCase.Equals(currencyData.CurrencyId, totalCurrencyCode)
                ? currencyData.Copy()
                : currencyData.Convert(totalCurrencyCode, currencyRateData);
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
