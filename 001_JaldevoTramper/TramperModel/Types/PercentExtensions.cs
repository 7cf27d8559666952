using System;

namespace Jaldevo.Tramper.Types
{
    public static class PercentExtensions
    {
        /// <summary>
        /// A rate as a percent rounded to a hundredth, e.g. 0.123456 gives 12.35.
        /// </summary>
        public static double? ToPercent(this double? rate)
        {
            return rate.HasValue ? Math.Round(rate.Value * 100, 2) : (double?)null;
        }
    }
}
