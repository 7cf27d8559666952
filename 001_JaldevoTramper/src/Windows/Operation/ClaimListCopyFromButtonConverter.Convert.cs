using System;
using System.Globalization;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class ClaimListCopyFromButtonConverter
    {
        /// <summary>
        /// The claim list is offered as it is, as the items to copy from.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
