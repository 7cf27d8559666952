using System;
using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Converters.Laytime
{
    public partial class OperationLaytimePhraseConverter
    {
        /// <summary>
        /// The phrase is the bound values' texts, one after the other.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values == null ? null : string.Join(" ", values.Where(value => value is string || value is IFormattable).Select(value => value.ToString()));
        }
    }
}
