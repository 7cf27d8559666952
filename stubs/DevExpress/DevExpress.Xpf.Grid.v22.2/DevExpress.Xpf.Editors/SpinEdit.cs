// Stand-in for DevExpress SpinEdit: holds values and raises events only.
using System;
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    /// <summary>
    /// Stores spin settings only: Value is not limited to MinValue or MaxValue, no Increment is
    /// ever applied, and the Spin event is never raised, whereas DevExpress raises Spin when the
    /// value is spun.
    /// </summary>
    public class SpinEdit : ButtonEdit
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(decimal), typeof(SpinEdit), new PropertyMetadata(default(decimal)));
        public decimal Value { get => (decimal)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register(nameof(MinValue), typeof(decimal?), typeof(SpinEdit), new PropertyMetadata(null));
        public decimal? MinValue { get => (decimal?)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }
        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register(nameof(MaxValue), typeof(decimal?), typeof(SpinEdit), new PropertyMetadata(null));
        public decimal? MaxValue { get => (decimal?)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }
        public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register(nameof(Increment), typeof(decimal), typeof(SpinEdit), new PropertyMetadata(1m));
        public decimal Increment { get => (decimal)GetValue(IncrementProperty); set => SetValue(IncrementProperty, value); }
        public static readonly DependencyProperty IsFloatValueProperty = DependencyProperty.Register(nameof(IsFloatValue), typeof(bool), typeof(SpinEdit), new PropertyMetadata(true));
        public bool IsFloatValue { get => (bool)GetValue(IsFloatValueProperty); set => SetValue(IsFloatValueProperty, value); }
        public static readonly DependencyProperty EditValueTypeProperty = DependencyProperty.Register(nameof(EditValueType), typeof(Type), typeof(SpinEdit), new PropertyMetadata(default(Type)));
        public Type EditValueType { get => (Type)GetValue(EditValueTypeProperty); set => SetValue(EditValueTypeProperty, value); }
        public event SpinEventHandler Spin;
    }
}
