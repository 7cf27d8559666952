// Stand-in for DevExpress BarCheckItem: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Bars
{
    public class BarCheckItem : BarButtonItem
    {
        /// <summary>
        /// Here, setting IsChecked leaves other items with the same GroupIndex unchanged, unlike
        /// DevExpress.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(nameof(IsChecked), typeof(bool?), typeof(BarCheckItem), new PropertyMetadata(false));
        public bool? IsChecked { get => (bool?)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
        public static readonly DependencyProperty GroupIndexProperty = DependencyProperty.Register(nameof(GroupIndex), typeof(int), typeof(BarCheckItem), new PropertyMetadata(-1));
        public int GroupIndex { get => (int)GetValue(GroupIndexProperty); set => SetValue(GroupIndexProperty, value); }
    }
}
