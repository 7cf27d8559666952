/*
 * Picks PayableText or ReceivableText for the two ArApType cases of the bound value; anything
 * else, including null or another type, gives null.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class BalancingAmountTypeTextConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value switch
            {
                ArApType.AccountsPayable => PayableText,
                ArApType.AccountsReceivable => ReceivableText,
                _ => null,
            };
    }
}
