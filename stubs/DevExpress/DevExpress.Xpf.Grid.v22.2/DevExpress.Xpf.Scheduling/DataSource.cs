// Stand-in for DevExpress DataSource: holds values and raises events only.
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

namespace DevExpress.Xpf.Scheduling
{
    public class DataSource : DependencyObject
    {
        public static readonly DependencyProperty AppointmentsSourceProperty = DependencyProperty.Register(nameof(AppointmentsSource), typeof(object), typeof(DataSource), new PropertyMetadata(default(object)));
        public object AppointmentsSource { get => (object)GetValue(AppointmentsSourceProperty); set => SetValue(AppointmentsSourceProperty, value); }
    }
}
