// Stand-in for DevExpress ContentItem: holds values and raises events only.
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Docking
{
    [ContentProperty("Content")]
    public class ContentItem : BaseLayoutItem
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(ContentItem), new PropertyMetadata(default(object)));
        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    }
}
