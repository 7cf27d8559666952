/*
 * Binds as a one-way WPF converter that can be written straight into XAML as a markup extension,
 * which hands back its own instance.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Eu;

namespace Jaldevo.Tramper.Controls.Eu
{
    public partial class EuEmptyDataPanelVisibilityConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding.DoNothing tells WPF to skip the update, so the bound target keeps whatever
            // value it already had.
            return Binding.DoNothing;
        }


        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            throw new Exception();
        }

        public override Object ProvideValue(IServiceProvider serviceProvider) { return this; }
    }
}
