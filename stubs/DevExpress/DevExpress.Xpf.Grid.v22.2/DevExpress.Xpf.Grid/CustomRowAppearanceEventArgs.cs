// Stand-in for DevExpress CustomRowAppearanceEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class CustomRowAppearanceEventArgs : RoutedEventArgs
    {
        public int RowHandle { get; set; }
        public object Row { get; set; }
        public DependencyProperty Property { get; set; }
        public object Result { get; set; }
        public SelectionState RowSelectionState { get; set; }
    }
}
