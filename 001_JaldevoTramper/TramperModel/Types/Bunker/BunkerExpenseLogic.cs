using System;
using System.Globalization;

namespace Jaldevo.Tramper.Types.Bunker
{
    public class BunkerExpenseLogic
    {
        /// <summary>
        /// Gives the numeric format for a cost shown with the given number of decimal places.
        /// </summary>
        public object CalcBunker(int decimalPlaces, Type targetType, object parameter, CultureInfo culture)
        {
            return "N" + decimalPlaces.ToString(CultureInfo.InvariantCulture);
        }
    }
}
