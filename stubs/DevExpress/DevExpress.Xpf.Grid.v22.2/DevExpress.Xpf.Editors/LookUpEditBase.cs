// Stand-in for DevExpress LookUpEditBase: holds values and raises events only.
using System.Collections.ObjectModel;
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(LookUpEditBase), new PropertyMetadata(default(object)));
        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public static readonly DependencyProperty DisplayMemberProperty = DependencyProperty.Register(nameof(DisplayMember), typeof(string), typeof(LookUpEditBase), new PropertyMetadata(default(string)));
        public string DisplayMember { get => (string)GetValue(DisplayMemberProperty); set => SetValue(DisplayMemberProperty, value); }
        public static readonly DependencyProperty ValueMemberProperty = DependencyProperty.Register(nameof(ValueMember), typeof(string), typeof(LookUpEditBase), new PropertyMetadata(default(string)));
        public string ValueMember { get => (string)GetValue(ValueMemberProperty); set => SetValue(ValueMemberProperty, value); }
        /// <summary>
        /// The change callback reaches only the empty OnSelectedItemChanged, so SelectedIndex,
        /// EditValue and SelectedItems do not follow SelectedItem and SelectedIndexChanged is never
        /// raised, unlike DevExpress, which keeps them in step.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(LookUpEditBase), new PropertyMetadata(default(object), (d, e) => ((LookUpEditBase)d).OnSelectedItemChanged(e.OldValue, e.NewValue)));
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register(nameof(SelectedIndex), typeof(int), typeof(LookUpEditBase), new PropertyMetadata(-1));
        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register(nameof(ItemTemplate), typeof(DataTemplate), typeof(LookUpEditBase), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public static readonly DependencyProperty ItemContainerStyleProperty = DependencyProperty.Register(nameof(ItemContainerStyle), typeof(Style), typeof(LookUpEditBase), new PropertyMetadata(default(Style)));
        public Style ItemContainerStyle { get => (Style)GetValue(ItemContainerStyleProperty); set => SetValue(ItemContainerStyleProperty, value); }
        public static readonly DependencyProperty IncrementalSearchProperty = DependencyProperty.Register(nameof(IncrementalSearch), typeof(bool?), typeof(LookUpEditBase), new PropertyMetadata(null));
        public bool? IncrementalSearch { get => (bool?)GetValue(IncrementalSearchProperty); set => SetValue(IncrementalSearchProperty, value); }
        public static readonly DependencyProperty IncrementalFilteringProperty = DependencyProperty.Register(nameof(IncrementalFiltering), typeof(bool?), typeof(LookUpEditBase), new PropertyMetadata(null));
        public bool? IncrementalFiltering { get => (bool?)GetValue(IncrementalFilteringProperty); set => SetValue(IncrementalFilteringProperty, value); }
        public static readonly DependencyProperty ImmediatePopupProperty = DependencyProperty.Register(nameof(ImmediatePopup), typeof(bool), typeof(LookUpEditBase), new PropertyMetadata(default(bool)));
        public bool ImmediatePopup { get => (bool)GetValue(ImmediatePopupProperty); set => SetValue(ImmediatePopupProperty, value); }
        public static readonly DependencyProperty AutoCompleteProperty = DependencyProperty.Register(nameof(AutoComplete), typeof(bool), typeof(LookUpEditBase), new PropertyMetadata(default(bool)));
        public bool AutoComplete { get => (bool)GetValue(AutoCompleteProperty); set => SetValue(AutoCompleteProperty, value); }
        public ListItemCollection Items { get; } = new ListItemCollection();
        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();
        public static readonly RoutedEvent SelectedIndexChangedEvent = EventManager.RegisterRoutedEvent(nameof(SelectedIndexChanged), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(LookUpEditBase));
        public event RoutedEventHandler SelectedIndexChanged { add => AddHandler(SelectedIndexChangedEvent, value); remove => RemoveHandler(SelectedIndexChangedEvent, value); }
        public static readonly DependencyProperty AllowCollapseWhenNoItemsProperty = DependencyProperty.Register(nameof(AllowCollapseWhenNoItems), typeof(bool), typeof(LookUpEditBase), new PropertyMetadata(default(bool)));
        public bool AllowCollapseWhenNoItems { get => (bool)GetValue(AllowCollapseWhenNoItemsProperty); set => SetValue(AllowCollapseWhenNoItemsProperty, value); }
        protected virtual void OnSelectedItemChanged(object oldValue, object newValue) { }
        /// <summary>
        /// SelectAllItems and UnselectAllItems are empty in this stub, unlike DevExpress, where
        /// they select or clear every item when multiple selection is on.
        /// </summary>
        public virtual void SelectAllItems() { }
        public virtual void UnselectAllItems() { }
    }
}
