using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Ets
{
    /// <summary>
    /// The phase-in factors of the EU ETS by year. No file gives their values, so the table is empty and no
    /// year has a factor.
    /// </summary>
    public class EuEtsPhaseFactor
    {
        private static readonly Dictionary<int, EuEtsPhaseFactor> factors = new Dictionary<int, EuEtsPhaseFactor>();

        public double PhaseOneFactor { get; set; }

        public double PhaseTwoFactor { get; set; }

        /// <summary>
        /// The years that have a factor, in order.
        /// </summary>
        public static List<int> YearList => factors.Keys.OrderBy(year => year).ToList();

        /// <summary>
        /// The factor of <paramref name="year" />; null when the year has none.
        /// </summary>
        public static EuEtsPhaseFactor GetPhaseFactorFromYear(int year) => factors.TryGetValue(year, out var factor) ? factor : null;
    }
}
