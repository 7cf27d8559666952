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

        /// <summary>
        /// The period the row is of (as <see cref="CalPeriod" />).
        /// </summary>
        public EuEtsCalPeriod EuPeriodType => CalPeriod;

        /// <summary>
        /// Whether the row is of a biofuel.
        /// </summary>
        public bool Biofuel { get; set; }

        public bool IsBiofuel() => Biofuel;

        /// <summary>
        /// Whether the EU ETS applies to the row: not where its period is outside the EU.
        /// </summary>
        public bool IsEtsApplicable =>
            CalPeriod.PeriodType != Jaldevo.Tramper.Types.EuEtsPeriodType.OutsideEu
            && CalPeriod.PeriodType != Jaldevo.Tramper.Types.EuEtsPeriodType.OutsideEuPort;

        /// <summary>
        /// The key the report rows are grouped by: the row's port item (as <see cref="PortItem" />).
        /// </summary>
        public Jaldevo.Tramper.Types.HirePortItem EtsItemKey => PortItem;
    }
}
