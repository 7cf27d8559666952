using System;

namespace Jaldevo.Tramper.Types.Currency
{
    public static class RateExtensions
    {
        /// <summary>
        /// A rate rounded to a hundredth of a percent, e.g. 0.123456 gives 0.1235.
        /// </summary>
        public static double? RoundPercent(this double? rate)
        {
            return rate.HasValue ? Math.Round(rate.Value, 4) : (double?)null;
        }
    }
}
