// Stand-in for DevExpress LayoutControl: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.LayoutControl
{
    public class LayoutControl : LayoutGroup
    {
        public static readonly DependencyProperty GroupBoxStyleProperty = DependencyProperty.Register(nameof(GroupBoxStyle), typeof(Style), typeof(LayoutControl), new PropertyMetadata(default(Style)));
        public Style GroupBoxStyle { get => (Style)GetValue(GroupBoxStyleProperty); set => SetValue(GroupBoxStyleProperty, value); }
        /// <summary>
        /// These attached sizing flags are only stored in this stub, whereas the real layout
        /// control lets the user drag to resize items that set them.
        /// </summary>
        public static readonly DependencyProperty AllowHorizontalSizingProperty = DependencyProperty.RegisterAttached("AllowHorizontalSizing", typeof(bool), typeof(LayoutControl), new PropertyMetadata(default(bool)));
        public static bool GetAllowHorizontalSizing(DependencyObject element) => (bool)element.GetValue(AllowHorizontalSizingProperty);
        public static void SetAllowHorizontalSizing(DependencyObject element, bool value) => element.SetValue(AllowHorizontalSizingProperty, value);
        public static readonly DependencyProperty AllowVerticalSizingProperty = DependencyProperty.RegisterAttached("AllowVerticalSizing", typeof(bool), typeof(LayoutControl), new PropertyMetadata(default(bool)));
        public static bool GetAllowVerticalSizing(DependencyObject element) => (bool)element.GetValue(AllowVerticalSizingProperty);
        public static void SetAllowVerticalSizing(DependencyObject element, bool value) => element.SetValue(AllowVerticalSizingProperty, value);
    }
}
