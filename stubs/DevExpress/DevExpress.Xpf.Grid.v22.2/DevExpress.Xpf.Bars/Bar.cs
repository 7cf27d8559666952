// Stand-in for DevExpress Bar: holds values and raises events only.
using System.Windows;
using System.Windows.Markup;
using DevExpress.Utils;

namespace DevExpress.Xpf.Bars
{
    [ContentProperty("Items")]
    public class Bar : FrameworkContentElement
    {
        public CommonBarItemCollection Items { get; } = new CommonBarItemCollection();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(nameof(Caption), typeof(string), typeof(Bar), new PropertyMetadata(default(string)));
        public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        public static readonly DependencyProperty DockInfoProperty = DependencyProperty.Register(nameof(DockInfo), typeof(BarDockInfo), typeof(Bar), new PropertyMetadata(default(BarDockInfo)));
        public BarDockInfo DockInfo { get => (BarDockInfo)GetValue(DockInfoProperty); set => SetValue(DockInfoProperty, value); }
        public static readonly DependencyProperty IsMainMenuProperty = DependencyProperty.Register(nameof(IsMainMenu), typeof(bool), typeof(Bar), new PropertyMetadata(default(bool)));
        public bool IsMainMenu { get => (bool)GetValue(IsMainMenuProperty); set => SetValue(IsMainMenuProperty, value); }
        public static readonly DependencyProperty UseWholeRowProperty = DependencyProperty.Register(nameof(UseWholeRow), typeof(DefaultBoolean), typeof(Bar), new PropertyMetadata(DefaultBoolean.Default));
        public DefaultBoolean UseWholeRow { get => (DefaultBoolean)GetValue(UseWholeRowProperty); set => SetValue(UseWholeRowProperty, value); }
        public static readonly DependencyProperty AllowQuickCustomizationProperty = DependencyProperty.Register(nameof(AllowQuickCustomization), typeof(DefaultBoolean), typeof(Bar), new PropertyMetadata(DefaultBoolean.Default));
        public DefaultBoolean AllowQuickCustomization { get => (DefaultBoolean)GetValue(AllowQuickCustomizationProperty); set => SetValue(AllowQuickCustomizationProperty, value); }
        public static readonly DependencyProperty AllowCustomizationMenuProperty = DependencyProperty.Register(nameof(AllowCustomizationMenu), typeof(bool), typeof(Bar), new PropertyMetadata(true));
        public bool AllowCustomizationMenu { get => (bool)GetValue(AllowCustomizationMenuProperty); set => SetValue(AllowCustomizationMenuProperty, value); }
        public static readonly DependencyProperty VisibleProperty = DependencyProperty.Register(nameof(Visible), typeof(bool), typeof(Bar), new PropertyMetadata(true));
        public bool Visible { get => (bool)GetValue(VisibleProperty); set => SetValue(VisibleProperty, value); }
    }
}
