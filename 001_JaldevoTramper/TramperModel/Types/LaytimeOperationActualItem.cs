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
    }
}
