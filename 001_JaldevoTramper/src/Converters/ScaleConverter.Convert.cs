using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters{
	public partial class ScaleConverter{

		/// <summary>
		/// Multiplies the value by the scale given as the parameter (1 when none is given).
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture){
			return value is double number ? number * GetScale(parameter) : value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture){
			return value is double number ? number / GetScale(parameter) : value;
		}

		private static double GetScale(object parameter){
			return parameter != null && double.TryParse(parameter.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out var scale) && scale != 0 ? scale : 1.0;
		}
	}
}
