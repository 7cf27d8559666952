using System.Collections.Generic;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Ets
{
    /// <summary>
    /// A period of a port under the EU ETS with the allocation rates of its years.
    /// </summary>
    public class EuEtsPortDetailItem : ObservableData
    {
        private EuEtsPeriodType periodType;

        public EuEtsPeriodType PeriodType
        {
            get => periodType;
            set => SetField(ref periodType, value);
        }

        public List<EuPortRateItem> EuPortRateItems { get; private set; } = new List<EuPortRateItem>();

        public override object Clone()
        {
            var clone = (EuEtsPortDetailItem)base.Clone();
            clone.EuPortRateItems = EuPortRateItems.ToList();
            return clone;
        }
    }
}
