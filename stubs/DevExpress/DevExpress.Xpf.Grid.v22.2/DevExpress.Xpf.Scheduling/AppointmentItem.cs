// Stand-in for DevExpress AppointmentItem: holds values and raises events only.
using System;
using System.Collections.Generic;
using System.Windows;

namespace DevExpress.Xpf.Scheduling
{
    public class AppointmentItem : DependencyObject
    {
        public static readonly DependencyProperty SubjectProperty = DependencyProperty.Register(nameof(Subject), typeof(string), typeof(AppointmentItem), new PropertyMetadata(default(string)));
        public string Subject { get => (string)GetValue(SubjectProperty); set => SetValue(SubjectProperty, value); }
        public static readonly DependencyProperty StartProperty = DependencyProperty.Register(nameof(Start), typeof(DateTime), typeof(AppointmentItem), new PropertyMetadata(default(DateTime)));
        public DateTime Start { get => (DateTime)GetValue(StartProperty); set => SetValue(StartProperty, value); }
        public static readonly DependencyProperty EndProperty = DependencyProperty.Register(nameof(End), typeof(DateTime), typeof(AppointmentItem), new PropertyMetadata(default(DateTime)));
        public DateTime End { get => (DateTime)GetValue(EndProperty); set => SetValue(EndProperty, value); }
        public Dictionary<string,object> CustomFields { get; } = new Dictionary<string,object>();
        public IList<object> Resources { get; } = new List<object>();
    }
}
