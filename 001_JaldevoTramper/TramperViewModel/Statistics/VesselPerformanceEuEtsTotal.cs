using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The EU-ETS tonnes and amounts of several vessels' performances added up.
    /// </summary>
    public class VesselPerformanceEuEtsTotal
    {
        public VesselPerformanceEuEtsTotal(List<VesselPerformanceEuEts> items)
        {
            Tonnes = items.Sum(item => item.Tonnes);
            Amount = items.Sum(item => item.Amount);
        }

        public double Tonnes { get; }

        public double? Amount { get; }
    }
}
