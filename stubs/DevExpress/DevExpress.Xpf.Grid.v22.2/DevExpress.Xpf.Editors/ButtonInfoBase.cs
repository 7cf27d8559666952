// Stand-in for DevExpress ButtonInfoBase: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public abstract class ButtonInfoBase : FrameworkContentElement
    {
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register(nameof(Visibility), typeof(Visibility), typeof(ButtonInfoBase), new PropertyMetadata(default(Visibility)));
        public Visibility Visibility { get => (Visibility)GetValue(VisibilityProperty); set => SetValue(VisibilityProperty, value); }
        public object Owner { get; set; }
    }
}
