// Stand-in for DevExpress DXTabControl: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core
{
    public class DXTabControl : ItemsControl
    {
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register(nameof(SelectedIndex), typeof(int), typeof(DXTabControl), new PropertyMetadata(default(int)));
        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(DXTabControl), new PropertyMetadata(default(object)));
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public static readonly DependencyProperty SelectedContainerProperty = DependencyProperty.Register(nameof(SelectedContainer), typeof(DXTabItem), typeof(DXTabControl), new PropertyMetadata(default(DXTabItem)));
        public DXTabItem SelectedContainer { get => (DXTabItem)GetValue(SelectedContainerProperty); set => SetValue(SelectedContainerProperty, value); }
        public static readonly DependencyProperty ViewProperty = DependencyProperty.Register(nameof(View), typeof(TabControlViewBase), typeof(DXTabControl), new PropertyMetadata(default(TabControlViewBase)));
        public TabControlViewBase View { get => (TabControlViewBase)GetValue(ViewProperty); set => SetValue(ViewProperty, value); }
        public static readonly DependencyProperty ItemHeaderTemplateProperty = DependencyProperty.Register(nameof(ItemHeaderTemplate), typeof(DataTemplate), typeof(DXTabControl), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate ItemHeaderTemplate { get => (DataTemplate)GetValue(ItemHeaderTemplateProperty); set => SetValue(ItemHeaderTemplateProperty, value); }
        /// <summary>
        /// These events are never raised here, and SelectedIndex, SelectedItem and
        /// SelectedContainer are not kept in step, unlike DevExpress, where changing the selection
        /// raises SelectionChanging and SelectionChanged and updates all three.
        /// </summary>
        public event TabControlSelectionChangedEventHandler SelectionChanged;
        public event TabControlSelectionChangingEventHandler SelectionChanging;
        public event TabControlTabAddingEventHandler TabAdding;
        public event TabControlTabHidingEventHandler TabHiding;
        public event TabControlTabMovingEventHandler TabMoving;
        public DXTabItem GetTabItem(int index) => index >= 0 && index < Items.Count ? Items[index] as DXTabItem : null;
        public DXTabItem GetTabItem(object item) => item is DXTabItem tabItem ? tabItem : GetTabItem(Items.IndexOf(item));
        public FrameworkElement FindTabItem(object item) => ItemContainerGenerator.ContainerFromItem(item) as FrameworkElement;
    }
}
