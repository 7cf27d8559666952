/*
 * Turns one port statement-of-facts entry into a report row for a single bunker fuel name. When
 * isFirstRow is true the row also carries the entry's times, holiday flag, weather, cargo movement
 * and remark. Otherwise those stay null, so that detail shows only once across the rows built from
 * one entry. Properties raise change notifications through SetField.
 */
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel.PortSof;
using Jaldevo.Types;
using System;
using System.Linq;

namespace Jaldevo.Tramper.Report.Port
{
    public class PortSofReportViewItem : ObservableData
    {
        #region Properties
        private DateTime? startTime;
        public DateTime? StartTime
        {
            get { return startTime; }
            set { SetField(ref startTime, value); }
        }

        private DateTime? endTime;
        public DateTime? EndTime
        {
            get { return endTime; }
            set { SetField(ref endTime, value); }
        }

        private string isHoliday;
        public string IsHoliday
        {
            get { return isHoliday; }
            set { SetField(ref isHoliday, value); }
        }

        private string weather;
        public string Weather
        {
            get { return weather; }
            set { SetField(ref weather, value); }
        }

        private string detail;
        public string Detail
        {
            get { return detail; }
            set { SetField(ref detail, value); }
        }

        private string bunkerName;
        public string BunkerName
        {
            get { return bunkerName; }
            set { SetField(ref bunkerName, value); }
        }

        private double? rob;
        public double? Rob
        {
            get { return rob; }
            set { SetField(ref rob, value); }
        }

        private string remark;
        public string Remark
        {
            get { return remark; }
            set { SetField(ref remark, value); }
        }
        #endregion

        public PortSofReportViewItem(PortSofViewItem item, string bunkerName, bool isFirstRow)
        {
            if (isFirstRow)
            {
                this.StartTime = item.StartTime;
                this.EndTime = item.EndTime;
                // Stored as text: "Yes" when holiday work was done, otherwise an empty string
                // rather than "No".
                this.IsHoliday = item.PortActivity.HasHolidayWork ? "Yes" : "";
                this.Weather = item.PortActivity.WeatherCondition;
                this.Detail = item.PortActivity.CargoMovement;
                this.Remark = item.PortActivity.Remark;
            }

            this.BunkerName = bunkerName;
            // The tank is matched by exact, case-sensitive equality of FuelType with bunkerName,
            // and the first match wins. If no tank matches, FirstOrDefault gives null and Rob
            // stays null rather than zero. For example, with tanks "HFO" and "MGO" and bunkerName
            // "VLSFO", Rob is null.
            BunkerQuantityItem rob = item.TankRob
                                        .FirstOrDefault(r => r.FuelType == bunkerName);
            this.Rob = rob?.Quantity;
        }
    }
}
