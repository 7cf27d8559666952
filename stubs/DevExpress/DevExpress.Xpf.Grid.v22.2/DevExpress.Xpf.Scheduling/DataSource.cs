// Stand-in for DevExpress DataSource: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Scheduling
{
    public class DataSource : DependencyObject
    {
        public static readonly DependencyProperty AppointmentsSourceProperty = DependencyProperty.Register(nameof(AppointmentsSource), typeof(object), typeof(DataSource), new PropertyMetadata(default(object)));
        public object AppointmentsSource { get => GetValue(AppointmentsSourceProperty); set => SetValue(AppointmentsSourceProperty, value); }
    }
}
