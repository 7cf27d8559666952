/*
 * Shows the canal port edit button only when the first value is a Port whose PortId is a canal
 * port and the second value is a boxed non-zero int. Every other case collapses it.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using System;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Markup;

	using Jaldevo.Etc.Port;
	using Jaldevo.Tramper.Types;
	using Jaldevo.Types;

	public class CanalPortEditButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
	{
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			Port port;
			if ((port = (values[0] as Port)) != null)
			{
				object portId;
				// The canal check uses the Port's own PortId, so this value only has to be a
				// non-zero int. A canal port paired with 0 stays collapsed.
				if ((portId = values[1]) is int)
				{
					var id = (int)portId;
					if (PortData.IsCanalPort(port.PortId))
					{
						if (id != 0)
						{
							return Visibility.Visible;
						}
					}
				}
			}

			return Visibility.Collapsed;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
