using System;

namespace Jaldevo.App.Shared.Utility
{
    public static class DoubleExtensions
    {
        /// <summary>
        /// True when <paramref name="value" /> and <paramref name="other" /> differ by less than <paramref name="tolerance" />.
        /// </summary>
        public static bool AlmostEqual(this double value, double other, double tolerance = 1e-9) => Math.Abs(value - other) < tolerance;
    }
}
