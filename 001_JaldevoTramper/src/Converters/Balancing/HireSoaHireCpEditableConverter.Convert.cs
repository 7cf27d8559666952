/*
 * ANDs every boolean among the bound values and ignores non-booleans, so the result is editable
 * unless some flag is false. Invert flips the result.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class HireSoaHireCpEditableConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Starting at true makes empty or all-non-boolean input count as editable.
            var editable = true;
            foreach (var value in values)
            {
                if (value is bool flag)
                {
                    editable &= flag;
                }
            }
            return Invert ? !editable : editable;
        }
    }
}
