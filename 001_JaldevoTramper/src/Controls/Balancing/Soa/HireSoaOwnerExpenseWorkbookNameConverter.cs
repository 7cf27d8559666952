/*
 * A XAML value converter that maps an OperationWorkbookInfo to its workbook_name and maps a name
 * back to an info object; ProvideValue returns the instance itself so it can be used inline as a
 * markup extension.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public class HireSoaOwnerExpenseWorkbookNameConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is OperationWorkbookInfo workbookInfo
            ? workbookInfo.workbook_name
            : null;

        /// <summary>
        /// ConvertBack never returns null: other values, including null, produce an empty
        /// OperationWorkbookInfo.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is OperationWorkbookInfo workbookInfo)
                return workbookInfo;

            if (value is string str)
            {
                OperationWorkbookInfo result = new OperationWorkbookInfo();
                result.workbook_name = str;
                return result;
            }

            return new OperationWorkbookInfo();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
