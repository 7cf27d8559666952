using System;

namespace Jaldevo.Tramper.Controls
{
    public partial class YearMonthPicker
    {
        /// <summary>
        /// The date the picker shows; setting it moves the picker there.
        /// </summary>
        public DateTime? SelectedDate
        {
            get => SelectedYear.HasValue ? new DateTime(SelectedYear.Value, SelectedMonth ?? 1, 1) : (DateTime?)null;
            set => SetDate(value);
        }
    }
}
