/*
 * Binding converter that can be used directly as a XAML markup extension. ProvideValue returns the
 * instance itself, and converting back throws NotSupportedException.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls
{
	public partial class OperationWorkbookInfoEditBackgroundConverter : MarkupExtension, IValueConverter
	{
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}
