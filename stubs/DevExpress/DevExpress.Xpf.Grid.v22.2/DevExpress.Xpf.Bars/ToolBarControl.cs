// Stand-in for DevExpress ToolBarControl: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Utils;

namespace DevExpress.Xpf.Bars
{
    /// <summary>
    /// Items sit in a collection with no template to show them, and flags such as ShowBackground,
    /// ShowDragWidget or AllowCustomizationMenu change nothing here, whereas the DevExpress toolbar
    /// lays out its items and honors these options.
    /// </summary>
    [ContentProperty("Items")]
    public class ToolBarControl : Control
    {
        public CommonBarItemCollection Items { get; } = new CommonBarItemCollection();
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(nameof(Caption), typeof(string), typeof(ToolBarControl), new PropertyMetadata(default(string)));
        public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        public static readonly DependencyProperty AllowCustomizationMenuProperty = DependencyProperty.Register(nameof(AllowCustomizationMenu), typeof(bool), typeof(ToolBarControl), new PropertyMetadata(true));
        public bool AllowCustomizationMenu { get => (bool)GetValue(AllowCustomizationMenuProperty); set => SetValue(AllowCustomizationMenuProperty, value); }
        public static readonly DependencyProperty AllowQuickCustomizationProperty = DependencyProperty.Register(nameof(AllowQuickCustomization), typeof(DefaultBoolean), typeof(ToolBarControl), new PropertyMetadata(DefaultBoolean.Default));
        public DefaultBoolean AllowQuickCustomization { get => (DefaultBoolean)GetValue(AllowQuickCustomizationProperty); set => SetValue(AllowQuickCustomizationProperty, value); }
        public static readonly DependencyProperty ShowBackgroundProperty = DependencyProperty.Register(nameof(ShowBackground), typeof(bool), typeof(ToolBarControl), new PropertyMetadata(true));
        public bool ShowBackground { get => (bool)GetValue(ShowBackgroundProperty); set => SetValue(ShowBackgroundProperty, value); }
        public static readonly DependencyProperty ShowDragWidgetProperty = DependencyProperty.Register(nameof(ShowDragWidget), typeof(bool), typeof(ToolBarControl), new PropertyMetadata(true));
        public bool ShowDragWidget { get => (bool)GetValue(ShowDragWidgetProperty); set => SetValue(ShowDragWidgetProperty, value); }
        public static readonly DependencyProperty UseWholeRowProperty = DependencyProperty.Register(nameof(UseWholeRow), typeof(DefaultBoolean), typeof(ToolBarControl), new PropertyMetadata(DefaultBoolean.Default));
        public DefaultBoolean UseWholeRow { get => (DefaultBoolean)GetValue(UseWholeRowProperty); set => SetValue(UseWholeRowProperty, value); }
    }
}
