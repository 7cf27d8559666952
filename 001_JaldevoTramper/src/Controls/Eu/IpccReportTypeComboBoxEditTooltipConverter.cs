/*
 * Serves as the tooltip converter that IpccReportTypeComboBoxEdit attaches to each item's Content
 * binding; it works only one way and can also be placed in XAML as a markup extension that returns
 * itself.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Eu
{
    public partial class IpccReportTypeComboBoxEditTooltipConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding.DoNothing leaves the tooltip property unchanged.
            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new Exception();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) { return this; }
    }
}
