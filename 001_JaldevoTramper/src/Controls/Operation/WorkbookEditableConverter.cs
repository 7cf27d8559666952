/*
 * A markup extension that supplies itself as a multi-value converter, where converting back to
 * source values is unsupported.
 */
using System;
using System.Globalization;
using System.Windows.Markup;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class WorkbookEditableConverter : MarkupExtension, IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Any binding using this converter must stay one-way, since converting back always
            // throws.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
