// Stand-in for DevExpress ComboBoxEdit: holds values and raises events only.
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

namespace DevExpress.Xpf.Editors
{
    [ContentProperty("Items")]
    public class ComboBoxEdit : LookUpEditBase
    {
        public Brush ItemForeground { get; set; }
        public System.Windows.Style PopupItemStyle { get; set; }
        public static readonly DependencyProperty AddItemOnEnterProperty = DependencyProperty.Register(nameof(AddItemOnEnter), typeof(bool), typeof(ComboBoxEdit), new PropertyMetadata(default(bool)));
        public bool AddItemOnEnter { get => (bool)GetValue(AddItemOnEnterProperty); set => SetValue(AddItemOnEnterProperty, value); }
        public static readonly DependencyProperty EditorTemplateProperty = DependencyProperty.Register(nameof(EditorTemplate), typeof(DataTemplate), typeof(ComboBoxEdit), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate EditorTemplate { get => (DataTemplate)GetValue(EditorTemplateProperty); set => SetValue(EditorTemplateProperty, value); }
    }
}
