/*
 * Collects the first six bound values as doubles and hands them to the six-argument Convert
 * overload. Fewer than six values, or any value that is not a double, yields null.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class BalancingStatisticsSummaryConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length < 6)
            {
                return null;
            }
            var amounts = new double[6];
            for (var i = 0; i < amounts.Length; i++)
            {
                // A null or a boxed int also fails this test.
                if (values[i] is not double amount)
                {
                    return null;
                }
                amounts[i] = amount;
            }
            return Convert(amounts[0], amounts[1], amounts[2], amounts[3], amounts[4], amounts[5]);
        }
    }
}
