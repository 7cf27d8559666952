// Stand-in for DevExpress RangeBaseEdit: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    /// <summary>
    /// Stores a range editor's value, bounds and steps (Maximum 100, SmallStep 1, LargeStep 10 by
    /// default), with no check that Value stays within Minimum and Maximum.
    /// </summary>
    public class RangeBaseEdit : BaseEdit
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(double), typeof(RangeBaseEdit), new PropertyMetadata(default(double)));
        public double Value { get => (double)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(nameof(Minimum), typeof(double), typeof(RangeBaseEdit), new PropertyMetadata(default(double)));
        public double Minimum { get => (double)GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(nameof(Maximum), typeof(double), typeof(RangeBaseEdit), new PropertyMetadata(100.0));
        public double Maximum { get => (double)GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }
        public static readonly DependencyProperty SmallStepProperty = DependencyProperty.Register(nameof(SmallStep), typeof(double), typeof(RangeBaseEdit), new PropertyMetadata(1.0));
        public double SmallStep { get => (double)GetValue(SmallStepProperty); set => SetValue(SmallStepProperty, value); }
        public static readonly DependencyProperty LargeStepProperty = DependencyProperty.Register(nameof(LargeStep), typeof(double), typeof(RangeBaseEdit), new PropertyMetadata(10.0));
        public double LargeStep { get => (double)GetValue(LargeStepProperty); set => SetValue(LargeStepProperty, value); }
    }
}
