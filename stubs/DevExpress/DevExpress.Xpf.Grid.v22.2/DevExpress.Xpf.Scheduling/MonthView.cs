// Stand-in for DevExpress MonthView: holds values and raises events only.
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
    public class MonthView : ViewBase
    {
        public static readonly DependencyProperty WeekCountProperty = DependencyProperty.Register(nameof(WeekCount), typeof(int), typeof(MonthView), new PropertyMetadata(5));
        public int WeekCount { get => (int)GetValue(WeekCountProperty); set => SetValue(WeekCountProperty, value); }
    }
}
