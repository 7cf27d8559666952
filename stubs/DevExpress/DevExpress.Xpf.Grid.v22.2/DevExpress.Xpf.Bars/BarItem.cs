// Stand-in for DevExpress BarItem: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace DevExpress.Xpf.Bars
{
    [ContentProperty("Content")]
    public class BarItem : FrameworkContentElement
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(BarItem), new PropertyMetadata(default(object)));
        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register(nameof(ContentTemplate), typeof(DataTemplate), typeof(BarItem), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate ContentTemplate { get => (DataTemplate)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }
        public static readonly DependencyProperty ContentTemplateSelectorProperty = DependencyProperty.Register(nameof(ContentTemplateSelector), typeof(DataTemplateSelector), typeof(BarItem), new PropertyMetadata(default(DataTemplateSelector)));
        public DataTemplateSelector ContentTemplateSelector { get => (DataTemplateSelector)GetValue(ContentTemplateSelectorProperty); set => SetValue(ContentTemplateSelectorProperty, value); }
        public static readonly DependencyProperty GlyphProperty = DependencyProperty.Register(nameof(Glyph), typeof(ImageSource), typeof(BarItem), new PropertyMetadata(default(ImageSource)));
        public ImageSource Glyph { get => (ImageSource)GetValue(GlyphProperty); set => SetValue(GlyphProperty, value); }
        public static readonly DependencyProperty LargeGlyphProperty = DependencyProperty.Register(nameof(LargeGlyph), typeof(ImageSource), typeof(BarItem), new PropertyMetadata(default(ImageSource)));
        public ImageSource LargeGlyph { get => (ImageSource)GetValue(LargeGlyphProperty); set => SetValue(LargeGlyphProperty, value); }
        public static readonly DependencyProperty GlyphOnPressProperty = DependencyProperty.Register(nameof(GlyphOnPress), typeof(ImageSource), typeof(BarItem), new PropertyMetadata(default(ImageSource)));
        public ImageSource GlyphOnPress { get => (ImageSource)GetValue(GlyphOnPressProperty); set => SetValue(GlyphOnPressProperty, value); }
        public static readonly DependencyProperty GlyphTemplateProperty = DependencyProperty.Register(nameof(GlyphTemplate), typeof(DataTemplate), typeof(BarItem), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate GlyphTemplate { get => (DataTemplate)GetValue(GlyphTemplateProperty); set => SetValue(GlyphTemplateProperty, value); }
        public static readonly DependencyProperty LargeGlyphTemplateProperty = DependencyProperty.Register(nameof(LargeGlyphTemplate), typeof(DataTemplate), typeof(BarItem), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate LargeGlyphTemplate { get => (DataTemplate)GetValue(LargeGlyphTemplateProperty); set => SetValue(LargeGlyphTemplateProperty, value); }
        public static readonly DependencyProperty GlyphSizeProperty = DependencyProperty.Register(nameof(GlyphSize), typeof(GlyphSize), typeof(BarItem), new PropertyMetadata(default(GlyphSize)));
        public GlyphSize GlyphSize { get => (GlyphSize)GetValue(GlyphSizeProperty); set => SetValue(GlyphSizeProperty, value); }
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(BarItem), new PropertyMetadata(default(ICommand)));
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(BarItem), new PropertyMetadata(default(object)));
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public static readonly DependencyProperty CommandTargetProperty = DependencyProperty.Register(nameof(CommandTarget), typeof(IInputElement), typeof(BarItem), new PropertyMetadata(default(IInputElement)));
        public IInputElement CommandTarget { get => (IInputElement)GetValue(CommandTargetProperty); set => SetValue(CommandTargetProperty, value); }
        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(nameof(Description), typeof(object), typeof(BarItem), new PropertyMetadata(default(object)));
        public object Description { get => GetValue(DescriptionProperty); set => SetValue(DescriptionProperty, value); }
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register(nameof(IsVisible), typeof(bool), typeof(BarItem), new PropertyMetadata(true));
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register(nameof(Visibility), typeof(Visibility), typeof(BarItem), new PropertyMetadata(default(Visibility)));
        public Visibility Visibility { get => (Visibility)GetValue(VisibilityProperty); set => SetValue(VisibilityProperty, value); }
        /// <summary>
        /// This stub never raises it and never runs Command, because nothing here handles a click.
        /// DevExpress raises it and executes the command when a link to the item is clicked.
        /// </summary>
        public event ItemClickEventHandler ItemClick;
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection();
        public static readonly DependencyProperty HeightProperty = DependencyProperty.Register(nameof(Height), typeof(double), typeof(BarItem), new PropertyMetadata(double.NaN));
        public double Height { get => (double)GetValue(HeightProperty); set => SetValue(HeightProperty, value); }
    }
}
