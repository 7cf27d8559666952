// Stand-in for DevExpress BarManager: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
    public class BarManager : ContentControl
    {
        public BarCollection Bars { get; } = new BarCollection();
        public BarItemCollection Items { get; } = new BarItemCollection();
        public static readonly DependencyProperty CreateStandardLayoutProperty = DependencyProperty.Register(nameof(CreateStandardLayout), typeof(bool), typeof(BarManager), new PropertyMetadata(default(bool)));
        public bool CreateStandardLayout { get => (bool)GetValue(CreateStandardLayoutProperty); set => SetValue(CreateStandardLayoutProperty, value); }
        public static readonly DependencyProperty AllowQuickCustomizationProperty = DependencyProperty.Register(nameof(AllowQuickCustomization), typeof(bool), typeof(BarManager), new PropertyMetadata(true));
        public bool AllowQuickCustomization { get => (bool)GetValue(AllowQuickCustomizationProperty); set => SetValue(AllowQuickCustomizationProperty, value); }
        /// <summary>
        /// Only stored here; DevExpress opens this menu when the element is right-clicked.
        /// </summary>
        public static readonly DependencyProperty DXContextMenuProperty = DependencyProperty.RegisterAttached("DXContextMenu", typeof(IPopupControl), typeof(BarManager), new PropertyMetadata(default(IPopupControl)));
        public static IPopupControl GetDXContextMenu(DependencyObject element) => (IPopupControl)element.GetValue(DXContextMenuProperty);
        public static void SetDXContextMenu(DependencyObject element, IPopupControl value) => element.SetValue(DXContextMenuProperty, value);
    }
}
