using System;
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.PortSof
{
    /// <summary>
    /// The time line of the statement of facts: a column for each day of the port stay.
    /// </summary>
    public class PortSofTimeline
    {
        public ObservableCollection<DateTime> Columns { get; } = new ObservableCollection<DateTime>();
    }
}
