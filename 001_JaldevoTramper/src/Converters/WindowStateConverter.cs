/*
 * Value converter that also serves as its own XAML markup extension: ProvideValue returns the same
 * instance, and ConvertBack always throws NotSupportedException.
 */
namespace Jaldevo.Tramper.Converters
{
	using System;
	using System.Globalization;
	using System.Windows.Data;
	using System.Windows.Markup;

	public partial class WindowStateConverter : MarkupExtension, IValueConverter
	{
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
