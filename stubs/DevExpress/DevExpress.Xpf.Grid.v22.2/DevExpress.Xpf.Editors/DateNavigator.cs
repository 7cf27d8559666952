// Stand-in for DevExpress DateNavigator: holds values and raises events only.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public class DateNavigator : Control
    {
        public static readonly DependencyProperty SelectedDatesProperty = DependencyProperty.Register(nameof(SelectedDates), typeof(IList<DateTime>), typeof(DateNavigator), new PropertyMetadata(default(IList<DateTime>)));
        public IList<DateTime> SelectedDates { get => (IList<DateTime>)GetValue(SelectedDatesProperty); set => SetValue(SelectedDatesProperty, value); }
        public static readonly DependencyProperty FocusedDateProperty = DependencyProperty.Register(nameof(FocusedDate), typeof(DateTime), typeof(DateNavigator), new PropertyMetadata(default(DateTime)));
        public DateTime FocusedDate { get => (DateTime)GetValue(FocusedDateProperty); set => SetValue(FocusedDateProperty, value); }
        public static readonly DependencyProperty StartDateProperty = DependencyProperty.Register(nameof(StartDate), typeof(DateTime), typeof(DateNavigator), new PropertyMetadata(default(DateTime)));
        public DateTime StartDate { get => (DateTime)GetValue(StartDateProperty); set => SetValue(StartDateProperty, value); }
        public event EventHandler SelectedDatesChanged;
    }
}
