/*
 * Partial multi-value converter that XAML can declare inline because ProvideValue returns the
 * instance itself. ConvertBack throws NotSupportedException, so its bindings only run from sources
 * to target.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters {

    public partial class SignInWaitIndicatorContentConverter : MarkupExtension, IMultiValueConverter {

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
