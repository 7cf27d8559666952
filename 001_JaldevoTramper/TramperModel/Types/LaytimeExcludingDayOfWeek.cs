using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A day of the week on which an excluded period of the laytime starts or ends, with its hours.
    /// </summary>
    public class LaytimeExcludingDayOfWeek : ObservableData
    {
        private DayOfWeek? dayOfWeek;
        private int? startHour;
        private int? endHour;

        public DayOfWeek? DayOfWeek { get => dayOfWeek; set => SetField(ref dayOfWeek, value); }

        public int? StartHour { get => startHour; set => SetField(ref startHour, value); }

        public int? EndHour { get => endHour; set => SetField(ref endHour, value); }

        /// <summary>
        /// Tells the bindings that every value may have changed.
        /// </summary>
        public void Refresh() => OnPropertyChanged(string.Empty);
    }
}
