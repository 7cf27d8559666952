/*
 * Supplies tooltip text for a remark. A non-empty string is shown as is, while null, empty or
 * non-string values fall back to a fixed no-remark message.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters {
    public class RemarkToolTipConverter : MarkupExtension, IValueConverter {

        #region IValueConverter 成员

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            var remark = value as string;
            // Whitespace-only remarks count as non-empty and are returned unchanged, so " " shows
            // a blank tooltip.
            if (remark != null && !string.IsNullOrEmpty(remark))
                return remark;
            return "无备注！";                
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        #endregion

        #region MarkupExtension 成员

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }

        #endregion
    }
}
