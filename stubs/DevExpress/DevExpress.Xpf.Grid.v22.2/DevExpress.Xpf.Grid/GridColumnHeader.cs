// Stand-in for DevExpress GridColumnHeader: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
    public class GridColumnHeader : ContentControl
    {
        public static readonly DependencyProperty GridColumnProperty = DependencyProperty.RegisterAttached(
            "GridColumn", typeof(ColumnBase), typeof(GridColumnHeader), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static ColumnBase GetGridColumn(DependencyObject element) => (ColumnBase)element.GetValue(GridColumnProperty);

        public static void SetGridColumn(DependencyObject element, ColumnBase value) => element.SetValue(GridColumnProperty, value);
    }
}
