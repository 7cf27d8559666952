/*
 * Partial multi-value converter that is its own markup extension. XAML receives this instance from
 * ProvideValue, and ConvertBack throws NotSupportedException, so its bindings are one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters {

    public partial class SaveNewWaitIndicatorContentConverter : MarkupExtension, IMultiValueConverter {

        #region IMultiValueConverter 成员

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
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
