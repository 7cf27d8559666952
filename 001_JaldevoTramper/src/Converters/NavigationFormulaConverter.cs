/*
 * Partial multi-value converter exposed as its own markup extension. ProvideValue hands XAML this
 * same object, and ConvertBack throws NotSupportedException, so bindings through it never write
 * back to their sources.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters {

    public partial class NavigationFormulaConverter : MarkupExtension, IMultiValueConverter {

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
