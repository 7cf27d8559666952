// Stand-in for DevExpress RibbonPageGroup: holds values and raises events only.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Ribbon
{
    [ContentProperty("Items")]
    public class RibbonPageGroup : FrameworkContentElement
    {
        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();
        /// <summary>
        /// This collection is kept apart from Items in this stub, so adding to Items puts no link
        /// here, whereas DevExpress makes a link for each item added to Items.
        /// </summary>
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(nameof(Caption), typeof(string), typeof(RibbonPageGroup), new PropertyMetadata(default(string)));
        public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        public static readonly DependencyProperty GlyphProperty = DependencyProperty.Register(nameof(Glyph), typeof(ImageSource), typeof(RibbonPageGroup), new PropertyMetadata(default(ImageSource)));
        public ImageSource Glyph { get => (ImageSource)GetValue(GlyphProperty); set => SetValue(GlyphProperty, value); }
        public static readonly DependencyProperty GlyphOnPressProperty = DependencyProperty.Register(nameof(GlyphOnPress), typeof(ImageSource), typeof(RibbonPageGroup), new PropertyMetadata(default(ImageSource)));
        public ImageSource GlyphOnPress { get => (ImageSource)GetValue(GlyphOnPressProperty); set => SetValue(GlyphOnPressProperty, value); }
        public static readonly DependencyProperty GlyphSizeProperty = DependencyProperty.Register(nameof(GlyphSize), typeof(GlyphSize), typeof(RibbonPageGroup), new PropertyMetadata(default(GlyphSize)));
        public GlyphSize GlyphSize { get => (GlyphSize)GetValue(GlyphSizeProperty); set => SetValue(GlyphSizeProperty, value); }
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register(nameof(IsVisible), typeof(bool), typeof(RibbonPageGroup), new PropertyMetadata(true));
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register(nameof(Visibility), typeof(Visibility), typeof(RibbonPageGroup), new PropertyMetadata(default(Visibility)));
        public Visibility Visibility { get => (Visibility)GetValue(VisibilityProperty); set => SetValue(VisibilityProperty, value); }
        public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register(nameof(HorizontalAlignment), typeof(HorizontalAlignment), typeof(RibbonPageGroup), new PropertyMetadata(default(HorizontalAlignment)));
        public HorizontalAlignment HorizontalAlignment { get => (HorizontalAlignment)GetValue(HorizontalAlignmentProperty); set => SetValue(HorizontalAlignmentProperty, value); }
        public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register(nameof(BorderBrush), typeof(Brush), typeof(RibbonPageGroup), new PropertyMetadata(default(Brush)));
        public Brush BorderBrush { get => (Brush)GetValue(BorderBrushProperty); set => SetValue(BorderBrushProperty, value); }
        public static readonly DependencyProperty BorderBrushOnPressProperty = DependencyProperty.Register(nameof(BorderBrushOnPress), typeof(Brush), typeof(RibbonPageGroup), new PropertyMetadata(default(Brush)));
        public Brush BorderBrushOnPress { get => (Brush)GetValue(BorderBrushOnPressProperty); set => SetValue(BorderBrushOnPressProperty, value); }
        public static readonly DependencyProperty WordWrapProperty = DependencyProperty.Register(nameof(WordWrap), typeof(bool), typeof(RibbonPageGroup), new PropertyMetadata(default(bool)));
        public bool WordWrap { get => (bool)GetValue(WordWrapProperty); set => SetValue(WordWrapProperty, value); }
        public static readonly DependencyProperty RibbonProperty = DependencyProperty.Register(nameof(Ribbon), typeof(RibbonControl), typeof(RibbonPageGroup), new PropertyMetadata(default(RibbonControl)));
        public RibbonControl Ribbon { get => (RibbonControl)GetValue(RibbonProperty); set => SetValue(RibbonProperty, value); }
    }
}
