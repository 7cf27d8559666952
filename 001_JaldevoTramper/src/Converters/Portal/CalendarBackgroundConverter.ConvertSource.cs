using System;

namespace Jaldevo.Tramper.Converters.Portal
{
    public partial class CalendarBackgroundConverter
    {
        /// <summary>
        /// True when the date lies in the month shown.
        /// </summary>
        private static bool ConvertSource(DateTime? date, DateTime? monthEndDate, DateTime? monthStartDate, bool? isFirstDay, bool? isExpanded)
        {
            return date.HasValue && monthStartDate.HasValue && monthEndDate.HasValue
                && date.Value.Date >= monthStartDate.Value.Date && date.Value.Date <= monthEndDate.Value.Date;
        }
    }
}
