/*
 * Partial multi-value converter that serves as its own markup extension. ProvideValue gives XAML
 * this object, and ConvertBack throws NotSupportedException, so its result is never written back
 * to the sources.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters {
    public partial class SheetWriteProtectVisibilityConverter : MarkupExtension, IMultiValueConverter {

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
