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

        /// <summary>
        /// Whether the row names its port: only the first row of a port does, the rows after it are
        /// merged with it.
        /// </summary>
        public bool CapNameNeeded() => IsPortFirstRow;

        public bool IsPortFirstRow { get; set; } = true;

        #region amounts (the EU ETS section's amount grid)

        public string PortName => Port?.Name;

        public Jaldevo.Tramper.Types.Ets.PortAllowanceOption PortEuAllowanceOption { get; set; }

        /// <summary>
        /// What the row counts: the passage to the port or the stay at it.
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// The CO2 emitted, in tonnes.
        /// </summary>
        public double Emission { get; set; }

        /// <summary>
        /// The share of the emission that the EU ETS covers (1 within the EU and at berth, 0.5 into or out of it).
        /// </summary>
        public double EtsRate { get; set; }

        public double EtsTonnes => Emission * EtsRate;

        /// <summary>
        /// The year whose phase-in share applies.
        /// </summary>
        public int AppliedYear { get; set; }

        public double AppliedRate { get; set; }

        public double AppliedTonnes => EtsTonnes * AppliedRate;

        public double AllowanceAmount { get; set; }

        #endregion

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
