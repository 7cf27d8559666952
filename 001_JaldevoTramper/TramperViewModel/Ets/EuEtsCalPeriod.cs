/*
 * Wraps an EU ETS period type; both conversion methods return the stored PeriodType unchanged.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    public class EuEtsCalPeriod
    {
        public EuEtsPeriodType PeriodType { get; set; }

        public EuEtsPeriodType ToTypeAsDate() => PeriodType;

        public EuEtsPeriodType ToEuEtsPeriodType() => PeriodType;
    }
}
