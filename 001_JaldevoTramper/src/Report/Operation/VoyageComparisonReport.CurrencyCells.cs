/*
 * Fills the cells and labels of a report that compares two voyages.
 * CurrencyDataRateCell_BeforePrint takes the first and last entries of voyageList and asks
 * GetCurrencyData for the figure that belongs to the cell's row. It then prints the percentage
 * change from the first voyage to the last. GetData maps the duration rows to plain numbers in the
 * same row-by-row way. ChartCurrencyData_BeforePrint takes the CurrencyData stored in a label's
 * Tag and moves it into the currency chosen for that total through GetTotalCurrencyData. It then
 * passes the result to FillTotalAsMoney.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.ComponentModel;
using System.Linq;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class VoyageComparisonReport : DevExpress.XtraReports.UI.XtraReport, IReport
    {
        private void CurrencyDataRateCell_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell cell = sender as XRTableCell;

            if (cell == null)
                return;

            // With a single voyage in the list, First and Last return the same voyage, so the rate
            // comes out as 0.
            VoyageVM voyageA = voyageList.First();
            VoyageVM voyageB = voyageList.Last();
            // Relies on an explicit conversion from CurrencyData to double, because the rate is
            // worked out in plain doubles.
            double valueA = (double)GetCurrencyData(voyageA, cell.Row);
            double valueB = (double)GetCurrencyData(voyageB, cell.Row);

            // A zero base leaves the cell text as it was, rather than printing the infinity or NaN
            // that the division would give.
            if (valueA == 0)
                return;

            // Relative change from A to B; for example, A = 200 and B = 250 gives (250 - 200) /
            // 200 = 0.25, which prints as "25.00%" when pDecimalPlace is "00".
            double rate = (valueB - valueA) / valueA;

            // The pDecimalPlace parameter value holds one '0' per decimal place, so its length
            // builds a format such as "{0:N2}"; the percent sign is appended after formatting.
            cell.Text = string.Format("{0:N" + Convert.ToString(pDecimalPlace.Value).Length + "}", rate * 100) + "%";
        }

        /// <summary>
        /// Maps a table row, compared by reference to the designer's row fields, to a voyage
        /// figure; a row that matches none of them gets a new, empty CurrencyData.
        /// </summary>
        private CurrencyData GetCurrencyData(VoyageVM voyage, XRTableRow row)
        {
            CurrencyData currencyData = new CurrencyData();

            // The two "Others" rows are residuals: the summary total minus every component that
            // has a row of its own, so the parts always add back up to the total.
            if (row == RevenueTotalRow)
                currencyData = voyage.Voyage.Estimate.Summary.TotalRevenue;
            else if (row == RevenueFreightRow)
                currencyData = voyage.Voyage.Freight.Summary.TotalFreight;
            else if (row == RevenueDemurrageRow)
                currencyData = voyage.Voyage.Itinerary.Result.Demurrage;
            else if (row == RevenueOthersRow)
                currencyData = voyage.Voyage.Estimate.Summary.TotalRevenue - voyage.Voyage.Freight.Summary.TotalFreight - voyage.Voyage.Itinerary.Result.Demurrage;
            else if (row == ExpenseTotalRow)
                currencyData = voyage.Voyage.Estimate.Summary.TotalExpense;
            else if (row == ExpenseHireRow)
                currencyData = voyage.Voyage.Estimate.Summary.HireExpense + voyage.Voyage.Expense.BareboatHire;
            else if (row == ExpenseCevRow)
                currencyData = voyage.Voyage.Expense.Cev + voyage.Voyage.Expense.CevExpense;
            else if (row == ExpenseBunkerRow)
                currencyData = voyage.Voyage.Expense.BunkerCost;
            else if (row == ExpensePortChargeRow)
                currencyData = voyage.Voyage.Expense.PortCharge;
            else if (row == ExpenseBrokerageRow)
                currencyData = voyage.Voyage.Expense.Brokerage;
            else if (row == ExpenseAddCommRow)
                currencyData = voyage.Voyage.Expense.AddComm;
            else if (row == ExpenseDespatchRow)
                currencyData = voyage.Voyage.Itinerary.Result.Despatch;
            else if (row == ExpenseFreightTaxRow)
                currencyData = voyage.Voyage.Expense.FreightTax;
            else if (row == ExpenseLinerTermRow)
                currencyData = voyage.Voyage.Expense.LinerTerm;
            else if (row == ExpenseEmissionRow)
                currencyData = voyage.Voyage.Expense.Emission;
            else if (row == ExpenseOthersRow)
                currencyData = voyage.Voyage.Estimate.Summary.TotalExpense
                            - voyage.Voyage.Estimate.Summary.HireExpense
                            - voyage.Voyage.Expense.BareboatHire
                            - voyage.Voyage.Expense.Cev
                            - voyage.Voyage.Expense.CevExpense
                            - voyage.Voyage.Expense.BunkerCost
                            - voyage.Voyage.Expense.PortCharge
                            - voyage.Voyage.Expense.Brokerage
                            - voyage.Voyage.Expense.AddComm
                            - voyage.Voyage.Itinerary.Result.Despatch
                            - voyage.Voyage.Expense.FreightTax
                            - voyage.Voyage.Expense.LinerTerm
                            - voyage.Voyage.Expense.Emission;
            else if (row == CharterBaseRow)
                currencyData = voyage.Voyage.Estimate.Summary.CharterBase;
            else if (row == ProfitRow)
                currencyData = voyage.Voyage.Estimate.Summary.Profit;

            return currencyData;
        }

        /// <summary>
        /// Returns 0 for any row that is not one of the duration rows.
        /// </summary>
        private double GetData(VoyageVM voyage, XRTableRow row)
        {
            double value = 0;

            if (row == DurationTotalRow)
                value = voyage.Voyage.Itinerary.Result.Duration.Total;
            else if (row == DurationSeaRow)
                value = voyage.Voyage.Itinerary.Result.Duration.Sea;
            else if (row == DurationPortRow)
                value = voyage.Voyage.Itinerary.Result.Duration.Port;
            else if (row == DurationBallastRow)
            {
                // OnPortOperationHour yields a nullable value, so the sum is nullable too and
                // falls back to 0.
                double sum = voyage.Voyage.Itinerary.BallastPorts.Sum(x => x.OnPortOperationHour()) ?? 0;
                // Divides the port hours by ten times the ballast duration, and returns 0 when
                // that duration is zero; for example, 48 hours over a duration of 4 gives 48 / 40
                // = 1.2.
                value = voyage.Voyage.Itinerary.Result.Duration.Ballast == 0 ? 0 : (sum / (voyage.Voyage.Itinerary.Result.Duration.Ballast * 10));
            }
            else if (row == DurationLadenRow)
            {
                double sum = voyage.Voyage.Itinerary.LadenPorts.Sum(x => x.OnPortOperationHour()) ?? 0;
                // Same calculation for the laden leg, with the same guard against a zero duration.
                value = (voyage.Voyage.Itinerary.Result.Duration.Laden == 0) ? 0 : (sum / (voyage.Voyage.Itinerary.Result.Duration.Laden * 10));
            }

            return value;
        }

        private void ChartCurrencyData_BeforePrint(object sender, CancelEventArgs e)
        {
            XRControl control = sender as XRControl;

            if (control == null)
                return;

            // Each total label carries its source CurrencyData in Tag; a label without one prints
            // nothing new.
            CurrencyData currencyData = control.Tag as CurrencyData;

            if (currencyData == null)
                return;

            // A sender that is none of the four total labels keeps this empty value, and that
            // empty value is what gets filled in.
            CurrencyData totalCurrencyData = new CurrencyData();

            if (sender == labelTotalRevenue)
                totalCurrencyData = GetTotalCurrencyData(currencyData, totalRevenueCurrencyCode);
            else if (sender == labelTotalExpense)
                totalCurrencyData = GetTotalCurrencyData(currencyData, totalExpenseCurrencyCode);
            else if (sender == labelTotalCharterBase)
                totalCurrencyData = GetTotalCurrencyData(currencyData, totalCharterBaseCurrencyCode);
            else if (sender == labelTotalProfit)
                totalCurrencyData = GetTotalCurrencyData(currencyData, totalProfitCurrencyCode);

            FillTotalAsMoney(control, totalCurrencyData);
        }

        private CurrencyData GetTotalCurrencyData(CurrencyData currencyData, string totalCurrencyCode)
        {
            // When the figure already has a value in the target currency, a clone is returned and
            // no conversion is made.
            if (currencyData.HasValue && currencyData.GetCurrencyCode() == totalCurrencyCode)
            {
                return currencyData.Clone();
            }

            // Otherwise the figure is converted with the report's currencyRateData, which also
            // covers figures without a value.
            return currencyData.Convert(totalCurrencyCode, currencyRateData);
        }

        protected override void Dispose(bool disposing)
        {
            // components is only set when the designer created components, hence the null check
            // before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
