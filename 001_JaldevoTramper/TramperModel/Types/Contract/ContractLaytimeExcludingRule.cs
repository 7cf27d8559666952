using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// The period of the week that a contract's laytime excludes (a weekend), and the rate at which
    /// time in it counts.
    /// </summary>
    public class ContractLaytimeExcludingRule : ObservableData
    {
        private DayOfWeek? startDay;
        private DateTime? startTime;
        private DayOfWeek? endDay;
        private DateTime? endTime;
        private double? rate;

        public DayOfWeek? StartDay { get => startDay; set => SetField(ref startDay, value); }

        public DateTime? StartTime { get => startTime; set => SetField(ref startTime, value); }

        public DayOfWeek? EndDay { get => endDay; set => SetField(ref endDay, value); }

        public DateTime? EndTime { get => endTime; set => SetField(ref endTime, value); }

        public double? Rate { get => rate; set => SetField(ref rate, value); }

        /// <summary>
        /// Excludes the time from <paramref name="startDay" /> at <paramref name="hour" /> o'clock to
        /// <paramref name="endDay" /> at the same hour.
        /// </summary>
        public void SetWeekend(DayOfWeek startDay, DayOfWeek endDay, int hour)
        {
            StartDay = startDay;
            StartTime = DateTime.MinValue.AddHours(hour);
            EndDay = endDay;
            EndTime = DateTime.MinValue.AddHours(hour);
        }

        /// <summary>
        /// Excludes nothing.
        /// </summary>
        public void Reset()
        {
            StartDay = null;
            StartTime = null;
            EndDay = null;
            EndTime = null;
            Rate = null;
        }
    }
}
