using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A line of a laytime's time table: an event, the time it ran from and to, and how much of
    /// it counts.
    /// </summary>
    public class LaytimeOperationActualItem : ObservableData
    {
        private DateTime? fromTime;
        private DateTime? toTime;
        private bool? calculatedIsInHour;
        private bool? state;
        private string remark;
        private double? rate;

        public DateTime? Date { get; set; }

        public DateTime? FromTime { get => fromTime; set => SetField(ref fromTime, value); }

        public DateTime? ToTime { get => toTime; set => SetField(ref toTime, value); }

        /// <summary>
        /// Whether the line counts towards laytime, as last worked out.
        /// </summary>
        public bool? CalculatedIsInHour { get => calculatedIsInHour; set => SetField(ref calculatedIsInHour, value); }

        /// <summary>
        /// The time of the event, in UTC; the same time as <see cref="FromTime" />.
        /// </summary>
        public DateTime? EventTime { get => FromTime; set => FromTime = value; }

        /// <summary>
        /// The port's offset from UTC.
        /// </summary>
        public TimeSpan TimeZone { get; set; }

        /// <summary>
        /// Whether laytime runs from this event on; null when the event says nothing of it.
        /// </summary>
        public bool? State { get => state; set => SetField(ref state, value); }

        public string Remark { get => remark; set => SetField(ref remark, value); }

        /// <summary>
        /// The share of the time that counts, in percent.
        /// </summary>
        public double? Rate { get => rate; set => SetField(ref rate, value); }

        /// <summary>
        /// The kind of line the report prints it as.
        /// </summary>
        public string LineType { get; set; }

        /// <summary>
        /// The port the line belongs to.
        /// </summary>
        public IPort Port { get; set; }

        private string count;

        /// <summary>
        /// How the line counts: "-" when it does not count; otherwise it counts at its rate.
        /// </summary>
        public string Count { get => count; set => SetField(ref count, value); }

        private DateTime? LocalFromTime => FromTime + TimeZone;

        /// <summary>
        /// The month, day of the week and time of the line's start at the port, as the time table shows them.
        /// </summary>
        public string CalculatedMonth => LocalFromTime?.ToString("MMM yyyy");

        public string CalcDateTimeOfWeek => LocalFromTime?.ToString("ddd");

        public DateTime? CalcFromDays => LocalFromTime;

        /// <summary>
        /// Of the time the line counts: the part within the laytime allowed, all of it, and the
        /// laytime still allowed after it, as days, hours and minutes.
        /// </summary>
        public int? AllowedDays { get; private set; }

        public int? AllowedHours { get; private set; }

        public int? AllowedMinutes { get; private set; }

        public int? UsedDays { get; private set; }

        public int? UsedHours { get; private set; }

        public int? UsedMinutes { get; private set; }

        public int? SavedDays { get; private set; }

        public int? SavedHours { get; private set; }

        public int? SavedMinutes { get; private set; }

        /// <summary>
        /// Keeps the line's worked-out times, given in days.
        /// </summary>
        public void SetCalculated(double allowedDays, double usedDays, double savedDays)
        {
            (AllowedDays, AllowedHours, AllowedMinutes) = ToDaysHoursMinutes(allowedDays);
            (UsedDays, UsedHours, UsedMinutes) = ToDaysHoursMinutes(usedDays);
            (SavedDays, SavedHours, SavedMinutes) = ToDaysHoursMinutes(savedDays);
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// A time in days as whole days, hours and minutes.
        /// </summary>
        public static (int? Days, int? Hours, int? Minutes) ToDaysHoursMinutes(double days)
        {
            long minutes = (long)Math.Round(days * 24 * 60);
            return ((int)(minutes / 1440), (int)(minutes % 1440 / 60), (int)(minutes % 60));
        }
    }
}
