/*
 * Partial multi-value converter usable inline in XAML as a markup extension. ProvideValue returns
 * the instance itself, and ConvertBack throws NotSupportedException, so the multi-binding can only
 * push values from its sources to the target.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters {
    public partial class NaCellToolTipConverter : MarkupExtension, IMultiValueConverter {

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
