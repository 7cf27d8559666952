// Stand-in for DevExpress GridControl: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
    public class GridControl : Control
    {
        public static readonly DependencyProperty ViewProperty = DependencyProperty.Register(
            nameof(View), typeof(DataViewBase), typeof(GridControl), new PropertyMetadata(null, OnViewChanged));

        public DataViewBase View
        {
            get => (DataViewBase)GetValue(ViewProperty);
            set => SetValue(ViewProperty, value);
        }

        public int VisibleRowCount { get; set; }

        private static void OnViewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is GridViewBase oldView)
            {
                oldView.Grid = null;
            }

            if (e.NewValue is GridViewBase newView)
            {
                newView.Grid = (GridControl)d;
            }
        }
    }
}
