using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Ets
{
    /// <summary>
    /// The phase-in factors of the EU ETS for shipping by year (Directive 2003/87/EC as amended in
    /// 2023): the share of the year's emissions for which allowances are surrendered, 40% for 2024,
    /// 70% for 2025 and 100% from 2026. <see cref="PhaseOneFactor" /> is that share for emissions
    /// within the EU and at berth in EU ports; <see cref="PhaseTwoFactor" /> the share for voyages
    /// into or out of the EU, of which half the emissions count.
    /// </summary>
    public class EuEtsPhaseFactor
    {
        private static readonly Dictionary<int, EuEtsPhaseFactor> factors = new Dictionary<int, EuEtsPhaseFactor>
        {
            [2024] = new EuEtsPhaseFactor { PhaseOneFactor = 0.4, PhaseTwoFactor = 0.2 },
            [2025] = new EuEtsPhaseFactor { PhaseOneFactor = 0.7, PhaseTwoFactor = 0.35 },
            [2026] = new EuEtsPhaseFactor { PhaseOneFactor = 1.0, PhaseTwoFactor = 0.5 },
        };

        public double PhaseOneFactor { get; set; }

        public double PhaseTwoFactor { get; set; }

        /// <summary>
        /// The years that have a factor, in order.
        /// </summary>
        public static List<int> YearList => factors.Keys.OrderBy(year => year).ToList();

        /// <summary>
        /// The factor of <paramref name="year" />; the last year's factor holds for the years after it,
        /// and a year before the first has none (null).
        /// </summary>
        public static EuEtsPhaseFactor GetPhaseFactorFromYear(int year)
        {
            if (factors.TryGetValue(year, out var factor))
                return factor;
            var last = YearList.Last();
            return year > last ? factors[last] : null;
        }

        /// <summary>
        /// The phase-in share of the year (of <see cref="PhaseOneFactor" />); none before 2024.
        /// </summary>
        public static double GetPhaseInRate(int year) => GetPhaseFactorFromYear(year)?.PhaseOneFactor ?? 0;
    }
}
