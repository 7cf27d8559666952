// Stand-in for DevExpress InverseConditionConverter: holds values and raises events only.
using System;
using System.Globalization;
using System.Windows.Data;

namespace DevExpress.Xpf.Editors
{
    public class InverseConditionConverter : IValueConverter
    {
        public object Value { get; set; }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !Equals(value, Value);
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && !b ? Value : Binding.DoNothing;
    }
}
