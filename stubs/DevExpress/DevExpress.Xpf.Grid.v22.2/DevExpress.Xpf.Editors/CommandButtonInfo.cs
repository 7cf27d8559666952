// Stand-in for DevExpress CommandButtonInfo: holds values and raises events only.
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;

namespace DevExpress.Xpf.Editors
{
    [ContentProperty("Content")]
    public class CommandButtonInfo : ButtonInfoBase
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(CommandButtonInfo), new PropertyMetadata(default(object)));
        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register(nameof(ContentTemplate), typeof(DataTemplate), typeof(CommandButtonInfo), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate ContentTemplate { get => (DataTemplate)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(CommandButtonInfo), new PropertyMetadata(default(ICommand)));
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public static readonly DependencyProperty GlyphKindProperty = DependencyProperty.Register(nameof(GlyphKind), typeof(GlyphKind), typeof(CommandButtonInfo), new PropertyMetadata(default(GlyphKind)));
        public GlyphKind GlyphKind { get => (GlyphKind)GetValue(GlyphKindProperty); set => SetValue(GlyphKindProperty, value); }
        public static readonly DependencyProperty ButtonKindProperty = DependencyProperty.Register(nameof(ButtonKind), typeof(ButtonKind), typeof(CommandButtonInfo), new PropertyMetadata(default(ButtonKind)));
        public ButtonKind ButtonKind { get => (ButtonKind)GetValue(ButtonKindProperty); set => SetValue(ButtonKindProperty, value); }
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(nameof(IsChecked), typeof(bool?), typeof(CommandButtonInfo), new PropertyMetadata(default(bool?)));
        public bool? IsChecked { get => (bool?)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register(nameof(IsEnabled), typeof(bool), typeof(CommandButtonInfo), new PropertyMetadata(true));
        public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
        public static readonly DependencyProperty ToolTipProperty = DependencyProperty.Register(nameof(ToolTip), typeof(object), typeof(CommandButtonInfo), new PropertyMetadata(default(object)));
        public object ToolTip { get => GetValue(ToolTipProperty); set => SetValue(ToolTipProperty, value); }
        /// <summary>
        /// Click is never raised and Command is never executed in this stub, unlike DevExpress,
        /// which raises Click and executes Command when the button is clicked.
        /// </summary>
        public event RoutedEventHandler Click;
    }
}
