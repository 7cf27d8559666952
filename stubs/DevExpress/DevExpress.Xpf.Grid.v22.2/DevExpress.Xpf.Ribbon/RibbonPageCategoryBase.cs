// Stand-in for DevExpress RibbonPageCategoryBase: holds values and raises events only.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Ribbon
{
    [ContentProperty("Pages")]
    public class RibbonPageCategoryBase : FrameworkContentElement
    {
        public ObservableCollection<RibbonPage> Pages { get; } = new ObservableCollection<RibbonPage>();
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(nameof(Caption), typeof(string), typeof(RibbonPageCategoryBase), new PropertyMetadata(default(string)));
        public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register(nameof(IsVisible), typeof(bool), typeof(RibbonPageCategoryBase), new PropertyMetadata(true));
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public static readonly DependencyProperty PageHeaderItemRightTemplateProperty = DependencyProperty.Register(nameof(PageHeaderItemRightTemplate), typeof(DataTemplate), typeof(RibbonPageCategoryBase), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate PageHeaderItemRightTemplate { get => (DataTemplate)GetValue(PageHeaderItemRightTemplateProperty); set => SetValue(PageHeaderItemRightTemplateProperty, value); }
    }
}
