// Stand-in for DevExpress FormatConditionHighlight: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class FormatConditionHighlight : DependencyObject
    {
        public static readonly DependencyProperty CellPresenterStyleProperty = DependencyProperty.Register(nameof(CellPresenterStyle), typeof(Style), typeof(FormatConditionHighlight), new PropertyMetadata(default(Style)));
        public Style CellPresenterStyle { get => (Style)GetValue(CellPresenterStyleProperty); set => SetValue(CellPresenterStyleProperty, value); }
    }
}
