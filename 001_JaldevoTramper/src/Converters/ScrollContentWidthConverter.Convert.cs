using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters{
	public partial class ScrollContentWidthConverter{

		/// <summary>
		/// The first value is the width of the scroll viewer; the content gets that width less
		/// <see cref="ScrollBarWidth"/>.
		/// </summary>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture){
			if (values == null || values.Length == 0 || !(values[0] is double width)){
				return 0.0;
			}
			return Math.Max(0.0, width - ScrollBarWidth);
		}
	}
}
