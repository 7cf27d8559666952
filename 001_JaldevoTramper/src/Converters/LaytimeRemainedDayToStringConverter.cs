/*
 * Partial WPF value converter; ConvertBack throws NotSupportedException, so any binding that uses
 * it must only flow from source to target.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.Tramper.Converters {

    public partial class LaytimeRemainedDayToStringConverter : IValueConverter {

        #region IValueConverter 成员

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        #endregion
    }
}
