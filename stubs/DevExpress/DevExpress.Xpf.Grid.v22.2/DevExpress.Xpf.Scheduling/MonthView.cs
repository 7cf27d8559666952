// Stand-in for DevExpress MonthView: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Scheduling
{
    public class MonthView : ViewBase
    {
        public static readonly DependencyProperty WeekCountProperty = DependencyProperty.Register(nameof(WeekCount), typeof(int), typeof(MonthView), new PropertyMetadata(5));
        public int WeekCount { get => (int)GetValue(WeekCountProperty); set => SetValue(WeekCountProperty, value); }
    }
}
