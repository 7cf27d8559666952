using System;

namespace Jaldevo.Tramper.Controls.TcOut
{
    public static class RoundingExtensions
    {
        /// <summary>
        /// A fuel quantity as it is shown: to two decimal places.
        /// </summary>
        public static double RoundFuel(this double quantity)
        {
            return Math.Round(quantity, 2);
        }
    }
}
