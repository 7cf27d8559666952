using System;
using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class WorkbookEditableConverter
    {
        /// <summary>
        /// Editable when every value allows it: a flag that is true, or any other value that is set.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values.All(v => v is bool flag ? flag : v != null);
        }
    }
}
