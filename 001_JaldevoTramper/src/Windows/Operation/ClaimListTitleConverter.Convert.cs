using System;
using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class ClaimListTitleConverter
    {
        /// <summary>
        /// The title joins the texts of the values that are set.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return string.Join(" ", values.Where(v => v != null && v.ToString().Length > 0));
        }
    }
}
