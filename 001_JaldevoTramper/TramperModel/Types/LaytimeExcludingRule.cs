using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// What the laytime of a port call excludes: a weekend from one day of the week to another and
    /// holiday periods, and the rate at which the excluded time still counts.
    /// </summary>
    public class LaytimeExcludingRule : ObservableData
    {
        private double? workRate;

        public LaytimeExcludingDayOfWeek StartDayOfWeek { get; private set; } = new LaytimeExcludingDayOfWeek();

        public LaytimeExcludingDayOfWeek EndDayOfWeek { get; private set; } = new LaytimeExcludingDayOfWeek();

        public ObservableCollection<LaytimeExcludingHoliday> Holidays { get; private set; } = new ObservableCollection<LaytimeExcludingHoliday>();

        public double? WorkRate { get => workRate; set => SetField(ref workRate, value); }

        /// <summary>
        /// A copy whose days and holidays can be edited without touching this rule.
        /// </summary>
        public override object Clone()
        {
            var clone = (LaytimeExcludingRule)base.Clone();
            clone.StartDayOfWeek = (LaytimeExcludingDayOfWeek)StartDayOfWeek.Clone();
            clone.EndDayOfWeek = (LaytimeExcludingDayOfWeek)EndDayOfWeek.Clone();
            clone.Holidays = new ObservableCollection<LaytimeExcludingHoliday>(Holidays.Select(holiday => (LaytimeExcludingHoliday)holiday.Clone()));
            return clone;
        }
    }
}
