// Stand-in for DevExpress SpinEditSettings: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors.Settings
{
    /// <summary>
    /// MinValue, MaxValue and Increment are only stored. Unlike DevExpress spin editors, this stub
    /// clamps and steps no value.
    /// </summary>
    public class SpinEditSettings : ButtonEditSettings
    {
        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register(nameof(MinValue), typeof(decimal?), typeof(SpinEditSettings), new PropertyMetadata(null));
        public decimal? MinValue { get => (decimal?)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }
        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register(nameof(MaxValue), typeof(decimal?), typeof(SpinEditSettings), new PropertyMetadata(null));
        public decimal? MaxValue { get => (decimal?)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }
        public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register(nameof(Increment), typeof(decimal), typeof(SpinEditSettings), new PropertyMetadata(1m));
        public decimal Increment { get => (decimal)GetValue(IncrementProperty); set => SetValue(IncrementProperty, value); }
        public static readonly DependencyProperty IsFloatValueProperty = DependencyProperty.Register(nameof(IsFloatValue), typeof(bool), typeof(SpinEditSettings), new PropertyMetadata(true));
        public bool IsFloatValue { get => (bool)GetValue(IsFloatValueProperty); set => SetValue(IsFloatValueProperty, value); }
    }
}
