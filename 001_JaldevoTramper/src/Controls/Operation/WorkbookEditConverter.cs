/*
 * Turns the first bound value into the workbook's name for display; the conversion works one way
 * only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The text of a <see cref="WorkbookEdit" />: the name of its workbook.
    /// </summary>
    public class WorkbookEditConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Only values[0] is read: an empty array, null, or a value of another type gives an
            // empty string.
            return (values.Length > 0 ? values[0] as OperationWorkbookInfo : null)?.workbook_name ?? string.Empty;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Any binding that tries to write the text back throws here.
            throw new NotSupportedException();
        }
    }
}
