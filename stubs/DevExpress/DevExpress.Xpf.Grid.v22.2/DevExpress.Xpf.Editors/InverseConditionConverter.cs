// Stand-in for DevExpress InverseConditionConverter: holds values and raises events only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace DevExpress.Xpf.Editors
{
    public class InverseConditionConverter : IValueConverter
    {
        public object Value { get; set; }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !Equals(value, Value);
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && !b ? Value : Binding.DoNothing;
    }
}
