using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.Tramper.Converters {

    public partial class LumpsumToTabControlIndexConverter : IValueConverter {

        /// <summary>
        /// A lump sum selects the tab at <see cref="LumpsumIndex"/>; otherwise the first tab.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            return value is true ? LumpsumIndex : 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            return value is int index && index == LumpsumIndex;
        }
    }
}
