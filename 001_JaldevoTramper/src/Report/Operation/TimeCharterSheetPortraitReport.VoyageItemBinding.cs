/*
 * Fills the report's delivery and redelivery cells from the time charter's first and last ports.
 * Each time is shown with a span made of that port's sea time plus the sheet's original pre-days.
 * Helpers format main engine consumption text, name the last business port among out-port items,
 * and look up a bunker expense through the time charter view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.App.Report;
using Jaldevo.App.Util;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class TimeCharterSheetPortraitReport : DevExpress.XtraReports.UI.XtraReport, IReport
    {
        #region Binding
        static string GetMainEngineConsumption(double? hours)
        {
            // Without hours the method returns null rather than formatting an empty value.
            if (!hours.HasValue)
                return null;

            // The format receives the raw hours and then the same value rounded to two decimals.
            return string.Format(Strings.Get("mainEngineConsumption"), hours, hours.Value.ToString("0.00"));
        }

        void bindingVoyageItems(TimeCharterSheet data)
        {
            TimeCharterPortItem departurePort = data.TimeCharter.Port.FirstPort;
            TimeCharterPortItem arrivalPort = data.TimeCharter.Port.LastPort;

            tcDelivery.Text = departurePort != null ? departurePort.Port.ToDisplayName(showFullCountryName, showTimeZone) : null;
            tcRedelivery.Text = arrivalPort != null ? arrivalPort.Port.ToDisplayName(showFullCountryName, showTimeZone) : null;

            // A missing port or arrival time sets an empty text rather than keeping an earlier
            // value.
            if (departurePort != null && departurePort.ArrivalTime != null)
            {
                TimeSpan allTime = departurePort.SeaDistance.SeaTime() + data.PreDaysOriginal();
                tcDeliveryTime.Text = departurePort.ArrivalTime.Value.ToDisplayText(allTime, true, true, true);
            }
            else
                tcDeliveryTime.Text = "";

            // Redelivery needs both the last port and its arrival time, otherwise the cell is
            // emptied.
            if (arrivalPort == null || arrivalPort.ArrivalTime == null)
            {
                tcRedeliveryTime.Text = "";
                return;
            }

            TimeSpan etaLastAllTime = arrivalPort.SeaDistance.SeaTime() + data.PreDaysOriginal();
            tcRedeliveryTime.Text = arrivalPort.ArrivalTime.Value.ToDisplayText(etaLastAllTime, true, true, true);
        }

        static string GetLastBusinessPort(IEnumerable<TimeCharterOutPortItem> items)
        {
            var result = items.Where(item => item.IsBusiness).LastOrDefault();
            // If the last business call is a bunkering one still in port, the search widens to
            // bunkering calls too. For example, with business A, business-and-bunkering B arrived
            // but not departed, and bunkering-only C, the result moves from B to C.
            if (result != null && result.IsBunkering && result.IsArrived && !result.IsDeparted)
                result = items.Where(item => item.IsBunkering || item.IsBusiness).LastOrDefault();
            if (result == null)
                return null;

            return result.Port.FullName();
        }

        BunkerExpense getBunkerExpense(string b)
        {
            return timeCharterVM.TimeCharter.Bunker.Expense(b);
        }
        #endregion
    }
}
