// Stand-in for DevExpress DocumentGroup: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Docking
{
    /// <summary>
    /// These properties are only stored. Unlike the DevExpress DocumentGroup, this stub draws no
    /// document tabs, close buttons or item headers from them.
    /// </summary>
    public class DocumentGroup : LayoutGroup
    {
        public static readonly DependencyProperty ClosePageButtonShowModeProperty = DependencyProperty.Register(nameof(ClosePageButtonShowMode), typeof(ClosePageButtonShowMode), typeof(DocumentGroup), new PropertyMetadata(default(ClosePageButtonShowMode)));
        public ClosePageButtonShowMode ClosePageButtonShowMode { get => (ClosePageButtonShowMode)GetValue(ClosePageButtonShowModeProperty); set => SetValue(ClosePageButtonShowModeProperty, value); }
        public static readonly DependencyProperty DestroyOnClosingChildrenProperty = DependencyProperty.Register(nameof(DestroyOnClosingChildren), typeof(bool), typeof(DocumentGroup), new PropertyMetadata(true));
        public bool DestroyOnClosingChildren { get => (bool)GetValue(DestroyOnClosingChildrenProperty); set => SetValue(DestroyOnClosingChildrenProperty, value); }
        public static readonly DependencyProperty ItemHeaderTemplateProperty = DependencyProperty.Register(nameof(ItemHeaderTemplate), typeof(DataTemplate), typeof(DocumentGroup), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate ItemHeaderTemplate { get => (DataTemplate)GetValue(ItemHeaderTemplateProperty); set => SetValue(ItemHeaderTemplateProperty, value); }
    }
}
