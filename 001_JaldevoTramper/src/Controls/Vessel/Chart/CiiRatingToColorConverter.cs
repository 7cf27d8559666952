/*
 * Markup extension serving as its own one-way converter; Convert yields Binding.DoNothing, leaving
 * the target unchanged, and ConvertBack throws.
 */
using System;
using System.Windows.Markup;
using System.Windows.Data;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Vessel.Chart {
    public partial class CiiRatingToColorConverter : MarkupExtension, IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) { return Binding.DoNothing; }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { throw new NotSupportedException(); }

        /// <summary>
        /// Handing back this instance means XAML needs no separate converter resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) { return this; }
    }
}
