// Stand-in for DevExpress RibbonControl: holds values and raises events only.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Ribbon
{
    [ContentProperty("Categories")]
    public class RibbonControl : Control
    {
        public ObservableCollection<RibbonPageCategoryBase> Categories { get; } = new ObservableCollection<RibbonPageCategoryBase>();
        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();
        public ObservableCollection<object> RibbonCategories { get; } = new ObservableCollection<object>();
        public static readonly DependencyProperty GlyphSizeProperty = DependencyProperty.Register(nameof(GlyphSize), typeof(GlyphSize), typeof(RibbonControl), new PropertyMetadata(default(GlyphSize)));
        public GlyphSize GlyphSize { get => (GlyphSize)GetValue(GlyphSizeProperty); set => SetValue(GlyphSizeProperty, value); }
        public static readonly DependencyProperty RibbonStyleProperty = DependencyProperty.Register(nameof(RibbonStyle), typeof(RibbonStyle), typeof(RibbonControl), new PropertyMetadata(default(RibbonStyle)));
        public RibbonStyle RibbonStyle { get => (RibbonStyle)GetValue(RibbonStyleProperty); set => SetValue(RibbonStyleProperty, value); }
        public static readonly DependencyProperty ShowApplicationButtonProperty = DependencyProperty.Register(nameof(ShowApplicationButton), typeof(bool), typeof(RibbonControl), new PropertyMetadata(true));
        public bool ShowApplicationButton { get => (bool)GetValue(ShowApplicationButtonProperty); set => SetValue(ShowApplicationButtonProperty, value); }
        public static readonly DependencyProperty PageCategoryAlignmentProperty = DependencyProperty.Register(nameof(PageCategoryAlignment), typeof(object), typeof(RibbonControl), new PropertyMetadata(default(object)));
        public object PageCategoryAlignment { get => GetValue(PageCategoryAlignmentProperty); set => SetValue(PageCategoryAlignmentProperty, value); }
        public static readonly DependencyProperty IsToolbarItemProperty = DependencyProperty.RegisterAttached("IsToolbarItem", typeof(bool), typeof(RibbonControl), new PropertyMetadata(default(bool)));
        public static bool GetIsToolbarItem(DependencyObject element) => (bool)element.GetValue(IsToolbarItemProperty);
        public static void SetIsToolbarItem(DependencyObject element, bool value) => element.SetValue(IsToolbarItemProperty, value);
        /// <summary>
        /// Neither event is ever raised in this stub, while the DevExpress RibbonControl raises
        /// them before it shows its context menu and its toolbar customization menu.
        /// </summary>
        public event RibbonPopupMenuShowingEventHandler RibbonPopupMenuShowing;
        public event ToolbarCustomizationMenuShowingEventHandler ToolbarCustomizationMenuShowing;
    }
}
