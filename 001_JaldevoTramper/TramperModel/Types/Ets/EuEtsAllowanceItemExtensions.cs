using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Ets
{
    public static class EuEtsAllowanceItemExtensions
    {
        /// <summary>
        /// Adds up the items into one; missing items and figures count as nothing.
        /// </summary>
        public static EuEtsAllowanceItem Sum(this IEnumerable<EuEtsAllowanceItem> items)
        {
            var list = items.Where(item => item != null).ToList();
            return new EuEtsAllowanceItem
            {
                TotalFuelEnergyMj = list.Sum(item => item.TotalFuelEnergyMj),
                TotalTotalCO2Tonnes = list.Sum(item => item.TotalTotalCO2Tonnes),
            };
        }
    }
}
