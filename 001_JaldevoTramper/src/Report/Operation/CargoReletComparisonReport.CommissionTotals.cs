/*
 * Sums commission-related amounts from a cargo relet's sub and head result items and writes
 * currency totals into report cells. The static helpers read only their arguments, while
 * SetCurrencyText also depends on the report's currencyRateData and ReportOption.
 */
using System;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class CargoReletComparisonReport : XtraReport, IReport
    {
        // For closed CargoRelets: compute Total Commission entirely from frozen sub and head results.
        internal static CurrencyData GetClosedTotalCommission(CargoReletVM cargo)
        {
            // Reads only the stored result section, so nothing is recomputed from live view model
            // data.
            CargoReletResultSection frozen = cargo.Model.ResultSection;
            CargoReletResultItem sub  = frozen.SubResult;
            CargoReletResultItem head = frozen.HeadResult;
            CurrencyData subPromType = sub.Commission; CurrencyData subAddPromType = sub.AdditionalCommission;
            CurrencyData headPromType = head.Commission; CurrencyData headAddPromType = head.AdditionalCommission;
            CurrencyData headFrobType = head.Brokerage; CurrencyData headAdFrobType = head.AdditionalBrokerage;
            // Broker part: commission and additional commission of both sides, plus the head's
            // brokerage and additional brokerage; the sub's brokerage is not in this sum.
            CurrencyData brokerCommType = CurrencyData.Add(CurrencyData.Add(CurrencyData.Add(subPromType, subAddPromType) + headPromType + headAddPromType, headFrobType), headAdFrobType);
            CurrencyData subInsurType = sub.Insurance; CurrencyData subAssistType = sub.Assistance;
            CurrencyData headInsurType = head.Insurance; CurrencyData headAssistType = head.Assistance;
            CurrencyData otherCommType = frozen.Summary.OtherCommission.Amount;
            // Adds the summary's other commission and the insurance and assistance of both sides
            // to the broker part.
            return CurrencyData.Add(CurrencyData.Add(CurrencyData.Add(brokerCommType, otherCommType), subInsurType), subAssistType) + headInsurType + headAssistType;
        }

        internal static CurrencyData GetSubBrokerageTotal(CargoReletResultItem subResult)
        {
            // Uses the sub side only; head values play no part here.
            return subResult.Brokerage + subResult.Insurance;
        }

        internal static CurrencyData GetCommissionTotal(CargoReletResultItem subResult, CargoReletResultItem headResult)
        {
            return headResult.Commission + subResult.Commission;
        }

        internal static CurrencyData GetAdditionalCommissionTotal(CargoReletResultItem subResult, CargoReletResultItem headResult)
        {
            return headResult.AdditionalCommission + subResult.AdditionalCommission;
        }

        private void SetCurrencyText(XRControl cell, CurrencyData total)
        {
            // Decimal places come from the report option converted to int; each flag is true when
            // its buv.axon result is nonzero.
            string num = total.ToDisplayDataString(currencyRateData, Convert.ToInt32(this.ReportOption.DecimalPlace), buv.axon(4) != 0, buv.axon(1) != 0);
            cell.Text = num;
        }
    }
}
