using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    public class EuEtsViewItem : ObservableData
    {
        public List<object> Segments { get; } = new List<object>();

        public bool IsVisibleContent { get; set; }

        public EuEtsCalPeriod CalPeriod { get; set; } = new EuEtsCalPeriod();

        public Port Port { get; set; }

        public bool CapNameNeeded() => true;

        /// <summary>
        /// The port of the rotation the row is for.
        /// </summary>
        public Jaldevo.Tramper.Types.HirePortItem PortItem { get; set; }

        /// <summary>
        /// The period of the row, as <see cref="CalPeriod" />.
        /// </summary>
        public EuEtsCalPeriod Period => CalPeriod;

        /// <summary>
        /// Whether the row counts days in its period.
        /// </summary>
        public bool HasPeriodDays { get; set; }
    }
}
