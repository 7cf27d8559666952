using System;
using System.Globalization;
using System.Windows;

namespace Jaldevo.Tramper.Converters {

    public partial class SignInWaitIndicatorContentConverter {

        /// <summary>
        /// The content is the first value that is set.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            if (values == null) {
                return null;
            }
            foreach (var value in values) {
                if (value != null && value != DependencyProperty.UnsetValue) {
                    return value;
                }
            }
            return null;
        }
    }
}
