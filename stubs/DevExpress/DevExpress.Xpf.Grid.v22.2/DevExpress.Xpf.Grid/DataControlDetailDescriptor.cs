// Stand-in for DevExpress DataControlDetailDescriptor: holds values and raises events only.
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace DevExpress.Xpf.Grid
{
    [ContentProperty("DataControl")]
    public class DataControlDetailDescriptor : DetailDescriptorBase
    {
        public static readonly DependencyProperty DataControlProperty = DependencyProperty.Register(nameof(DataControl), typeof(DataControlBase), typeof(DataControlDetailDescriptor), new PropertyMetadata(default(DataControlBase)));
        public DataControlBase DataControl { get => (DataControlBase)GetValue(DataControlProperty); set => SetValue(DataControlProperty, value); }
        public BindingBase ItemsSourceBinding { get; set; }
        public BindingBase ItemsSourceBindingSettings { get; set; }
    }
}
