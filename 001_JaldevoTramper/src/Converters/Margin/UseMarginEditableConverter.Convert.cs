using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters.Margin
{
    public partial class UseMarginEditableConverter
    {
        /// <summary>
        /// values[0] is the margin row, values[1] whether the margins are partly locked: a locked
        /// margin cannot be edited.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return !(values.Length > 1 && values[1] is bool partialLock && partialLock);
        }
    }
}
