using System;
using System.Linq;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class InstallmentDateRangeWarningConverter
    {
        /// <summary>
        /// Values are the installment's start and end and the display UTC offset, then the allowed start
        /// and end; the text is the allowed range when the installment falls outside it, else null.
        /// </summary>
        private static string FormatRange(object[] values)
        {
            var start = values.ElementAtOrDefault(0) as DateTime?;
            var end = values.ElementAtOrDefault(1) as DateTime?;
            var displayUtcOffset = values.ElementAtOrDefault(2) as TimeSpan?;
            var rangeStart = values.ElementAtOrDefault(3) as DateTime?;
            var rangeEnd = values.ElementAtOrDefault(4) as DateTime?;
            if ((rangeStart != null && start != null && start < rangeStart) || (rangeEnd != null && end != null && end > rangeEnd))
                return FormatRange(rangeStart, rangeEnd, displayUtcOffset);
            return null;
        }
    }
}
