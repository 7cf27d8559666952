/*
 * Chooses the wait indicator content by passing all bound values to
 * WaitIndicatorContent.FirstSetValue.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters {

    public partial class SignInWaitIndicatorContentConverter {

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            return WaitIndicatorContent.FirstSetValue(values);
        }
    }
}
