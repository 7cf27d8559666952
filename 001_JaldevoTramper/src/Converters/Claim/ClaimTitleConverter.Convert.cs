using System;
using System.Linq;

namespace Jaldevo.Tramper.Converters.Claim
{
    public partial class ClaimTitleConverter
    {
        /// <summary>
        /// The title joins the texts of the values that are set.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return string.Join(" ", values.Where(v => v != null && v.ToString().Length > 0));
        }
    }
}
