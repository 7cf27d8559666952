/*
 * Partial multi-value converter used inline in XAML. ProvideValue returns this instance, so a
 * ScrollBarWidth set in markup stays on it, and ConvertBack throws NotSupportedException.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Globalization;

namespace Jaldevo.Tramper.Converters{
	public partial class ScrollContentWidthConverter : MarkupExtension, IMultiValueConverter {

		#region IMultiValueConverter 成员

			public double ScrollBarWidth { get; set; }

		#endregion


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
