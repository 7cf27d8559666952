/*
 * Turns an accounts payable or receivable value into the short label shown in the UI. It also acts
 * as its own markup extension, so it can be written inline in XAML.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class ArApTypeDisplayTextConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// AccountsPayable maps to "Payable" and AccountsReceivable to "Receivable". Null or any
        /// other value gives null.
        /// </summary>
        public static string GetArApTypeDisplayText(ArApType? type)
        {
            if(type is not null)
            {
                return (ArApType)type == ArApType.AccountsPayable ? "Payable" : ((ArApType)type == ArApType.AccountsReceivable ? "Receivable" : null);
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #region Markup extension
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
        #endregion
    }
}
