using System;
using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Contract
{
    public partial class ContractInfoEditableConverter
    {
        /// <summary>
        /// Editable while none of the values is true.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return !(values ?? new object[0]).OfType<bool>().Any(value => value);
        }
    }
}
