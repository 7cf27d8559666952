// Stand-in for DevExpress LookUpEditSettingsBase: holds values and raises events only.
using System.Windows;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Editors.Settings
{
    /// <summary>
    /// ItemsSource, DisplayMember, ValueMember and the Items collection are only stored. Unlike
    /// DevExpress, where these settings fill the editor's item list and drive incremental search
    /// and filtering, this stub does no lookup, search or filtering.
    /// </summary>
    public class LookUpEditSettingsBase : PopupBaseEditSettings
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(LookUpEditSettingsBase), new PropertyMetadata(default(object)));
        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public static readonly DependencyProperty DisplayMemberProperty = DependencyProperty.Register(nameof(DisplayMember), typeof(string), typeof(LookUpEditSettingsBase), new PropertyMetadata(default(string)));
        public string DisplayMember { get => (string)GetValue(DisplayMemberProperty); set => SetValue(DisplayMemberProperty, value); }
        public static readonly DependencyProperty ValueMemberProperty = DependencyProperty.Register(nameof(ValueMember), typeof(string), typeof(LookUpEditSettingsBase), new PropertyMetadata(default(string)));
        public string ValueMember { get => (string)GetValue(ValueMemberProperty); set => SetValue(ValueMemberProperty, value); }
        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register(nameof(ItemTemplate), typeof(DataTemplate), typeof(LookUpEditSettingsBase), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public static readonly DependencyProperty ImmediatePopupProperty = DependencyProperty.Register(nameof(ImmediatePopup), typeof(bool), typeof(LookUpEditSettingsBase), new PropertyMetadata(default(bool)));
        public bool ImmediatePopup { get => (bool)GetValue(ImmediatePopupProperty); set => SetValue(ImmediatePopupProperty, value); }
        public static readonly DependencyProperty IncrementalSearchProperty = DependencyProperty.Register(nameof(IncrementalSearch), typeof(bool?), typeof(LookUpEditSettingsBase), new PropertyMetadata(null));
        public bool? IncrementalSearch { get => (bool?)GetValue(IncrementalSearchProperty); set => SetValue(IncrementalSearchProperty, value); }
        public static readonly DependencyProperty IncrementalFilteringProperty = DependencyProperty.Register(nameof(IncrementalFiltering), typeof(bool?), typeof(LookUpEditSettingsBase), new PropertyMetadata(null));
        public bool? IncrementalFiltering { get => (bool?)GetValue(IncrementalFilteringProperty); set => SetValue(IncrementalFilteringProperty, value); }
        public ListItemCollection Items { get; } = new ListItemCollection();
    }
}
