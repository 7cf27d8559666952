using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The days of the week cargo is worked at a port: every day unless some are left out.
    /// </summary>
    public class PortWorkDays
    {
        public HashSet<DayOfWeek> Days { get; } = new HashSet<DayOfWeek>((DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)));

        public bool IsAll() => Days.Count == 7;
    }
}
