/*
 * Maps a bound BalancingStatus to display text via GetBalancingStatusDisplayText; values of other
 * types reach it as null.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class BalancingStatusDisplayTextConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            GetBalancingStatusDisplayText(value as BalancingStatus?);
    }
}
