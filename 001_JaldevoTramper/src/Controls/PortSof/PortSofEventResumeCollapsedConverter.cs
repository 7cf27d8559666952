/*
 * Supplies itself as a value converter from XAML markup. ProvideValue returns the same instance,
 * so it can be written inline where a converter is expected, and any conversion back from the
 * target throws.
 */
using System;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using Button = System.Windows.Controls.Button;
using TextBox = System.Windows.Controls.TextBox;
using System.Windows;
using DevExpress.Xpf.Bars;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.PortSof {
    public partial class PortSofEventResumeCollapsedConverter : System.Windows.Markup.MarkupExtension, System.Windows.Data.IValueConverter {
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }

}
