using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A holiday period that the laytime excludes.
    /// </summary>
    public class LaytimeExcludingHoliday : ObservableData
    {
        private DateTime? startDate;
        private DateTime? endDate;

        public DateTime? StartDate { get => startDate; set => SetField(ref startDate, value); }

        public DateTime? EndDate { get => endDate; set => SetField(ref endDate, value); }
    }
}
