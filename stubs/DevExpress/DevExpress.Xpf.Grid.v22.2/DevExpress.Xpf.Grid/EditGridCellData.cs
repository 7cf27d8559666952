// Stand-in for DevExpress EditGridCellData: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class EditGridCellData : GridColumnData
    {
        public static readonly DependencyProperty IsFocusedCellProperty = DependencyProperty.Register(nameof(IsFocusedCell), typeof(bool), typeof(EditGridCellData), new PropertyMetadata(default(bool)));
        public bool IsFocusedCell { get => (bool)GetValue(IsFocusedCellProperty); set => SetValue(IsFocusedCellProperty, value); }
        public static readonly DependencyProperty IsFocusedRowProperty = DependencyProperty.Register(nameof(IsFocusedRow), typeof(bool), typeof(EditGridCellData), new PropertyMetadata(default(bool)));
        public bool IsFocusedRow { get => (bool)GetValue(IsFocusedRowProperty); set => SetValue(IsFocusedRowProperty, value); }
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(EditGridCellData), new PropertyMetadata(default(bool)));
        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
        public bool IsEnabled { get; set; } = true;
    }
}
