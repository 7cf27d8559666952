using System;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// A port's date with the port's offset from UTC.
    /// </summary>
    public class PortOperationDate
    {
        public PortOperationDate(DateTime? date, TimeSpan? utcOffset)
        {
            Date = date;
            UtcOffset = utcOffset ?? TimeSpan.Zero;
        }

        public DateTime? Date { get; }

        public TimeSpan UtcOffset { get; }

        /// <summary>
        /// The date and time with the offset from UTC; null without a date.
        /// </summary>
        public string DateStringUTCWithTime =>
            Date == null ? null : $"{Date.Value:yyyy/MM/dd HH:mm} UTC{(UtcOffset < TimeSpan.Zero ? "-" : "+")}{UtcOffset:hh\\:mm}";
    }
}
