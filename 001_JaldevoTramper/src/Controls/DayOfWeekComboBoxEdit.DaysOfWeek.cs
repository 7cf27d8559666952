#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Controls;

public partial class DayOfWeekComboBoxEdit
{
    /// <summary>
    /// The seven days of the week, from StartDayOfWeek, or from the culture's first day of the week.
    /// </summary>
    private IEnumerable<DayOfWeek> DaysOfWeek
    {
        get
        {
            var first = (int)(StartDayOfWeek ?? DateTimeFormatInfo.FirstDayOfWeek);
            return Enumerable.Range(0, 7).Select(offset => (DayOfWeek)((first + offset) % 7));
        }
    }
}
