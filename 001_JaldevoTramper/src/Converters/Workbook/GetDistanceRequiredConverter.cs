/*
 * Multi-value converter that supplies itself as its own XAML markup extension through
 * ProvideValue. Reverse conversion is not supported and throws.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;
	using System.Windows.Data;
	using System.Windows.Markup;

	public partial class GetDistanceRequiredConverter : MarkupExtension, IMultiValueConverter
	{
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
