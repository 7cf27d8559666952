/*
 * A markup extension that serves as a multi-value converter usable inline in XAML, converting one
 * way only.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal.Balancing {
    public partial class InvoiceAccountDifferenceVisibilityConverter : MarkupExtension, IMultiValueConverter {
        /// <summary>
        /// Throws on any back-conversion, so bindings using it must be one-way.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns this same instance for each XAML usage.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
