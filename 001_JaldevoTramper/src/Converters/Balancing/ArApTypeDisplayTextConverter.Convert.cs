/*
 * Turns a bound ArApType into display text via GetArApTypeDisplayText; a value of any other type
 * reaches it as null.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class ArApTypeDisplayTextConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            GetArApTypeDisplayText(value as ArApType?);
    }
}
